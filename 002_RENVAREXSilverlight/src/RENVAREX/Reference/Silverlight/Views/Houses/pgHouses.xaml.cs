/*
 * Edits one house record in a child window: its header fields, plus two child lists of room types
 * and view types held in observable collections bound to dg1 and dg2. The constructor starts a
 * permission and language lookup and a combo lookup. When the combos arrive, a positive house id
 * starts three parallel loads (house, rooms, views); otherwise empty lists are bound. Setting the
 * loaded country starts the city lookup, whose completion selects the loaded house's city. Rows
 * are added, replaced or removed in memory, and the ids of removed stored rows are gathered for
 * the single Save call made by OK. A successful save or delete raises SubmitClicked and closes the
 * window.
 */
using RENVAREX.Reference.Silverlight.Views.Houses;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.RefCitiesService;
using RENVAREX.Silverlight.RefHousesService;
using RENVAREX.Silverlight.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using System.Collections.ObjectModel;
using System.Windows.Data;

namespace RENVAREX.Reference.Silverlight.Views.Houses
{
    public partial class pgHouses : ChildWindow
    {
        #region ----------------------- Events -------------------

        /// <summary>
        /// Raised after a successful save or delete, just before the window closes with a true
        /// DialogResult.
        /// </summary>
        public event EventHandler SubmitClicked;

        #endregion

        #region ----------------------- Defined Variables ---------------

        /// <summary>
        /// OKButton_Click builds and sends a save only while this is false; Save_Completed sets it
        /// back to false on every completion.
        /// </summary>
        private bool _DeleteFlag = false;

        /// <summary>
        /// Ids of rooms and views that already had a stored id and were then removed from a grid.
        /// The list is sent with every Save and emptied when a delete is sent or succeeds.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> DeletedEntitiesInfo
            = new ObservableCollection<DeletedEntityInfo>();

        // lang-permitions
        private string _ScreenPerm = "mnuHouses";

        #region ----------------------- svc Variables --------------------

        /// <summary>
        /// Both service clients come from HitWcfFactory in the constructor, which also attaches all
        /// their completion handlers.
        /// </summary>
        svcHousesClient svcHouse;

        svcCitiesClient svcCity;

        #endregion

        #region ----------------------- TrmHouses Entity Variables --------
        /// <summary>
        /// Holds the house loaded by GetHouseFromId_Completed. It stays null for a new house, and
        /// ListEnabledCities_Completed then leaves the city unselected.
        /// </summary>
        TrmHouses TrmHouse;

        #endregion

        /// <summary>
        /// These rows are bound to dg1 and dg2 and sent unchanged on Save. For a new house
        /// FillComboes_Completed creates them empty; for an existing one they are the collections
        /// returned by the room and view loads.
        /// </summary>
        ObservableCollection<TrmHouseRooms> TrmHouseRoom;
        ObservableCollection<TrmHouseViews> TrmHouseView;

        /// <summary>
        /// Id passed to the constructor. A value above zero makes FillComboes_Completed load that
        /// house; any other value opens an empty form.
        /// </summary>
        decimal _HouseId;

        /// <summary>
        /// The maximum of its vertical scroll bar is used to scroll a grid to its end after a row
        /// is appended.
        /// </summary>
        ConnectScrolls ScrollViewConnect;

        /// <summary>
        /// Lookup lists split out of the FillComboes result by EntityName. The room and view lists
        /// also feed the grid column converters.
        /// </summary>
        List<ListOfCombo> lstComHouseRooms;
        List<ListOfCombo> lstComHouseViews;
        List<ListOfCombo> lstCountries;


        #region ----------------------- Common Values Variables -----------

        private RENVAREXLaneguage _Lng;

        private LangPermSetting _LangPermSetting = null;
        
        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Registers the controls with tabOrder in this order. The room and view combos are each
        /// registered twice, the second time with the "#1" argument. The count starts at 1 and is
        /// lowered by one at the end, and sp1 takes the scroll width of 96.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            // fill Tab Order
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtHouseNum, "");
            tabOrder.ControlLstAdd(cmbCountryId);
            tabOrder.ControlLstAdd(cmbCtyId);

            tabOrder.ControlLstAdd(cmbHouseStar);

            tabOrder.ControlLstAdd(txtHouseNameA);
            tabOrder.ControlLstAdd(txtHouseNameE);
            tabOrder.ControlLstAdd(txtHousePhone1);
            tabOrder.ControlLstAdd(txtHousePhone2);
            tabOrder.ControlLstAdd(txtHouseFax);
            tabOrder.ControlLstAdd(txtHouseEmail);
            tabOrder.ControlLstAdd(txtHouseWebSite);

            tabOrder.ControlLstAdd(ckbEnabledFlag);
            // room and views

            tabOrder.ControlLstAdd(sp1cmbComIdHouseRoom);
            tabOrder.ControlLstAdd(sp1btnAddRow);
            tabOrder.ControlLstAdd(sp1cmbComIdHouseRoom, "#1");


            tabOrder.ControlLstAdd(sp2cmbComIdHouseView);
            tabOrder.ControlLstAdd(sp2btnAddRow);
            tabOrder.ControlLstAdd(sp2cmbComIdHouseView, "#1");

            tabOrder.ControlLstAdd(dg1);
            tabOrder.ControlLstAdd(dg2);

            tabOrder.ControlLstAdd(btnOK);
            tabOrder.ControlLstAdd(btnCancel);
            tabOrder.ControlLstAdd(btnDelete);
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount -= 1;
        }
        #endregion

        #endregion

        #region ----------------------- Constractor -----------------------

        /// <summary>
        /// constractor
        /// </summary>
        public pgHouses(decimal vHouseId)
        {
            svcHouse = HitWcfFactory.Create<svcHousesClient>();
            svcCity = HitWcfFactory.Create<svcCitiesClient>();

            #region _Lng

            _Lng = CommonValues.Lng;
            #endregion

            InitializeComponent();

            // Only Arabic and English are handled. For any other language, the flow direction and
            // add-button labels keep whatever InitializeComponent set.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                btlAddRow.Text = "اضافة";
                btlAddRow2.Text = "اضافة";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                btlAddRow.Text = "Add";
                btlAddRow2.Text = "Add";
            }

            // LangPermSetting is built on the whole layout with both grids added and then fetches
            // permissions asynchronously; GetPerm_Completed applies them.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.AddDG(dg2, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();


            // The layout stays invisible until GetPerm_Completed has applied texts and
            // permissions, so the user never sees the form before that.
            LayoutRoot.Opacity = 0;
            // Event
            svcHouse.GetHouseFromIdCompleted += new EventHandler<GetHouseFromIdCompletedEventArgs>(GetHouseFromId_Completed);
            svcHouse.GetHouseRoomFromHouseIdCompleted += new EventHandler<GetHouseRoomFromHouseIdCompletedEventArgs>(GetHouseRoomFromHouseId_Completed);
            svcHouse.GetHouseViewFromHouseIdCompleted += new EventHandler<GetHouseViewFromHouseIdCompletedEventArgs>(GetHouseViewFromHouseId_Completed);
            svcHouse.DeleteCompleted += new EventHandler<RENVAREX.Silverlight.RefHousesService.DeleteCompletedEventArgs>(Delete_Completed);
            svcHouse.SaveCompleted += new EventHandler<RENVAREX.Silverlight.RefHousesService.SaveCompletedEventArgs>(Save_Completed);
            svcHouse.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);

            svcCity.ListEnabledCitiesCompleted += new EventHandler<ListEnabledCitiesCompletedEventArgs>(ListEnabledCities_Completed);

            // FillComboes_Completed is the starting point of all further loading. It branches on
            // _HouseId, so the id must be in place before that handler runs.
            svcHouse.FillComboesAsync();

            _HouseId = vHouseId;

            // Star choices 1 to 7 sit at indexes 0 to 6. A star is shown as value - 1 and saved as
            // SelectedIndex + 1; for example, 3 stars maps to index 2.
            for (int i = 1; i < 8; i++)
            {
                cmbHouseStar.Items.Add(i);
            }

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.Title = "المساكن";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.Title = "Houses";
            }

            #region Focusable

            txtHouseNum.Focus();
            #endregion

            // TabOrder runs after InitializeComponent because it registers the named controls.
            TabOrder();

        }
        /// <summary>
        /// Runs when the permission lookup finishes. It applies language texts to the controls,
        /// then the screen permissions with the "HIDDEN" setting, and only then makes the layout
        /// visible.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        #endregion

        #region ----------------------- Events -----------------------

        #region ----------------------- RefHouse -----------------

        /// <summary>
        /// FillComboes Completed
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            // The result is one flat list, and each entry's EntityName says which combo it belongs
            // to. All three combos show NameA and yield Id.
            var _til = e.Result;

            lstCountries = _til.Where(p => p.EntityName == "lstCountries").ToList();
            lstComHouseRooms = _til.Where(p => p.EntityName == "lstHouseRooms").ToList();
            lstComHouseViews = _til.Where(p => p.EntityName == "lstHouseViews").ToList();

            this.cmbCountryId.ItemsSource = lstCountries;
            this.cmbCountryId.DisplayMemberPath = "NameA";
            this.cmbCountryId.SelectedValuePath = "Id";

            // room
            this.sp1cmbComIdHouseRoom.ItemsSource = lstComHouseRooms;
            this.sp1cmbComIdHouseRoom.DisplayMemberPath = "NameA";
            this.sp1cmbComIdHouseRoom.SelectedValuePath = "Id";

            this.sp2cmbComIdHouseView.ItemsSource = lstComHouseViews;
            this.sp2cmbComIdHouseView.DisplayMemberPath = "NameA";
            this.sp2cmbComIdHouseView.SelectedValuePath = "Id";


            // The grid columns show the type name instead of the stored Com_Id: the converter
            // looks up the row's Com_Id by Id in ComboList and returns NameA. The binding is
            // one-way, so the column never writes back.
            dg1txtComIdHouseRoom = Tools.GetColFromColName(dg1, "dg1txtComIdHouseRoom") as DataGridTextColumn;
            RowIDToNameConverter<ListOfCombo, TrmHouseRooms> ConvertDg1Col = new RowIDToNameConverter<ListOfCombo, TrmHouseRooms>("Com_Id", "Id", "NameA");
            ConvertDg1Col.ComboList = lstComHouseRooms;
            dg1txtComIdHouseRoom.Binding = new Binding() {Converter = ConvertDg1Col, Mode = System.Windows.Data.BindingMode.OneWay };
       
            dg2txtComIdHouseView = Tools.GetColFromColName(dg2, "dg2txtComIdHouseView") as DataGridTextColumn;
            RowIDToNameConverter<ListOfCombo, TrmHouseViews> ConvertDg2Col = new RowIDToNameConverter<ListOfCombo, TrmHouseViews>("Com_Id", "Id", "NameA");
            ConvertDg2Col.ComboList = lstComHouseViews;
            dg2txtComIdHouseView.Binding = new Binding() { Converter = ConvertDg2Col, Mode = System.Windows.Data.BindingMode.OneWay };

            // For an existing house the three loads run in parallel. The busy indicator is cleared
            // by GetHouseFromId_Completed, not by the room or view loads.
            if (_HouseId > 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                svcHouse.GetHouseFromIdAsync(_HouseId);

                svcHouse.GetHouseRoomFromHouseIdAsync(_HouseId);

                svcHouse.GetHouseViewFromHouseIdAsync(_HouseId);
            }
            else
            {
                // For a new house, empty collections are bound so rows can be added and OK has
                // lists to send.
                TrmHouseRoom = new ObservableCollection<TrmHouseRooms>();
                TrmHouseView = new ObservableCollection<TrmHouseViews>();
                this.dg1.ItemsSource = TrmHouseRoom;
                this.dg2.ItemsSource = TrmHouseView;
            }
        }
        /// <summary>
        /// Cities of the selected country, replaced on every country change.
        /// </summary>
        List<GenCities> lstCities;
        /// <summary>
        /// ListEnabledCities Completed
        /// </summary>
        private void ListEnabledCities_Completed(object sender, ListEnabledCitiesCompletedEventArgs e)
        {
            // Clears the busy state set by cmbCountryId_SelectionChanged. Once a house has been
            // loaded, every city reload re-selects that house's Cty_Id (null becomes 0), even
            // after the user changes country.
            this.MybusyIndicator.IsBusy = false;
            lstCities = e.Result.ToList();
            this.cmbCtyId.ItemsSource = lstCities;
            this.cmbCtyId.DisplayMemberPath = "Cty_Name_A";
            this.cmbCtyId.SelectedValuePath = "Cty_Id";

            if (TrmHouse != null)
            {
                cmbCtyId.SelectedValue = ToolsShare.Nvl(TrmHouse.Cty_Id, (decimal)0);
            }
        }

        /// <summary>
        /// GetHouseFromId Completed
        /// </summary>
        private void GetHouseFromId_Completed(object sender, GetHouseFromIdCompletedEventArgs e)
        {
            // Only the first row is read; a failed call or an empty result only clears the busy
            // indicator.
            if (e.Error != null || e.Result == null || e.Result.Count == 0)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            // TrmHouse is stored before the country is set below, because setting the country
            // starts the city lookup whose completion reads TrmHouse.Cty_Id.
            TrmHouse = e.Result[0];

            txtHouseId.Text = ToolsShare.Nvl(e.Result[0].House_Id, (decimal)0).ToString();
            txtHouseNum.Text = ToolsShare.Nvl(e.Result[0].House_Num, 0).ToString();
            // Setting the country raises cmbCountryId_SelectionChanged when the value changes, and
            // that handler loads the country's cities.
            cmbCountryId.SelectedValue = e.Result[0].Country_Id;
            // A null star becomes 0 and then index -1, which leaves the star combo unselected.
            cmbHouseStar.SelectedIndex = ToolsShare.Nvl(e.Result[0].House_Star, 0) - 1;
            txtHouseNameA.Text = ToolsShare.Nvl(e.Result[0].House_Name_A, "");
            txtHouseNameE.Text = ToolsShare.Nvl(e.Result[0].House_Name_E, "");
            txtHousePhone1.Text = ToolsShare.Nvl(e.Result[0].House_Phone1, "");
            txtHousePhone2.Text = ToolsShare.Nvl(e.Result[0].House_Phone2, "");
            txtHouseFax.Text = ToolsShare.Nvl(e.Result[0].House_Fax, "");
            txtHouseEmail.Text = ToolsShare.Nvl(e.Result[0].House_Email, "");
            txtHouseWebSite.Text = ToolsShare.Nvl(e.Result[0].House_Web_Site, "");

            // A null flag counts as 1 and checks the box. Any value other than 0 or 1 leaves the
            // checkbox as it was.
            if (ToolsShare.Nvl(e.Result[0].Enabled_Flag, 1) == 1)
            {
                ckbEnabledFlag.IsChecked = true;

            }
            else if (ToolsShare.Nvl(e.Result[0].Enabled_Flag, 1) == 0)
            {
                ckbEnabledFlag.IsChecked = false;
            }

            // Creation_Date is kept as text. Char_To_Date formats it for display, and
            // OKButton_Click converts it back with Date_To_Char.
            txtCreationDate.Text = Tools.Char_To_Date(e.Result[0].Creation_Date);

            this.MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// GetHouseRoomFromHouseId Completed
        /// </summary>
        private void GetHouseRoomFromHouseId_Completed(object sender, GetHouseRoomFromHouseIdCompletedEventArgs e)
        {
            // The collection returned by the service becomes the working list, and later edits and
            // removals act on it directly.
            TrmHouseRoom = e.Result;
            this.dg1.ItemsSource = TrmHouseRoom;
        }
        /// <summary>
        /// GetHouseViewFromHouseId Completed
        /// </summary>
        private void GetHouseViewFromHouseId_Completed(object sender, GetHouseViewFromHouseIdCompletedEventArgs e)
        {
            // Same as the room load, for views in dg2.
            TrmHouseView = e.Result;
            this.dg2.ItemsSource = TrmHouseView;
        }

        /// <summary>
        /// Delete Completed
        /// </summary>
        private void Delete_Completed(object sender, RENVAREX.Silverlight.RefHousesService.DeleteCompletedEventArgs e)
        {
            this.MybusyIndicator.IsBusy = false;
            // Success needs both no error and a positive result. Anything else, including a result
            // of 0, only shows a message and keeps the window open.
            if (e.Error == null && e.Result > 0)
            {
                txtHouseId.Text = "";
                txtHouseNum.Text = "";

                txtHouseNameA.Text = "";
                txtHouseNameE.Text = "";
                txtHousePhone1.Text = "";
                txtHousePhone2.Text = "";
                txtHouseFax.Text = "";
                txtHouseEmail.Text = "";

                ckbEnabledFlag.IsChecked = false;
                // The creation date is reset to today, passed through the same yyyyMMdd text form
                // that saved records use.
                txtCreationDate.Text = Tools.Char_To_Date(System.DateTime.Now.ToString("yyyyMMdd"));

                // Child lists and pending deletions are emptied before SubmitClicked is raised and
                // the window closes.
                this.TrmHouseRoom.Clear();
                this.TrmHouseView.Clear();

                this.DeletedEntitiesInfo.Clear();
                this.SubmitClicked(this,
                               new System.EventArgs());
                this.DialogResult = true;
            }
            else
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    MessageBox.Show("خطأ بالحذف");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    MessageBox.Show("Erroe in delete");
                }
            }
        }

        /// <summary>
        /// Save Completed
        /// </summary>
        private void Save_Completed(object sender, RENVAREX.Silverlight.RefHousesService.SaveCompletedEventArgs e)
        {
            this.MybusyIndicator.IsBusy = false;
            _DeleteFlag = false;
            // On error the message is shown and the window stays open with its edits, so the save
            // can be tried again.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            this.SubmitClicked(this,
                new System.EventArgs());

            this.DialogResult = true;
        }

        #endregion

        #endregion

        #region ----------------------- Buttons Events -------------


        /// <summary>
        /// OKButton ClickEvent
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // A fresh record is filled from the controls on every click, and nothing is taken from
            // TrmHouse. Any field not set here keeps the default of a new TrmHouses.
            var _record = new TrmHouses();

            if (!_DeleteFlag)
            {
                // An empty id becomes 0, which is what a new house sends.
                _record.House_Id = ToolsShare.Nvl(txtHouseId.Text, (decimal)0);

                _record.House_Num = ToolsShare.Nvl(txtHouseNum.Text, 0);

                _record.House_Name_A = ToolsShare.Nvl(txtHouseNameA.Text, "");
                _record.House_Name_E = ToolsShare.Nvl(txtHouseNameE.Text, "");
                _record.House_Phone1 = ToolsShare.Nvl(txtHousePhone1.Text, "");
                _record.House_Phone2 = ToolsShare.Nvl(txtHousePhone2.Text, "");
                _record.House_Fax = ToolsShare.Nvl(txtHouseFax.Text, "");
                _record.House_Email = ToolsShare.Nvl(txtHouseEmail.Text, "");
                _record.House_Web_Site = ToolsShare.Nvl(txtHouseWebSite.Text, "");

                _record.Country_Id = ToolsShare.Nvl(cmbCountryId.SelectedValue, (decimal)0);

                _record.Cty_Id = ToolsShare.Nvl(cmbCtyId.SelectedValue, (decimal)0);

                // With no star selected, the index is -1, giving House_Star 0.
                _record.House_Star = cmbHouseStar.SelectedIndex + 1;

                if (ckbEnabledFlag.IsChecked == true)
                {
                    _record.Enabled_Flag = 1;
                }
                else
                {
                    _record.Enabled_Flag = 0;
                }

                // An empty date field saves today's date in yyyyMMdd form.
                if (ToolsShare.Nvl(txtCreationDate.Text, "") == "")
                {
                    _record.Creation_Date = System.DateTime.Now.ToString("yyyyMMdd");
                }
                else
                {
                    _record.Creation_Date = ToolsShare.Date_To_Char(txtCreationDate.Text);
                }

                this.MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                this.MybusyIndicator.IsBusy = true;

                // One call carries the header, the current room and view rows, and the ids of
                // removed stored rows. The busy state stays on until Save_Completed.
                svcHouse.SaveAsync(_record, TrmHouseRoom, TrmHouseView, DeletedEntitiesInfo);
            }
        }

        /// <summary>
        /// CancelButton ClickEvent
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Closes with a false result and no service call; SubmitClicked is not raised.
            this.DialogResult = false;
        }
        #endregion
        #region ClearField

        /// <summary>
        /// Resets the room entry fields to "0" and selects the first room type. The next added row
        /// therefore gets House_Room_Id 0 unless an edit refills the fields.
        /// </summary>
        private void ClearField1()
        {
            this.sp1txtHouseRoomId.Text = "0";
            this.sp1txtHouseId.Text = "0";
            sp1cmbComIdHouseRoom.SelectedIndex = 0;
        }

        /// <summary>
        /// Same reset for the view entry fields.
        /// </summary>
        private void ClearField2()
        {
            this.sp2txtHouseViewId.Text = "0";
            this.sp2txtHouseId.Text = "0";
            sp2cmbComIdHouseView.SelectedIndex = 0;
        }
        #endregion


        #region ----------------------- ToolBar Buttons Events -----------

        /// <summary>
        /// Appends a room row when sp1txtRowIndex is empty. When dg1btnEditDGRow_Click has filled
        /// it, the row at that index is replaced instead.
        /// </summary>
        private void sp1btnAddRow_Click(object sender, RoutedEventArgs e)
        {

            // A type already in the list is never added twice. Selecting an existing type clears
            // the entry fields and leaves the list unchanged, even in edit mode, where it also
            // clears the stored row index.
            foreach (var item in TrmHouseRoom)
            {
                // A missing selection is compared as 0.
                if (item.Com_Id == (decimal)ToolsShare.Nvl(sp1cmbComIdHouseRoom.SelectedValue, 0))
                {
                    sp1txtRowIndex.Text = "";
                    ClearField1();
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        btlAddRow.Text = "اضافة";
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        btlAddRow.Text = "Add";
                    }
                    return;
                }
            }
            TrmHouseRooms _RecordToAdd = null;

            if (sp1txtRowIndex.Text.Length == 0)
            {
                _RecordToAdd = new TrmHouseRooms();

                _RecordToAdd.House_Room_Id = ToolsShare.Nvl(sp1txtHouseRoomId.Text, (decimal)0);

                // House_Id comes from txtHouseId, so rows added to a new house carry 0.
                _RecordToAdd.House_Id = ToolsShare.Nvl(txtHouseId.Text, (decimal)0);

                _RecordToAdd.Com_Id = (decimal)ToolsShare.Nvl(sp1cmbComIdHouseRoom.SelectedValue, 0);

                TrmHouseRoom.Add(_RecordToAdd);
                ClearField1();

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    btlAddRow.Text = "اضافة";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    btlAddRow.Text = "Add";
                }

                // Scrolling to the new last row is best effort, and any exception from it is
                // ignored.
                try
                {
                    dg1.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect.sbVDataGrid.Maximum);
                }
                catch { }
            }
            else if (sp1txtRowIndex.Text.Length > 0)
            {
                // Example: editing row 2 with stored id 15 sets sp1txtRowIndex to "2" and
                // sp1txtHouseRoomId to "15". This branch then puts a new record with id 15 and the
                // newly chosen type into slot 2, so the replacement keeps id 15.
                int rowIndex = ToolsShare.Nvl(sp1txtRowIndex.Text, 0);
                TrmHouseRoom[rowIndex] = null;

                _RecordToAdd = new TrmHouseRooms();

                _RecordToAdd.House_Room_Id = ToolsShare.Nvl(sp1txtHouseRoomId.Text, (decimal)0);

                _RecordToAdd.House_Id = ToolsShare.Nvl(txtHouseId.Text, (decimal)0);



                _RecordToAdd.Com_Id = (decimal)ToolsShare.Nvl(sp1cmbComIdHouseRoom.SelectedValue, 0);

                // Clearing the index returns the button to add mode for the next click.
                sp1txtRowIndex.Text = "";
                TrmHouseRoom[rowIndex] = _RecordToAdd;
                ClearField1();

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    btlAddRow.Text = "اضافة";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    btlAddRow.Text = "Add";
                }
            }
        }

        /// <summary>
        /// Same flow as sp1btnAddRow_Click, for views. A Com_Id already in the list only clears the
        /// entry fields; an empty sp2txtRowIndex appends a row, and a filled one replaces that row.
        /// </summary>
        private void sp2btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            foreach (var item in TrmHouseView)
            {
                if (item.Com_Id == (decimal)ToolsShare.Nvl(sp2cmbComIdHouseView.SelectedValue, 0))
                {
                    sp2txtRowIndex.Text = "";
                    ClearField2();
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        btlAddRow2.Text = "اضافة";
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        btlAddRow2.Text = "Add";
                    }
                    return;
                }
            }

            TrmHouseViews _RecordToAdd = null;

            if (sp2txtRowIndex.Text.Length == 0)
            {
                _RecordToAdd = new TrmHouseViews();

                _RecordToAdd.House_View_Id = ToolsShare.Nvl(sp2txtHouseViewId.Text, (decimal)0);

                _RecordToAdd.House_Id = ToolsShare.Nvl(txtHouseId.Text, (decimal)0);

                _RecordToAdd.Com_Id = ToolsShare.Nvl(sp2cmbComIdHouseView.SelectedValue, (decimal)0);

                TrmHouseView.Add(_RecordToAdd);
                ClearField2();

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    btlAddRow2.Text = "اضافة";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    btlAddRow2.Text = "Add";
                }

                try
                {
                    dg2.ScrollToPercent(ScrollMode.Vertical,
                                      ScrollViewConnect.sbVDataGrid.Maximum);
                }
                catch { }
            }
            else if (sp2txtRowIndex.Text.Length > 0)
            {
                int rowIndex = ToolsShare.Nvl(sp2txtRowIndex.Text, 0);
                TrmHouseView[rowIndex] = null;

                _RecordToAdd = new TrmHouseViews();

                
                _RecordToAdd.House_View_Id = ToolsShare.Nvl(sp2txtHouseViewId.Text, (decimal)0);

                // Here House_Id comes from sp2txtHouseId, the value copied from the edited row,
                // whereas the room edit takes it from txtHouseId.
                _RecordToAdd.House_Id = ToolsShare.Nvl(sp2txtHouseId.Text, (decimal)0);

                
                _RecordToAdd.Com_Id = ToolsShare.Nvl(sp2cmbComIdHouseView.SelectedValue, (decimal)0);

                sp2txtRowIndex.Text = "";
                TrmHouseView[rowIndex] = _RecordToAdd;
                ClearField2();

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    btlAddRow2.Text = "اضافة";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    btlAddRow2.Text = "Add";
                }
            }
        }

        /// <summary>
        /// Each country change reloads the enabled cities of that country, using 0 when nothing is
        /// selected. ListEnabledCities_Completed then rebinds the city combo and clears the busy
        /// state.
        /// </summary>
        private void cmbCountryId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcCity.ListEnabledCitiesAsync(ToolsShare.Nvl(cmbCountryId.SelectedValue, (decimal)0));
        }

        /// <summary>
        /// Deletes the house by the id in txtHouseId, which is 0 if empty. Pending child deletions
        /// are dropped at once, before the result is known.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;
            svcHouse.DeleteAsync(ToolsShare.Nvl(txtHouseId.Text, (decimal)0));
            DeletedEntitiesInfo.Clear();
        }

        /// <summary>
        /// Uses the grid's selected row, not the row whose button was clicked, and copies its
        /// values into the entry fields. The stored index switches sp1btnAddRow_Click into replace
        /// mode and the button label to Edit.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            this.sp1txtRowIndex.Text = this.dg1.SelectedIndex.ToString();

            this.sp1txtHouseRoomId.Text = ToolsShare.Nvl(TrmHouseRoom[dg1.SelectedIndex].House_Room_Id, (decimal)0).ToString();

            this.sp1txtHouseId.Text = ToolsShare.Nvl(TrmHouseRoom[dg1.SelectedIndex].House_Id, (decimal)0).ToString();

            this.sp1cmbComIdHouseRoom.SelectedValue = ToolsShare.Nvl(TrmHouseRoom[dg1.SelectedIndex].Com_Id, (decimal)0);

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                btlAddRow.Text = "تعديل";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                btlAddRow.Text = "Edit";
            }
        }

        /// <summary>
        /// Same as the room edit, for the selected view row in dg2.
        /// </summary>
        private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            this.sp2txtRowIndex.Text = this.dg2.SelectedIndex.ToString();

            this.sp2txtHouseViewId.Text = ToolsShare.Nvl(TrmHouseView[dg2.SelectedIndex].House_View_Id, (decimal)0).ToString();

            this.sp2txtHouseId.Text = ToolsShare.Nvl(TrmHouseView[dg2.SelectedIndex].House_Id, (decimal)0).ToString();

            this.sp2cmbComIdHouseView.SelectedValue = ToolsShare.Nvl(TrmHouseView[dg2.SelectedIndex].Com_Id, (decimal)0);

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                btlAddRow2.Text = "تعديل";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                btlAddRow2.Text = "Edit";
            }
        }

        /// <summary>
        /// A non-zero House_Room_Id marks a row that already has a stored id, so that id is queued
        /// in DeletedEntitiesInfo for the next Save. A row with id 0 is only removed from the list.
        /// For example, removing the row with id 15 queues TrmHouseRooms, House_Room_Id, 15.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            TrmHouseRooms _Row = (TrmHouseRooms)((FrameworkElement)sender).DataContext;
            if (ToolsShare.Nvl(_Row.House_Room_Id, (decimal)0) != 0)
            {
                DeletedEntityInfo _RecordToAdd
                    = new DeletedEntityInfo();

                _RecordToAdd.EntityName = "TrmHouseRooms";
                _RecordToAdd.ColumnName = "House_Room_Id";

                _RecordToAdd.ColumnData
                    = ToolsShare.Nvl(_Row.House_Room_Id, (decimal)0);

                this.DeletedEntitiesInfo.Add(_RecordToAdd);
            }
            // The row removed is the one whose button was clicked, whatever row is selected.
            this.TrmHouseRoom.Remove(_Row);
        }

        /// <summary>
        /// Same as the room removal, for views: a non-zero House_View_Id is queued under
        /// TrmHouseViews, then the row is removed.
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            TrmHouseViews _Row = (TrmHouseViews)((FrameworkElement)sender).DataContext;
            if (ToolsShare.Nvl(_Row.House_View_Id, (decimal)0) != 0)
            {
                DeletedEntityInfo _RecordToAdd
                    = new DeletedEntityInfo();

                _RecordToAdd.EntityName = "TrmHouseViews";
                _RecordToAdd.ColumnName = "House_View_Id";

                _RecordToAdd.ColumnData
                    = ToolsShare.Nvl(_Row.House_View_Id, (decimal)0);

                this.DeletedEntitiesInfo.Add(_RecordToAdd);
            }
            this.TrmHouseView.Remove(_Row);
        }
        #endregion

        /// <summary>
        /// The Loaded and Closed handlers do no work; all loading starts in the constructor.
        /// </summary>
        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {

        }

        private void ChildWindow_Closed(object sender, EventArgs e)
        {
        }
    }
}

/*
 * A child window edits one hotel record and two detail lists: room types with room counts, and
 * view types. The constructor wires the service completion handlers and requests the combo data.
 * When that data arrives, the window either loads the hotel, its rooms and its views by id or
 * starts with empty lists. Choosing a country requests that country's enabled cities. Room and
 * view rows change only in memory, and OK sends the header, both lists and the queue of removed
 * stored rows to Save in one call. A successful save or delete raises SubmitClicked and closes the
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using RENVAREX.Silverlight;
using RENVAREX.Silverlight.RefHotelsService;
using RENVAREX.Silverlight.RefCitiesService;

using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.BasicEntities;



namespace RENVAREX.Reference.Silverlight.Views.Hotels
{
    public partial class pgHotels : ChildWindow
    {
        #region Definition

        /// <summary>
        /// OK builds and sends the record only while this is false, and Save_Completed sets it back
        /// to false.
        /// </summary>
        private bool _DeleteFlag = false;
        private svcHotelsClient svcHotel;
        private svcCitiesClient svcCity; 
        private TrmHotels TrmHotel;
        /// <summary>
        /// The room rows are bound to dg1 and sent to Save as they are, so grid edits, additions
        /// and removals all act on this collection.
        /// </summary>
        private ObservableCollection<TrmHotelRooms> TrmHotelRoom;
        private ObservableCollection<TrmHotelViews> TrmHotelView; 
        /// <summary>
        /// A value above zero means an existing hotel; FillComboes_Completed reads it to choose
        /// between loading by id and a blank form.
        /// </summary>
        decimal _HotelId = 0;
        /// <summary>
        /// Holds the entity name, key column and id of each stored detail row removed from a grid,
        /// so Save can delete those rows on the server; rows never saved are not queued.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> DeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
        private ConnectScrolls ScrollViewConnect;
        /// <summary>
        /// These three lists come from one FillComboes result, split by EntityName. The room list
        /// also supplies the per-type Num used by GetRoomEnum to count beds.
        /// </summary>
        private List<ListOfCombo> lstComHotelRooms;
        private List<ListOfCombo> lstComHotelViews;
        private List<ListOfCombo> lstCountries;
        List<GenCities> lstCities;
        /// <summary>
        /// This key is handed to LangPermSetting to pick this screen's language and permission
        /// settings.
        /// </summary>
        string _ScreenPerm = "mnuHotels";
        private TabInexOrder tabOrder = new TabInexOrder();
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Raised after a successful save or delete so the caller can refresh before the dialog
        /// closes.
        /// </summary>
        public event EventHandler SubmitClicked;
        private LangPermSetting _LangPermSetting;
        #endregion

        #region Init

        /// <summary>
        /// Service clients are created and the layout direction and button captions are set from
        /// the current language before any request is made.
        /// </summary>
        public pgHotels(decimal vHotelId)
        {
            svcCity = HitWcfFactory.Create<svcCitiesClient>();
            svcHotel = HitWcfFactory.Create<svcHotelsClient>();
            _Lng = CommonValues.Lng;
            InitializeComponent();

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;               
                this.btlAddRow.Text = "اضافة";
                this.btlAddRow2.Text = "اضافة";
                
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;                
                this.btlAddRow.Text = "Add";
                this.btlAddRow2.Text = "Add";
            }            

            _LangPermSetting = new LangPermSetting(LayoutRoot, this._ScreenPerm);
            _LangPermSetting.AddDG(this.dg1, "");
            _LangPermSetting.AddDG(this.dg2, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The layout stays invisible until GetPerm_Completed has applied the language and
            // permission settings, so the user never sees the controls before they are set up.
            this.LayoutRoot.Opacity = 0;            

            svcHotel.GetHotelFromIdCompleted += new EventHandler<GetHotelFromIdCompletedEventArgs>(GetHotelFromId_Completed);
            svcHotel.GetHotelRoomFromHotelIdCompleted += new EventHandler<GetHotelRoomFromHotelIdCompletedEventArgs>(GetHotelRoomFromHotelId_Completed);
            svcHotel.GetHotelViewFromHotelIdCompleted += new EventHandler<GetHotelViewFromHotelIdCompletedEventArgs>(GetHotelViewFromHotelId_Completed);
            svcHotel.DeleteCompleted += new EventHandler<RENVAREX.Silverlight.RefHotelsService.DeleteCompletedEventArgs>(Delete_Completed);
            svcHotel.SaveCompleted += new EventHandler<RENVAREX.Silverlight.RefHotelsService.SaveCompletedEventArgs>(Save_Completed);

            // Both completion handlers are attached before FillComboesAsync is called, so its
            // reply always finds a handler. The city handler is also ready for the first country
            // change.
            svcHotel.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);            
            svcCity.ListEnabledCitiesCompleted += new EventHandler<ListEnabledCitiesCompletedEventArgs>(ListEnabledCities_Completed);
            svcHotel.FillComboesAsync();

            // FillComboes_Completed reads this value, so it must hold the caller's id by the time
            // that reply is handled.
            _HotelId = vHotelId;
            // Star values 1 to 7 are added in order, so index = star − 1; a 3-star hotel is index
            // 2, and OK writes SelectedIndex + 1 back.
            for (int i = 1; i < 8; i++)
            {
                this.cmbHotelStar.Items.Add(i);
            }

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.Title = "الفنادق";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.Title = "Hotels";
            }

            
            txtHotelNum.Focus();
            TabOrder();
        }

        /// <summary>
        /// Runs once the permission request returns: it fills the language texts, applies the
        /// screen settings, and only then makes the layout visible.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// The order of registration here sets the tab order, from the header fields through both
        /// entry panels and grids to the buttons.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
     
            tabOrder.ControlLstAdd(txtHotelNum);
            tabOrder.ControlLstAdd(cmbCountryId);
            tabOrder.ControlLstAdd(cmbCtyId);
            tabOrder.ControlLstAdd(cmbHotelStar);
            tabOrder.ControlLstAdd(txtHotelNameA);
            tabOrder.ControlLstAdd(txtHotelNameE);
            tabOrder.ControlLstAdd(txtHotelPhone1);
            tabOrder.ControlLstAdd(txtHotelPhone2);
            tabOrder.ControlLstAdd(txtHotelFax);
            tabOrder.ControlLstAdd(txtHotelEmail);
            tabOrder.ControlLstAdd(txtHotelWebSite);
            tabOrder.ControlLstAdd(ckbEnabledFlag);

            tabOrder.ControlLstAdd(sp1btnAddRow);
            tabOrder.ControlLstAdd(sp1cmbComIdHotelRoom);
            tabOrder.ControlLstAdd(sp1txtHotelRoomRoomsEnum);
            tabOrder.ControlLstAdd(sp1btnAddRow, "#1");
            tabOrder.ControlLstAdd(sp2btnAddRow);
            tabOrder.ControlLstAdd(sp2cmbComIdHotelView);
            tabOrder.ControlLstAdd(sp2btnAddRow, "#1");
            tabOrder.ControlLstAdd(dg1);
            tabOrder.ControlLstAdd(dg2);

            tabOrder.ControlLstAdd(btnOK);
            tabOrder.ControlLstAdd(btnCancel);
            tabOrder.ControlLstAdd(btnDelete);
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }
        
        /// <summary>
        /// One reply carries every combo list, each item tagged by EntityName. Each list is
        /// filtered out, and the country and detail combos show NameA and return Id.
        /// </summary>
        void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            ObservableCollection<ListOfCombo> lstTmp = e.Result;
            lstCountries = lstTmp.Where(p => p.EntityName == "lstCountries").ToList();
            lstComHotelRooms = lstTmp.Where(p => p.EntityName == "lstHotelRooms").ToList();
            lstComHotelViews = lstTmp.Where(p => p.EntityName == "lstHotelViews").ToList();

            this.cmbCountryId.ItemsSource = lstCountries;
            this.cmbCountryId.DisplayMemberPath = "NameA";
            this.cmbCountryId.SelectedValuePath = "Id";

            //---------------------------- Table Detail -------------------------------------------
            this.sp1cmbComIdHotelRoom.ItemsSource = lstComHotelRooms;
            this.sp1cmbComIdHotelRoom.DisplayMemberPath = "NameA";
            this.sp1cmbComIdHotelRoom.SelectedValuePath = "Id";
            this.sp2cmbComIdHotelView.ItemsSource = lstComHotelViews;
            this.sp2cmbComIdHotelView.DisplayMemberPath = "NameA";
            this.sp2cmbComIdHotelView.SelectedValuePath = "Id";

            // The grid column gets a one-way binding through a converter set up with the row
            // property Com_Id, the list key Id and the display field NameA, using the room-type
            // list just built.
            dg1txtComIdHotelRoom = Tools.GetColFromColName(dg1, "dg1txtComIdHotelRoom") as DataGridTextColumn;
            RowIDToNameConverter<ListOfCombo, TrmHotelRooms> cDayConvert = new RowIDToNameConverter<ListOfCombo, TrmHotelRooms>("Com_Id", "Id", "NameA");
            cDayConvert.ComboList = lstComHotelRooms;
            dg1txtComIdHotelRoom.Binding = new System.Windows.Data.Binding() { Converter = cDayConvert, Mode = System.Windows.Data.BindingMode.OneWay };            

            dg2txtComIdHotelView = Tools.GetColFromColName(dg2, "dg2txtComIdHotelView") as DataGridTextColumn;
            RowIDToNameConverter<ListOfCombo, TrmHotelViews> cDayConvert2 = new RowIDToNameConverter<ListOfCombo, TrmHotelViews>("Com_Id", "Id", "NameA");
            cDayConvert2.ComboList = lstComHotelViews;
            dg2txtComIdHotelView.Binding = new System.Windows.Data.Binding() { Converter = cDayConvert2, Mode = System.Windows.Data.BindingMode.OneWay };            

            // Loading waits for the combo lists so the country combo and the grid converters can
            // match the loaded ids. The three requests are independent and may complete in any
            // order.
            if (_HotelId > 0)
            {
                //Mandatory Step to Init Listing if drillthrow or edit from listing 
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcHotel.GetHotelFromIdAsync(this._HotelId);
                svcHotel.GetHotelRoomFromHotelIdAsync(this._HotelId);
                svcHotel.GetHotelViewFromHotelIdAsync(this._HotelId);
            }
            else
            {
                // A new hotel gets empty collections, so adding rows, Save and the totals have a
                // list to work on.
                TrmHotelRoom = new ObservableCollection<TrmHotelRooms>();
                TrmHotelView = new ObservableCollection<TrmHotelViews>();
                this.dg1.ItemsSource = TrmHotelRoom;
                this.dg2.ItemsSource = TrmHotelView;
            }
            
        }

        /// <summary>
        /// Clears the busy state set by the country change and binds the cities, which show
        /// Cty_Name_A and return Cty_Id.
        /// </summary>
        private void ListEnabledCities_Completed(object sender, ListEnabledCitiesCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            this.cmbCountryId.Focus();
            lstCities = e.Result.ToList();
            this.cmbCtyId.ItemsSource = lstCities;
            this.cmbCtyId.DisplayMemberPath = "Cty_Name_A";
            this.cmbCtyId.SelectedValuePath = "Cty_Id";  
      
            // TrmHotel is set only after a hotel has been loaded, so a new hotel gets no city
            // preselected; a stored hotel with no city selects value 0.
            if (TrmHotel != null)
            this.cmbCtyId.SelectedValue = ToolsShare.Nvl(TrmHotel.Cty_Id, 0m);
        }

        private void GetHotelFromId_Completed(object sender, GetHotelFromIdCompletedEventArgs e)
        {
            // Only the first returned row is used. TrmHotel is kept so that the city list, which
            // arrives after the country selection triggers it, can select this hotel's city. A
            // failed call or an empty result only clears the busy indicator.
            if (e.Error != null || e.Result == null || e.Result.Count == 0)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            TrmHotel = e.Result[0];
            txtHotelId.Text = ToolsShare.Nvl(e.Result[0].Hotel_Id, 0m).ToString();
            txtHotelNum.Text = ToolsShare.Nvl(e.Result[0].Hotel_Num, 0).ToString();

            // Setting the country raises its SelectionChanged, which requests that country's
            // cities; ListEnabledCities_Completed then selects this hotel's city from TrmHotel.
            this.cmbCountryId.SelectedValue = e.Result[0].Country_Id;
            // Stars 1–7 map to index 0–6; a missing star becomes 0 − 1 = −1, which leaves the
            // combo without a selection.
            this.cmbHotelStar.SelectedIndex = ToolsShare.Nvl(e.Result[0].Hotel_Star, 0) - 1;
            this.txtHotelNameA.Text = ToolsShare.Nvl(e.Result[0].Hotel_Name_A, "");
            this.txtHotelNameE.Text = ToolsShare.Nvl(e.Result[0].Hotel_Name_E, "");
            this.txtHotelPhone1.Text = ToolsShare.Nvl(e.Result[0].Hotel_Phone1, "");
            this.txtHotelPhone2.Text = ToolsShare.Nvl(e.Result[0].Hotel_Phone2, "");
            this.txtHotelFax.Text = ToolsShare.Nvl(e.Result[0].Hotel_Fax, "");
            this.txtHotelEmail.Text = ToolsShare.Nvl(e.Result[0].Hotel_Email, "");
            this.txtHotelWebSite.Text = ToolsShare.Nvl(e.Result[0].Hotel_Web_Site, "");
            // CalcHotelFiled also writes these three boxes when the room rows arrive, so whichever
            // of the two replies is handled last sets the shown totals.
            this.txtHotelBedsEnumTotal.Text = ToolsShare.Nvl(e.Result[0].Hotel_Beds_Enum_Total, "");
            this.txtHotelRoomsEnumTotal.Text = ToolsShare.Nvl(e.Result[0].Hotel_Rooms_Enum_Total, "");
            this.txtHotelRoomsDistribution.Text = ToolsShare.Nvl(e.Result[0].Hotel_Rooms_Distribution, "");

            // A null flag counts as enabled (1). Any value other than 0 or 1 leaves the check box
            // as it was.
            if (ToolsShare.Nvl(e.Result[0].Enabled_Flag, 1) == 1)
            {
                ckbEnabledFlag.IsChecked = true;
            }
            else if (ToolsShare.Nvl(e.Result[0].Enabled_Flag, 1) == 0)
            {
                ckbEnabledFlag.IsChecked = false;
            };

            this.txtCreationDate.Text = Tools.Char_To_Date(e.Result[0].Creation_Date);   
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// The grid's collection is replaced by the server's rows, and the room, bed and average
        /// totals are recomputed from them.
        /// </summary>
        private void GetHotelRoomFromHotelId_Completed(object sender, GetHotelRoomFromHotelIdCompletedEventArgs e)
        {
            TrmHotelRoom = e.Result;
            this.dg1.ItemsSource = TrmHotelRoom;   
            CalcHotelFiled();
        }

        private void GetHotelViewFromHotelId_Completed(object sender, GetHotelViewFromHotelIdCompletedEventArgs e)
        {
            TrmHotelView = e.Result;
            this.dg2.ItemsSource = TrmHotelView;            
        }

        /// <summary>
        /// Only a reply without an error and with a result above zero counts as a deletion. In that
        /// case the fields and lists are cleared and the creation date is reset to today. Any other
        /// reply keeps the dialog open and shows a message in the current language.
        /// </summary>
        private void Delete_Completed(object sender, RENVAREX.Silverlight.RefHotelsService.DeleteCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (e.Error == null && e.Result > 0)
            {
                txtHotelId.Text = "";
                txtHotelNum.Text = "";
                txtHotelNameA.Text = "";
                txtHotelNameE.Text = "";
                txtHotelPhone1.Text = "";
                txtHotelPhone2.Text = "";
                txtHotelFax.Text = "";
                txtHotelEmail.Text = "";                
                txtHotelBedsEnumTotal.Text = "";
                txtHotelRoomsEnumTotal.Text = "";
                txtHotelRoomsDistribution.Text = "";
                ckbEnabledFlag.IsChecked = false;
                txtCreationDate.Text = Tools.Char_To_Date(DateTime.Now.ToString("yyyyMMdd"));
                
                this.TrmHotelRoom.Clear();
                this.TrmHotelView.Clear();
                this.DeletedEntitiesInfo.Clear();
                
                // The caller is told before DialogResult closes the window, so it can refresh its
                // own list.
                SubmitClicked(this, new EventArgs());
                DialogResult = true;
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
        /// A failed call shows its error and keeps the dialog open. Otherwise the busy state is
        /// cleared, SubmitClicked lets the caller refresh, and the dialog closes.
        /// </summary>
        private void Save_Completed(object sender, RENVAREX.Silverlight.RefHotelsService.SaveCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
           _DeleteFlag = false; 
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
           this.SubmitClicked(this, new EventArgs());            
           DialogResult = true;
        }

        #endregion

        #region Methods
        
        /// <summary>
        /// A new header object is filled from the controls, so only what the form shows is saved.
        /// An empty txtHotelId gives id 0, which is what a new hotel carries.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            TrmHotels tmpHotelMas = new TrmHotels();

            if (!_DeleteFlag)
            {
                tmpHotelMas.Hotel_Id = ToolsShare.Nvl(txtHotelId.Text, 0m);
                tmpHotelMas.Hotel_Num = ToolsShare.Nvl(txtHotelNum.Text, 0);
                tmpHotelMas.Hotel_Name_A = ToolsShare.Nvl(txtHotelNameA.Text, "");
                tmpHotelMas.Hotel_Name_E = ToolsShare.Nvl(txtHotelNameE.Text, "");
                tmpHotelMas.Hotel_Phone1 = ToolsShare.Nvl(txtHotelPhone1.Text, "");
                tmpHotelMas.Hotel_Phone2 = ToolsShare.Nvl(txtHotelPhone2.Text, "");
                tmpHotelMas.Hotel_Fax = ToolsShare.Nvl(txtHotelFax.Text, "");
                tmpHotelMas.Hotel_Email = ToolsShare.Nvl(txtHotelEmail.Text, "");
                tmpHotelMas.Hotel_Web_Site = ToolsShare.Nvl(txtHotelWebSite.Text, "");
                tmpHotelMas.Country_Id = ToolsShare.Nvl(cmbCountryId.SelectedValue, 0m);                     
                tmpHotelMas.Cty_Id =ToolsShare.Nvl(cmbCtyId.SelectedValue, 0m);                     
                // With no star chosen SelectedIndex is −1, so the saved star becomes 0.
                tmpHotelMas.Hotel_Star = cmbHotelStar.SelectedIndex + 1;
                tmpHotelMas.Hotel_Beds_Enum_Total = ToolsShare.Nvl(txtHotelBedsEnumTotal.Text, 0);
                tmpHotelMas.Hotel_Rooms_Enum_Total = ToolsShare.Nvl(txtHotelRoomsEnumTotal.Text, 0);
                tmpHotelMas.Hotel_Rooms_Distribution = ToolsShare.Nvl(txtHotelRoomsDistribution.Text, 0d);

                if (ckbEnabledFlag.IsChecked == true)
                {
                    tmpHotelMas.Enabled_Flag = 1;
                }
                else
                {
                    tmpHotelMas.Enabled_Flag = 0;
                }

                // A new hotel with no creation date gets today's date as yyyyMMdd; otherwise the
                // shown date is converted back by Date_To_Char.
                if (ToolsShare.Nvl(txtCreationDate.Text, "") == "")
                {
                    tmpHotelMas.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
                }
                else
                {
                    tmpHotelMas.Creation_Date = ToolsShare.Date_To_Char(txtCreationDate.Text);
                };
               

                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                // The header, both detail collections and the queue of removed stored rows travel
                // in one call; Save_Completed handles the reply.
                svcHotel.SaveAsync(tmpHotelMas, TrmHotelRoom,TrmHotelView, DeletedEntitiesInfo);
            }
           
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Ids go back to "0" so the next add builds a new row, and the combo returns to its first
        /// item.
        /// </summary>
        private void ClearField1()
        {
            sp1txtHotelRoomId.Text = "0";
            sp1txtHotelId.Text = "0";
            sp1txtHotelRoomRoomsEnum.Text = "0";            
            sp1cmbComIdHotelRoom.SelectedIndex = 0;            
        }

        private void ClearField2()
        {
            sp2txtHotelViewId.Text = "0";
            sp2txtHotelId.Text = "0";            
            sp2cmbComIdHotelView.SelectedIndex = 0;            
        }

        /// <summary>
        /// Adds or replaces a room row from the entry panel. An empty sp1txtRowIndex means add; a
        /// value means replace the row at that index, set by dg1btnEditDGRow_Click.
        /// </summary>
        private void sp1btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // If any row already has the chosen room type, the panel is cleared and nothing is
            // written. The check runs before the add/edit split, so it also covers edit mode,
            // including the row being edited.
            foreach (TrmHotelRooms item in TrmHotelRoom)
            {
                if (item.Com_Id == ToolsShare.Nvl(sp1cmbComIdHotelRoom.SelectedValue, 0))
                {
                    ClearField1();
                    sp1txtRowIndex.Text = "";
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        this.btlAddRow.Text = "اضافة";
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        this.btlAddRow.Text = "Add";
                    }
                    return;
                }
            }


            TrmHotelRooms tmp = null;
            if (sp1txtRowIndex.Text.Length == 0)
            {
                tmp = new TrmHotelRooms();
                tmp.Hotel_Room_Id = ToolsShare.Nvl(sp1txtHotelRoomId.Text, 0m);
                // A new row takes the header's hotel id, which is 0 for a hotel not yet saved.
                tmp.Hotel_Id = ToolsShare.Nvl(txtHotelId.Text, 0m);
                tmp.Com_Id = ToolsShare.Nvl(sp1cmbComIdHotelRoom.SelectedValue, 0);
                tmp.Hotel_Room_Rooms_Enum = ToolsShare.Nvl(sp1txtHotelRoomRoomsEnum.Text, 0);                
                TrmHotelRoom.Add(tmp);
                ClearField1();
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    this.btlAddRow.Text = "اضافة";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    this.btlAddRow.Text = "Add";
                }
                // Any exception from scrolling is ignored, so the row that was just added stays in
                // place.
                try
                {
                    dg1.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect.sbVDataGrid.Maximum);
                }
                catch
                { 
                    //Nothing To do
                }
              
            }
            else if (sp1txtRowIndex.Text.Length > 0)
            {
                // The panel index is cleared before the slot is refilled, so the next click adds a
                // new row.
                int index = ToolsShare.Nvl(sp1txtRowIndex.Text, 0);
                TrmHotelRoom[index] = null;
                tmp = new TrmHotelRooms();
                tmp.Hotel_Room_Id = ToolsShare.Nvl(sp1txtHotelRoomId.Text, 0m);   
                tmp.Hotel_Id = ToolsShare.Nvl(txtHotelId.Text, 0m);
                tmp.Com_Id = ToolsShare.Nvl(sp1cmbComIdHotelRoom.SelectedValue, 0);
                tmp.Hotel_Room_Rooms_Enum = ToolsShare.Nvl(sp1txtHotelRoomRoomsEnum.Text, 0);                
                sp1txtRowIndex.Text = "";
                TrmHotelRoom[index] = tmp;
                ClearField1();
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    this.btlAddRow.Text = "اضافة";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    this.btlAddRow.Text = "Add";
                }
            }
            // The totals are refreshed after add and edit. Deleting a row refreshes them as well.
            CalcHotelFiled();
        }

        /// <summary>
        /// Works like the room handler: a view type already in the list aborts with a cleared
        /// panel, an empty row index adds a row, and a set index replaces that row. No totals are
        /// computed for views.
        /// </summary>
        private void sp2btnAddRow_Click(object sender, RoutedEventArgs e)
        {

            foreach (TrmHotelViews item in TrmHotelView)
            {
                if (item.Com_Id == ToolsShare.Nvl(sp2cmbComIdHotelView.SelectedValue, 0m))
                {
                    ClearField2();
                    sp2txtRowIndex.Text = "";
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        this.btlAddRow2.Text = "اضافة";
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        this.btlAddRow2.Text = "Add";
                    }
                    return;
                }
            }


            TrmHotelViews tmp = null;
            if (sp2txtRowIndex.Text.Length == 0)
            {
                tmp = new TrmHotelViews();
                tmp.Hotel_View_Id = ToolsShare.Nvl(sp2txtHotelViewId.Text, 0m);
                tmp.Hotel_Id = ToolsShare.Nvl(txtHotelId.Text, 0m);
                tmp.Com_Id = ToolsShare.Nvl(sp2cmbComIdHotelView.SelectedValue, 0m);                
                TrmHotelView.Add(tmp);
                ClearField2();
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    this.btlAddRow2.Text = "اضافة";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    this.btlAddRow2.Text = "Add";
                }
                try
                {
                    dg2.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect.sbVDataGrid.Maximum);
                }
                catch
                { 
                    //Nothing To do
                }

            }
            else if (sp2txtRowIndex.Text.Length > 0)
            {
                int index = ToolsShare.Nvl(sp2txtRowIndex.Text, 0);
                TrmHotelView[index] = null;
                tmp = new TrmHotelViews();
                tmp.Hotel_View_Id = ToolsShare.Nvl(sp2txtHotelViewId.Text, 0m);
                // The edit path keeps the row's own Hotel_Id, which dg2btnEditDGRow_Click copied
                // into sp2txtHotelId. The add path takes it from the header.
                tmp.Hotel_Id = ToolsShare.Nvl(sp2txtHotelId.Text, 0m);
                tmp.Com_Id = ToolsShare.Nvl(sp2cmbComIdHotelView.SelectedValue, 0m);               
                sp2txtRowIndex.Text = "";
                TrmHotelView[index] = tmp;
                ClearField2();
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    this.btlAddRow2.Text = "اضافة";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    this.btlAddRow2.Text = "Add";
                }
            }
            
            
        }
        #endregion  
        
        #region Events

        /// <summary>
        /// Each country change sets the busy state, which ListEnabledCities_Completed clears. With
        /// no selection, 0 is sent as the country id.
        /// </summary>
        private void cmbCountryId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcCity.ListEnabledCitiesAsync(ToolsShare.Nvl(cmbCountryId.SelectedValue, 0m));
        }

        /// <summary>
        /// The hotel is deleted by the id shown in txtHotelId, and the pending row-removal queue is
        /// dropped at once because the whole hotel goes.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;
            svcHotel.DeleteAsync(ToolsShare.Nvl(txtHotelId.Text, 0m));
            this.DeletedEntitiesInfo.Clear();
        }
      

        /// <summary>
        /// Copies the selected grid row into the entry panel and stores its index. The add button
        /// then shows the edit caption and replaces that row on the next click.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            this.sp1txtRowIndex.Text = dg1.SelectedIndex.ToString();
            this.sp1txtHotelRoomId.Text = ToolsShare.Nvl(TrmHotelRoom[dg1.SelectedIndex].Hotel_Room_Id, 0m).ToString();
            this.sp1txtHotelId.Text = ToolsShare.Nvl(TrmHotelRoom[dg1.SelectedIndex].Hotel_Id, 0m).ToString();
            this.sp1cmbComIdHotelRoom.SelectedValue = ToolsShare.Nvl(TrmHotelRoom[dg1.SelectedIndex].Com_Id, 0m);
            this.sp1txtHotelRoomRoomsEnum.Text = TrmHotelRoom[dg1.SelectedIndex].Hotel_Room_Rooms_Enum.ToString();            
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.btlAddRow.Text = "تعديل";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.btlAddRow.Text = "Edit";
            }
        }

        private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            this.sp2txtRowIndex.Text = dg2.SelectedIndex.ToString();
            this.sp2txtHotelViewId.Text = ToolsShare.Nvl(TrmHotelView[dg2.SelectedIndex].Hotel_View_Id, 0m).ToString();
            this.sp2txtHotelId.Text = ToolsShare.Nvl(TrmHotelView[dg2.SelectedIndex].Hotel_Id, 0m).ToString();
            this.sp2cmbComIdHotelView.SelectedValue = ToolsShare.Nvl(TrmHotelView[dg2.SelectedIndex].Com_Id, 0m);            
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.btlAddRow2.Text = "تعديل";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.btlAddRow2.Text = "Edit";
            }
        }

        /// <summary>
        /// Rows that already exist in the database, meaning a nonzero id, are queued in
        /// DeletedEntitiesInfo so that Save removes them on the server. New rows are only dropped
        /// from the list. The action works on the row whose button was clicked.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            TrmHotelRooms tmpRow = (TrmHotelRooms)((FrameworkElement)sender).DataContext;

            if (ToolsShare.Nvl(tmpRow.Hotel_Room_Id, 0m) != 0)
            {
                DeletedEntityInfo tmpDeletedEntityInfo = new DeletedEntityInfo();
                tmpDeletedEntityInfo.EntityName = "TrmHotelRooms";
                tmpDeletedEntityInfo.ColumnName = "Hotel_Room_Id";
                tmpDeletedEntityInfo.ColumnData = ToolsShare.Nvl(tmpRow.Hotel_Room_Id, 0m);
                DeletedEntitiesInfo.Add(tmpDeletedEntityInfo);
            }            
            // Totals are recomputed because the room count and bed count depend on the remaining
            // rows.
            this.TrmHotelRoom.Remove(tmpRow);
            CalcHotelFiled();
        }

        /// <summary>
        /// Same as the room delete: a stored view row, with a nonzero Hotel_View_Id, is queued for
        /// deletion on Save, and the row is removed from the grid in either case.
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            TrmHotelViews tmpRow = (TrmHotelViews)((FrameworkElement)sender).DataContext;

            if (ToolsShare.Nvl(tmpRow.Hotel_View_Id, 0m) != 0)
            {
                DeletedEntityInfo tmpDeletedEntityInfo = new DeletedEntityInfo();
                tmpDeletedEntityInfo.EntityName = "TrmHotelViews";
                tmpDeletedEntityInfo.ColumnName = "Hotel_View_Id";
                tmpDeletedEntityInfo.ColumnData = ToolsShare.Nvl(tmpRow.Hotel_View_Id, 0m);
                DeletedEntitiesInfo.Add(tmpDeletedEntityInfo);
            }            
            this.TrmHotelView.Remove(tmpRow);
        }
               
        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
        }
        
        /// <summary>
        /// Rooms total is the sum of each row's room count. Beds total is each count times its room
        /// type's Num from GetRoomEnum. The average is beds / rooms, rounded to 2 places. For
        /// example, 10 rooms of a type with Num 2 plus 5 rooms with Num 3 give 15 rooms, 35 beds
        /// and 2.33.
        /// </summary>
        private void CalcHotelFiled()
        {
            int wHotelRoomsEnumTotal = 0;
            int wHotelBedsEnumTotal = 0;
            double wHotelRoomsDistribution = 0;
            try
            {
                foreach (TrmHotelRooms item in TrmHotelRoom)
                {
                    wHotelRoomsEnumTotal = wHotelRoomsEnumTotal + ToolsShare.Nvl(item.Hotel_Room_Rooms_Enum, 0);
                    wHotelBedsEnumTotal = wHotelBedsEnumTotal + ((ToolsShare.Nvl(item.Hotel_Room_Rooms_Enum, 0) * GetRoomEnum(ToolsShare.Nvl(item.Com_Id, 0m))));
                }

                // The bed total is taken as a double, so the division keeps decimals. A room total
                // of 0 divides by 1 instead, giving 0 rather than a division error.
                wHotelRoomsDistribution = ToolsShare.Nvl(wHotelBedsEnumTotal, 0d) / ((ToolsShare.Nvl(wHotelRoomsEnumTotal, 0) == 0) ? 1 : ToolsShare.Nvl(wHotelRoomsEnumTotal, 0));

                this.txtHotelRoomsEnumTotal.Text = ToolsShare.Nvl(wHotelRoomsEnumTotal, 0).ToString();
                this.txtHotelBedsEnumTotal.Text = ToolsShare.Nvl(wHotelBedsEnumTotal, 0).ToString();
                this.txtHotelRoomsDistribution.Text = Math.Round(wHotelRoomsDistribution, 2).ToString();
            }
            catch
            { }
        }


        /// <summary>
        /// Returns Num of the first room-type combo item whose Id equals vRoomId. An id that is not
        /// in the list yields 0, so those rows add rooms but no beds.
        /// </summary>
        private int GetRoomEnum(decimal vRoomId)
        {
            int RetVal = 0;
            foreach (ListOfCombo item in lstComHotelRooms)
            {
                if (ToolsShare.Nvl(item.Id, 0m) == vRoomId)
                {
                    RetVal = ToolsShare.Nvl(item.Num, 0);
                    break;
                }

            }
            return RetVal;
        }


#endregion



    }


}

/*
 * Edits the detail rows of one offer (item, unit, quantity) and the offer's bonus quantity inside
 * a floating window, then hands the outcome back through Result, ReturnVal and the Closed event.
 * The constructor starts two independent async chains. The permission load sizes and reveals the
 * page. The service chain loads the combo lists and then the offer's saved rows into dg1. Rows are
 * built in the sp1 entry panel, where an item lookup window and a per-item unit query feed the
 * fields, and are kept in _obsOfferD. Deleted saved rows are queued in _ObsDeletedEntitiesInfo and
 * sent together with the rows and the bonus on save.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.Setting;
using SilverFlow.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Search;
using System.Threading;
using System.Windows.Data;
using System.Linq;
using System.Data;
using System.Windows.Threading;
using RENVAREX.Silverlight.InvService;
using RENVAREX.Entities.INV;
using System.Windows.Controls.Primitives;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvOfferSettingsD : Page
    {
        /// <summary>
        /// Screen permission key passed to LangPermSetting; it decides which controls the user may
        /// see or use.
        /// </summary>
        string _ScreenPerm = "mnuInvOfferSettingsD";
        /// <summary>
        /// Shared by reference with the TextChangeFlag helpers on the item number and name boxes;
        /// the LostFocus handlers open the item search only while it is true, and they reset it
        /// first so one edit triggers one search.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);

        /// <summary>
        /// Every combo list returned by FillComboesOfferSettingsD; individual lists are picked out
        /// by their EntityName.
        /// </summary>
        ObservableCollection<ListOfCombo> _LstCombo = new ObservableCollection<ListOfCombo>();
        /// <summary>
        /// Grid index of the row being edited, held as text. Empty means btnAddRow_Click appends a
        /// new row. A value such as "2" makes it replace _obsOfferD[2].
        /// </summary>
        string _sp1RowIndex;
        /// <summary>
        /// Item id chosen through the search window or taken from an edited row; 0 after a
        /// cancelled search or a cleared panel.
        /// </summary>
        decimal _sp1ItmId;
        /// <summary>
        /// Offer_D_Id of the row being edited, 0 for a new row; it is copied into the rebuilt row
        /// so the save keeps pointing at the stored record.
        /// </summary>
        decimal _sp1OfferDId;
        /// <summary>
        /// Deletion records sent to the service; rows removed from the grid are added on save, and
        /// the delete-all action sends a single record.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _ObsDeletedEntitiesInfo;
        /// <summary>
        /// Full unit list from the combo data; used by the grid's unit-name converter and as the
        /// source that GetItmUnitsForBarcode_Completed filters per item.
        /// </summary>
        List<ListOfCombo> _lstUnitIds;
        /// <summary>
        /// Rows bound to dg1; assigned in GetOfferSettingsD_Completed, so it stays null until the
        /// detail load finishes.
        /// </summary>
        ObservableCollection<InvOfferSettingsDEntity> _obsOfferD;

        /// <summary>
        /// Exposed as Result: true after a successful save or delete-all, or when there was nothing
        /// to send; false after cancel.
        /// </summary>
        bool _DialogResult;

        /// <summary>
        /// Bonus quantity handed back to the caller after a save; it is left untouched by cancel
        /// and delete-all.
        /// </summary>
        private double _ReturnVal;
        private decimal _OfferId;
        /// <summary>
        /// Guard shared by Event_Closed and MethodClosed so Closed is raised at most once.
        /// </summary>
        public Boolean IsClosed = false;

        /// <summary>
        /// Control that receives focus about 200 ms after the window closes; skipped when null.
        /// </summary>
        Control _FocusedControlAfterClosed;

        /// <summary>
        /// Host window of this page; the caller must set it before the permission load completes,
        /// because GetPerm_Completed sizes and centres it, and MethodClosed closes it.
        /// </summary>
        FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// Host that SearchItems adds its lookup window to; it must be set before any item search
        /// runs.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Keyboard navigation order for the entry panel, filled by TabOrder.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;

        // Event handlers
        public event EventHandler Closed;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        private ConnectScrolls ScrollViewConnect;
        public double ReturnVal
        {
            get { return _ReturnVal; }
            set { _ReturnVal = value; }
        }
        public bool Result
        {
            get { return _DialogResult; }
        }
        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }
        /// <summary>
        /// offerId selects whose details are loaded and saved. offerBonusQuantity seeds the bonus
        /// box and comes back through ReturnVal if unchanged.
        /// </summary>
        public pgInvOfferSettingsD(decimal offerId, double offerBonusQuantity)
        {
            _Lng = CommonValues.Lng;
            _OfferId = ToolsShare.Nvl(offerId, 0M);

            _sp1RowIndex = "";

            // Required to initialize variables
            InitializeComponent();

            // Shows only the item-name column that matches the UI language and mirrors the layout
            // for Arabic.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameA")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameE")].Visibility = Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameA")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameE")].Visibility = Visibility.Visible;
            }
            // Permissions load asynchronously; GetPerm_Completed applies them and is the step that
            // makes the page visible.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();

            // Hidden until GetPerm_Completed sets the opacity back to 1, so the window is not seen
            // before it has been sized and had permissions applied.
            LayoutRoot.Opacity = 0;

            // Formatted with the shared digit format; a value of 0 shows as zero in that format.
            txtOfferBonusQuantity.Text = ToolsShare.Nvl(offerBonusQuantity, 0.0D).ToString(CommonValues.DigitFormat);

            _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            MyValidation();
            TabOrder();

            txtOfferBonusQuantity.Text = ToolsShare.Nvl(offerBonusQuantity, 0.0D).ToString(CommonValues.DigitFormat);

            // Each helper reports text edits into the shared _TextChangedFlag.
            new TextChangeFlag(sp1txtItmNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtItmName, _TextChangedFlag);

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // Stays busy across both chained calls; GetOfferSettingsD_Completed clears it at the
            // end of the chain.
            MybusyIndicator.IsBusy = true;

            svcInvClient myService = HitWcfFactory.Create<svcInvClient>();

            myService.FillComboesOfferSettingsDCompleted += FillComboesOfferSettingsD_Completed;
            // First call of the load chain: combos, then detail rows in
            // FillComboesOfferSettingsD_Completed.
            myService.FillComboesOfferSettingsDAsync();
        }


        /// <summary>
        /// Receives the combo lists, fills the unit combo and binds the grid's unit column, then
        /// requests the offer's detail rows. The rows are requested only after this point, so the
        /// unit converter already has its list when they are shown.
        /// </summary>
        private void FillComboesOfferSettingsD_Completed(object sender, FillComboesOfferSettingsDCompletedEventArgs e)
        {
            try
            {
                // IsErrorEntity returns "CONTINUE" for a normal first entry; any other text is a
                // message from the service, which is shown before stopping. An exception here only
                // clears the busy indicator, and execution continues below.
                string valid = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (valid != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(valid);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            _LstCombo = e.Result;

           // Without any unit entries the page cannot build rows, so it warns and stops; in that
           // case the detail rows are never requested.
           _lstUnitIds = _LstCombo.Where(p => p.EntityName == "lstUnitIds").ToList();
            if (_lstUnitIds.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }

            // Shows all units until an item is chosen; GetItmUnitsForBarcode_Completed later
            // narrows the list to that item's units.
            sp1cmbUnitId.ItemsSource = _lstUnitIds;
            sp1cmbUnitId.SelectedValuePath = "Id";
            sp1cmbUnitId.DisplayMemberPath = "NameA";
            sp1cmbUnitId.SelectedIndex = 0;

            // Looks the column up by name and binds it in code, since the binding depends on the
            // unit list that has just arrived.
            dg1txtUnitId = Tools.GetColFromColName(dg1, "dg1txtUnitId") as DataGridTextColumn;

            // Maps each row's Unit_Id to the list entry with the same Id and displays NameA or
            // NameE by language. The binding has no path, so the converter receives the whole row.
            RowIDToNameConverter< ListOfCombo,InvOfferSettingsDEntity> converter = new RowIDToNameConverter<ListOfCombo,InvOfferSettingsDEntity>("Unit_Id", "Id",
                _Lng == RENVAREXLaneguage.Arabic ? "NameA" : "NameE");
            converter.ComboList = _lstUnitIds;
            dg1txtUnitId.Binding = new Binding() { Converter = converter, Mode = BindingMode.OneWay };

            svcInvClient myService = HitWcfFactory.Create<svcInvClient>();
            myService.GetOfferSettingsDCompleted += GetOfferSettingsD_Completed;
            myService.GetOfferSettingsDAsync(ToolsShare.Nvl(_OfferId, 0M));
        }
        /// <summary>
        /// Binds the offer's saved detail rows to dg1. A null or empty result becomes a new empty
        /// collection so rows can still be added and saved. It ends the load chain by clearing the
        /// busy indicator.
        /// </summary>
        private void GetOfferSettingsD_Completed(object sender, GetOfferSettingsDCompletedEventArgs e)
        {
            try
            {
                string valid = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (valid != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(valid);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            if (e.Result != null && e.Result.Count > 0)
            {
                _obsOfferD = e.Result;
            }
            else
            {
                _obsOfferD = new ObservableCollection<InvOfferSettingsDEntity>();
            }



            dg1.ItemsSource = _obsOfferD;

            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Applies language texts and permissions, then sizes and centres the host window from
        /// screen settings before revealing the page.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();

            _LangPermSetting.GetScreenSetting();

            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            GenScreenSetting _ScreenSetting;

            // Width and height come from the FORM_WIDTH and FORM_HEIGHT records; both read their
            // value from Scrn_Set_Field_Width.
            _ScreenSetting = (from ss in _LangPermSetting.ScreenSetting where ss.Scrn_Set_Field_Name == "FORM_WIDTH" select ss).FirstOrDefault();

            GenScreenSetting _ScreenSetting1 = (from ss in _LangPermSetting.ScreenSetting where ss.Scrn_Set_Field_Name == "FORM_HEIGHT" select ss).FirstOrDefault();

            if (_ScreenSetting != null)
            {
                int _FormWidth = ToolsShare.Nvl(_ScreenSetting.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Width = _FormWidth;
            }
            if (_ScreenSetting1 != null)
            {
                int _FormHeight = ToolsShare.Nvl(_ScreenSetting1.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Height = _FormHeight;
            }

            // Centres the window in its host: for a 1200×800 host and an 800×600 form, the
            // position is (200, 100).
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);

            LayoutRoot.Opacity = 1;
        }
        /// <summary>
        /// Registers the rules that the RaiseValidationError calls in btnAddRow_Click and
        /// btnSave_Click check. Item number, name, unit and bonus must be filled, and the quantity
        /// must be numeric.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation rcv;

            rcv = new CustomValidation();
            sp1txtItmNum.SetValidation(rcv, ValidationType.NotNullOnSave);
            sp1txtItmName.SetValidation(rcv, ValidationType.NotNullOnSave);
            sp1txtInvdQuantity.SetValidation(rcv, ValidationType.Numeric);
            sp1cmbUnitId.SetValidationCmb(rcv, ValidationType.NotNullOnSaveCmb);
            txtOfferBonusQuantity.SetValidation(rcv, ValidationType.NotNullOnSave);
        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
        /// <summary>
        /// Opens the search by item number only when the text changed since the last search.
        /// </summary>
        private void sp1txtItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchItems(false, "num");
            }
        }
        private void sp1txtItmName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchItems(false, "name");
            }
        }
        /// <summary>
        /// Opens the item lookup window in a new floating window, for type "num" or "name"
        /// (compared case-insensitively). The two branches differ only in which column gets focus
        /// and which text box seeds the search; isEmpty true opens it without a search value. The
        /// result arrives in frmSearchItems_Closed.
        /// </summary>
        private void SearchItems(bool isEmpty, string type)
        {
            List<SearchColumnInfo> _SearchLstCol = new List<SearchColumnInfo>();
            FloatingWindow1 _FormHosted = new FloatingWindow1();
            SearchLargeData _ScreenLkp = null;

            // Zero-width columns are still part of the result; ITM_ID is read from ReValueDic when
            // the lookup closes.
            _SearchLstCol.Add(new SearchColumnInfo() { ColNameA = "ITM_ID", ColWidth = 0 });
            _SearchLstCol.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });

            if (type.ToUpper() == ("num").ToUpper())
            {
                _SearchLstCol.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "رقم المادة", ColHeaderE = "Item no", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
                _SearchLstCol.Add(new SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "اسم المادة", ColHeaderE = "Item name", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
                _ScreenLkp = new SearchLargeData("INV_ITEM", "SUB_HAVE_BARCODE", "ITM_ID", _SearchLstCol);

                if (!ToolsShare.Nvl(isEmpty, false))
                {
                    _ScreenLkp.SearchValue = sp1txtItmNum.Text.Trim();
                }
                _ScreenLkp.FocusedControlAfterClosed = sp1txtItmName;
            }
            else if (ToolsShare.Nvl(type, "").ToUpper() == ("name").ToUpper())
            {
                _SearchLstCol.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "رقم المادة", ColHeaderE = "Item no", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                _SearchLstCol.Add(new SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "اسم المادة", ColHeaderE = "Item name", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
                _ScreenLkp = new SearchLargeData("INV_ITEM", "SUB_HAVE_BARCODE", "ITM_ID", _SearchLstCol);

                if (!ToolsShare.Nvl(isEmpty, false))
                {
                    _ScreenLkp.SearchValue = sp1txtItmName.Text.Trim();
                }

                _ScreenLkp.FocusedControlAfterClosed = sp1txtItmName;
            }

            _ScreenLkp.FloatingWindowHosted = _FormHosted;
            _FormHosted.rootGrid.Children.Add(_ScreenLkp);
            _FormHosted.Width = 400;
            _FormHosted.Height = 400;
            FloatingWinHst.Add(_FormHosted);
            _FormHosted.Title = "Window ";

            // The upper-cased type travels with the lookup as its UserState.
            _ScreenLkp.UserState = ToolsShare.Nvl(type, "").ToUpper();
            _ScreenLkp.Closed += new EventHandler(frmSearchItems_Closed);
            _ScreenLkp.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// When the lookup is accepted, copies the item id, number and language-specific name into
        /// the panel, then asks for that item's units. No unit id is passed, so the completion
        /// selects the first unit. A cancelled lookup clears the item fields and the id.
        /// </summary>
        private void frmSearchItems_Closed(object sender, EventArgs e)
        {
            SearchBasic _FormSearch = sender as SearchBasic;

            if (_FormSearch.DialogResult == true)
            {
                _sp1ItmId = ToolsShare.Nvl(_FormSearch.ReValueDic["ITM_ID"], (decimal)0);
                sp1txtItmNum.Text = ToolsShare.Nvl(_FormSearch.ReValueDic["ITM_NUM"], "");
                sp1txtItmName.Text = ToolsShare.Nvl(_FormSearch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");


                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                svcInvClient myService = HitWcfFactory.Create<svcInvClient>();

                myService.GetItmUnitsForBarcodeCompleted += GetItmUnitsForBarcode_Completed;
                myService.GetItmUnitsForBarcodeAsync(ToolsShare.Nvl(_sp1ItmId, (decimal)0));
                
            }
            else
            {
                _sp1ItmId = 0;
                sp1txtItmNum.Text = "";
                sp1txtItmName.Text = "";
            }
        }

        /// <summary>
        /// Narrows the unit combo to the units the service returns for the item; both item
        /// selection and row edit call it. Entries with Id 0 are always kept. A unit is kept when
        /// its Id equals a returned Key, and that Value is written into the shared entry's
        /// Other["Unit_Packet"]. Example: list ids {0,1,2,3} with keys {2,3} give {0,2,3}; an empty
        /// result keeps only the first Id-0 entry. Unlike the other handlers, an exception in the
        /// check is rethrown.
        /// </summary>
        private void GetItmUnitsForBarcode_Completed(object sender, GetItmUnitsForBarcodeCompletedEventArgs e)
        {
            try
            {
                string valid = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (valid != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(valid);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }

            ObservableCollection<ListOfCombo> _ListOfAllItsUnt = new ObservableCollection<ListOfCombo>();

            if (e.Result.Count > 0)
            {
                foreach (var item in _lstUnitIds)
                {
                    if (ToolsShare.Nvl(item.Id, (decimal)0) == 0)
                    {
                        _ListOfAllItsUnt.Add(item);
                        continue;
                    }

                    foreach (var itemX in e.Result)
                    {
                        if (ToolsShare.Nvl(item.Id, (decimal)0) == ToolsShare.Nvl(itemX.Key, (decimal)0))
                        {
                            item.Other["Unit_Packet"] = ToolsShare.Nvl(itemX.Value, "");                            
                            _ListOfAllItsUnt.Add(item);
                            continue;
                        }
                    }
                }
            }
            else
            {
                foreach (var item in _lstUnitIds)
                {
                    if (ToolsShare.Nvl(item.Id, (decimal)0) == 0)
                    {
                        _ListOfAllItsUnt.Add(item);
                        break;
                    }
                }
            }

            if (_ListOfAllItsUnt.Count > 0)
            {
                sp1cmbUnitId.ItemsSource = _ListOfAllItsUnt;
                sp1cmbUnitId.SelectedValuePath = "Id";
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    sp1cmbUnitId.DisplayMemberPath = "NameA";                    
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    sp1cmbUnitId.DisplayMemberPath = "NameE";
                }
                // The edit path passes the row's Unit_Id as user state, so that unit is
                // reselected; otherwise the first entry is chosen.
                if (ToolsShare.Nvl(e.UserState, 0) > 0)
                {
                    sp1cmbUnitId.SelectedValue = ToolsShare.Nvl(e.UserState, (decimal)0);
                }
                else
                {
                    sp1cmbUnitId.SelectedIndex = 0;
                }                
            }


            MybusyIndicator.IsBusy = false;
            // Returns focus to the item number, with its text selected, ready for the next row.
            this.sp1txtItmNum.Focus();
            this.sp1txtItmNum.SelectAll();

        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearSp1();
        }
        /// <summary>
        /// Puts the panel back in add mode: an empty _sp1RowIndex makes the next btnAddRow_Click
        /// append. The unit selection and the add button caption are left as they are.
        /// </summary>
        private void ClearSp1()
        {
            _sp1RowIndex = "";

            _sp1OfferDId = 0;
            _sp1ItmId = 0;

            sp1txtItmNum.Text = "";
            sp1txtItmName.Text = "";
            sp1txtInvdQuantity.Text = "";
        }
        /// <summary>
        /// After a Yes answer, removes the selected row. A row with Offer_D_Id above 0 already
        /// exists in storage, so a deletion record is queued for the next save. A row added in this
        /// session is only dropped from the collection. The index is read when the message box
        /// closes.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (object sender1, EventArgs e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    if (ToolsShare.Nvl(_obsOfferD[ToolsShare.Nvl(dg1.SelectedIndex, 0)].Offer_D_Id, 0M) > 0M)
                    {
                        DeletedEntityInfo deleteEntityInfo = new DeletedEntityInfo();
                        deleteEntityInfo.EntityName = "InvOfferSettingsD";
                        deleteEntityInfo.ColumnName = "Offer_D_Id";
                        deleteEntityInfo.ColumnData = ToolsShare.Nvl(_obsOfferD[ToolsShare.Nvl(dg1.SelectedIndex, 0)].Offer_D_Id, 0M);
                        _ObsDeletedEntitiesInfo.Add(deleteEntityInfo);
                    }

                    _obsOfferD.Remove(_obsOfferD[dg1.SelectedIndex]);
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }
        /// <summary>
        /// Loads the selected row into the entry panel in edit mode and stores its index, so
        /// btnAddRow_Click replaces that row. It then requests the item's units, passing the row's
        /// Unit_Id as user state so the completion reselects it.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, "");
            _sp1ItmId = ToolsShare.Nvl(_obsOfferD[dg1.SelectedIndex].Itm_Id, 0M);
            _sp1OfferDId = ToolsShare.Nvl(_obsOfferD[dg1.SelectedIndex].Offer_D_Id, 0M);

            sp1txtItmNum.Text = ToolsShare.Nvl(_obsOfferD[dg1.SelectedIndex].Itm_Num, "");
            sp1txtItmName.Text = _Lng == RENVAREXLaneguage.Arabic ?
                ToolsShare.Nvl(_obsOfferD[dg1.SelectedIndex].Itm_Name_A, "") :
                ToolsShare.Nvl(_obsOfferD[dg1.SelectedIndex].Itm_Name_E, "");

            sp1txtInvdQuantity.Text = ToolsShare.Nvl(_obsOfferD[dg1.SelectedIndex].Offer_D_Quantity, "");
            sp1cmbUnitId.SelectedValue = ToolsShare.Nvl(_obsOfferD[dg1.SelectedIndex].Unit_Id, 0M);

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                // The caption is set here for edit mode; ClearSp1 does not change it back.
                txbAddRow.Text = "تعديل";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txbAddRow.Text = "Edit";
            }

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            svcInvClient myService = HitWcfFactory.Create<svcInvClient>();

            myService.GetItmUnitsForBarcodeCompleted += GetItmUnitsForBarcode_Completed;
            myService.GetItmUnitsForBarcodeAsync(ToolsShare.Nvl(_sp1ItmId, (decimal)0), _obsOfferD[dg1.SelectedIndex].Unit_Id);            
        }
        void Page_Loaded(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// Validates the entry panel and appends or replaces a row in _obsOfferD. The checks run in
        /// order: a unit above 0, then a quantity that is not negative ("-3" shows NegativeValue),
        /// then not zero ("0" shows QuantityIsZero), then the registered validation rules.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, 0M) <= 0M)
            {
                MessageBoxPopUp.Show(HITMessages.Unit_Empty);
                return;
            }
            if (ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0.0D) < 0.0D)
            {
                MessageBox.Show(HITMessages.NegativeValue);
                return;
            }
            if (ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0.0D) == 0.0D)
            {
                MessageBox.Show(HITMessages.QuantityIsZero);
                return;
            }

            this.validationSummary.Errors.Clear();
            sp1txtItmNum.RaiseValidationError();
            sp1txtItmName.RaiseValidationError();
            sp1txtInvdQuantity.RaiseValidationError();
            sp1cmbUnitId.RaiseValidationErrorCmb();

            if (this.validationSummary.HasDisplayedErrors)
            {
                return;
            }

            InvOfferSettingsDEntity Add = new InvOfferSettingsDEntity();

            Add.Itm_Id = ToolsShare.Nvl(_sp1ItmId, 0M);
            Add.Offer_D_Id = ToolsShare.Nvl(_sp1OfferDId, 0M);
            Add.Itm_Num = ToolsShare.Nvl(sp1txtItmNum.Text, "");
            // Both name fields take the same text, the name shown in the current language.
            Add.Itm_Name_A = ToolsShare.Nvl(sp1txtItmName.Text, "");
            Add.Itm_Name_E = ToolsShare.Nvl(sp1txtItmName.Text, "");
            Add.Offer_D_Quantity = ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0.0D);
            Add.Unit_Id = ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, 0M);

            if (_sp1RowIndex.Length == 0)
            {
                _obsOfferD.Add(Add);
            }

            if (_sp1RowIndex.Length > 0)
            {
                // Replaces the row in place at the stored index, so the grid keeps its order.
                int ix = ToolsShare.Nvl(_sp1RowIndex, 0);
                _obsOfferD[ix] = null;
                _obsOfferD[ix] = Add;
            }

            dg1.ItemsSource = _obsOfferD;
            // Clears the panel and the stored index, so the next add starts fresh.
            ClearSp1();
        }
        /// <summary>
        /// Sets the entry order: item number, name, unit, quantity, then item number again under
        /// "#1" so tabbing wraps back to the start of the panel.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();

            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(sp1txtItmNum, "");
            tabOrder.ControlLstAdd(sp1txtItmName, "");
            tabOrder.ControlLstAdd(sp1cmbUnitId, "");
            tabOrder.ControlLstAdd(sp1txtInvdQuantity, "");
            tabOrder.ControlLstAdd(sp1txtItmNum, "#1");
            tabOrder.TabOderedCount -= 1;
        }

        /// <summary>
        /// Saves the offer details together with the bonus quantity. With rows present, the bonus
        /// must be non-zero and valid. With no rows, the bonus is forced to "0". If there are rows
        /// or queued deletions, they are sent to the service and the dialog closes in
        /// SaveOfferSettingsD_Completed. Otherwise nothing is sent and the dialog closes at once
        /// with ReturnVal set to the bonus (0 when empty) and Result true.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The entry panel quantity is also checked here, even though it belongs to a row not
            // yet added.
            if (ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0.0D) < 0.0D || ToolsShare.Nvl(txtOfferBonusQuantity.Text, 0.0D) < 0.0D)
            {
                MessageBox.Show(HITMessages.NegativeValue);
                return;
            }

            if (_obsOfferD.Count > 0)
            {
                if (ToolsShare.Nvl(txtOfferBonusQuantity.Text, 0.0D) == 0)
                {
                    MessageBox.Show(HITMessages.QuantityIsZero);
                    return;
                }

                this.validationSummary.Errors.Clear();
                txtOfferBonusQuantity.RaiseValidationError();
                if (this.validationSummary.HasDisplayedErrors)
                {
                    return;
                }
            }
            else
            {
                txtOfferBonusQuantity.Text = "0";
            }

            if (_obsOfferD.Count > 0 || _ObsDeletedEntitiesInfo.Count > 0)
            {
                ObservableCollection<InvOfferSettingsD> _oblOfferDSave = new ObservableCollection<InvOfferSettingsD>();
                InvOfferSettingsD _InvOfferDSave;

                // Maps grid rows to storage entities and stamps each with this page's offer id.
                // The names and item number are not sent.
                foreach (var item in _obsOfferD)
                {
                    _InvOfferDSave = new InvOfferSettingsD();
                    _InvOfferDSave.Offer_D_Id = ToolsShare.Nvl(item.Offer_D_Id, 0M);
                    _InvOfferDSave.Offer_Id = ToolsShare.Nvl(_OfferId, 0M);
                    _InvOfferDSave.Itm_Id = ToolsShare.Nvl(item.Itm_Id, 0M);
                    _InvOfferDSave.Unit_Id = ToolsShare.Nvl(item.Unit_Id, 0M);
                    _InvOfferDSave.Offer_D_Quantity = ToolsShare.Nvl(item.Offer_D_Quantity, 0.0D);
                    _oblOfferDSave.Add(_InvOfferDSave);
                }

                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;

                svcInvClient myService = HitWcfFactory.Create<svcInvClient>();

                myService.SaveOfferSettingsDCompleted += SaveOfferSettingsD_Completed;
                myService.SaveOfferSettingsDAsync(_oblOfferDSave, _ObsDeletedEntitiesInfo, ToolsShare.Nvl(txtOfferBonusQuantity.Text, 0.0D));
                // Returns with the busy indicator still on; the completion handler clears it.
                return;
            }
            else
            {
                _ReturnVal = ToolsShare.Nvl(txtOfferBonusQuantity.Text, 0.0D);
                _DialogResult = true;
                MethodClosed(true);
                try
                {
                    if (FocusedControlAfterClosed != null)
                    {
                        // Waits about 200 ms on a pool thread so the window has closed, then
                        // focuses the control through the Dispatcher, because UI elements may only
                        // be touched on the UI thread.
                        System.Threading.ThreadPool.QueueUserWorkItem(
                            new WaitCallback(state =>
                            {
                                System.Threading.Thread.Sleep(200);
                                this.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    FocusedControlAfterClosed.Focus();
                                }));
                            }));

                    }
                }
                catch
                {

                }
            }
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Completes a save: a service message or error keeps the dialog open. On success, returns
        /// the bonus text as ReturnVal, marks Result true, closes, and restores focus.
        /// </summary>
        private void SaveOfferSettingsD_Completed(object sender, SaveOfferSettingsDCompletedEventArgs e)
        {
            try
            {
                // The result here is a single value, not a list, so it is checked directly.
                string valid = Tools.IsErrorEntity(e.Result);
                if (valid != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(valid);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) MessageBoxPopUp.Show(e.Error.Message);
                return;
            }

            _ReturnVal = ToolsShare.Nvl(txtOfferBonusQuantity.Text, 0.0D);
            _DialogResult = true;
            MethodClosed(true);
            try
            {
                if (FocusedControlAfterClosed != null)
                {
                    System.Threading.ThreadPool.QueueUserWorkItem(
                        new WaitCallback(state =>
                        {
                            System.Threading.Thread.Sleep(200);
                            this.Dispatcher.BeginInvoke(new Action(() =>
                            {
                                FocusedControlAfterClosed.Focus();
                            }));
                        }));

                }
            }
            catch
            {

            }
            MybusyIndicator.IsBusy = false;
        }


        /// <summary>
        /// Raises Closed once, sharing the IsClosed guard with MethodClosed so whichever runs first
        /// is the only one that notifies.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (!IsClosed)
            {
                if (Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }

        /// <summary>
        /// Closes the host window and then raises Closed once. When no host window is set, nothing
        /// happens and Closed is not raised.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();

                if (!IsClosed)
                {
                    if (Closed != null)
                    {
                        IsClosed = true;
                        Closed(this, new RoutedEventArgs());
                    }
                }
            }
        }



        /// <summary>
        /// After confirmation, deletes all detail rows of this offer at once. Any queued single-row
        /// deletions are replaced by one "InvOfferSettingsDAll" record keyed on Offer_Id. It is
        /// sent straight to the delete service, not through save.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (object sender1, EventArgs e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    _ObsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo deleteEntityInfo = new DeletedEntityInfo();
                    deleteEntityInfo.EntityName = "InvOfferSettingsDAll";
                    deleteEntityInfo.ColumnName = "Offer_Id";
                    deleteEntityInfo.ColumnData = this._OfferId;
                    _ObsDeletedEntitiesInfo.Add(deleteEntityInfo);

                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                    svcInvClient myService = HitWcfFactory.Create<svcInvClient>();

                    myService.DeleteOfferSettingsDCompleted += DeleteOfferSettingsD_Completed;
                    myService.DeleteOfferSettingsDAsync(_ObsDeletedEntitiesInfo);
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);

        }
        /// <summary>
        /// Closes with Result true only when the service returns a value above 0. Any other result
        /// just clears the busy indicator and leaves the page open. ReturnVal is not changed by
        /// this path.
        /// </summary>
        private void DeleteOfferSettingsD_Completed(object sender, DeleteOfferSettingsDCompletedEventArgs e)
        {
            try
            {
                string valid = Tools.IsErrorEntity(e.Result);
                if (valid != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(valid);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            if (e.Result != null && ToolsShare.Nvl(e.Result, (decimal)0) > 0)
            {
                _DialogResult = true;
                MethodClosed(true);
                try
                {
                    if (FocusedControlAfterClosed != null)
                    {
                        System.Threading.ThreadPool.QueueUserWorkItem(
                            new WaitCallback(state =>
                            {
                                System.Threading.Thread.Sleep(200);
                                this.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    FocusedControlAfterClosed.Focus();
                                }));
                            }));

                    }
                }
                catch
                {

                }
                MybusyIndicator.IsBusy = false;
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Closes without saving; Result becomes false and ReturnVal keeps its last value. Queued
        /// deletions and grid edits are not sent.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            _DialogResult = false;
            MethodClosed(true);
            try
            {
                if (FocusedControlAfterClosed != null)
                {
                    System.Threading.ThreadPool.QueueUserWorkItem(
                        new WaitCallback(state =>
                        {
                            System.Threading.Thread.Sleep(200);
                            this.Dispatcher.BeginInvoke(new Action(() =>
                            {
                                FocusedControlAfterClosed.Focus();
                            }));
                        }));

                }
            }
            catch
            {

            }
            MybusyIndicator.IsBusy = false;
        }
    }
}

/*
 * Maintains one offer record: a store, a date range, a from/to barcode range, price, quantity,
 * discount and total, plus a grid of detail rows that each point to an item. The page starts in
 * browse mode. Search loads a record through svcInvClient into _InvOfferSettingsAllEntity, and
 * FillData copies it into the controls. New or Edit switches to edit mode through
 * EnableBtnFields(true), and Save sends the header, the detail rows and the queued deletions back
 * in one call. Text boxes share one changed-flag that gates the lookups and recalculations run on
 * LostFocus, and every service round trip shows MybusyIndicator until its completion handler hides
 * it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;
//My Namepases
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.InvService;
using RENVAREX.Entities.INV;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvOfferSettingsAll : Page
    {
        /// <summary>
        /// Host that the offer search window is added to in SearchPallet; it must be assigned
        /// before Search is clicked.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        bool _DialogResult = false;
        public bool DialogResult { get { return _DialogResult; } }

        /// <summary>
        /// Item id chosen by the last item lookup, waiting to be copied into the next detail row by
        /// btnAddRow_Click; ClearSp1 resets it to zero.
        /// </summary>
        private decimal _sp2ItmId = default(decimal);
        /// <summary>
        /// Header id copied into each new detail row; ClearSp1 resets it to zero.
        /// </summary>
        private decimal _sp2GrpOfrId = default(decimal);
        /// <summary>
        /// Id of the record shown before editing; btnCancel_Click reloads that id when it is
        /// non-zero and otherwise clears the form.
        /// </summary>
        private decimal _OldOfferAllId = default(decimal);

        /// <summary>
        /// Grid row that btnAddRow_Click replaces; the empty string means the row is appended
        /// instead, and ClearSp1 sets it back to empty.
        /// </summary>
        private string _sp1RowIndex = "";

        /// <summary>
        /// One flag shared by all six TextChangeFlag wrappers; LostFocus handlers read it and set
        /// it to false before running a lookup or recalculation, so each edit triggers at most one.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        public EventHandler OpenScreenFromMainProject;
        FloatingWindow1 _FloatingWindowHosted;
        TabInexOrder tabOrder = new TabInexOrder();
        ConnectScrolls ScrollViewConnect1 = null;
        /// <summary>
        /// Mirrors the last EnableBtnFields call; row add and row delete do nothing unless it is
        /// true.
        /// </summary>
        bool _EnableBtnFields = false;
        List<ListOfCombo> _LstStores;
        /// <summary>
        /// Offer currently shown, holding the header values and the ObsInvOfferSettingsAllDEntity
        /// collection that dg1 is bound to.
        /// </summary>
        private InvOfferSettingsAllEntity _InvOfferSettingsAllEntity;
        /// <summary>
        /// Deletions queued for the next save or delete call; FillData, btnNew_Click and a
        /// successful save clear it.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _ObsDeletedEntityInfo = null;

        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;

        /// <summary>
        /// Screen key that LangPermSetting uses to fetch labels and permissions for this page.
        /// </summary>
        string _ScreenPerm = "";

        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        public pgInvOfferSettingsAll()
        {
            // The language is read first because the column choice below depends on it.
            _Lng = CommonValues.Lng;

            _ScreenPerm = "InvOfferSettingsAll";
            InitializeComponent();

            _sp2ItmId = decimal.Zero;
            _sp1RowIndex = "";

            _EnableBtnFields = false;
            _InvOfferSettingsAllEntity = new InvOfferSettingsAllEntity();
            _ObsDeletedEntityInfo = new ObservableCollection<DeletedEntityInfo>();

            #region Langauges and screen Settings
            #region "Labels Permission"
            // Only one of the two item-name columns is shown, the Arabic one with right-to-left
            // layout or the English one with left-to-right layout.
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
            // The permission request is asynchronous, so LayoutRoot stays invisible at opacity 0
            // until GetPerm_Completed has applied labels and settings and sets it back to 1.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0;
            #endregion


            #endregion

            #region ChangedFlags
            // All six wrappers receive the same _TextChangedFlag instance; the locals themselves
            // are not kept after the constructor.
            TextChangeFlag grpOfrFromBCDOld = new TextChangeFlag(txtGrpOfrFromBarcode, _TextChangedFlag);
            TextChangeFlag grpOfrToBCDOld = new TextChangeFlag(txtGrpOfrToBarcode, _TextChangedFlag);
            #region TabIndexOrder
            TextChangeFlag txtItmNameOldold = new TextChangeFlag(sp1txtItmName, _TextChangedFlag);
            TextChangeFlag txtItmNumOldold = new TextChangeFlag(sp1txtItmNum, _TextChangedFlag);
            TextChangeFlag txtGrpOfrTotalOld = new TextChangeFlag(txtGrpOfrTotal, _TextChangedFlag);
            TextChangeFlag txtGrpOfrDiscountOld = new TextChangeFlag(txtGrpOfrDiscount, _TextChangedFlag);
            #endregion
            #endregion

            #region Load Combo
            // The busy indicator stays on until FillComboesItemStorePricesAll_Completed turns it
            // off.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcInvClient proxy = RenvarexWcfFactory.Create<svcInvClient>();
            proxy.FillComboesItemStorePricesAllCompleted += new EventHandler<FillComboesItemStorePricesAllCompletedEventArgs>(FillComboesItemStorePricesAll_Completed);
            proxy.FillComboesItemStorePricesAllAsync(); 
            #endregion


            #region Set Tab index Order
            TabOrder();
            #endregion

            #region Set Validation Types
            MyValidation();
            #endregion
            // The page opens in browse mode: the fields are disabled, and only New, Edit, Delete
            // and Search are enabled.
            EnableBtnFields(false);
        }


        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }


        /// <summary>
        /// Runs when the permission request finishes and needs FloatingWindowHosted to be set by
        /// then. The window is centred in its host: with a host 1200 wide and a window 800 wide,
        /// the X position is (1200 - 800) / 2 = 200, and Y is computed the same way from the
        /// heights.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;
        }

        #region FillComboes
        /// <summary>
        /// Binds the store combo from the service reply. The try block stops on any result other
        /// than "CONTINUE" from Tools.IsErrorEntity. If reading e.Result throws, the catch hides
        /// the busy indicator and returns only when e.Error is set; otherwise execution falls
        /// through to the code below.
        /// </summary>
        private void FillComboesItemStorePricesAll_Completed(object sender, FillComboesItemStorePricesAllCompletedEventArgs e)
        {
            try
            {
                string _Msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (_Msg != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(_Msg); return; }
            }
            catch { MybusyIndicator.IsBusy = false; if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; } }

            ObservableCollection<ListOfCombo> lstCombos = e.Result;

            // Only entries tagged "lstStores" belong to the store combo.
            _LstStores = lstCombos.Where(p => p.EntityName == "lstStores").ToList();

            // With no stores the method returns before binding the combo, and MybusyIndicator is
            // not turned off on this path.
            if (_LstStores.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }

            // Items are bound by their Id, and the display column follows the language, NameA or
            // NameE.
            cmbStore.ItemsSource = _LstStores;

            cmbStore.SelectedValuePath = "Id";

            if (_Lng == RENVAREXLaneguage.Arabic) { cmbStore.DisplayMemberPath = "NameA"; }
            else if (_Lng == RENVAREXLaneguage.English) { cmbStore.DisplayMemberPath = "NameE"; }
            // Preselects the first store.
            cmbStore.SelectedIndex = 0;

            MybusyIndicator.IsBusy = false;
        }  
        #endregion

        #region Validation Types
        /// <summary>
        /// Marks the four header amounts and the detail item number as NotNullOnSave. The checks
        /// show up when RaiseValidationError is called on a box, and callers then test
        /// validationSummary.HasDisplayedErrors.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation customValidation = new CustomValidation();
            txtGrpOfrPrice.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtGrpOfrQuantity.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtGrpOfrDiscount.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtGrpOfrTotal.SetValidation(customValidation, ValidationType.NotNullOnSave);
            sp1txtItmNum.SetValidation(customValidation, ValidationType.NotNullOnSave);
        } 
        #endregion

        #region TabOrder
        /// <summary>
        /// Rebuilds the keyboard order from scratch, and the order of the ControlLstAdd calls is
        /// the order focus moves in. sp1txtItmNum is added a second time with the "#1" tag.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            // 32 * 3 = 96.
            tabOrder.ScrollWidth = 32 * 3;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(cmbStore, "");
            tabOrder.ControlLstAdd(dtpFromDate, "");
            tabOrder.ControlLstAdd(dtpToDate, "");
            tabOrder.ControlLstAdd(txtGrpOfrFromBarcode, "");
            tabOrder.ControlLstAdd(txtGrpOfrToBarcode, "");
            tabOrder.ControlLstAdd(txtGrpOfrPrice, "");
            tabOrder.ControlLstAdd(txtGrpOfrQuantity, "");
            tabOrder.ControlLstAdd(txtGrpOfrDiscount, "");
            tabOrder.ControlLstAdd(txtGrpOfrTotal, "");
            //Sp1
            tabOrder.ControlLstAdd(sp1txtItmNum, "");
            tabOrder.ControlLstAdd(sp1txtItmName, "");
            tabOrder.ControlLstAdd(btnAddRow, "");


            //Tab 2
            tabOrder.ControlLstAdd(sp1txtItmNum, "#1");

            // Undoes the initial count of 1 set above.
            tabOrder.TabOderedCount -= 1;
        }
        #endregion

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
        }


        /// <summary>
        /// Opens an item lookup for the detail row. type "NUM" makes ITM_NUM the searchable column
        /// with number-prefix matching, and "NAME" makes the language's name column searchable as
        /// text. When isEmpty is false and txtOrSp is "SP1", the matching text box seeds the
        /// search. txtOrSp is stored upper-cased in UserState so frmSearchMainItmOneColumn_Closed
        /// knows which fields to fill.
        /// </summary>
        private void SearchMainItm(bool isEmpty, string type, string txtOrSp)
        {
            List<SearchColumnInfo> searchColumnInfo = new List<SearchColumnInfo>();
            // ITM_ID has width 0, so it is hidden but still returned in ReValueDic for the closed
            // handler.
            searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ITM_ID", ColWidth = 0 });
            searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });


            ChildWindow1 frmSearchMainItmOneColumn = new ChildWindow1();
            SearchLargeData searchMainItmOneColumn = null;
            if (type.ToUpper() == "NUM".ToUpper())
            {
                #region Add Cols
                searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "رقم المادة", ColHeaderE = "Number", SearchMode = SearchMode.NumberBeginning, IsSerchable = true, ColWidth = 100 });
                searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "اسم المادة", ColHeaderE = "Name", ColWidth = 200 });
                #endregion
                searchMainItmOneColumn = new SearchLargeData("INV_ITEM", "MAIN", "ITM_ID", searchColumnInfo);
                if (!isEmpty && txtOrSp.ToUpper() == "SP1".ToUpper()) { searchMainItmOneColumn.SearchValue = sp1txtItmNum.Text.Trim(); }
            }
            else if (type.ToUpper() == "NAME".ToUpper())
            {  
                #region Add Cols
                searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "رقم المادة", ColHeaderE = "Number", ColWidth = 100 });
                searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "اسم المادة", ColHeaderE = "Name", SearchMode = SearchMode.Text, IsSerchable = true, ColWidth = 200 });
                #endregion
                searchMainItmOneColumn = new SearchLargeData("INV_ITEM", "MAIN", "ITM_ID", searchColumnInfo);
                if (!isEmpty && txtOrSp.ToUpper() == "SP1".ToUpper()) { searchMainItmOneColumn.SearchValue = sp1txtItmName.Text.Trim(); }
            }
            if (txtOrSp.ToUpper() == "SP1".ToUpper()) { searchMainItmOneColumn.FocusedControlAfterClosed = sp1txtItmName; }
            searchMainItmOneColumn.ChildWindowHosted = frmSearchMainItmOneColumn;
            searchMainItmOneColumn.UserState = Tools.Nvl(txtOrSp, "").ToUpper();
            frmSearchMainItmOneColumn.rootGrid.Children.Add(searchMainItmOneColumn);
            frmSearchMainItmOneColumn.Width = 400;
            frmSearchMainItmOneColumn.Height = 400;

            // The title uses FloatingWindow.WindowsCreated, so it shows the current window count.
            string Window = "Window " + FloatingWindow.WindowsCreated;
            frmSearchMainItmOneColumn.Title = Window;

            searchMainItmOneColumn.Closed += new EventHandler(frmSearchMainItmOneColumn_Closed);
            searchMainItmOneColumn.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// A confirmed pick stores ITM_ID in _sp2ItmId and fills the number and the name for the
        /// current language. A cancelled or empty search clears all three, so a typed value that
        /// matched nothing does not stay in the boxes.
        /// </summary>
        void frmSearchMainItmOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic searchMainItmOneColumn = sender as SearchBasic;
            if (searchMainItmOneColumn.DialogResult == true)
            {
                if (Tools.Nvl(searchMainItmOneColumn.UserState, "") == "SP1")
                {
                    _sp2ItmId = Tools.Nvl(searchMainItmOneColumn.ReValueDic["ITM_ID"], decimal.Zero);
                    sp1txtItmNum.Text = Tools.Nvl(searchMainItmOneColumn.ReValueDic["ITM_NUM"], "");
                    sp1txtItmName.Text = Tools.Nvl(searchMainItmOneColumn.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");
                }
            }
            else
            {
                //Earse textbox code returned nothing from DB
                if (Tools.Nvl(searchMainItmOneColumn.UserState, "") == "SP1")
                {
                    _sp2ItmId = default(decimal);
                    sp1txtItmNum.Text = "";
                    sp1txtItmName.Text = "";
                }
            }

            // Focus returns through tabOrder to the control it had marked as current.
            MybusyIndicator.IsBusy = false;
            tabOrder.FocusOnCurrentControl();
        }

        /// <summary>
        /// Looks up the item only when the shared flag says a box was edited. The flag is reset
        /// first, so leaving the box again without edits does not search again.
        /// </summary>
        private void sp1txtItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchMainItm(false, "NUM", "SP1");
            }
        }

        private void sp1txtItmName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchMainItm(false, "NAME", "SP1");
            }
        }

        #region dg1
        /// <summary>
        /// Removes the selected detail row, only in edit mode and only after the user confirms.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == false) { return; }

            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
                {
                    if (messageBox.DialogResult == true)
                    {
                        // The deletion is queued with the row's Offer_All_D_Id, which is 0 for a
                        // row not saved yet, and goes to the server on the next save. The id is
                        // read before RemoveAt because RemoveAt shifts the remaining rows.
                        DeletedEntityInfo delEntity = new DeletedEntityInfo();

                        delEntity.EntityName = "InvOfferSettingsAllD"; delEntity.ColumnName = "Offer_All_D_Id";
                        delEntity.ColumnData = Tools.Nvl(((InvOfferSettingsAllDEntity)_InvOfferSettingsAllEntity.ObsInvOfferSettingsAllDEntity[dg1.SelectedIndex]).Offer_All_D_Id, decimal.Zero);
                        _ObsDeletedEntityInfo.Add(delEntity);
                        _InvOfferSettingsAllEntity.ObsInvOfferSettingsAllDEntity.RemoveAt(dg1.SelectedIndex);

                        // The grid is bound to the collection again after the removal.
                        dg1.ItemsSource = _InvOfferSettingsAllEntity.ObsInvOfferSettingsAllDEntity;
                    }
                };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel); 
        }
        #endregion

        #region ItmTab1_GotFocus
        /// <summary>
        /// 0 until the tab has been set up once, then 1.
        /// </summary>
        int _IsUpdatedTab1 = 0;
        /// <summary>
        /// On the first focus only, the tab is forced through layout so that sv1, dg1 and sp1 have
        /// their sizes before ConnectScrolls links them; later focus events skip this.
        /// </summary>
        private void ItmTab1_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab1 == 0)
            {
                ItmTab1.UpdateLayout();
                ScrollViewConnect1 = new ConnectScrolls(sv1, dg1, sp1);
                _IsUpdatedTab1 = 1;
            }
        } 
        #endregion


        #region GrpOfr Handling Section

        #region SearchGrpOfr PopUp
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchPallet();
        }
        /// <summary>
        /// Builds the offer search window. The key OFFER_ALL_ID and RowNo are hidden at width 0,
        /// and the barcode, date and amount columns are searchable. From date gets first focus in
        /// the search, and dtpFromDate gets focus after it closes. The window is added to
        /// FloatingWinHst rather than opened as a child window.
        /// </summary>
        private void SearchPallet()
        {
            #region Columns
            List<SearchColumnInfo> searchColumnInfo = new List<SearchColumnInfo>();
            searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "OFFER_ALL_ID", ColWidth = 0 });
            searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "OFFER_ALL_FROM_BARCODE", ColHeaderA = "من باركود", ColHeaderE = "From Barcode", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
            searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "OFFER_ALL_TO_BARCODE", ColHeaderA = "إلى باركود", ColHeaderE = "To Barcode", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
            searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "OFFER_ALL_FROM_DATE", ColHeaderA = "من تاريخ", ColHeaderE = "From date", ColWidth = 100, SearchMode = SearchMode.Date, IsSerchable = true, IsFocused = true });
            searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "OFFER_ALL_TO_DATE", ColHeaderA = "إلى تاريخ", ColHeaderE = "To date", ColWidth = 100, SearchMode = SearchMode.Date, IsSerchable = true });
            searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "OFFER_ALL_PRICE", ColHeaderA = "السعر", ColHeaderE = "Price", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
            searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "OFFER_ALL_QUANTITY", ColHeaderA = "الكمية", ColHeaderE = "Quantity", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
            searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "OFFER_ALL_DISCOUNT", ColHeaderA = "الخصم", ColHeaderE = "Dis", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
            searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "OFFER_ALL_TOTAL", ColHeaderA = "الاجمالي", ColHeaderE = "Total", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
            #endregion
            FloatingWindow1 frmSearchPallet = new FloatingWindow1();
            SearchLargeData searchPallet = null;
            searchPallet = new SearchLargeData("INV", "OFFER_ALL", "OFFER_ALL_ID", searchColumnInfo);
            searchPallet.FocusedControlAfterClosed = dtpFromDate;
            searchPallet.FloatingWindowHosted = frmSearchPallet;
            frmSearchPallet.rootGrid.Children.Add(searchPallet);
            frmSearchPallet.Width = 400;
            frmSearchPallet.Height = 400;
            FloatingWinHst.Add(frmSearchPallet);
            string Window = "Window ";
            frmSearchPallet.Title = Window;

            searchPallet.Closed += new EventHandler(frmSearchPallet_Closed);
            searchPallet.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// A confirmed pick loads the full record by OFFER_ALL_ID. A cancel leaves the current
        /// record on screen.
        /// </summary>
        void frmSearchPallet_Closed(object sender, EventArgs e)
        {
            SearchBasic searchPallet = sender as SearchBasic;

            if (searchPallet.DialogResult == true)
            {
                Dictionary<string, string> parameters = new Dictionary<string, string> {
                           { "OFFER_ALL_ID", Tools.Nvl(searchPallet.ReValueDic["OFFER_ALL_ID"], "") }
                };
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.InvService.svcInvClient proxyCopy = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvService.svcInvClient>();
                proxyCopy.GetInvOfferSettingsAllEntityCompleted += new EventHandler<GetInvOfferSettingsAllEntityCompletedEventArgs>(GetInvOfferSettingsAllEntity_Completed);
                proxyCopy.GetInvOfferSettingsAllEntityAsync(parameters);
            }
        }
        #endregion

        #region GetInvOfferSettingsAllEntity
        /// <summary>
        /// Shared by Search, Cancel and the reload after Save. The first returned entity becomes
        /// the current offer; an empty reply gives a blank entity with an empty detail collection,
        /// so dg1 is never bound to null. The page then returns to browse mode and FillData
        /// refreshes every control.
        /// </summary>
        void GetInvOfferSettingsAllEntity_Completed(object sender, GetInvOfferSettingsAllEntityCompletedEventArgs e)
        {
            try
            {
                string _Msg = Tools.IsErrorEntity(e.Result);
                if (_Msg != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(_Msg); return; }
            }
            catch { MybusyIndicator.IsBusy = false; if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; } }

            if (e.Result.Count > 0)
            {
                _InvOfferSettingsAllEntity = e.Result[0];
            }

            else
            {
                _InvOfferSettingsAllEntity = new InvOfferSettingsAllEntity();
                _InvOfferSettingsAllEntity.ObsInvOfferSettingsAllDEntity = new ObservableCollection<InvOfferSettingsAllDEntity>();
            }

            EnableBtnFields(false);

            FillData();

            MybusyIndicator.IsBusy = false;
        } 
        #endregion
        #endregion

        #region SearchMainItm
        /// <summary>
        /// Opens a barcode lookup for one end of the barcode range. type "FROM" or "TO" chooses
        /// which box seeds the search (only when isEmpty is false) and which box gets focus
        /// afterwards. type is stored upper-cased in UserState for the closed handler.
        /// </summary>
        private void SearchItemBarCode(bool isEmpty, string type)
        {
            List<SearchColumnInfo> searchColumnInfo = new List<SearchColumnInfo>();
            searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ITM_ID", ColWidth = 0 });
            searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });

            ChildWindow1 frmSearchItemBarCode = new ChildWindow1();
            SearchLargeData searchItemBarCode = null;
            searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ITM_UNIT_BCD_BARCODE", ColHeaderA = "الباركود", ColHeaderE = "Barcode", ColWidth = 120, IsSerchable = true, SearchMode = SearchMode.Number, IsFocused = true });
            searchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true, SearchMode = SearchMode.Text });
            searchItemBarCode = new SearchLargeData("ITM", "BARCODE", "ITM_ID", searchColumnInfo);

            if (Tools.Nvl(type, "").ToUpper() == "FROM") { if (!isEmpty) { searchItemBarCode.SearchValue = txtGrpOfrFromBarcode.Text.Trim(); } searchItemBarCode.FocusedControlAfterClosed = txtGrpOfrFromBarcode; }
            else if (Tools.Nvl(type, "").ToUpper() == "TO") { if (!isEmpty) { searchItemBarCode.SearchValue = txtGrpOfrToBarcode.Text.Trim(); } searchItemBarCode.FocusedControlAfterClosed = txtGrpOfrToBarcode; }
           

            searchItemBarCode.ChildWindowHosted = frmSearchItemBarCode;
            searchItemBarCode.UserState = Tools.Nvl(type, "").ToUpper();

            frmSearchItemBarCode.Title = RENVAREXMessages.Search;
            frmSearchItemBarCode.rootGrid.Children.Add(searchItemBarCode);
            frmSearchItemBarCode.Width = 800;
            frmSearchItemBarCode.Height = 400;

            searchItemBarCode.Closed += new EventHandler(frmSearchItemBarCode_Closed);
            searchItemBarCode.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Writes the picked ITM_UNIT_BCD_BARCODE into the FROM or TO box, or clears that box when
        /// nothing was picked. Any other UserState leaves both boxes untouched.
        /// </summary>
        void frmSearchItemBarCode_Closed(object sender, EventArgs e)
        {
            SearchBasic searchItemBarCode = sender as SearchBasic;
            if (searchItemBarCode.DialogResult == true)
            {
                if (Tools.Nvl(searchItemBarCode.UserState, "") == "FROM")
                {
                    txtGrpOfrFromBarcode.Text = Tools.Nvl(searchItemBarCode.ReValueDic["ITM_UNIT_BCD_BARCODE"], "");
                }
                else if (Tools.Nvl(searchItemBarCode.UserState, "") == "TO")
                {
                    txtGrpOfrToBarcode.Text = Tools.Nvl(searchItemBarCode.ReValueDic["ITM_UNIT_BCD_BARCODE"], "");
                }
            }
            else
            {
                //Earse textbox code returned nothing from DB
                if (Tools.Nvl(searchItemBarCode.UserState, "") == "FROM")
                {
                    txtGrpOfrFromBarcode.Text = "";
                }
                else if (Tools.Nvl(searchItemBarCode.UserState, "") == "TO")
                {
                    txtGrpOfrToBarcode.Text = "";
                }
            }

        }

        /// <summary>
        /// Searches only after an edit and clears the flag first. This path seeds the search with
        /// the typed text, while the button below opens it empty.
        /// </summary>
        private void txtGrpOfrFromBarcode_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchItemBarCode(false, "FROM");
            }
        }

        private void btnGrpOfrFromBarcode_Click(object sender, RoutedEventArgs e)
        {
            SearchItemBarCode(true, "FROM");
        }

        private void txtGrpOfrToBarcode_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchItemBarCode(false, "TO");
            }
        }

        private void btnGrpOfrToBarcode_Click(object sender, RoutedEventArgs e)
        {
            SearchItemBarCode(true, "TO");
        }
        #endregion

        #region Sp1
        /// <summary>
        /// Adds or replaces a detail row from the sp1 inputs, only in edit mode and only when the
        /// item number passes validation.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == false) { return; }

            sp1txtItmNum.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) { return; }

            InvOfferSettingsAllDEntity item;
            item = new InvOfferSettingsAllDEntity();
            // The row takes the item id from the last lookup; a number typed without a completed
            // lookup leaves Itm_Id at zero.
            item.Offer_All_Id = Tools.Nvl(_sp2GrpOfrId, decimal.Zero);
            item.Itm_Id = Tools.Nvl(_sp2ItmId, decimal.Zero);
            item.Itm_Num = Tools.Nvl(sp1txtItmNum.Text, "");
            // Both name fields take the same text box, whatever the current language.
            item.Itm_Name_A = Tools.Nvl(sp1txtItmName.Text, "");
            item.Itm_Name_E = Tools.Nvl(sp1txtItmName.Text, "");

            // An empty _sp1RowIndex appends the row; any other value is read as an index, and the
            // row at that position is replaced.
            if (_sp1RowIndex.Length == 0)
            {
                _InvOfferSettingsAllEntity.ObsInvOfferSettingsAllDEntity.Add(item);
            }

            #region Update Existing Row in dst1 and dg1
            if (_sp1RowIndex.Length > 0)
            {
                int _sp1RowIndexInteger = Tools.Nvl(_sp1RowIndex, 0);
                _InvOfferSettingsAllEntity.ObsInvOfferSettingsAllDEntity[_sp1RowIndexInteger] = null;
                _InvOfferSettingsAllEntity.ObsInvOfferSettingsAllDEntity[_sp1RowIndexInteger] = item;
            }
            #endregion

            // The grid is bound again, then the inputs and the pending ids are reset for the next
            // row.
            dg1.ItemsSource = _InvOfferSettingsAllEntity.ObsInvOfferSettingsAllDEntity;

            ClearSp1();
        }

        /// <summary>
        /// Clears the detail inputs and both pending ids, and sets the row index back to empty so
        /// the next add appends.
        /// </summary>
        private void ClearSp1()
        {
            _sp2GrpOfrId = default(decimal);
            _sp2ItmId = default(decimal);
            sp1txtItmNum.Text = "";
            sp1txtItmName.Text = "";
            _sp1RowIndex = "";
        }
        #endregion

        /// <summary>
        /// true switches to edit mode: the fields, the grid scroller, Save, Cancel, Add Row and the
        /// barcode search buttons are enabled, while New, Delete, Edit and Search are disabled.
        /// false does the reverse. _EnableBtnFields records the mode for the row handlers.
        /// </summary>
        private void EnableBtnFields(bool val)
        {
            _EnableBtnFields = val;

            cmbStore.IsEnabled = val;
            dtpFromDate.IsEnabled = val;
            dtpToDate.IsEnabled = val;
            txtGrpOfrFromBarcode.IsEnabled = val;
            txtGrpOfrToBarcode.IsEnabled = val;
            txtGrpOfrPrice.IsEnabled = val;
            txtGrpOfrQuantity.IsEnabled = val;
            txtGrpOfrDiscount.IsEnabled = val;
            txtGrpOfrTotal.IsEnabled = val;

            sv1.IsEnabled = val;

            btnSave.IsEnabled = val;
            btnCancel.IsEnabled = val;
            btnAddRow.IsEnabled = val;
            btnSearchGrpOfrFromBarcode.IsEnabled = val;
            btnSearchGrpOfrToBarcode.IsEnabled = val;

            btnNew.IsEnabled = !val;
            btnDelete.IsEnabled = !val;
            btnEdit.IsEnabled = !val;
            btnSearch.IsEnabled = !val;
        }

        #region Save
        /// <summary>
        /// Validates the four header amounts, then sends one save call carrying the header, the
        /// detail rows and the queued deletions.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            txtGrpOfrPrice.RaiseValidationError();
            txtGrpOfrQuantity.RaiseValidationError();
            txtGrpOfrDiscount.RaiseValidationError();
            txtGrpOfrTotal.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) { return; }


            InvOfferSettingsAll _OfferSettingsAll = new InvOfferSettingsAll();
            // Offer_All_Id comes from the loaded entity, so zero goes up for a new offer and the
            // stored id for an edited one.
            _OfferSettingsAll.Offer_All_Id = Tools.Nvl(_InvOfferSettingsAllEntity.Offer_All_Id, decimal.Zero);
            _OfferSettingsAll.Offer_All_From_Barcode = Tools.Nvl(txtGrpOfrFromBarcode.Text, "");
            _OfferSettingsAll.Offer_All_To_Barcode = Tools.Nvl(txtGrpOfrToBarcode.Text, "");
            // Dates are sent as text through Tools.Date_To_Char; FillData reads them back with
            // Tools.Char_To_Date.
            _OfferSettingsAll.Offer_All_From_Date = Tools.Date_To_Char(dtpFromDate.Text);
            _OfferSettingsAll.Offer_All_To_Date = Tools.Date_To_Char(dtpToDate.Text);
            _OfferSettingsAll.Offer_All_Price = Tools.Nvl(txtGrpOfrPrice.Text, (double)0);
            _OfferSettingsAll.Offer_All_Quantity = Tools.Nvl(txtGrpOfrQuantity.Text, (double)0);
            _OfferSettingsAll.Offer_All_Discount = Tools.Nvl(txtGrpOfrDiscount.Text, (double)0);
            _OfferSettingsAll.Offer_All_Total = Tools.Nvl(txtGrpOfrTotal.Text, (double)0);


            // Each detail row is sent only as its item id and its detail id, which is 0 for rows
            // added since the last load.
            InvOfferSettingsAllD _OfferSettingsAllD;
            ObservableCollection<InvOfferSettingsAllD> ObserInvOfferSettingsAllD = new ObservableCollection<InvOfferSettingsAllD>();
            foreach (InvOfferSettingsAllDEntity item in _InvOfferSettingsAllEntity.ObsInvOfferSettingsAllDEntity)
            {
                _OfferSettingsAllD = new InvOfferSettingsAllD();
                _OfferSettingsAllD.Itm_Id = Tools.Nvl(item.Itm_Id, decimal.Zero);
                _OfferSettingsAllD.Offer_All_D_Id = Tools.Nvl(item.Offer_All_D_Id, decimal.Zero);
                ObserInvOfferSettingsAllD.Add(_OfferSettingsAllD);
            }
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcInvClient proxyCopy = RenvarexWcfFactory.Create<svcInvClient>();
            // Send and receive timeouts are raised to 20 minutes for this call.
            proxyCopy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            proxyCopy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            proxyCopy.SaveInvOfferSettingsAllCompleted += new EventHandler<SaveInvOfferSettingsAllCompletedEventArgs>(SaveInvOfferSettingsAll_Completed);
            proxyCopy.SaveInvOfferSettingsAllAsync(_OfferSettingsAll, ObserInvOfferSettingsAllD, _ObsDeletedEntityInfo);
        }

        /// <summary>
        /// The error check reads the first LstErrorItem's Num; the catch behaves as in the other
        /// completion handlers.
        /// </summary>
        void SaveInvOfferSettingsAll_Completed(object sender, SaveInvOfferSettingsAllCompletedEventArgs e)
        {
            try
            {
                string _Msg = Tools.IsErrorEntity(e.Result.LstErrorItem.First().Num);
                if (_Msg != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(_Msg); return; }
            }
            catch { MybusyIndicator.IsBusy = false; if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; } }

            // On success the queued deletions are cleared because the server has received them.
            if (e.Result.IsSuccess == true)
            {
                _ObsDeletedEntityInfo.Clear();
                if (e.Result.Val != null)
                {
                    // Only an offer that already had an id is reloaded, by the id returned in Val.
                    // For a new offer the entered values stay on screen and only the busy
                    // indicator is turned off.
                    if (Tools.Nvl(_InvOfferSettingsAllEntity.Offer_All_Id, decimal.Zero) > decimal.Zero)
                    {
                        Dictionary<string, string> parameters = new Dictionary<string, string> {
                        { "OFFER_ALL_ID", Tools.Nvl(e.Result.Val, "") }
                    };
                        MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                        RENVAREX.Silverlight.InvService.svcInvClient proxyCopy = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvService.svcInvClient>();
                        proxyCopy.GetInvOfferSettingsAllEntityCompleted += new EventHandler<RENVAREX.Silverlight.InvService.GetInvOfferSettingsAllEntityCompletedEventArgs>(GetInvOfferSettingsAllEntity_Completed);
                        proxyCopy.GetInvOfferSettingsAllEntityAsync(parameters);
                    }
                    else
                    {
                        MybusyIndicator.IsBusy = false;
                    }
                }
                else
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }

            // Runs on every path that reaches it, and it runs right after the reload request
            // starts, so the page is in browse mode before that reply arrives.
            EnableBtnFields(false);
        } 
        #endregion

        #region Edit
        /// <summary>
        /// Refuses to edit when no saved record is loaded, showing the message in the current
        /// language. Otherwise it remembers the id for Cancel and enters edit mode with focus on
        /// the from-date.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            if (Tools.Nvl(_InvOfferSettingsAllEntity.Offer_All_Id, decimal.Zero) == decimal.Zero)
            {
                if (_Lng == RENVAREXLaneguage.Arabic) { MessageBox.Show("لا يوجد شيئ للتعديل"); }
                if (_Lng == RENVAREXLaneguage.English) { MessageBox.Show("There is nothing to edit"); }
                return;
            }
            _OldOfferAllId = Tools.Nvl(_InvOfferSettingsAllEntity.Offer_All_Id, decimal.Zero);
            EnableBtnFields(true);
            dtpFromDate.Focus();
        } 
        #endregion

        #region Cancel
        /// <summary>
        /// Discards edits. A record that was loaded before editing is fetched again from the
        /// server; with no such id, the form is cleared to a blank offer. Either way the page
        /// returns to browse mode.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            if (Tools.Nvl(_OldOfferAllId, decimal.Zero) != decimal.Zero)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.CancelInProcess;
                MybusyIndicator.IsBusy = true;
                // BusyContent is set twice here, so LoadingInProcess is the text that shows.
                Dictionary<string, string> parameters = new Dictionary<string, string> { { "OFFER_ALL_ID", Tools.Nvl(_OldOfferAllId, "") } };
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.InvService.svcInvClient proxyCopy = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvService.svcInvClient>();
                proxyCopy.GetInvOfferSettingsAllEntityCompleted += new EventHandler<RENVAREX.Silverlight.InvService.GetInvOfferSettingsAllEntityCompletedEventArgs>(GetInvOfferSettingsAllEntity_Completed);
                proxyCopy.GetInvOfferSettingsAllEntityAsync(parameters);
            }
            else { ClearFields(); }
            EnableBtnFields(false); 
        }
        #endregion

        #region Delete
        /// <summary>
        /// After confirmation, sends two deletion entries keyed by Offer_All_Id, first
        /// "InvOfferSettingsAllDAll" and then "InvOfferSettingsAll". The queue is cleared first, so
        /// only these two entries go in the call.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {

            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
                {
                    if (messageBox.DialogResult == true)
                    {
                        _ObsDeletedEntityInfo.Clear();
                        DeletedEntityInfo delEntity = new DeletedEntityInfo();
                        delEntity.EntityName = "InvOfferSettingsAllDAll"; delEntity.ColumnName = "Offer_All_Id";
                        delEntity.ColumnData = Tools.Nvl(_InvOfferSettingsAllEntity.Offer_All_Id, decimal.Zero); _ObsDeletedEntityInfo.Add(delEntity);
                        delEntity = new DeletedEntityInfo();
                        delEntity.EntityName = "InvOfferSettingsAll"; delEntity.ColumnName = "Offer_All_Id";
                        delEntity.ColumnData = Tools.Nvl(_InvOfferSettingsAllEntity.Offer_All_Id, decimal.Zero); _ObsDeletedEntityInfo.Add(delEntity);
                        MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                        svcInvClient proxyCopy = RenvarexWcfFactory.Create<svcInvClient>();
                        proxyCopy.DeleteInvOfferSettingsAllCompleted += new EventHandler<DeleteInvOfferSettingsAllCompletedEventArgs>(DeleteInvOfferSettingsAll_Completed);
                        proxyCopy.DeleteInvOfferSettingsAllAsync(_ObsDeletedEntityInfo);
                    }
                };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel); 
        }

        /// <summary>
        /// Val equal to 1 means the record was deleted: the page resets to a blank offer in browse
        /// mode. Any other value shows CanNotDeleted and leaves the record on screen.
        /// </summary>
        void DeleteInvOfferSettingsAll_Completed(object sender, DeleteInvOfferSettingsAllCompletedEventArgs e)
        {
            try
            {
                string _Msg = Tools.IsErrorEntity(e.Result);
                if (_Msg != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(_Msg); return; }
            }
            catch { MybusyIndicator.IsBusy = false; if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; } }

            if (e.Result.IsSuccess == true)
            {
                if (e.Result.Val == decimal.One)
                {
                    _InvOfferSettingsAllEntity = new InvOfferSettingsAllEntity();
                    _InvOfferSettingsAllEntity.ObsInvOfferSettingsAllDEntity = new ObservableCollection<InvOfferSettingsAllDEntity>();
                    _ObsDeletedEntityInfo.Clear();
                    ClearFields();
                    EnableBtnFields(false);
                }
                else { MessageBox.Show(RENVAREXMessages.CanNotDeleted); }

            }

            // Runs on every path past the error check, including a failed IsSuccess.
            MybusyIndicator.IsBusy = false;
        } 
        #endregion

        #region ClearFields and FillData

        /// <summary>
        /// Replaces the current offer with a blank one, empties the inputs and sets both dates to
        /// today. It then runs FillData on the blank entity, which also resets _OldOfferAllId to
        /// zero, and ClearSp1 last.
        /// </summary>
        private void ClearFields()
        {
            _InvOfferSettingsAllEntity = new InvOfferSettingsAllEntity();
            _InvOfferSettingsAllEntity.ObsInvOfferSettingsAllDEntity = new ObservableCollection<InvOfferSettingsAllDEntity>();
            _OldOfferAllId = default(decimal);
            txtGrpOfrFromBarcode.Text = "";
            txtGrpOfrToBarcode.Text = "";
            dtpFromDate.SelectedDate = DateTime.Today.Date;
            dtpToDate.SelectedDate = DateTime.Today.Date;
            txtGrpOfrPrice.Text = "";
            txtGrpOfrQuantity.Text = "";
            txtGrpOfrDiscount.Text = "";
            txtGrpOfrTotal.Text = "";
            FillData();
            ClearSp1();
        }

        /// <summary>
        /// Copies the current entity into every control, formatting the four amounts with
        /// CommonValues.DigitFormat, and binds dg1 to its detail collection. It also records the
        /// entity's id as _OldOfferAllId and clears queued deletions, so a freshly loaded record
        /// starts with no pending deletions.
        /// </summary>
        private void FillData()
        {
            _OldOfferAllId = Tools.Nvl(_InvOfferSettingsAllEntity.Offer_All_Id, decimal.Zero);
            _ObsDeletedEntityInfo.Clear();
            txtGrpOfrFromBarcode.Text = Tools.Nvl(_InvOfferSettingsAllEntity.Offer_All_From_Barcode, "");
            txtGrpOfrToBarcode.Text = Tools.Nvl(_InvOfferSettingsAllEntity.Offer_All_To_Barcode, "");
            dtpFromDate.Text = Tools.Char_To_Date(_InvOfferSettingsAllEntity.Offer_All_From_Date);
            dtpToDate.Text = Tools.Char_To_Date(_InvOfferSettingsAllEntity.Offer_All_To_Date);
            txtGrpOfrPrice.Text = Tools.Nvl(_InvOfferSettingsAllEntity.Offer_All_Price, (double)0).ToString(CommonValues.DigitFormat);
            txtGrpOfrQuantity.Text = Tools.Nvl(_InvOfferSettingsAllEntity.Offer_All_Quantity, (double)0).ToString(CommonValues.DigitFormat);
            txtGrpOfrDiscount.Text = Tools.Nvl(_InvOfferSettingsAllEntity.Offer_All_Discount, (double)0).ToString(CommonValues.DigitFormat);
            txtGrpOfrTotal.Text = Tools.Nvl(_InvOfferSettingsAllEntity.Offer_All_Total, (double)0).ToString(CommonValues.DigitFormat);
            dg1.ItemsSource = _InvOfferSettingsAllEntity.ObsInvOfferSettingsAllDEntity;
        } 
        #endregion

        /// <summary>
        /// Starts a new offer in edit mode. ClearFields at the end sets _OldOfferAllId back to
        /// zero, so Cancel after New clears the form instead of reloading the previous record.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            _OldOfferAllId = Tools.Nvl(_InvOfferSettingsAllEntity.Offer_All_Id, decimal.Zero);
            _ObsDeletedEntityInfo.Clear();
            if (_InvOfferSettingsAllEntity == null) { _InvOfferSettingsAllEntity = new InvOfferSettingsAllEntity(); }
            else { Tools.ClearFields<InvOfferSettingsAllEntity>(_InvOfferSettingsAllEntity); }
            _InvOfferSettingsAllEntity.ObsInvOfferSettingsAllDEntity = new ObservableCollection<InvOfferSettingsAllDEntity>();
            ClearFields();
            EnableBtnFields(true);
        }

        #region Control_LostFocus
        /// <summary>
        /// After an edit, total is computed from price, quantity and discount percent as P*Q -
        /// P*Q*D/100. With price 10, quantity 5 and discount 20: 50 - 50*20/100 = 40. Price,
        /// quantity and discount are validated first, and the discount box is reformatted before it
        /// is read.
        /// </summary>
        private void txtGrpOfrDiscount_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                txtGrpOfrPrice.RaiseValidationError();
                txtGrpOfrQuantity.RaiseValidationError();
                txtGrpOfrDiscount.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) { return; }
                txtGrpOfrDiscount.Text = Tools.Nvl(txtGrpOfrDiscount.Text, (double)0).ToString(CommonValues.DigitFormat);
                txtGrpOfrTotal.Text = Tools.Nvl((Tools.Nvl(txtGrpOfrPrice.Text, (double)0) * Tools.Nvl(txtGrpOfrQuantity.Text, (double)0) - ((Tools.Nvl(txtGrpOfrPrice.Text, (double)0) * Tools.Nvl(txtGrpOfrQuantity.Text, (double)0)) * (Tools.Nvl(txtGrpOfrDiscount.Text, (double)0))) / 100), (double)0).ToString(CommonValues.DigitFormat);
            }
        }

        /// <summary>
        /// After an edit, works in the opposite direction: the discount percent is computed from
        /// the total as (P*Q - T) / (P*Q) * 100. With price 10, quantity 5 and total 40: (50 - 40)
        /// / 50 * 100 = 20.
        /// </summary>
        private void txtGrpOfrTotal_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                txtGrpOfrPrice.RaiseValidationError();
                txtGrpOfrQuantity.RaiseValidationError();
                txtGrpOfrTotal.RaiseValidationError();

                if (validationSummary.HasDisplayedErrors) { return; }
                txtGrpOfrTotal.Text = Tools.Nvl(txtGrpOfrTotal.Text, (double)0).ToString(CommonValues.DigitFormat);
                // The check that price and quantity are above zero keeps P*Q out of the
                // denominator when it is zero; otherwise the discount is shown as 0.
                if (Tools.Nvl(txtGrpOfrPrice.Text, (double)0) > 0 && Tools.Nvl(txtGrpOfrQuantity.Text, (double)0) > 0)
                {
                    double percentage = Tools.Nvl(((Tools.Nvl(txtGrpOfrPrice.Text, (double)0) * Tools.Nvl(txtGrpOfrQuantity.Text, (double)0) - Tools.Nvl(txtGrpOfrTotal.Text, (double)0)) / (Tools.Nvl(txtGrpOfrPrice.Text, (double)0) * Tools.Nvl(txtGrpOfrQuantity.Text, (double)0))) * 100, (double)0);
                    txtGrpOfrDiscount.Text = Tools.Nvl(percentage, (double)0).ToString(CommonValues.DigitFormat);
                }
                else { txtGrpOfrDiscount.Text = (0).ToString(CommonValues.DigitFormat); }
            }
        }
        /// <summary>
        /// Runs on every LostFocus without checking the flag, only resetting it. It keeps the total
        /// fixed and recomputes the discount: changing the price to 8 with quantity 5 and total 40
        /// gives (40 - 40) / 40 * 100 = 0.
        /// </summary>
        private void txtGrpOfrPrice_LostFocus(object sender, RoutedEventArgs e)
        {
            _TextChangedFlag.Value = false;
            txtGrpOfrPrice.RaiseValidationError();
            txtGrpOfrQuantity.RaiseValidationError();
            txtGrpOfrTotal.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) { return; }
            txtGrpOfrPrice.Text = Tools.Nvl(txtGrpOfrPrice.Text, (double)0).ToString(CommonValues.DigitFormat);
            if (Tools.Nvl(txtGrpOfrPrice.Text, (double)0) > 0 && Tools.Nvl(txtGrpOfrQuantity.Text, (double)0) > 0)
            {
                double percentage = Tools.Nvl(((Tools.Nvl(txtGrpOfrPrice.Text, (double)0) * Tools.Nvl(txtGrpOfrQuantity.Text, (double)0) - Tools.Nvl(txtGrpOfrTotal.Text, (double)0)) / (Tools.Nvl(txtGrpOfrPrice.Text, (double)0) * Tools.Nvl(txtGrpOfrQuantity.Text, (double)0))) * 100, (double)0);
                txtGrpOfrDiscount.Text = Tools.Nvl(percentage, (double)0).ToString(CommonValues.DigitFormat);
            }
            else { txtGrpOfrDiscount.Text = (0).ToString(CommonValues.DigitFormat); }
        }

        /// <summary>
        /// Same as the price handler, but it normalises the quantity text; with price 10, quantity
        /// 4 and total 36 the discount becomes (40 - 36) / 40 * 100 = 10.
        /// </summary>
        private void txtGrpOfrQuantity_LostFocus(object sender, RoutedEventArgs e)
        {
            _TextChangedFlag.Value = false;
            txtGrpOfrPrice.RaiseValidationError();
            txtGrpOfrQuantity.RaiseValidationError();
            txtGrpOfrTotal.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors) { return; }
            txtGrpOfrQuantity.Text = Tools.Nvl(txtGrpOfrQuantity.Text, (double)0).ToString(CommonValues.DigitFormat);
            if (Tools.Nvl(txtGrpOfrPrice.Text, (double)0) > 0 && Tools.Nvl(txtGrpOfrQuantity.Text, (double)0) > 0)
            {
                double percentage = Tools.Nvl(((Tools.Nvl(txtGrpOfrPrice.Text, (double)0) * Tools.Nvl(txtGrpOfrQuantity.Text, (double)0) - Tools.Nvl(txtGrpOfrTotal.Text, (double)0)) / (Tools.Nvl(txtGrpOfrPrice.Text, (double)0) * Tools.Nvl(txtGrpOfrQuantity.Text, (double)0))) * 100, (double)0);
                txtGrpOfrDiscount.Text = Tools.Nvl(percentage, (double)0).ToString(CommonValues.DigitFormat);
            }
            else { txtGrpOfrDiscount.Text = (0).ToString(CommonValues.DigitFormat); ; }
        }

        #endregion


    }
}

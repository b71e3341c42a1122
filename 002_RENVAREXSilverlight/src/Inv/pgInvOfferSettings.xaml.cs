/*
 * Runs a Silverlight page for building price offers on items or item groups. Each offer is tied
 * either to a store or to a department, chosen by the ActiveDepartmentInPriceListAndOffers special
 * setting. The constructor asks for permissions and starts a chain of service calls: price combos,
 * then units. The layout stays invisible until permissions arrive, and the busy indicator stays on
 * until the units arrive. Rows are checked in the sp1 editor and saved one at a time through
 * SaveInvOfferSettings. They are then merged into _ListInvOfferSettings, which backs dg1 and is
 * read through the grid's selected index. Item-by-item offers (cmbOfferType index 0) load by date
 * range, grouped offers (index 1) load by offer group id, and bulk price, discount, quantity and
 * delete actions pick rows by main item through _DicMainItems.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using RENVAREX.Silverlight.InvService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.INV;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using RENVAREX.Entities.Setting;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvOfferSettings : Page
    {
        /// <summary>
        /// While firstTimeNew is true, the store and department SelectionChanged handlers return at
        /// once, so setting those combos from code skips their reset path. It starts true and is
        /// cleared at the end of FillPriceComboes_Completed. FillDate sets it again only around its
        /// own combo assignments. FirstTimeOfferType makes the first offer-type change, raised by
        /// the constructor's SelectedIndex = 0, adjust panel visibility only.
        /// </summary>
        bool firstTimeNew = true, FirstTimeOfferType = true;
        /// <summary>
        /// Collects the Offer_Id of removed rows whose id is above 0. It is replaced with an empty
        /// list whenever the grid is reloaded, saved, or started fresh by btnNew_Click.
        /// </summary>
        List<decimal> _DeleteList = new List<decimal>();
        /// <summary>
        /// Holds the two item-type choices, id 1 for a single item and id 2 for a group. It feeds
        /// sp1cmbItemType and the type column converter in MakeConvert. Code elsewhere tests for
        /// the value 2 to switch to group searches.
        /// </summary>
        List<ComboEntity> ListItemType = new List<ComboEntity>();
        private RENVAREXLaneguage _Lng;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Backs dg1 directly, so row handlers index it with dg1.SelectedIndex. The list and the
        /// grid rows must therefore stay in the same order, which is why every change rebinds the
        /// grid from this list.
        /// </summary>
        List<InvOfferSettings> _ListInvOfferSettings;
        /// <summary>
        /// One shared flag is set by every TextChangeFlag-tracked box in the constructor. The
        /// LostFocus handlers act only while it is true and then clear it, so leaving a box without
        /// editing it triggers no search or recalculation.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        List<RENVAREX.Entities.Reference.InvUnits> _ListInvUnits;
        /// <summary>
        /// Offer id of the row being saved or edited. ClearOffer sets it to 0, and
        /// SaveInvOfferSettings_Completed replaces it with the id the server returns.
        /// </summary>
        decimal? _OfferId = 0;
        /// <summary>
        /// Account attached to the offer. The value 0 means no account, and the date-edit,
        /// bulk-update and main-item payloads add an account entry only when this is above 0.
        /// </summary>
        decimal? _AccId = 0;
        /// <summary>
        /// Group id shared by the rows of a grouped offer. ClearOffer zeroes it only for
        /// item-by-item offers, so a grouped offer keeps the same id while rows are added. LoadDG1
        /// passes it to load a grouped offer.
        /// </summary>
        decimal _OfferGroupId;
        /// <summary>
        /// Item id chosen in the row editor (a group id when the item type is 2) and its main item
        /// id. Both are copied into every row built for saving or for the list.
        /// </summary>
        decimal? _ItmId = 0, _ItmIdMain = 0;
        /// <summary>
        /// -1 means the editor adds a new row. A value of 0 or more is the list index being edited,
        /// and AddOfferEntityToList updates that entry in place. DouplicatedItems also skips its
        /// check when this is 0 or more.
        /// </summary>
        int _RowIndex = -1;
        /// <summary>
        /// Offer-type values used as the OFFER_TYPE filter in SearchOffers. They match the literals
        /// AddOfferEntityToDataBase writes into Offer_Type.
        /// </summary>
        string _OfferTypeDepartment, _OfferTypeStore;
        /// <summary>
        /// Combo sources filled by FillPriceComboes_Completed. In each list the first server row is
        /// relabelled as the "all" choice, and a row with id -1 is appended as the "select" choice.
        /// </summary>
        List<ComboEntity> _ListComboStores, _ListComboDepartId;
        /// <summary>
        /// Loads permissions and screen settings for the screen key held in _ScreenPerm. It also
        /// persists the current or original screen layout when btnScreenSetting is clicked.
        /// </summary>
        LangPermSetting _LangPermSetting;
        private string _ScreenPerm;
        /// <summary>
        /// _DicMainItems maps a main item id to a display name for every main item seen in the
        /// loaded or added rows, and it feeds the pgReturnId chooser. _DicMainItemsDel holds the
        /// subset picked in that chooser and drives bulk delete and bulk update.
        /// </summary>
        Dictionary<decimal, string> _DicMainItems, _DicMainItemsDel;
        /// <summary>
        /// Links the scrolling of sv1, dg1 and sp1, and is created in Page_Loaded.
        /// </summary>
        ConnectScrolls _ScrollViewConnect;
        public RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();

        /// <summary>
        /// Rows returned by GetGroupItems_Completed. Its first row seeds unit price, packet and
        /// unit in the editor.
        /// </summary>
        List<InvOfferSettings> _ListGroupOfferItems;
        /// <summary>
        /// Main item id last picked in SearchItemMain, reset to 0 when that search is cancelled.
        /// </summary>
        decimal _GroupFromMainItems = 0;
        /// <summary>
        /// Mirrors the state last passed to EnabledRowData. The bulk price, percent and quantity
        /// buttons return early while it is false.
        /// </summary>
        bool _EnableBtnFields = false;

        private RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// Window that hosts this page. GetPerm_Completed reads and resizes it without a null
        /// check, so the host must assign it before the permission request completes.
        /// </summary>
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
       
        #region Constructor
        /// <summary>
        /// Setup order matters. The language first sets flow direction and which name column is
        /// visible. Then permissions and combos are requested asynchronously, the controls are
        /// locked, the special settings choose which panels appear, and validation and captions are
        /// applied last. Nothing is editable until a store or department is chosen, which runs
        /// cmbStore_SelectionChanged or cmbDepartId_SelectionChanged.
        /// </summary>
        public pgInvOfferSettings()
        {

            InitializeComponent();
            // Get Permission                                        
            _Lng = CommonValues.Lng;

            // Screen key handed to LangPermSetting to look up permissions and saved settings for
            // this page.
            _ScreenPerm = "mnuInvOfferSettings";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
                // Translate for Grids 
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameA")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameE")].Visibility = Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                // Translate for Grids
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameA")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameE")].Visibility = Visibility.Visible;

            }

            // The permission request runs in parallel with LoadCombos. Its completion,
            // GetPerm_Completed, makes the layout visible again.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The layout stays transparent until GetPerm_Completed has applied the saved size and
            // position.
            LayoutRoot.Opacity = 0;

            btnScreenSetting.Visibility = Visibility.Collapsed;
            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
            txbScreenSetting.Text = RENVAREXMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;

            // All nine boxes share _TextChangedFlag, so an edit in any tracked box arms the next
            // LostFocus handler that checks the flag.
            new TextChangeFlag(sp1txtItmName, _TextChangedFlag);
            new TextChangeFlag(sp1txtItmNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtItmUnitPrice, _TextChangedFlag);
            new TextChangeFlag(sp1txtQuantity, _TextChangedFlag);
            new TextChangeFlag(sp1txtDiscountPerc, _TextChangedFlag);
            new TextChangeFlag(txtTotalPrice, _TextChangedFlag);
            new TextChangeFlag(sp1txtTotalAmount, _TextChangedFlag);
            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccName, _TextChangedFlag);
            // Index 0 is the item-by-item offer and index 1 the multi-item offer. The rest of the
            // page compares SelectedIndex against these positions, so the order of these two Add
            // calls is significant.
            cmbOfferType.Items.Add(RENVAREXMessages.OfferItemByItem);
            cmbOfferType.Items.Add(RENVAREXMessages.OfferMoreThanOneItem);
            // Ids 1 and 2 are what the page stores in Itm_Type and tests against. ClearOffer and
            // btnNew_Click default the combo to 1.
            ComboEntity itmType = new ComboEntity();
            itmType.nameA = RENVAREXMessages.Item;
            itmType.id = 1;
            ListItemType.Add(itmType);
            ComboEntity itmGroup = new ComboEntity();
            itmGroup.nameA = RENVAREXMessages.Group;
            itmGroup.id = 2;
            ListItemType.Add(itmGroup);
            sp1cmbItemType.ItemsSource = ListItemType;
            sp1cmbItemType.SelectedValuePath = "id";
            sp1cmbItemType.DisplayMemberPath = "nameA";
            // The indicator stays busy until ListInvUnits_Completed, the last step of the
            // LoadCombos chain.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            LoadCombos();
            EnabledFilds(false);
            EnabledRowData(false);
            // This raises cmbOfferType_SelectionChanged for the first time. FirstTimeOfferType
            // lets that call set panel visibility without clearing dates or resetting the screen.
            cmbOfferType.SelectedIndex = 0;

            // EnabledButtoms(false) enables btnEdit as the inverse of Search/New, so btnEdit is
            // switched off again here. Every command then stays locked until a store or department
            // is chosen.
            EnabledButtoms(false);
            btnEdit.IsEnabled = false;
            btnSearch.IsEnabled = false;
            cmbOfferType.IsEnabled = false;

            _GroupFromMainItems = 0;
            _DicMainItems = new Dictionary<decimal, string>();
            _DicMainItemsDel = new Dictionary<decimal, string>();

            // The bulk main-item tools start hidden, and the AddToOffersFromMainItem setting below
            // shows them again.
            ShowHideMainItem(Visibility.Collapsed);

            _EnableBtnFields = false;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnAddOfferSettingsD")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtOfferBonusQuantity")].Visibility = Visibility.Collapsed;
            sp1btnAddOfferSettingsD.Visibility = Visibility.Collapsed;
            sp1spAddOfferSettingsD.Visibility = Visibility.Collapsed;
            if (RENVAREXCommonDic.SpecialSetting["AddToOffersFromMainItem"] == 1)
            {
                ShowHideMainItem(Visibility.Visible);
            }
            if (RENVAREXCommonDic.SpecialSetting["AddBonusToOffers"] == 1)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtOfferBonusQuantity")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnAddOfferSettingsD")].Visibility = Visibility.Visible;
                sp1btnAddOfferSettingsD.Visibility = Visibility.Visible;
                sp1spAddOfferSettingsD.Visibility = Visibility.Visible;
            }

            // Department mode shows the department combo and hides the store combo, and store mode
            // does the reverse. The hidden combo is set to 0 while firstTimeNew is still true, so
            // its SelectionChanged handler returns without resetting anything.
            if (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1)
            {
                lblDepartId.Visibility = Visibility.Visible;
                cmbDepartId.Visibility = Visibility.Visible;
                lblStore.Visibility = Visibility.Collapsed;
                cmbStore.Visibility = Visibility.Collapsed;
                cmbStore.SelectedValue = (decimal)0;
            }
            else
            {
                lblDepartId.Visibility = Visibility.Collapsed;
                cmbDepartId.Visibility = Visibility.Collapsed;
                cmbDepartId.SelectedValue = (decimal)0;
                lblStore.Visibility = Visibility.Visible;
                cmbStore.Visibility = Visibility.Visible;
            }

            _OfferTypeDepartment = "DEPARTMENT";
            _OfferTypeStore = "STORE";

            btnEditDate.IsEnabled = false;
            MyValidation();
            LanguageTranslation();
        }

        #endregion

        #region Settings
        /// <summary>
        /// Reveals the save-layout button. The save itself happens in btnScreenSetting_Click.
        /// </summary>
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }
        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // Index 0 saves the current layout and index 1 the original one, matching the two
            // items added to cmbScreenSetting in the constructor.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Runs when permissions arrive. It applies saved screen settings and hidden fields, then
        /// sizes and centres the host window before making the page visible.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.GetScreenSetting();
            // Hide Forced Fields
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            // Both the width and the height entries keep their value in Scrn_Set_Field_Width. A
            // missing entry leaves that dimension of the window unchanged.
            GenScreenSetting width = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            GenScreenSetting height = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();
            if (width != null)
            {
                int w = ToolsShare.Nvl(width.Scrn_Set_Field_Width, 0);
                this.FloatingWindowHosted.Width = w;
            }
            if (height != null)
            {
                int h = ToolsShare.Nvl(height.Scrn_Set_Field_Width, 0);
                this.FloatingWindowHosted.Height = h;
            }
            // Centres the window in its host. For example, a host 1280 wide and 720 high with an
            // 800 by 500 window gives the position (240, 110).
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - this.FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - this.FloatingWindowHosted.Height) / 2);

            LayoutRoot.Opacity = 1;
        }
        #endregion

        #region AfterOpenStatus
        /// <summary>
        /// Locks or unlocks the offer header: both dates and the offer name.
        /// </summary>
        private void EnabledFilds(bool vVal)
        {
            dtpOfferStartDate.IsEnabled = vVal;
            dtpOfferEndDate.IsEnabled = vVal;
            txtOfferName.IsEnabled = vVal;
        }
        /// <summary>
        /// Locks or unlocks the row editor, the grid and the bulk main-item tools together. It also
        /// records the state in _EnableBtnFields for the bulk button handlers.
        /// </summary>
        private void EnabledRowData(bool vVal)
        {
            btnAddRow.IsEnabled = vVal;
            btnCancelRow.IsEnabled = vVal;

            sp1btnSearchItem.IsEnabled = vVal;
            sp1cmbItemType.IsEnabled = vVal;
            sp1txtItmName.IsEnabled = vVal;
            sp1txtItmUnitPrice.IsEnabled = vVal;
            sp1txtQuantity.IsEnabled = vVal;
            sp1txtDiscountPerc.IsEnabled = vVal;
            sp1txtItmNum.IsEnabled = vVal;
            sp1txtTotalAmount.IsEnabled = vVal;

            sp1btnAddOfferSettingsD.IsEnabled = vVal;

            // DataGrid
            dg1.IsEnabled = vVal;

            _EnableBtnFields = vVal;

            btnDeleteAll.IsEnabled = vVal;
            btnAddAllPrice.IsEnabled = vVal;
            btnAddAllPercent.IsEnabled = vVal;
            btnAddAllQuantity.IsEnabled = vVal;

            txtAddAllPrice.IsEnabled = vVal;
            txtAddAllPercent.IsEnabled = vVal;
            txtAddAllQuantity.IsEnabled = vVal;

            btnGroupFromMainItems.IsEnabled = vVal;
        }
        /// <summary>
        /// Search and New follow vVal while Edit takes the opposite, so the page is either browsing
        /// (Edit available) or editing (Search/New available).
        /// </summary>
        private void EnabledButtoms(bool vVal)
        {
            // AfterOpenStatus
            btnSearch.IsEnabled = vVal;
            btnNew.IsEnabled = vVal;
            btnEdit.IsEnabled = !vVal;
        }
        #endregion

        /// <summary>
        /// First link of the startup chain: price combos, then units (LoadUints is called from the
        /// completion's finally block).
        /// </summary>
        private void LoadCombos()
        {
            InvInvoicesService.svcInvoicesClient proxy = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
            proxy.FillPriceComboesCompleted += new EventHandler<FillPriceComboesCompletedEventArgs>(FillPriceComboes_Completed);
            proxy.FillPriceComboesAsync();
        }
        /// <summary>
        /// Splits one result set by tableName into the department and store lists. Each list then
        /// gets its "all" label on row 0 and an appended "select" row with id -1, which both combos
        /// start on.
        /// </summary>
        private void FillPriceComboes_Completed(object sender, FillPriceComboesCompletedEventArgs e)
        {
            try
            {
                _ListComboDepartId = e.Result.Where(x => x.tableName.Equals("DEPARTMENT")).ToList();
                cmbDepartId.SelectedValuePath = "id";
                cmbDepartId.DisplayMemberPath = "nameA";
                // Row 0 is assumed to exist and is renamed to the "all departments" entry. Code
                // elsewhere treats the selected value 0 as "no department filter".
                _ListComboDepartId[0].nameA = RENVAREXMessages.AllDepartments;
                ComboEntity de = new ComboEntity();
                // The -1 entry is the "nothing chosen" marker. The SelectionChanged handlers,
                // cmbOfferType_SelectionChanged and btnEditDate_Click all test for it before
                // allowing work.
                de.id = -1;
                de.nameA = RENVAREXMessages.SelectDepartment;
                _ListComboDepartId.Add(de);
                cmbDepartId.ItemsSource = _ListComboDepartId;
                cmbDepartId.SelectedValue = (decimal)-1;

                _ListComboStores = e.Result.Where(x => x.tableName.Equals("STORES")).ToList();
                cmbStore.SelectedValuePath = "id";
                cmbStore.DisplayMemberPath = "nameA";
                _ListComboStores[0].nameA = RENVAREXMessages.AllStores;
                de = new ComboEntity();
                de.id = -1;
                de.nameA = RENVAREXMessages.SelectStore;
                _ListComboStores.Add(de);
                cmbStore.ItemsSource = _ListComboStores;
                cmbStore.SelectedValue = (decimal)-1;
                // From here on, a user change to either combo resets the screen through its
                // SelectionChanged handler.
                firstTimeNew = false;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Units load in finally, so the chain continues and the busy indicator is cleared
                // even if filling the combos throws.
                LoadUints();
            }
        }

        #region TabOrder
        /// <summary>
        /// Registers the keyboard order: header dates and name, account, offer price, then the row
        /// editor fields. The item number box is registered again with the "#1" tag after the
        /// total, and the ordered count is stepped back once at the end.
        /// </summary>
        void TabOrder()
        {

            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(dtpOfferStartDate, "");
            tabOrder.ControlLstAdd(dtpOfferEndDate, "");
            tabOrder.ControlLstAdd(txtOfferName, "");

            tabOrder.ControlLstAdd(txtAccNum, "");
            tabOrder.ControlLstAdd(txtAccName, "");
            tabOrder.ControlLstAdd(txtOfferPrice, "");
            tabOrder.ControlLstAdd(sp1txtItmNum, "");
            tabOrder.ControlLstAdd(sp1txtItmName, "");
            tabOrder.ControlLstAdd(sp1txtItmUnitPrice, "");
            tabOrder.ControlLstAdd(sp1txtDiscountPerc, "");
            tabOrder.ControlLstAdd(sp1txtQuantity, "");
            tabOrder.ControlLstAdd(sp1txtTotalAmount, "");
            tabOrder.ControlLstAdd(sp1txtItmNum, "#1");
            tabOrder.TabOderedCount -= 1;

        }

        #endregion
        #region Units
        /// <summary>
        /// Requests the unit list. Its completion clears the busy indicator that the constructor
        /// turned on.
        /// </summary>
        private void LoadUints()
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            InvInvoicesService.svcInvoicesClient proxy = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
            proxy.ListInvUnitsCompleted += new EventHandler<ListInvUnitsCompletedEventArgs>(ListInvUnits_Completed);
            proxy.ListInvUnitsAsync();
        }
        /// <summary>
        /// A null result becomes an empty list, so MakeConvert and sp1cmbUnitId always get a
        /// non-null source.
        /// </summary>
        private void ListInvUnits_Completed(object sender, ListInvUnitsCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    _ListInvUnits = e.Result.ToList();
                }
                else
                {
                    _ListInvUnits = new List<RENVAREX.Entities.Reference.InvUnits>();
                }
                // Shows the unit name in the current language while the selected value stays
                // Unit_Id, the value rows store.
                sp1cmbUnitId.DisplayMemberPath = _Lng == RENVAREXLaneguage.Arabic ? "Unit_Name_A" : "Unit_Name_E";
                sp1cmbUnitId.SelectedValuePath = "Unit_Id";
                sp1cmbUnitId.ItemsSource = _ListInvUnits;
               
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        #endregion

        #region LoadDG1
        /// <summary>
        /// Picks one of four service calls. Department or store mode comes from the special
        /// setting, and the offer type comes from cmbOfferType. Item-by-item offers load by date
        /// range, and grouped offers load by _OfferGroupId. All four pass the account in _AccId and
        /// report to completions that end in FillDate.
        /// </summary>
        private void LoadDG1()
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            InvInvoicesService.svcInvoicesClient proxy = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
            // Send and receive timeouts are raised to 20 minutes for this request.
            proxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0); proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            if (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1)
            {
                if (cmbOfferType.SelectedIndex == 0)
                {
                    proxy.GetListInvOfferSettingsDateFromDepartIdCompleted += new EventHandler<GetListInvOfferSettingsDateFromDepartIdCompletedEventArgs>(GetListInvOfferSettingsDateFromDepartId_Completed);
                    // Dates go as yyyyMMdd text. If either date is missing, both are sent as empty
                    // strings and only the department and account filter the result.
                    if (dtpOfferStartDate.SelectedDate.HasValue && dtpOfferEndDate.SelectedDate.HasValue)
                    {
                        proxy.GetListInvOfferSettingsDateFromDepartIdAsync(dtpOfferStartDate.SelectedDate.Value.ToString("yyyyMMdd"),
                        dtpOfferEndDate.SelectedDate.Value.ToString("yyyyMMdd"),
                        ToolsShare.Nvl(cmbDepartId.SelectedValue, 0), ToolsShare.Nvl(_AccId, 0));
                    }
                    else
                    {
                        proxy.GetListInvOfferSettingsDateFromDepartIdAsync("",
                              "",
                              ToolsShare.Nvl(cmbDepartId.SelectedValue, 0), ToolsShare.Nvl(_AccId, 0));
                    }

                }
                else
                {
                    // A grouped offer is fetched by its group id, so _OfferGroupId must be set
                    // first. frmSearchOffer_Closed does that before calling here.
                    proxy.GetListInvOfferSettingsFromDepartIdCompleted += new EventHandler<GetListInvOfferSettingsFromDepartIdCompletedEventArgs>(GetListInvOfferSettingsFromDepartId_Completed);
                    proxy.GetListInvOfferSettingsFromDepartIdAsync(ToolsShare.Nvl(_OfferGroupId, 0),
                        ToolsShare.Nvl(cmbDepartId.SelectedValue, 0), ToolsShare.Nvl(_AccId, 0));
                }
            }
            else
            {
                if (cmbOfferType.SelectedIndex == 0)
                {
                    proxy.ListInvOfferSettingsDateCompleted += new EventHandler<ListInvOfferSettingsDateCompletedEventArgs>(ListInvOfferSettingsDate_Completed);
                    if (dtpOfferStartDate.SelectedDate.HasValue && dtpOfferEndDate.SelectedDate.HasValue)
                    {
                        proxy.ListInvOfferSettingsDateAsync(dtpOfferStartDate.SelectedDate.Value.ToString("yyyyMMdd"),
                        dtpOfferEndDate.SelectedDate.Value.ToString("yyyyMMdd"),
                        ToolsShare.Nvl(cmbStore.SelectedValue, 0), ToolsShare.Nvl(_AccId, 0));
                    }
                    else
                    {
                        proxy.ListInvOfferSettingsDateAsync("",
                              "",
                              ToolsShare.Nvl(cmbStore.SelectedValue, 0), ToolsShare.Nvl(_AccId, 0));
                    }

                }
                else
                {
                    proxy.ListInvOfferSettingsCompleted += new EventHandler<ListInvOfferSettingsCompletedEventArgs>(ListInvOfferSettings_Completed);
                    proxy.ListInvOfferSettingsAsync(ToolsShare.Nvl(_OfferGroupId, 0),
                        ToolsShare.Nvl(cmbStore.SelectedValue, 0), ToolsShare.Nvl(_AccId, 0));
                }
            }

        }

        /// <summary>
        /// Grouped-offer load in department mode. A null result becomes an empty list, and the type
        /// key "ListInvOfferSettings" tells FillDate to adopt the first row's group id.
        /// </summary>
        private void GetListInvOfferSettingsFromDepartId_Completed(object sender, GetListInvOfferSettingsFromDepartIdCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    _ListInvOfferSettings = new List<InvOfferSettings>();
                }
                else
                {
                    _ListInvOfferSettings = e.Result.ToList();
                }

                FillDate(_ListInvOfferSettings, "ListInvOfferSettings");
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Item-by-item load in department mode. The type key "ListInvOfferSettingsDate" makes
        /// FillDate keep a group id only when the offer type is grouped, and also fill
        /// _DicMainItems.
        /// </summary>
        private void GetListInvOfferSettingsDateFromDepartId_Completed(object sender, GetListInvOfferSettingsDateFromDepartIdCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    _ListInvOfferSettings = new List<InvOfferSettings>();
                }
                else
                {
                    _ListInvOfferSettings = e.Result.ToList();
                }
                FillDate(_ListInvOfferSettings, "ListInvOfferSettingsDate");
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Binds a loaded list to dg1 and copies the header (name, dates, totals, account, store or
        /// department) from the first row. An empty list only clears the grid and _DeleteList,
        /// leaving the header fields as they were.
        /// </summary>
        private void FillDate(List<InvOfferSettings> listInvOfferSettings, string type)
        {
            _DeleteList = new List<decimal>();
            dg1.ItemsSource = null;
            // The source is set to null before it is reassigned so the grid rebuilds its rows.
            // MakeConvert then re-creates the unit and item-type column bindings.
            dg1.ItemsSource = listInvOfferSettings;
            MakeConvert();

            if (listInvOfferSettings.Count > 0)
            {
                // A grouped-offer load always adopts the first row's group id. A date load keeps
                // one only when cmbOfferType is grouped, and otherwise resets it to 0 so the
                // item-by-item rows are not tied to a group.
                if (type == "ListInvOfferSettings")
                {
                    _OfferGroupId = ToolsShare.Nvl(_ListInvOfferSettings[0].Offer_Group_Id, (decimal)0);
                }
                else
                {
                    if (cmbOfferType.SelectedIndex == 1)
                    {
                        _OfferGroupId = ToolsShare.Nvl(listInvOfferSettings[0].Offer_Group_Id, (decimal)0);
                    }
                    else
                    {
                        _OfferGroupId = 0;
                    }
                }

                txtOfferName.Text = ToolsShare.Nvl(listInvOfferSettings[0].Offer_Name, "");
                // An empty stored date clears the picker text. Otherwise the yyyyMMdd text is
                // converted for display by Tools.Char_To_Date.
                if (ToolsShare.Nvl(listInvOfferSettings[0].Offer_Start_Date, "") == "")
                {
                    dtpOfferStartDate.Text = "";
                }
                else
                {
                    dtpOfferStartDate.Text = Tools.Char_To_Date(listInvOfferSettings[0].Offer_Start_Date);
                }
                if (ToolsShare.Nvl(listInvOfferSettings[0].Offer_End_Date, "") == "")
                {
                    dtpOfferEndDate.Text = "";
                }
                else
                {
                    dtpOfferEndDate.Text = Tools.Char_To_Date(listInvOfferSettings[0].Offer_End_Date);
                }

                txtTotalPrice.Text = ToolsShare.Nvl(listInvOfferSettings[0].Total_Price, "");
                txtOfferPrice.Text = ToolsShare.Nvl(listInvOfferSettings[0].Offer_Price, "");

                _AccId = ToolsShare.Nvl(listInvOfferSettings[0].Acc_Id, (decimal)0);
                txtAccNum.Text = ToolsShare.Nvl(listInvOfferSettings[0].Acc_Num, "");
                txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(listInvOfferSettings[0].Acc_Name_A, "") : ToolsShare.Nvl(listInvOfferSettings[0].Acc_Name_E, "");

                // firstTimeNew is set around the combo assignments so their SelectionChanged
                // handlers return at once. Otherwise btnNew_Click would run and wipe the list that
                // was just loaded.
                firstTimeNew = true;
                if (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1)
                {
                    cmbDepartId.SelectedValue = ToolsShare.Nvl(listInvOfferSettings[0].Depart_Id, (decimal)0);
                    // The inactive combo is moved to index 0, its "all" entry.
                    cmbStore.SelectedIndex = 0;
                }
                else
                {
                    cmbStore.SelectedValue = ToolsShare.Nvl(listInvOfferSettings[0].Stor_Id, (decimal)0);
                    cmbDepartId.SelectedIndex = 0;
                }
                firstTimeNew = false;

                // Only date loads register main items here. Grouped loads leave _DicMainItems
                // unchanged.
                if (type == "ListInvOfferSettingsDate")
                {
                    FillMainItemsDic(listInvOfferSettings);
                }
            }
        }

        /// <summary>
        /// Item-by-item load in store mode. It follows the same path as the department variant,
        /// with the date type key.
        /// </summary>
        private void ListInvOfferSettingsDate_Completed(object sender, ListInvOfferSettingsDateCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    _ListInvOfferSettings = new List<InvOfferSettings>();
                }
                else
                {
                    _ListInvOfferSettings = e.Result.ToList();
                }

                FillDate(_ListInvOfferSettings, "ListInvOfferSettingsDate");
               
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        /// <summary>
        /// Grouped-offer load in store mode. It uses the "ListInvOfferSettings" key so FillDate
        /// adopts the first row's group id.
        /// </summary>
        private void ListInvOfferSettings_Completed(object sender, ListInvOfferSettingsCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    _ListInvOfferSettings = new List<InvOfferSettings>();
                }
                else
                {
                    _ListInvOfferSettings = e.Result.ToList();
                }

                FillDate(_ListInvOfferSettings, "ListInvOfferSettings");
               
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }


        }
        #endregion

        /// <summary>
        /// Scroll linking and the tab order are set up once the page has loaded.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            TabOrder();
        }

        #region FillItmInfoFromSp1

        /// <summary>
        /// Searches only when the number box was edited. Type 2 searches item groups. For items,
        /// with barcodes active, a leading "@" selects a combined number-and-barcode search and
        /// anything else searches by barcode. Without barcodes, the search is by number alone.
        /// </summary>
        private void txtItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (ToolsShare.Nvl(sp1cmbItemType.SelectedValue, 0) == 2)
                {
                    SearchItemGroup("NUM", false);
                }
                else
                {
                    if (RENVAREXCommonDic.SpecialSetting["Active_Barcode"] == 1)
                    {
                        // For example "@123" becomes "123" and is searched by number while showing
                        // the barcode column. TrimStart removes every leading "@", not just the
                        // first.
                        if (ToolsShare.Nvl(sp1txtItmNum.Text, "").StartsWith("@"))
                        {
                            sp1txtItmNum.Text = sp1txtItmNum.Text.TrimStart(new char[] { '@' });
                            SearchItem("BothNumAndBarcode", false);
                        }
                        else
                        {
                            SearchItem("NumBarcode", false);
                        }
                    }
                    else
                    {
                        SearchItem("NUM", false);
                    }
                }
                // The flag is cleared after the search opens, so another LostFocus without a new
                // edit does nothing.
                _TextChangedFlag.Value = false;
            }
           
        }
        /// <summary>
        /// Opens the item-group search. vType "NUM" focuses the number column and anything else
        /// focuses the name column. isEmpty true opens it without a prefilled search value, as
        /// btnSearchItem_Click does.
        /// </summary>
        private void SearchItemGroup(string vType, bool isEmpty)
        {
            List<SearchColumnInfo> lstSearchColumnInfosAcc = new List<SearchColumnInfo>();
            // ITM_GRP_ID and RowNo have width 0, so they are not displayed, yet
            // frmSearchItemGroup_Closed reads ITM_GRP_ID back from the chosen row.
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "ITM_GRP_ID", ColWidth = 0 });
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            RENVAREX.Silverlight.Controls.ChildWindow1 frmSearch = new RENVAREX.Silverlight.Controls.ChildWindow1();
            SearchLargeData objAcc = null;
            string where = string.Empty;
            string strSearch = string.Empty;
            Control ctrToFocusOnClosed = null;

            if (vType.ToUpper() == "NUM".ToUpper())
            {
                lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "ITM_GRP_NUM", ColHeaderA = "الرقم", ColHeaderE = "No", ColWidth = 70, IsSerchable = true, SearchMode = SearchMode.FullText, IsFocused = true });
                lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "ITM_GRP_NAME_A", ColNameE = "ITM_GRP_NAME_E", ColHeaderA = "اسم المجموعة", ColHeaderE = "Name", ColWidth = 250, IsSerchable = true, SearchMode = SearchMode.FullText });
            }
            else
            {
                lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "ITM_GRP_NUM", ColHeaderA = "الرقم", ColHeaderE = "No", ColWidth = 70, IsSerchable = true, SearchMode = SearchMode.FullText });
                lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "ITM_GRP_NAME_A", ColNameE = "ITM_GRP_NAME_E", ColHeaderA = "اسم المجموعة", ColHeaderE = "Name", ColWidth = 250, IsSerchable = true, SearchMode = SearchMode.FullText, IsFocused = true });
            }
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "UNIT_NAME_A", ColHeaderA = "الوحدة", ColHeaderE = "Unit", ColWidth = 100 });
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "UNIT_ID", ColHeaderA = "الوحدة", ColHeaderE = "Unit", ColWidth = 0 });
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "ITM_UNIT_PACKET", ColHeaderA = "التعبئة", ColHeaderE = "Packet", ColWidth = 60 });
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "ITM_UNIT_PRICE1", ColHeaderA = "السعر", ColHeaderE = "Price", ColWidth = 60 });

            if (vType.ToUpper() == "Name".ToUpper())
            {
                strSearch = sp1txtItmName.Text.Trim();
                ctrToFocusOnClosed = sp1txtItmName;
            }
            else
            {
                strSearch = sp1txtItmNum.Text.Trim();
                ctrToFocusOnClosed = sp1txtItmNum;
            }
            // The where text carries the current department or store id between "#" marks, for
            // example "#7#" for id 7. Here where is still empty, so the trailing "+ where" adds
            // nothing.
            if (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1)
            {
                where += "#" + ToolsShare.Nvl(cmbDepartId.SelectedValue, 0) + "#" + where;
            }
            else
            {
                where += "#" + ToolsShare.Nvl(cmbStore.SelectedValue, 0) + "#" + where;
            }
            // Groups are searched in the "ALL" mode and keyed by RowNo.
            objAcc = new SearchLargeData("INV_ITEM_GROUP", "ALL", "RowNo", lstSearchColumnInfosAcc, where);

            if (!isEmpty)
                objAcc.SearchValue = strSearch;



            objAcc.FocusedControlAfterClosed = ctrToFocusOnClosed;

            objAcc.ChildWindowHosted = frmSearch;

            frmSearch.Title = RENVAREXMessages.Search;

            frmSearch.rootGrid.Children.Add(objAcc);

            frmSearch.Width = 650;
            frmSearch.Height = 400;
            objAcc.Closed += new EventHandler(frmSearchItemGroup_Closed);
            objAcc.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// A confirmed pick fills the editor from the group row and stores the group id in _ItmId.
        /// It then defaults quantity 1 and discount 0 and recomputes the total. A cancel clears
        /// only the name box.
        /// </summary>
        void frmSearchItemGroup_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic sw = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (sw.DialogResult == true)
            {

                sp1txtItmName.Text = ToolsShare.Nvl(sw.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_GRP_NAME_A" : "ITM_GRP_NAME_E"], "");
                sp1txtItmNum.Text = ToolsShare.Nvl(sw.ReValueDic["ITM_GRP_NUM"], "");
                _ItmId = ToolsShare.Nvl(sw.ReValueDic["ITM_GRP_ID"], (decimal)0);
                sp1cmbUnitId.SelectedValue = ToolsShare.Nvl(sw.ReValueDic["UNIT_ID"], (decimal)0);
                sp1txtItmUnitPacket.Text = ToolsShare.Nvl(sw.ReValueDic["ITM_UNIT_PACKET"], "");
                sp1txtItmUnitPrice.Text = ToolsShare.Nvl(sw.ReValueDic["ITM_UNIT_PRICE1"], "");
                sp1txtQuantity.Text = "1";
                sp1txtDiscountPerc.Text = "0";
                CalcPrice();

            }
            else
            {
                sp1txtItmName.Text = "";
            }
        }
        /// <summary>
        /// Requests the items of a group together with the store id. The reply is handled by
        /// GetGroupItems_Completed.
        /// </summary>
        private void LoadGroupItems(decimal vGroupItemId)
        {

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            InvInvoicesService.svcInvoicesClient proxy = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
            proxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0); proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            proxy.GetGroupItemsCompleted += new EventHandler<GetGroupItemsCompletedEventArgs>(GetGroupItems_Completed);
            proxy.GetGroupItemsAsync(vGroupItemId, ToolsShare.Nvl(cmbStore.SelectedValue, (decimal)0));

        }
        /// <summary>
        /// Seeds price, packet and unit from the group's first item and defaults quantity 1 and
        /// discount 0. CalcPrice runs whenever the result is not null, even for an empty list.
        /// </summary>
        private void GetGroupItems_Completed(object sender, GetGroupItemsCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    _ListGroupOfferItems = e.Result.ToList();
                    if (_ListGroupOfferItems.Count > 0)
                    {
                        sp1txtQuantity.Text = "1";
                        sp1txtItmUnitPrice.Text = ToolsShare.Nvl(_ListGroupOfferItems[0].Itm_Unit_Price, "");
                        sp1txtItmUnitPacket.Text = ToolsShare.Nvl(_ListGroupOfferItems[0].Itm_Unit_Packet, "");
                        sp1cmbUnitId.SelectedValue = _ListGroupOfferItems[0].Unit_Id;
                        sp1txtDiscountPerc.Text = "0";
                    }

                    CalcPrice();

                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        /// <summary>
        /// Opens the item search. vType picks the focused column (number, barcode or name), and the
        /// selected store or department picks one of eight search modes. The chosen row comes back
        /// through frmSearchItem_Closed.
        /// </summary>
        private void SearchItem(string vType, bool isEmpty)
        {
            List<SearchColumnInfo> lstSearchColumnInfos = new List<SearchColumnInfo>();
            lstSearchColumnInfos.Add(new SearchColumnInfo() { ColNameA = "ITM_ID", ColWidth = 0 });
            lstSearchColumnInfos.Add(new SearchColumnInfo() { ColNameA = "ITM_MAIN_ID", ColWidth = 0 });
            lstSearchColumnInfos.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            lstSearchColumnInfos.Add(new SearchColumnInfo() { ColNameA = "ITM_UNIT_ID", ColWidth = 0 });

            RENVAREX.Silverlight.Controls.ChildWindow1 frmSearch = new RENVAREX.Silverlight.Controls.ChildWindow1();
            SearchLargeData sll = null;
            // The where text ends up as "#<store or department id>#" followed by the ITM_MAIN_FLAG
            // filter.
            string where = string.Empty;
            string strSearch = string.Empty;
            Control ctrToFocusOnClosed = null;

            where = " AND ITM_MAIN_FLAG = 2 ";

            // Column layout by mode. "NUM" and "BothNumAndBarcode" focus the number column.
            // "NumBarcode" focuses a searchable barcode column and shows the number column without
            // a search on it. "BothNumAndBarcode" also shows the barcode without searching on it.
            if (vType.ToUpper() == "NUM".ToUpper() || vType.ToUpper() == "NumBarcode".ToUpper() || vType.ToUpper() == "BothNumAndBarcode".ToUpper())
            {
                if (vType.ToUpper() == "NUM".ToUpper() || vType.ToUpper() == "BothNumAndBarcode".ToUpper())
                {
                    lstSearchColumnInfos.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 70, IsSerchable = true, SearchMode = SearchMode.FullText, IsFocused = true });
                }
                if (vType.ToUpper() == "NumBarcode".ToUpper())
                {
                    lstSearchColumnInfos.Add(new SearchColumnInfo() { ColNameA = "ITM_UNIT_BCD_BARCODE", ColHeaderA = "الباركود", ColHeaderE = "Barcode", ColWidth = 120, IsSerchable = true, SearchMode = SearchMode.FullText, IsFocused = true });
                    lstSearchColumnInfos.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 70 });
                }
                else if (vType.ToUpper() == "BothNumAndBarcode".ToUpper())
                {
                    lstSearchColumnInfos.Add(new SearchColumnInfo() { ColNameA = "ITM_UNIT_BCD_BARCODE", ColHeaderA = "الباركود", ColHeaderE = "Barcode", ColWidth = 120 });
                }
                lstSearchColumnInfos.Add(new SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250, IsSerchable = true, SearchMode = SearchMode.Text });
            }
            else
            {
                lstSearchColumnInfos.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 70, IsSerchable = true, SearchMode = SearchMode.FullText });
                lstSearchColumnInfos.Add(new SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250, IsSerchable = true, SearchMode = SearchMode.Text, IsFocused = true });
            }
            lstSearchColumnInfos.Add(new SearchColumnInfo() { ColNameA = "UNIT_NAME_A", ColHeaderA = "الوحــدة", ColHeaderE = "Unit", ColWidth = 100 });
            lstSearchColumnInfos.Add(new SearchColumnInfo() { ColNameA = "UNIT_ID", ColHeaderA = "UNIT_ID", ColHeaderE = "UNIT_IT", ColWidth = 0 });
            lstSearchColumnInfos.Add(new SearchColumnInfo() { ColNameA = "ITM_UNIT_PACKET", ColHeaderA = "التعبئة", ColHeaderE = "Packet", ColWidth = 60 });
            lstSearchColumnInfos.Add(new SearchColumnInfo() { ColNameA = "ITM_UNIT_PRICE1", ColHeaderA = "السعر", ColHeaderE = "Price", ColWidth = 60 });
            // When the filter is 0 (the "all" entry), a store or department name column is added
            // so rows from different places can be told apart.
            if (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1)
            {
                if (ToolsShare.Nvl(cmbDepartId.SelectedValue, 0) == 0)
                {
                    lstSearchColumnInfos.Add(new SearchColumnInfo() { ColNameA = "DEPART_NAME_A", ColHeaderA = "القسم", ColHeaderE = "Department", ColWidth = 60 });
                }
            }
            else
            {
                if (ToolsShare.Nvl(cmbStore.SelectedValue, 0) == 0)
                    lstSearchColumnInfos.Add(new SearchColumnInfo() { ColNameA = "STOR_NAME_A", ColHeaderA = "المستودع", ColHeaderE = "STOR_NAME_A", ColWidth = 60 });
            }
            if (vType.ToUpper() == "Name".ToUpper())
            {
                strSearch = sp1txtItmName.Text.Trim();
                ctrToFocusOnClosed = sp1txtItmName;
            }
            else
            {
                strSearch = sp1txtItmNum.Text.Trim();
                ctrToFocusOnClosed = sp1txtItmNum;
            }
            // For example, store mode with store 5 gives "#5# AND ITM_MAIN_FLAG = 2 ".
            if (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1)
            {
                where = "#" + ToolsShare.Nvl(cmbDepartId.SelectedValue, 0) + "#" + where;
            }
            else
            {
                where = "#" + ToolsShare.Nvl(cmbStore.SelectedValue, 0) + "#" + where;
            }
            // A filter of 0 uses an ALL mode keyed by ITM_ID, and a concrete store or department
            // uses a SUB mode keyed by ITM_UNIT_ID. Barcode searches use the _BARCODE variants,
            // and department mode adds _DEPARTMENT. For example, store 5 with "NumBarcode" selects
            // "SUB_BARCODE".
            if (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1)
            {
                if (ToolsShare.Nvl(cmbDepartId.SelectedValue, 0) == 0)
                {
                    if (vType.ToUpper() == "NumBarcode".ToUpper() || vType.ToUpper() == "BothNumAndBarcode".ToUpper())
                        sll = new SearchLargeData("INV_ITEM_UNIT_PRICE", "ALL_BARCODE_DEPARTMENT", "ITM_ID", lstSearchColumnInfos, where);
                    else
                        sll = new SearchLargeData("INV_ITEM_UNIT_PRICE", "ALL_DEPARTMENT", "ITM_ID", lstSearchColumnInfos, where);
                }
                else
                {
                    if (vType.ToUpper() == "NumBarcode".ToUpper() || vType.ToUpper() == "BothNumAndBarcode".ToUpper())
                        sll = new SearchLargeData("INV_ITEM_UNIT_PRICE", "SUB_BARCODE_DEPARTMENT", "ITM_UNIT_ID", lstSearchColumnInfos, where);
                    else
                        sll = new SearchLargeData("INV_ITEM_UNIT_PRICE", "SUB_DEPARTMENT", "ITM_UNIT_ID", lstSearchColumnInfos, where);
                }
            }
            else
            {
                if (ToolsShare.Nvl(cmbStore.SelectedValue, 0) == 0)
                {
                    if (vType.ToUpper() == "NumBarcode".ToUpper() || vType.ToUpper() == "BothNumAndBarcode".ToUpper())
                        sll = new SearchLargeData("INV_ITEM_UNIT_PRICE", "ALL_BARCODE", "ITM_ID", lstSearchColumnInfos, where);
                    else
                        sll = new SearchLargeData("INV_ITEM_UNIT_PRICE", "ALL", "ITM_ID", lstSearchColumnInfos, where);
                }
                else
                {
                    if (vType.ToUpper() == "NumBarcode".ToUpper() || vType.ToUpper() == "BothNumAndBarcode".ToUpper())
                        sll = new SearchLargeData("INV_ITEM_UNIT_PRICE", "SUB_BARCODE", "ITM_UNIT_ID", lstSearchColumnInfos, where);
                    else
                        sll = new SearchLargeData("INV_ITEM_UNIT_PRICE", "SUB", "ITM_UNIT_ID", lstSearchColumnInfos, where);
                }
            }

            if (!isEmpty)
                sll.SearchValue = strSearch;



            sll.FocusedControlAfterClosed = ctrToFocusOnClosed;
            // The upper-cased search mode travels with the search control as its UserState.
            sll.UserState = vType.ToUpper();
            sll.ChildWindowHosted = frmSearch;

            frmSearch.Title = RENVAREXMessages.Search;

            frmSearch.rootGrid.Children.Add(sll);

            frmSearch.Width = 650;
            frmSearch.Height = 400;

            sll.Closed += new EventHandler(frmSearchItem_Closed);
            sll.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// A confirmed pick fills the editor, including _ItmIdMain from ITM_MAIN_ID for the
        /// main-item tools, defaults quantity 1 and discount 0, and recomputes the total. A cancel
        /// resets every editor field and both ids to their empty or default values.
        /// </summary>
        void frmSearchItem_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic sw = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (sw.DialogResult == true)
            {

                sp1txtItmName.Text = ToolsShare.Nvl(sw.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");
                sp1txtItmNum.Text = ToolsShare.Nvl(sw.ReValueDic["ITM_NUM"], "");
                sp1cmbUnitId.SelectedValue = ToolsShare.Nvl(sw.ReValueDic["UNIT_ID"], (decimal)0);
                _ItmId = ToolsShare.Nvl(sw.ReValueDic["ITM_ID"], (decimal)0);
                _ItmIdMain = ToolsShare.Nvl(sw.ReValueDic["ITM_MAIN_ID"], (decimal)0);
                sp1txtItmUnitPacket.Text = ToolsShare.Nvl(sw.ReValueDic["ITM_UNIT_PACKET"], "");
                sp1txtItmUnitPrice.Text = ToolsShare.Nvl(sw.ReValueDic["ITM_UNIT_PRICE1"], "");
                sp1txtQuantity.Text = "1";
                sp1txtDiscountPerc.Text = "0";
                CalcPrice();

            }
            else
            {
                sp1txtItmName.Text = "";
                sp1txtItmNum.Text = "";
                sp1cmbUnitId.SelectedIndex = 0;
                _ItmId = 0;
                _ItmIdMain = 0;
                sp1txtItmUnitPacket.Text = "";
                sp1txtItmUnitPrice.Text = "";
                sp1txtQuantity.Text = "1";
                sp1txtDiscountPerc.Text = "0";
                sp1txtTotalAmount.Text = "0";
                sp1txtOfferBonusQuantity.Text = "0";
            }
        }
        /// <summary>
        /// Requests one item with the current store id and the selected unit. The reply is handled
        /// by GetInvItemById_Completed.
        /// </summary>
        private void LoadItemById(decimal _ItemId)
        {

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            InvInvoicesService.svcInvoicesClient proxy = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
            proxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0); proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            proxy.GetInvItemByIdCompleted += new EventHandler<GetInvItemByIdCompletedEventArgs>(GetInvItemById_Completed);
            proxy.GetInvItemByIdAsync(_ItemId, ToolsShare.Nvl(cmbStore.SelectedValue, (decimal)0), (decimal)ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, 0));

        }
        /// <summary>
        /// Fills the editor from the returned item. Itm_Id is written into _OfferGroupId, then
        /// quantity 1 and discount 0 are defaulted and the total recomputed. A null result changes
        /// nothing.
        /// </summary>
        private void GetInvItemById_Completed(object sender, GetInvItemByIdCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    InvItemStorePrices invItem = e.Result;

                    sp1txtItmName.Text = ToolsShare.Nvl(invItem.Item_Name, "");
                    sp1txtItmNum.Text = ToolsShare.Nvl(invItem.Item_Num, "");
                    sp1cmbUnitId.SelectedValue = ToolsShare.Nvl(invItem.Unit_Id, (decimal)0);
                    _OfferGroupId = ToolsShare.Nvl(invItem.Itm_Id, (decimal)0);
                    sp1txtItmUnitPacket.Text = ToolsShare.Nvl(invItem.Itm_Unit_Packet, "");
                    sp1txtItmUnitPrice.Text = ToolsShare.Nvl(invItem.Itm_Unit_Price1, "");
                    sp1txtQuantity.Text = "1";
                    sp1txtDiscountPerc.Text = "0";
                    CalcPrice();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        private void txtItmNumOrginal_LostFocus(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// Name-box counterpart of txtItmNum_LostFocus. Type 2 searches groups by name, and
        /// anything else searches items by name with no barcode handling.
        /// </summary>
        private void txtItmName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (ToolsShare.Nvl(sp1cmbItemType.SelectedValue, 0) == 2)
                {
                    SearchItemGroup("Name", false);
                }
                else
                {
                    SearchItem("Name", false);
                }
                _TextChangedFlag.Value = false;
            }

        }
        private void cmbUnitId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }
        #endregion

        #region DGEvents

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Worked case: when adding, an item with Itm_Id 40 and type 1 is reported as a duplicate
        /// if a type-1 row with Itm_Id 40 is already listed. The same id chosen as type 2 does not
        /// match, because the type is compared first.
        /// </summary>
        private bool DouplicatedItems()
        {
            try
            {
                foreach (InvOfferSettings item in _ListInvOfferSettings)
                {
                    // A duplicate is checked only when adding, not editing. It is found by
                    // matching item type and comparing Itm_Id against _ItmId. An empty
                    // catch also covers a null list.
                    if (item.Itm_Type == ToolsShare.Nvl(sp1cmbItemType.SelectedValue, (decimal)0) && _RowIndex < 0)
                    {
                        if (item.Itm_Id == _ItmId)
                        {
                            return true;

                        }
                    }
                }
            }
            catch
            {
            }
            return false;
        }

        #region SaveInvDocStock

        /// <summary>
        /// A numeric result is the offer group id. It is stamped on every listed row, the delete
        /// list is reset and the page is locked back to browsing. Any other result is shown as a
        /// message. The grid reloads from the server in both cases.
        /// </summary>
        private void SaveListInvOfferSettings_Completed(object sender, RENVAREX.Silverlight.InvInvoicesService.SaveListInvOfferSettingsCompletedEventArgs e)
        {
            try
            {
                if (ToolsShare.IsNumeric(e.Result))
                {
                    _OfferGroupId = ToolsShare.Nvl(e.Result, (decimal)0);
                    foreach (InvOfferSettings invOffers in _ListInvOfferSettings)
                    {
                        invOffers.Offer_Group_Id = ToolsShare.Nvl(_OfferGroupId, (decimal)0);
                    }
                    _DeleteList = new List<decimal>();
                    MessageBox.Show("OK");
                    EnabledButtoms(false);
                    EnabledFilds(false);
                    EnabledRowData(false);
                }
                else
                {
                    MessageBox.Show(e.Result);
                }
            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                LoadDG1();
            }
        }
        #endregion
        /// <summary>
        /// Copies the selected row into the editor and sets _RowIndex, so the next Add updates this
        /// entry instead of appending. The add button caption changes to Edit until
        /// AddOfferEntityToList restores it.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _RowIndex = dg1.SelectedIndex;
            _OfferId = ToolsShare.Nvl(_ListInvOfferSettings[_RowIndex].Offer_Id, (decimal)0);
            sp1txtItmUnitPrice.Text = ToolsShare.Nvl(_ListInvOfferSettings[_RowIndex].Itm_Unit_Price, "");
            _OfferGroupId = ToolsShare.Nvl(_ListInvOfferSettings[_RowIndex].Offer_Group_Id, (decimal)0);
            _ItmId = ToolsShare.Nvl(_ListInvOfferSettings[_RowIndex].Itm_Id, (decimal)0);
            _ItmIdMain = ToolsShare.Nvl(_ListInvOfferSettings[_RowIndex].Itm_Id_Main, (decimal)0);
            sp1txtItmNum.Text = ToolsShare.Nvl(_ListInvOfferSettings[_RowIndex].Itm_Num, "");
            sp1txtItmName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_ListInvOfferSettings[_RowIndex].Itm_Name_A, "") : ToolsShare.Nvl(_ListInvOfferSettings[_RowIndex].Itm_Name_E, "");
            sp1txtItmUnitPacket.Text = ToolsShare.Nvl(_ListInvOfferSettings[_RowIndex].Itm_Unit_Packet, "");
            sp1cmbUnitId.SelectedValue = ToolsShare.Nvl(_ListInvOfferSettings[_RowIndex].Unit_Id, (decimal)0);
            txtOfferName.Text = ToolsShare.Nvl(_ListInvOfferSettings[_RowIndex].Offer_Name, "");

            // DisplayDate moves the calendar to the stored date and Text sets the shown value.
            // Both come from the row's yyyyMMdd text.
            dtpOfferStartDate.DisplayDate = Tools.Char_To_DateTime(_ListInvOfferSettings[_RowIndex].Offer_Start_Date);
            dtpOfferStartDate.Text = Tools.Char_To_Date(_ListInvOfferSettings[_RowIndex].Offer_Start_Date);
            dtpOfferEndDate.DisplayDate = Tools.Char_To_DateTime(_ListInvOfferSettings[_RowIndex].Offer_End_Date);
            dtpOfferEndDate.Text = Tools.Char_To_Date(_ListInvOfferSettings[_RowIndex].Offer_End_Date);
            sp1txtDiscountPerc.Text = ToolsShare.Nvl(_ListInvOfferSettings[_RowIndex].Discount_Perc, "");
            sp1txtQuantity.Text = ToolsShare.Nvl(_ListInvOfferSettings[_RowIndex].Quantity, "");
            sp1txtTotalAmount.Text = ToolsShare.Nvl(_ListInvOfferSettings[_RowIndex].Total_Amount, "");
            sp1txtOfferBonusQuantity.Text = ToolsShare.Nvl(_ListInvOfferSettings[_RowIndex].Offer_Bonus_Quantity, "");
            cmbDepartId.SelectedValue = ToolsShare.Nvl(_ListInvOfferSettings[_RowIndex].Depart_Id, (decimal)0);
            cmbStore.SelectedValue = ToolsShare.Nvl(_ListInvOfferSettings[_RowIndex].Stor_Id, (decimal)0);

            // The account fields are taken from row 0, not from the selected row.
            _AccId = ToolsShare.Nvl(_ListInvOfferSettings[0].Acc_Id, (decimal)0);
            txtAccNum.Text = ToolsShare.Nvl(_ListInvOfferSettings[0].Acc_Num, "");
            txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_ListInvOfferSettings[0].Acc_Name_A, "") : ToolsShare.Nvl(_ListInvOfferSettings[0].Acc_Name_E, "");
            
            sp1cmbItemType.SelectedValue = ToolsShare.Nvl(_ListInvOfferSettings[_RowIndex].Itm_Type, (decimal)0);
            txbAddRow.Text = RENVAREXMessages.Edit;
        }
        /// <summary>
        /// Asks for confirmation and deletes the selected row only on OK. The confirmation's Closed
        /// handler runs DeleteOffers("One").
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    DeleteOffers("One");
                }
            };

        }

        /// <summary>
        /// Builds the delete list for the service. "One" targets the selected grid row, and "All"
        /// targets every row whose main item is in _DicMainItemsDel. Each target gets two entries
        /// keyed by Offer_Id, one for "InvOfferSettingsDAll" and one for "InvOfferSettings".
        /// </summary>
        void DeleteOffers(string type)
        {
            DeletedEntityInfo dEntity;
            ObservableCollection<DeletedEntityInfo> LstdEntity = new ObservableCollection<DeletedEntityInfo>();
            switch (type)
            {
                case "One":
                    dEntity = new DeletedEntityInfo();
                    dEntity.EntityName = "InvOfferSettingsDAll";
                    dEntity.ColumnName = "Offer_Id";
                    // Uses dg1.SelectedIndex, so a row must still be selected when the
                    // confirmation closes.
                    dEntity.ColumnData = _ListInvOfferSettings[dg1.SelectedIndex].Offer_Id;
                    LstdEntity.Add(dEntity);
                    dEntity = new DeletedEntityInfo();
                    dEntity.EntityName = "InvOfferSettings";
                    dEntity.ColumnName = "Offer_Id";
                    dEntity.ColumnData = _ListInvOfferSettings[dg1.SelectedIndex].Offer_Id;
                    LstdEntity.Add(dEntity);
                    break;
                case "All":
                    foreach (InvOfferSettings item in _ListInvOfferSettings)
                    {
                        // A row with no main item is matched under key 0, so it is deleted only if
                        // 0 was among the chosen main items.
                        if (_DicMainItemsDel.ContainsKey(ToolsShare.Nvl(item.Itm_Id_Main, (decimal)0)))
                        {
                            dEntity = new DeletedEntityInfo();
                            dEntity.EntityName = "InvOfferSettingsDAll";
                            dEntity.ColumnName = "Offer_Id";
                            dEntity.ColumnData = item.Offer_Id;
                            LstdEntity.Add(dEntity);
                            dEntity = new DeletedEntityInfo();
                            dEntity.EntityName = "InvOfferSettings";
                            dEntity.ColumnName = "Offer_Id";
                            dEntity.ColumnData = item.Offer_Id;
                            LstdEntity.Add(dEntity);
                        }
                    }
                    break;
                default:
                    break;
            }

            MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;

            InvService.svcInvClient proxy = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvService.svcInvClient>();
            proxy.DeleteOfferSettingsDCompleted += new EventHandler<InvService.DeleteOfferSettingsDCompletedEventArgs>(DeleteOfferSettingsD_Completed);
            // The type string is passed after the entity list. The completion reads it back from
            // e.UserState to decide how to update the local list.
            proxy.DeleteOfferSettingsDAsync(LstdEntity, type);
        }
        /// <summary>
        /// Updates the local list after a server delete. Tools.IsErrorEntity returns "CONTINUE"
        /// when no error is reported, and any other text is shown as a message. Only a result of 1
        /// changes the list. Other positive, zero or missing results just clear the busy indicator.
        /// </summary>
        void DeleteOfferSettingsD_Completed(object sender, InvService.DeleteOfferSettingsDCompletedEventArgs e)
        {
            try
            {
                // If the check itself throws, the catch clears the busy indicator and the handler
                // carries on with the result checks below.
                string ex = Tools.IsErrorEntity(e.Result);
                if (ex != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ex);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            if (e.Result.HasValue)
            {
                if (ToolsShare.Nvl(e.Result, decimal.Zero) > 0)
                {
                    if (ToolsShare.Nvl(e.Result, 0) == 1)
                    {
                        if (ToolsShare.Nvl(e.UserState, "") == "One")
                        {
                            // The main item id is read before the row is removed, because
                            // DeleteEntityFromList drops it from the list.
                            decimal? mainItemId = ToolsShare.Nvl(_ListInvOfferSettings[dg1.SelectedIndex].Itm_Id_Main, (decimal)0);
                            DeleteEntityFromList();
                            if (ToolsShare.Nvl(mainItemId, (decimal)0) > 0)
                            {
                                int count = 0;
                                // After removing the row, the main item stays in _DicMainItems
                                // only if some remaining row still refers to it. For example,
                                // deleting the last row of main item 12 removes key 12 from the
                                // dictionary.
                                foreach (InvOfferSettings item in _ListInvOfferSettings)
                                {
                                    if (ToolsShare.Nvl(item.Itm_Id_Main, (decimal)0) == ToolsShare.Nvl(mainItemId, (decimal)0))
                                    {
                                        count = 1;
                                        break;
                                    }
                                }
                                if (ToolsShare.Nvl(count, 0) == 0)
                                {
                                    _DicMainItems.Remove(ToolsShare.Nvl(mainItemId, (decimal)0));
                                }
                            }
                        }
                        else if (ToolsShare.Nvl(e.UserState, "") == "All")
                        {
                            // Every row under each chosen main item is removed locally, and those
                            // main items leave _DicMainItems. Then the grid is rebound and the
                            // editor, totals and date locks are refreshed.
                            foreach (var iKey in _DicMainItemsDel)
                            {
                                _ListInvOfferSettings.RemoveAll(o => ToolsShare.Nvl(o.Itm_Id_Main, (decimal)0) == ToolsShare.Nvl(iKey.Key, (decimal)0));
                                _DicMainItems.Remove(ToolsShare.Nvl(iKey.Key, (decimal)0));
                            }
                            dg1.ItemsSource = null;
                            dg1.ItemsSource = _ListInvOfferSettings;
                            MakeConvert();
                            ClearOffer();
                            CalcTotal();
                            SetDateFields();
                        }
                    }
                    MybusyIndicator.IsBusy = false;
                    return;
                }
                MybusyIndicator.IsBusy = false;
                return;
            }
            MybusyIndicator.IsBusy = false;
            return;
        }
        /// <summary>
        /// Sends the selected grid row to the delete service. Its reply goes to
        /// DeleteInvOfferSettings_Completed, which removes the row locally only when the result is
        /// "OK".
        /// </summary>
        private void DeleteEntityFromDataBase()
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.DeleteSure;
            MybusyIndicator.IsBusy = true;

            InvOfferSettings invOffers = new InvOfferSettings();
            invOffers = (InvOfferSettings)dg1.SelectedItem;

            InvInvoicesService.svcInvoicesClient proxy = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
            proxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0); proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            proxy.DeleteInvOfferSettingsCompleted += new EventHandler<DeleteInvOfferSettingsCompletedEventArgs>(DeleteInvOfferSettings_Completed);
            proxy.DeleteInvOfferSettingsAsync(invOffers);
        }
        private void DeleteInvOfferSettings_Completed(object sender, DeleteInvOfferSettingsCompletedEventArgs e)
        {
            if (e.Result.Equals("OK"))
            {
                DeleteEntityFromList();
            }
            else
            {
                MessageBox.Show(RENVAREXMessages.Error_In_Deletting);
            }
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Removes the selected grid row from the list. If its Offer_Id is above 0, the id is
        /// recorded in _DeleteList. The grid is rebound, the editor cleared, totals recomputed and
        /// the date lock updated, because the dates unlock when the list becomes empty.
        /// </summary>
        private void DeleteEntityFromList()
        {
            decimal offerId = (((InvOfferSettings)dg1.SelectedItem).Offer_Id);
            if (ToolsShare.Nvl(offerId, (decimal)0) > 0) { _DeleteList.Add(offerId); }
            int index = dg1.SelectedIndex;
            _ListInvOfferSettings.RemoveAt(index);
            dg1.ItemsSource = null;
            dg1.ItemsSource = _ListInvOfferSettings;
            MakeConvert();
            ClearOffer();
            CalcTotal();
            SetDateFields();
        }

        /// <summary>
        /// Builds a row from the header and editor and sends it to SaveInvOfferSettings. The row is
        /// merged into the local list only after the server replies, in
        /// SaveInvOfferSettings_Completed.
        /// </summary>
        private void AddOfferEntityToDataBase()
        {

            InvOfferSettings invOffers = new InvOfferSettings();
            invOffers.Itm_Id_Main = ToolsShare.Nvl(_ItmIdMain, (decimal)0);
            invOffers.Offer_Group_Id = ToolsShare.Nvl(_OfferGroupId, (decimal)0);
            invOffers.Itm_Unit_Price = ToolsShare.Nvl(sp1txtItmUnitPrice.Text, (double)0);
            invOffers.Itm_Id = _ItmId;
            invOffers.Itm_Type = ToolsShare.Nvl(sp1cmbItemType.SelectedValue, 0);
            invOffers.Depart_Id = ToolsShare.Nvl(cmbDepartId.SelectedValue, (decimal)0);
            invOffers.Stor_Id = ToolsShare.Nvl(cmbStore.SelectedValue, (decimal)0);
            invOffers.Acc_Id = _AccId;
            invOffers.Acc_Num = ToolsShare.Nvl(txtAccNum.Text, "");
            invOffers.Acc_Name_A = ToolsShare.Nvl(txtAccName.Text, "");
            invOffers.Acc_Name_E = ToolsShare.Nvl(txtAccName.Text, "");
            invOffers.Itm_Num = ToolsShare.Nvl(sp1txtItmNum.Text, "");
            invOffers.Itm_Name_A = ToolsShare.Nvl(sp1txtItmName.Text, "");
            invOffers.Itm_Name_E = ToolsShare.Nvl(sp1txtItmName.Text, "");
            invOffers.Itm_Unit_Packet = ToolsShare.Nvl(sp1txtItmUnitPacket.Text, (double)0);
            invOffers.Offer_Id = ToolsShare.Nvl(_OfferId, (decimal)0);

            // SelectedDate.Value throws when no date is chosen. The empty catch leaves the date
            // unset, but btnAddRow_Click has already required both dates.
            try
            {
                invOffers.Offer_Start_Date = dtpOfferStartDate.SelectedDate.Value.ToString("yyyyMMdd");
            }
            catch { }

            try
            {
                invOffers.Offer_End_Date = dtpOfferEndDate.SelectedDate.Value.ToString("yyyyMMdd");
            }
            catch { }

            invOffers.Discount_Perc = ToolsShare.Nvl(sp1txtDiscountPerc.Text, (double)0);
            invOffers.Quantity = ToolsShare.Nvl(sp1txtQuantity.Text, (double)0);
            invOffers.Total_Amount = ToolsShare.Nvl(sp1txtTotalAmount.Text, (double)0);
            invOffers.Offer_Bonus_Quantity = ToolsShare.Nvl(sp1txtOfferBonusQuantity.Text, (double)0);
            // An item-by-item offer is named after the item and flagged Group_Single 1. A grouped
            // offer uses the typed offer name, falls back to the item name, and is flagged 2.
            if (cmbOfferType.SelectedIndex == 0)
            {
                invOffers.Offer_Name = ToolsShare.Nvl(sp1txtItmName.Text, "").Trim();
                invOffers.Group_Single = 1;
            }
            else
            {
                invOffers.Offer_Name = ToolsShare.Nvl(txtOfferName.Text, "").Trim().Length > 0 ? ToolsShare.Nvl(txtOfferName.Text, "").Trim() : ToolsShare.Nvl(sp1txtItmName.Text, "").Trim();
                invOffers.Group_Single = 2;
            }
            // Only one scope is kept. Department mode zeroes Stor_Id and store mode zeroes
            // Depart_Id, and Offer_Type records which one applies.
            if (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1)
            {
                invOffers.Offer_Type = "DEPARTMENT";
                invOffers.Stor_Id = 0;
            }
            else
            {
                invOffers.Offer_Type = "STORE";
                invOffers.Depart_Id = 0;
            }
            invOffers.Unit_Id = ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, (decimal)0);
            invOffers.Total_Price = ToolsShare.Nvl(txtTotalPrice.Text, (double)0);
            invOffers.Offer_Price = ToolsShare.Nvl(txtOfferPrice.Text, (double)0);

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            InvInvoicesService.svcInvoicesClient proxy = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
            proxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0); proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            proxy.SaveInvOfferSettingsCompleted += new EventHandler<InvInvoicesService.SaveInvOfferSettingsCompletedEventArgs>(SaveInvOfferSettings_Completed);
            proxy.SaveInvOfferSettingsAsync(invOffers);

        }
        /// <summary>
        /// A null result is reported as a save error. An Offer_Id of -1 means the server refused,
        /// and its message arrives in Offer_Name. Otherwise the server's item, group and offer ids
        /// are adopted before the row is merged locally.
        /// </summary>
        private void SaveInvOfferSettings_Completed(object sender, SaveInvOfferSettingsCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    MessageBox.Show(RENVAREXMessages.SaveError);
                }
                else
                {
                    if (ToolsShare.Nvl(e.Result.Offer_Id, 0) == -1)
                    {
                        MessageBox.Show(ToolsShare.Nvl(e.Result.Offer_Name, ""));
                    }
                    else
                    {
                        _ItmId = e.Result.Itm_Id;
                        _OfferGroupId = e.Result.Offer_Group_Id;
                        _OfferId = e.Result.Offer_Id;
                        // A main item seen for the first time is registered under its main name in
                        // the current language. Rows without a main item (id 0) are not added.
                        if (ToolsShare.Nvl(e.Result.Itm_Id_Main, (decimal)0) > 0 && !_DicMainItems.ContainsKey(ToolsShare.Nvl(e.Result.Itm_Id_Main, (decimal)0)))
                        {
                            _DicMainItems.Add(ToolsShare.Nvl(e.Result.Itm_Id_Main, (decimal)0), _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(e.Result.Itm_Name_A_Main, "") : ToolsShare.Nvl(e.Result.Itm_Name_E_Main, ""));
                        }
                        AddOfferEntityToList();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        /// <summary>
        /// Updates the edited entry in place when _RowIndex is 0 or more, and otherwise appends a
        /// new entry. Both paths take their values from the header and editor. Afterwards the grid
        /// is rebound and the editor is reset, which returns _RowIndex to -1.
        /// </summary>
        private void AddOfferEntityToList()
        {
            if (_RowIndex >= 0)
            {
                _ListInvOfferSettings[_RowIndex].Itm_Id_Main = ToolsShare.Nvl(_ItmIdMain, 0);
                _ListInvOfferSettings[_RowIndex].Itm_Type = ToolsShare.Nvl(sp1cmbItemType.SelectedValue, 0);
                _ListInvOfferSettings[_RowIndex].Depart_Id = ToolsShare.Nvl(cmbDepartId.SelectedValue, (decimal)0);
                _ListInvOfferSettings[_RowIndex].Stor_Id = ToolsShare.Nvl(cmbStore.SelectedValue, (decimal)0);
                _ListInvOfferSettings[_RowIndex].Acc_Id = _AccId;
                _ListInvOfferSettings[_RowIndex].Acc_Num = ToolsShare.Nvl(txtAccNum.Text, "");
                _ListInvOfferSettings[_RowIndex].Acc_Name_A = ToolsShare.Nvl(txtAccName.Text, "");
                _ListInvOfferSettings[_RowIndex].Acc_Name_E = ToolsShare.Nvl(txtAccName.Text, "");



                _ListInvOfferSettings[_RowIndex].Itm_Unit_Price = ToolsShare.Nvl(sp1txtItmUnitPrice.Text, (double)0);
                _ListInvOfferSettings[_RowIndex].Itm_Id = _ItmId;
                _ListInvOfferSettings[_RowIndex].Itm_Num = ToolsShare.Nvl(sp1txtItmNum.Text, "");
                _ListInvOfferSettings[_RowIndex].Itm_Name_A = ToolsShare.Nvl(sp1txtItmName.Text, "");
                _ListInvOfferSettings[_RowIndex].Itm_Name_E = ToolsShare.Nvl(sp1txtItmName.Text, "");
                _ListInvOfferSettings[_RowIndex].Itm_Unit_Packet = ToolsShare.Nvl(sp1txtItmUnitPacket.Text, (double)0);
                _ListInvOfferSettings[_RowIndex].Offer_Id = ToolsShare.Nvl(_OfferId, (decimal)0);

                try
                {
                    _ListInvOfferSettings[_RowIndex].Offer_Start_Date = dtpOfferStartDate.SelectedDate.Value.ToString("yyyyMMdd");
                }
                catch { }

                try
                {
                    _ListInvOfferSettings[_RowIndex].Offer_End_Date = dtpOfferEndDate.SelectedDate.Value.ToString("yyyyMMdd");
                }
                catch { }

                _ListInvOfferSettings[_RowIndex].Discount_Perc = ToolsShare.Nvl(sp1txtDiscountPerc.Text, (double)0);
                _ListInvOfferSettings[_RowIndex].Quantity = ToolsShare.Nvl(sp1txtQuantity.Text, (double)0);
                _ListInvOfferSettings[_RowIndex].Total_Amount = ToolsShare.Nvl(sp1txtTotalAmount.Text, (double)0);
                _ListInvOfferSettings[_RowIndex].Offer_Bonus_Quantity = ToolsShare.Nvl(sp1txtOfferBonusQuantity.Text, (double)0);
                _ListInvOfferSettings[_RowIndex].Offer_Name = ToolsShare.Nvl(txtOfferName.Text, "");
                _ListInvOfferSettings[_RowIndex].Unit_Id = ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, (decimal)0);
                _ListInvOfferSettings[_RowIndex].Offer_Group_Id = ToolsShare.Nvl(_OfferGroupId, (decimal)0);
                // For grouped offers the totals are recomputed first. A copy of the row carrying
                // the new offer and total prices is then sent to UpdateOfferPriceInDataBase, so
                // the stored offer price follows the edited list.
                if (cmbOfferType.SelectedIndex == 1)
                {
                    CalcTotal();
                    InvOfferSettings invOffers = new InvOfferSettings();
                    Tools.CopyEntity(invOffers, _ListInvOfferSettings[_RowIndex]);
                    invOffers.Offer_Price = ToolsShare.Nvl(txtOfferPrice.Text, (double)0);
                    invOffers.Total_Price = ToolsShare.Nvl(txtTotalPrice.Text, (double)0);
                    UpdateOfferPriceInDataBase(invOffers);
                }
            }
            else
            {
                // A new entry is built separately from the one sent to the server. It takes the
                // ids the server returned, which SaveInvOfferSettings_Completed stored in the
                // fields.
                InvOfferSettings invOffers = new InvOfferSettings();
                invOffers.Itm_Id_Main = ToolsShare.Nvl(_ItmIdMain, (decimal)0);
                invOffers.Itm_Unit_Price = ToolsShare.Nvl(sp1txtItmUnitPrice.Text, (double)0);
                invOffers.Itm_Id = _ItmId;
                invOffers.Offer_Id = ToolsShare.Nvl(_OfferId, (decimal)0);
                invOffers.Offer_Group_Id = ToolsShare.Nvl(_OfferGroupId, (decimal)0);
                invOffers.Itm_Type = ToolsShare.Nvl(sp1cmbItemType.SelectedValue, 0);
                invOffers.Depart_Id = ToolsShare.Nvl(cmbDepartId.SelectedValue, (decimal)0);
                invOffers.Stor_Id = ToolsShare.Nvl(cmbStore.SelectedValue, (decimal)0);
                invOffers.Acc_Id = _AccId;
                invOffers.Acc_Num = ToolsShare.Nvl(txtAccNum.Text, "");
                invOffers.Acc_Name_A = ToolsShare.Nvl(txtAccName.Text, "");
                invOffers.Acc_Name_E = ToolsShare.Nvl(txtAccName.Text, "");
                invOffers.Itm_Num = ToolsShare.Nvl(sp1txtItmNum.Text, "");
                invOffers.Itm_Name_A = ToolsShare.Nvl(sp1txtItmName.Text, "");
                invOffers.Itm_Name_E = ToolsShare.Nvl(sp1txtItmName.Text, "");
                invOffers.Itm_Unit_Packet = ToolsShare.Nvl(sp1txtItmUnitPacket.Text, (double)0);

                try
                {
                    invOffers.Offer_Start_Date = dtpOfferStartDate.SelectedDate.Value.ToString("yyyyMMdd");
                }
                catch { }
                try
                {
                    invOffers.Offer_End_Date = dtpOfferEndDate.SelectedDate.Value.ToString("yyyyMMdd");
                }
                catch { }

                invOffers.Discount_Perc = ToolsShare.Nvl(sp1txtDiscountPerc.Text, (double)0);
                invOffers.Quantity = ToolsShare.Nvl(sp1txtQuantity.Text, (double)0);
                invOffers.Total_Amount = ToolsShare.Nvl(sp1txtTotalAmount.Text, (double)0);
                invOffers.Offer_Bonus_Quantity = ToolsShare.Nvl(sp1txtOfferBonusQuantity.Text, (double)0);
                invOffers.Offer_Name = ToolsShare.Nvl(txtOfferName.Text, "");
                invOffers.Unit_Id = ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, (decimal)0);

                _ListInvOfferSettings.Add(invOffers);

                // A new row of a grouped offer also carries the recomputed offer and total prices,
                // and those are sent to the server.
                if (cmbOfferType.SelectedIndex == 1)
                {
                    CalcTotal();
                    invOffers.Offer_Price = ToolsShare.Nvl(txtOfferPrice.Text, (double)0);
                    invOffers.Total_Price = ToolsShare.Nvl(txtTotalPrice.Text, (double)0);
                    UpdateOfferPriceInDataBase(invOffers);
                }
            }
            // The add button caption returns to Add because ClearOffer below ends edit mode.
            txbAddRow.Text = RENVAREXMessages.btnAddRow;
            dg1.ItemsSource = null;
            dg1.ItemsSource = _ListInvOfferSettings;
            MakeConvert();
            ClearOffer();
            CalcTotal();
            SetDateFields();
        }
        /// <summary>
        /// Sends the grouped offer's prices to the server with 20-minute timeouts. Only an "ERROR"
        /// reply is reported.
        /// </summary>
        private void UpdateOfferPriceInDataBase(InvOfferSettings vInvOffers)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            InvInvoicesService.svcInvoicesClient proxy = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
            proxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0); proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            proxy.UpdateOfferPriceInDataBaseCompleted += new EventHandler<InvInvoicesService.UpdateOfferPriceInDataBaseCompletedEventArgs>(UpdateOfferPriceInDataBase_Completed);
            proxy.UpdateOfferPriceInDataBaseAsync(vInvOffers);
        }
        private void UpdateOfferPriceInDataBase_Completed(object sender, InvInvoicesService.UpdateOfferPriceInDataBaseCompletedEventArgs e)
        {
            if (e.Result.Equals("ERROR"))
            {
                MessageBoxPopUp.Show("Error Updatting Offer Price In DataBase");

            }
            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #region TextBoxEvents
        /// <summary>
        /// Validates the editor before saving. An empty offer name on the first row is filled from
        /// the item name before the name check runs, so the first row never fails that check. The
        /// first failing rule shows its message and stops the save.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {

            if (DouplicatedItems())
            {
                MessageBox.Show(RENVAREXMessages.Douplicated_Items_Num);
                return;
            }
            if (txtOfferName.Text.Trim().Length == 0)
            {
                if (_ListInvOfferSettings == null)
                    _ListInvOfferSettings = new List<InvOfferSettings>();
                if (_ListInvOfferSettings.Count == 0)
                    txtOfferName.Text = ToolsShare.Nvl(sp1txtItmName.Text, "");

            }
            // The discounted total may not exceed unit price times quantity. For example, price 10
            // and quantity 2 allow at most 20, so a total of 25 is rejected.
            if (ToolsShare.Nvl(sp1txtTotalAmount.Text, (double)0) > ToolsShare.Nvl(sp1txtItmUnitPrice.Text, (double)0) * ToolsShare.Nvl(sp1txtQuantity.Text, (double)0))
            {
                MessageBox.Show(RENVAREXMessages.Error_Total_More_Than_The_Origin);
                return;
            }
            if (ToolsShare.Nvl(sp1txtDiscountPerc.Text, (double)0) > 100)
            {
                MessageBox.Show(RENVAREXMessages.Error_Discount_Must_be_Less_Than_100); return;
            }

            if (ToolsShare.Nvl(sp1txtItmNum.Text, "").Trim().Length == 0)
            {
                MessageBox.Show(RENVAREXMessages.Item_Num_Empty); return;
            }

            // -1 is the only unit value rejected here. A combo with no selection reaches the check
            // through Nvl with 0 as the fallback argument.
            if (ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, 0) == -1)
            {
                MessageBox.Show(RENVAREXMessages.Unit_Empty); return;
            }
            if (ToolsShare.Nvl(sp1txtItmUnitPacket.Text, "").Trim().Length == 0)
            {
                MessageBox.Show(RENVAREXMessages.Item_Packet_Empty); return;
            }
            if (!dtpOfferStartDate.SelectedDate.HasValue)
            {
                MessageBox.Show(RENVAREXMessages.Offer_Start_Date_Empty); return;
            }
            if (!dtpOfferEndDate.SelectedDate.HasValue)
            {
                MessageBox.Show(RENVAREXMessages.Offer_End_Date_Empty); return;
            }
            if (ToolsShare.Nvl(txtOfferName.Text, "").Trim().Length == 0)
            {
                MessageBox.Show(RENVAREXMessages.Offer_Name_Empty); return;
            }
            if (ToolsShare.Nvl(sp1cmbItemType.SelectedValue, 0) == 0)
            {
                MessageBox.Show(RENVAREXMessages.Item_Type_Empty); return;
            }
            // Negative price or quantity is rejected first, then zero price and zero quantity are
            // each reported separately.
            if (ToolsShare.Nvl(sp1txtItmUnitPrice.Text, (double)0) < 0 || ToolsShare.Nvl(sp1txtQuantity.Text, (double)0) < 0)
            {
                MessageBox.Show(RENVAREXMessages.NegativeValue); return;
            }

            if (ToolsShare.Nvl(sp1txtItmUnitPrice.Text, (double)0) == 0)
            {
                MessageBox.Show(RENVAREXMessages.ItemZeroPrice); return;

            }

            if (ToolsShare.Nvl(sp1txtQuantity.Text, (double)0) == 0)
            {
                MessageBox.Show(RENVAREXMessages.QuantityIsZero); return;
            }

            if (ToolsShare.Nvl(sp1txtDiscountPerc.Text, (double)0) > 100)
            {
                MessageBox.Show(RENVAREXMessages.DiscountPercentMoreThan100); return;
            }

            AddOfferEntityToDataBase();

        }

        /// <summary>
        /// The offer dates can be edited only while the list is empty. Once rows exist they are
        /// locked, so every row added carries the same dates, and date changes go through
        /// btnEditDate. A null list is replaced with an empty one first.
        /// </summary>
        void SetDateFields()
        {
            bool retVal = true;
            if (_ListInvOfferSettings == null)
                _ListInvOfferSettings = new List<InvOfferSettings>();
            if (_ListInvOfferSettings.Count > 0)
            {
                retVal = false;
            }
            else if (_ListInvOfferSettings.Count == 0)
            {
                retVal = true;
            }

            dtpOfferStartDate.IsEnabled = retVal;
            dtpOfferEndDate.IsEnabled = retVal;
        }

        #region Clear
        /// <summary>
        /// Resets the row editor and ends edit mode by setting _RowIndex to -1. The group id is
        /// kept for grouped offers so further rows join the same group. The item type falls back to
        /// 1 only when nothing is selected.
        /// </summary>
        private void ClearOffer()
        {
            if (cmbOfferType.SelectedIndex == 0)
            {
                _OfferGroupId = 0;
            }
            _RowIndex = -1;
            _OfferId = 0;
            _ItmId = 0;
            _ItmIdMain = 0;
            sp1txtItmUnitPrice.Text = "";
            sp1txtItmName.Text = "";
            sp1txtItmNum.Text = "";
            sp1txtItmUnitPacket.Text = "";
            sp1txtQuantity.Text = "";
            sp1txtDiscountPerc.Text = "";
            sp1txtTotalAmount.Text = "";
            sp1txtOfferBonusQuantity.Text = "";
            sp1cmbUnitId.SelectedIndex = -1;

            if (ToolsShare.Nvl(sp1cmbItemType.SelectedValue, -1) < 0)
            {
                sp1cmbItemType.SelectedValue = (decimal)1;
            }


        }
        #endregion

        #region MakeConvert
        /// <summary>
        /// Rebinds the unit and item-type columns through RowIDToNameConverter so they show names
        /// rather than ids. It must be called again after each rebinding of dg1. Any exception here
        /// is caught and ignored.
        /// </summary>
        private void MakeConvert()
        {
            try
            {
                // Looks up each row's Unit_Id in _ListInvUnits and shows Unit_Name_A or
                // Unit_Name_E according to the current language.
                RowIDToNameConverter<RENVAREX.Entities.Reference.InvUnits, InvOfferSettings> RowIDToNameConverter10 = new RowIDToNameConverter<RENVAREX.Entities.Reference.InvUnits, InvOfferSettings>("Unit_Id", "Unit_Id", _Lng == RENVAREXLaneguage.Arabic ? "Unit_Name_A" : "Unit_Name_E");
                RowIDToNameConverter10.ComboList = _ListInvUnits;
                dg1txtUnitId = Tools.GetColFromColName(dg1, "dg1txtUnitId") as DataGridTextColumn;
                dg1txtUnitId.Binding = new Binding() { Converter = RowIDToNameConverter10, Mode = BindingMode.OneWay };
                // Maps Itm_Type 1 or 2 to the nameA captions in ListItemType.
                RowIDToNameConverter<ComboEntity, InvOfferSettings> RowIDToNameConverter14 = new RowIDToNameConverter<ComboEntity, InvOfferSettings>("Itm_Type", "id", "nameA");
                RowIDToNameConverter14.ComboList = ListItemType;
                dg1txtItemType = Tools.GetColFromColName(dg1, "dg1txtItemType") as DataGridTextColumn;
                dg1txtItemType.Binding = new Binding() { Converter = RowIDToNameConverter14, Mode = BindingMode.OneWay };
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region Operation

        private bool InvOfferFound(InvOfferSettings xInvOffers)
        {
            return false;
        }

        #endregion

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearOffer();
        }


        /// <summary>
        /// Recomputes the row total after an edited quantity.
        /// </summary>
        private void txtQuantity_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                CalcPrice();

                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Total = quantity × unit price × (100 − discount) / 100, rounded to 3 decimals, with
        /// empty boxes read through Nvl with 0 as the fallback. For example, 1 × 9.999 with 15%
        /// gives 8.49915, shown as 8.499.
        /// </summary>
        private void CalcPrice()
        {
            sp1txtTotalAmount.Text = ToolsShare.Nvl(Math.Round(ToolsShare.Nvl(sp1txtQuantity.Text, (double)0) * ToolsShare.Nvl(sp1txtItmUnitPrice.Text, (double)0) * (100 - ToolsShare.Nvl(sp1txtDiscountPerc.Text, (double)0)) / 100, 3), "");

        }
        /// <summary>
        /// Total price sums unit price × quantity over all rows, and offer price sums the row
        /// totals. For example, rows (10 × 2, total 18) and (5 × 4, total 20) give 40 and 38. On an
        /// exception only the total price box is cleared.
        /// </summary>
        private void CalcTotal()
        {
            try
            {
                txtTotalPrice.Text = ToolsShare.Nvl(_ListInvOfferSettings.Sum(x => ToolsShare.Nvl(x.Itm_Unit_Price, (double)0) * x.Quantity), "");
                txtOfferPrice.Text = ToolsShare.Nvl(_ListInvOfferSettings.Sum(x => ToolsShare.Nvl(x.Total_Amount, 0.0)), "");
            }
            catch (Exception)
            {
                txtTotalPrice.Text = "";
            }

        }

        /// <summary>
        /// Recomputes the row total after an edited unit price.
        /// </summary>
        private void txtItmPrice_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                CalcPrice();

                _TextChangedFlag.Value = false;
            }
        }

        #endregion

        #region BtnEvents
        #region New,Edit,Search
        /// <summary>
        /// Item-by-item offers are searched by date range and grouped offers by offer group.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {

            if (cmbOfferType.SelectedIndex == 0)
            {
                SearchOffersDate();
            }
            else
            {
                SearchOffers();
            }
        }
        /// <summary>
        /// Opens the offer search for item-by-item offers, listing date ranges with their account
        /// and store or department. The hidden raw date columns carry the yyyyMMdd values that
        /// frmSearchOfferDate_Closed reads back.
        /// </summary>
        private void SearchOffersDate()
        {
            List<SearchColumnInfo> lstSearchColumnInfosAcc = new List<SearchColumnInfo>();
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "OFFER_START_DATE", ColWidth = 0 });
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "OFFER_END_DATE", ColWidth = 0 });
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "OFFER_START_DATE_D", ColHeaderA = "تاريخ بداية العرض", ColHeaderE = "Offer start date", ColWidth = 100 });
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "OFFER_END_DATE_D", ColHeaderA = "تاريخ نهاية العرض", ColHeaderE = "Offer end date", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.FullText, IsFocused = true });
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "رقم الحساب", ColHeaderE = "Acc nam", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.FullText, IsFocused = true });
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم الحساب", ColHeaderE = "Acc name a", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.FullText });
            if (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1)
            {
                lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "DEPART_ID", ColWidth = 0 });
                lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "DEPART_NAME_A", ColNameE = "DEPART_NAME_E", ColHeaderA = "القسم", ColHeaderE = "Department", ColWidth = 100 });
            }
            else
            {
                lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "STOR_ID", ColWidth = 0 });
                lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "STOR_NAME_A", ColHeaderA = "المستودع", ColHeaderE = "Store", ColWidth = 100 });
            }
            RENVAREX.Silverlight.Controls.ChildWindow1 frmSearch = new RENVAREX.Silverlight.Controls.ChildWindow1();
            SearchLargeData sll = null;
            string where = "";
            string strSearch = string.Empty;
            Control ctrToFocusOnClosed = null;
            // The filter always names the offer type and adds the store or department id unless it
            // is 0. For example, store 3 gives " AND OFFER_TYPE='STORE'   AND STOR_ID=3", while
            // store 0 keeps only the type filter.
            if (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1)
            {
                where += " AND OFFER_TYPE='DEPARTMENT' ";
                where += ToolsShare.Nvl(cmbDepartId.SelectedValue, 0) == 0 ? "" :
                   " AND " + " DEPART_ID=" + ToolsShare.Nvl(cmbDepartId.SelectedValue, "");
                sll = new SearchLargeData("INV_OFFER_SETTINGS_DATE", "DEPARTMENT", "RowNo", lstSearchColumnInfosAcc, where);
            }
            else
            {
                where += " AND OFFER_TYPE='STORE' ";
                where += ToolsShare.Nvl(cmbStore.SelectedValue, 0) == 0 ? "" :
                      "  AND STOR_ID=" + ToolsShare.Nvl(cmbStore.SelectedValue, "");
                sll = new SearchLargeData("INV_OFFER_SETTINGS_DATE", "ALL", "RowNo", lstSearchColumnInfosAcc, where);
            }

            sll.SearchValue = strSearch;



            sll.FocusedControlAfterClosed = ctrToFocusOnClosed;

            sll.ChildWindowHosted = frmSearch;

            frmSearch.Title = RENVAREXMessages.Search;

            frmSearch.rootGrid.Children.Add(sll);

            frmSearch.Width = 650;
            frmSearch.Height = 400;

            sll.Closed += new EventHandler(frmSearchOfferDate_Closed);
            sll.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// On a confirmed pick, the store or department is set before the dates and account.
        /// Setting the combo can raise its SelectionChanged handler, which runs btnNew_Click and
        /// clears them. The offer is then loaded and the page locked for browsing, with Edit
        /// available.
        /// </summary>
        void frmSearchOfferDate_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic sw = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (sw.DialogResult == true)
            {
                ClearOffer();
                if (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1)
                {
                    cmbDepartId.SelectedValue = ToolsShare.Nvl(sw.ReValueDic["DEPART_ID"], (decimal)0);
                }
                else
                {
                    cmbStore.SelectedValue = ToolsShare.Nvl(sw.ReValueDic["STOR_ID"], (decimal)0);
                }

                dtpOfferStartDate.DisplayDate = Tools.Char_To_DateTime(ToolsShare.Nvl(sw.ReValueDic["OFFER_START_DATE"], ""));
                dtpOfferStartDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(sw.ReValueDic["OFFER_START_DATE"], ""));
                dtpOfferEndDate.DisplayDate = Tools.Char_To_DateTime(ToolsShare.Nvl(sw.ReValueDic["OFFER_END_DATE"], ""));
                dtpOfferEndDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(sw.ReValueDic["OFFER_END_DATE"], ""));


                _AccId = ToolsShare.Nvl(sw.ReValueDic["ACC_ID"], (decimal)0);
                txtAccNum.Text = ToolsShare.Nvl(sw.ReValueDic["ACC_NUM"], "");
                txtAccName.Text = ToolsShare.Nvl(sw.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");


                LoadDG1();
                EnabledFilds(false);
                EnabledRowData(false);
                btnEdit.IsEnabled = true;
                btnSearch.IsEnabled = true;
            }
        }
        private void SearchGroup()
        {
        }
        /// <summary>
        /// Opens the search for grouped offers, keyed by OFFER_GROUP_ID, showing account, store or
        /// department, dates, offer name and offer price.
        /// </summary>
        private void SearchOffers()
        {
            List<SearchColumnInfo> lstSearchColumnInfosAcc = new List<SearchColumnInfo>();
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "OFFER_GROUP_ID", ColWidth = 0 });
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "OFFER_START_DATE", ColWidth = 0 });
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "OFFER_END_DATE", ColWidth = 0 });
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "رقم الحساب", ColHeaderE = "Acc nam", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.FullText, IsFocused = true });
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم الحساب", ColHeaderE = "Acc name a", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.FullText });
            if (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1)
            {
                lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "DEPART_ID", ColWidth = 0 });
                lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "DEPART_NAME_A", ColNameE = "DEPART_NAME_E", ColHeaderA = "المستودع", ColHeaderE = "Department", ColWidth = 110 });
            }
            else
            {
                lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "STOR_ID", ColWidth = 0 });
                lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "STOR_NAME_A", ColHeaderA = "المستودع", ColHeaderE = "Store", ColWidth = 110 });
            }
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "OFFER_START_DATE_D", ColHeaderA = "تاريخ بداية العرض", ColHeaderE = "Offer start date", ColWidth = 100 });
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "OFFER_END_DATE_D", ColHeaderA = "تاريخ نهاية العرض", ColHeaderE = "Offer end date", ColWidth = 100 });
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "OFFER_NAME", ColHeaderA = "اسم العرض", ColHeaderE = "Offer name", ColWidth = 250, IsSerchable = true, SearchMode = SearchMode.FullText, IsFocused = true });
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "OFFER_PRICE", ColHeaderA = "سعر العرض", ColHeaderE = "Offer price", ColWidth = 80 });


            RENVAREX.Silverlight.Controls.ChildWindow1 frmSearch = new RENVAREX.Silverlight.Controls.ChildWindow1();
            SearchLargeData sll = null;
            string where = "";
            string strSearch = string.Empty;
            Control ctrToFocusOnClosed = null;
            // Same filter scheme as SearchOffersDate, with the offer-type literal taken from
            // _OfferTypeDepartment or _OfferTypeStore.
            if (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1)
            {
                where += string.Format(" AND OFFER_TYPE='{0}' ",_OfferTypeDepartment);
                where += ToolsShare.Nvl(cmbDepartId.SelectedValue, 0) == 0 ? "" :
                   " AND DEPART_ID=" + ToolsShare.Nvl(cmbDepartId.SelectedValue, 0);
                sll = new SearchLargeData("INV_OFFER_SETTINGS", "DEPARTMENT", "OFFER_GROUP_ID", lstSearchColumnInfosAcc, where);
            }
            else
            {
                where += string.Format(" AND OFFER_TYPE='{0}' ",_OfferTypeStore);
                where += ToolsShare.Nvl(cmbStore.SelectedValue, 0) == 0 ? "" :
                      " AND STOR_ID=" + ToolsShare.Nvl(cmbStore.SelectedValue, 0);
                sll = new SearchLargeData("INV_OFFER_SETTINGS", "ALL", "OFFER_GROUP_ID", lstSearchColumnInfosAcc, where);
            }

            sll.SearchValue = strSearch;



            sll.FocusedControlAfterClosed = ctrToFocusOnClosed;

            sll.ChildWindowHosted = frmSearch;

            frmSearch.Title = RENVAREXMessages.Search;

            frmSearch.rootGrid.Children.Add(sll);

            frmSearch.Width = 650;
            frmSearch.Height = 400;

            sll.Closed += new EventHandler(frmSearchOffer_Closed);
            sll.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Follows the same order as frmSearchOfferDate_Closed, setting the combo before the dates.
        /// It then sets the group id, which LoadDG1 needs to fetch a grouped offer.
        /// </summary>
        void frmSearchOffer_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic sw = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (sw.DialogResult == true)
            {
                ClearOffer();
                if (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1)
                {
                    cmbDepartId.SelectedValue = ToolsShare.Nvl(sw.ReValueDic["DEPART_ID"], (decimal)0);
                }
                else
                {
                    cmbStore.SelectedValue = ToolsShare.Nvl(sw.ReValueDic["STOR_ID"], (decimal)0);
                }


                dtpOfferStartDate.DisplayDate = Tools.Char_To_DateTime(ToolsShare.Nvl(sw.ReValueDic["OFFER_START_DATE"], ""));
                dtpOfferStartDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(sw.ReValueDic["OFFER_START_DATE"], ""));
                dtpOfferEndDate.DisplayDate = Tools.Char_To_DateTime(ToolsShare.Nvl(sw.ReValueDic["OFFER_END_DATE"], ""));
                dtpOfferEndDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(sw.ReValueDic["OFFER_END_DATE"], ""));


                // The group id is read as text and then converted to decimal.
                string intOfferGroupId = ToolsShare.Nvl(sw.ReValueDic["OFFER_GROUP_ID"], "");
                _OfferGroupId = ToolsShare.Nvl(intOfferGroupId, (decimal)0);
                LoadDG1();
                EnabledFilds(false);
                EnabledRowData(false);
                btnEdit.IsEnabled = true;
                btnSearch.IsEnabled = true;
            }
        }

        /// <summary>
        /// Starts a blank offer. It unlocks header, row editor and Search/New, clears header,
        /// account and editor, and binds a new empty list. With the list empty, SetDateFields
        /// leaves the dates editable.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            int newId = -1;
            EnabledRowData(true);
            EnabledButtoms(true);
            EnabledFilds(true);
            _RowIndex = -1;
            _OfferGroupId = 0;
            // ClearOffer, called on the next line, sets _OfferId to 0 again.
            _OfferId = newId;
            ClearOffer();

            dtpOfferStartDate.SelectedDate = null;
            dtpOfferStartDate.Text = "";
            dtpOfferEndDate.SelectedDate = null;
            dtpOfferEndDate.Text = "";

            txtOfferName.Text = "";
            txtOfferPrice.Text = "";
            txtTotalPrice.Text = "";


            txtAccNum.Text = "";
            txtAccName.Text = "";
            _AccId = 0;


            _ListInvOfferSettings = new List<InvOfferSettings>();
            _DeleteList = new List<decimal>();
            sp1cmbItemType.SelectedValue = (decimal)1;
            dg1.ItemsSource = null;
            dg1.ItemsSource = _ListInvOfferSettings;
            CalcTotal();
            SetDateFields();
            btnEdit.IsEnabled = false;
        }
        /// <summary>
        /// When the user picks a store, the screen is reset and left browsing: Search and New are
        /// on, while Edit, the row editor and the header fields are off. Picking the -1 "select"
        /// entry locks everything. Code-driven changes are ignored while firstTimeNew is true.
        /// </summary>
        private void cmbStore_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (firstTimeNew)
            {
                return;
            }
            btnNew_Click(sender, e);
            btnSearch.IsEnabled = true;
            btnNew.IsEnabled = true;
            btnEdit.IsEnabled = false;
            cmbOfferType.IsEnabled = true;
            EnabledRowData(false);

            dtpOfferStartDate.IsEnabled = false;
            dtpOfferEndDate.IsEnabled = false;
            txtOfferName.IsEnabled = false;
            // EnabledButtoms(false) turns Edit on, so it is switched off again explicitly.
            if (ToolsShare.Nvl(cmbStore.SelectedValue, (decimal)0) == -1)
            {
                EnabledButtoms(false);
                EnabledFilds(false);
                EnabledRowData(false);
                btnEdit.IsEnabled = false;
            }
        }
        /// <summary>
        /// Department counterpart of cmbStore_SelectionChanged, with the same reset and the same
        /// handling of the -1 entry.
        /// </summary>
        private void cmbDepartId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (firstTimeNew)
            {
                return;
            }
            btnNew_Click(sender, e);
            btnSearch.IsEnabled = true;
            btnNew.IsEnabled = true;
            btnEdit.IsEnabled = false;
            cmbOfferType.IsEnabled = true;
            EnabledRowData(false);

            dtpOfferStartDate.IsEnabled = false;
            dtpOfferEndDate.IsEnabled = false;
            txtOfferName.IsEnabled = false;
            if (ToolsShare.Nvl(cmbDepartId.SelectedValue, (decimal)0) == -1)
            {
                EnabledButtoms(false);
                EnabledFilds(false);
                EnabledRowData(false);
                btnEdit.IsEnabled = false;
            }
        }
        private void cmbItemType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }
        #endregion

        #region sp1 Events
        /// <summary>
        /// The search button opens the name search with no prefilled value, for groups or items
        /// according to the item type.
        /// </summary>
        private void btnSearchItem_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(sp1cmbItemType.SelectedValue, 0) == 2)
            {
                SearchItemGroup("Name", true);
            }
            else
            {
                SearchItem("Name", true);
            }
        }
        /// <summary>
        /// A discount above 100 shows an error and returns before the flag is cleared, so the flag
        /// stays set. Otherwise the total is recomputed from the new discount.
        /// </summary>
        private void txtDiscountPerc_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (ToolsShare.Nvl(sp1txtDiscountPerc.Text, (double)0) > 100)
                {
                    MessageBox.Show(RENVAREXMessages.Error_Discount_Must_be_Less_Than_100);
                    return;
                }
                CalcPrice();
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Entering a total derives the discount instead. A total above unit price × quantity is
        /// refused, and the flag stays set in that case.
        /// </summary>
        private void txtTotalAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (ToolsShare.Nvl(sp1txtTotalAmount.Text, (double)0) > ToolsShare.Nvl(sp1txtItmUnitPrice.Text, (double)0) * ToolsShare.Nvl(sp1txtQuantity.Text, (double)0))
                {
                    MessageBox.Show(RENVAREXMessages.Error_Total_More_Than_The_Origin);
                    return;
                }
                CalcPercent();


                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Discount = 100 − total / (price × quantity) × 100, rounded to 7 decimals. For example,
        /// total 33.75 with 12.5 × 3 = 37.5 gives ratio 0.9 and discount 10. A zero price or
        /// quantity divides by zero in double arithmetic, which gives infinity or NaN instead of
        /// throwing.
        /// </summary>
        void CalcPercent()
        {

            double percend = ToolsShare.Nvl(sp1txtTotalAmount.Text, (double)0) / (ToolsShare.Nvl(sp1txtItmUnitPrice.Text, (double)0) * ToolsShare.Nvl(sp1txtQuantity.Text, (double)0));
            sp1txtDiscountPerc.Text = ToolsShare.Nvl(Math.Round((100 - percend * 100), 7), "");


        }

        /// <summary>
        /// Cancels editing: clears the dates, starts a blank offer, then locks the row editor,
        /// dates and offer-type combo while keeping Search and New available.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            ClearDateFields();
            btnNew_Click(sender, e);
            btnSearch.IsEnabled = true;
            btnNew.IsEnabled = true;
            btnEdit.IsEnabled = false;
            cmbOfferType.IsEnabled = false;
            EnabledRowData(false);

            dtpOfferStartDate.IsEnabled = false;
            dtpOfferEndDate.IsEnabled = false;
        }

        void ClearDateFields()
        {
            dtpOfferStartDate.SelectedDate = null;
            dtpOfferStartDate.Text = "";
            dtpOfferEndDate.SelectedDate = null;
            dtpOfferEndDate.Text = "";
        }

        /// <summary>
        /// Item-by-item offers show the main-item tools (when that setting is on) and hide the
        /// offer name and price panels, and grouped offers do the reverse. After the first call, a
        /// change clears the dates and resets the screen when a real store or department is chosen,
        /// meaning any value other than -1.
        /// </summary>
        private void cmbOfferType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            if (cmbOfferType.SelectedIndex == 0)
            {
                if (RENVAREXCommonDic.SpecialSetting["AddToOffersFromMainItem"] == 1)
                {
                    ShowHideMainItem(Visibility.Visible);
                }
                spOfferName.Visibility = Visibility.Collapsed;
                spTotalPrice.Visibility = Visibility.Collapsed;
                spOfferPrice.Visibility = Visibility.Collapsed;
            }
            else
            {
                if (RENVAREXCommonDic.SpecialSetting["AddToOffersFromMainItem"] == 1)
                {
                    ShowHideMainItem(Visibility.Collapsed);
                }
                spOfferName.Visibility = Visibility.Visible;
                spTotalPrice.Visibility = Visibility.Visible;
                spOfferPrice.Visibility = Visibility.Visible;
            }
            if (FirstTimeOfferType)
            {
                FirstTimeOfferType = false;
                return;
            }
            ClearDates();
            if ((RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1 && ToolsShare.Nvl(cmbDepartId.SelectedValue, 0) >= 0) ||
                (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 0 && ToolsShare.Nvl(cmbStore.SelectedValue, 0) >= 0))
            {
                btnNew_Click(sender, e);
                btnSearch.IsEnabled = true;
                btnNew.IsEnabled = true;
                btnEdit.IsEnabled = false;
                EnabledRowData(false);

                dtpOfferStartDate.IsEnabled = false;
                dtpOfferEndDate.IsEnabled = false;
            }
            // Compares the selected item with the item-by-item caption. Any other type disables
            // date editing.
            if (ToolsShare.Nvl(cmbOfferType.SelectedValue, "") != RENVAREXMessages.OfferItemByItem)
            {
                btnEditDate.IsEnabled = false;
            }
            txtOfferName.IsEnabled = false;
        }
        /// <summary>
        /// Unlocks the loaded offer for editing. Date editing is offered only for item-by-item
        /// offers, and SetDateFields locks the pickers again when rows already exist.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            EnabledButtoms(true);
            EnabledFilds(true);
            EnabledRowData(true);
            if (ToolsShare.Nvl(cmbOfferType.SelectedValue, "") == RENVAREXMessages.OfferItemByItem)
            {
                btnEditDate.IsEnabled = true;
            }
            SetDateFields();
        }

        void ClearDates()
        {
            dtpOfferStartDate.SelectedDate = null;
            dtpOfferStartDate.Text = "";
            dtpOfferEndDate.SelectedDate = null;
            dtpOfferEndDate.Text = "";
        }

        #region EditDate
        /// <summary>
        /// Marks both date pickers as required on save. btnEditDate_Click raises these checks
        /// before it opens the date dialog.
        /// </summary>
        void MyValidation()
        {

            RENVAREX.Silverlight.Controls.CustomValidation _val = new RENVAREX.Silverlight.Controls.CustomValidation();

            dtpOfferStartDate.SetValidationDtp(_val, ValidationType.NotNullOnSave);
            dtpOfferEndDate.SetValidationDtp(_val, ValidationType.NotNullOnSave);
        }
        /// <summary>
        /// Both dates must pass validation and a store or department must be chosen. It then opens
        /// pgFromToDate with the current dates as yyyyMMdd text, and the result arrives in
        /// EditDate_Closed.
        /// </summary>
        private void btnEditDate_Click(object sender, RoutedEventArgs e)
        {
            dtpOfferStartDate.RaiseValidationErrorDtp();
            dtpOfferEndDate.RaiseValidationErrorDtp();

            if (validationSummary.HasDisplayedErrors) { MybusyIndicator.IsBusy = false; return; }

            if ((RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1 && ToolsShare.Nvl(cmbDepartId.SelectedValue, 0) == -1) ||
                (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 0 && ToolsShare.Nvl(cmbStore.SelectedValue, 0) == -1))
            {
                return;
            }
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            RENVAREX.Silverlight.Controls.FloatingWindow1 win = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            RENVAREX.Silverlight.ToolsPgs.pgFromToDate pg = new RENVAREX.Silverlight.ToolsPgs.pgFromToDate(ToolsShare.Date_To_Char(dtpOfferStartDate.Text), ToolsShare.Date_To_Char(dtpOfferEndDate.Text));
            pg.Closed += new EventHandler(EditDate_Closed);
            win.Closed += new EventHandler(pg.Event_Closed);
            win.rootGrid.Children.Add(pg);
            win.Height = 170;
            win.Width = 450;
            pg.FloatingWindowHosted = win;
            pg.FloatingWinHst = FloatingWinHst;


            FloatingWinHst.Add(win);
            win.Show();
        }

        /// <summary>
        /// Sends the old date range together with any new dates, the store or department and the
        /// account to UpdateDateForOfferSetting. A cancelled dialog only clears the busy indicator.
        /// </summary>
        void EditDate_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.ToolsPgs.pgFromToDate pg = sender as RENVAREX.Silverlight.ToolsPgs.pgFromToDate;
            if (pg.DialogResult == true)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("FromDateOld", ToolsShare.Date_To_Char(dtpOfferStartDate.Text));
                dic.Add("ToDateOld", ToolsShare.Date_To_Char(dtpOfferEndDate.Text));

                if (pg.ReDic.ContainsKey("FROM_DATE"))
                {
                    // A new date is sent only when its value read as a number is above 0, so an
                    // empty return leaves that end of the range unchanged.
                    if (ToolsShare.Nvl(pg.ReDic["FROM_DATE"], 0) > 0)
                        dic.Add("FromDateNew", ToolsShare.Nvl(pg.ReDic["FROM_DATE"], ""));
                }
                if (pg.ReDic.ContainsKey("TO_DATE"))
                {
                    if (ToolsShare.Nvl(pg.ReDic["TO_DATE"], 0) > 0)
                        dic.Add("ToDateNew", ToolsShare.Nvl(pg.ReDic["TO_DATE"], ""));
                }
                if (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1)
                {
                    dic.Add("DepartId", ToolsShare.Nvl(cmbDepartId.SelectedValue, ""));
                }
                else
                {
                    dic.Add("StorId", ToolsShare.Nvl(cmbStore.SelectedValue, ""));
                }
                if (ToolsShare.Nvl(_AccId, (decimal)0) > 0)
                {
                    dic.Add("AccId", ToolsShare.Nvl(_AccId, ""));
                }

                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                InvInvoicesService.svcInvoicesClient proxy = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
                proxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0); proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                proxy.UpdateDateForOfferSettingCompleted += new EventHandler<RENVAREX.Silverlight.InvInvoicesService.UpdateDateForOfferSettingCompletedEventArgs>(UpdateDateForOfferSetting_Completed);
                proxy.UpdateDateForOfferSettingAsync(dic);
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// The error check uses the first returned row. A null result gives an empty list. A first
        /// row with Offer_Id -1 carries a server message in Offer_Name. Otherwise the list is
        /// rebound, the header is refreshed from the first row, and the grid rebinding resets
        /// _DeleteList.
        /// </summary>
        void UpdateDateForOfferSetting_Completed(object sender, RENVAREX.Silverlight.InvInvoicesService.UpdateDateForOfferSettingCompletedEventArgs e)
        {
            try
            {
                string ex = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (ex != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ex);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            if (e.Result == null)
            {
                _ListInvOfferSettings = new List<InvOfferSettings>();
            }
            else
            {
                if (ToolsShare.Nvl(e.Result[0].Offer_Id, 0) == -1)
                {
                    MessageBox.Show(ToolsShare.Nvl(e.Result[0].Offer_Name, ""));
                    MybusyIndicator.IsBusy = false;
                    return;
                }
                _ListInvOfferSettings = e.Result.ToList();
            }
            if (_ListInvOfferSettings.Count > 0)
            {
                dtpOfferStartDate.Text = ToolsShare.Nvl(Tools.Char_To_Date(_ListInvOfferSettings[0].Offer_Start_Date), "");
                dtpOfferEndDate.Text = ToolsShare.Nvl(Tools.Char_To_Date(_ListInvOfferSettings[0].Offer_End_Date), "");
            }
            _DeleteList = new List<decimal>();
            dg1.ItemsSource = null;
            dg1.ItemsSource = _ListInvOfferSettings;
            MakeConvert();
            if (_ListInvOfferSettings.Count > 0)
            {
                _OfferGroupId = ToolsShare.Nvl(_ListInvOfferSettings[0].Offer_Group_Id, (decimal)0);
                txtOfferName.Text = ToolsShare.Nvl(_ListInvOfferSettings[0].Offer_Name, "");
                dtpOfferStartDate.DisplayDate = Tools.Char_To_DateTime(_ListInvOfferSettings[0].Offer_Start_Date);
                dtpOfferStartDate.Text = Tools.Char_To_Date(_ListInvOfferSettings[0].Offer_Start_Date);
                dtpOfferEndDate.DisplayDate = Tools.Char_To_DateTime(_ListInvOfferSettings[0].Offer_End_Date);
                dtpOfferEndDate.Text = Tools.Char_To_Date(_ListInvOfferSettings[0].Offer_End_Date);
                _AccId = ToolsShare.Nvl(_ListInvOfferSettings[0].Acc_Id, (decimal)0);
                txtAccNum.Text = ToolsShare.Nvl(_ListInvOfferSettings[0].Acc_Num, "");
                txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_ListInvOfferSettings[0].Acc_Name_A, "") : ToolsShare.Nvl(_ListInvOfferSettings[0].Acc_Name_E, "");
                if (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1)
                {
                    cmbDepartId.SelectedValue = ToolsShare.Nvl(_ListInvOfferSettings[0].Depart_Id, (decimal)0);
                }
                else
                {
                    cmbStore.SelectedValue = ToolsShare.Nvl(_ListInvOfferSettings[0].Stor_Id, (decimal)0);
                }
                txtTotalPrice.Text = ToolsShare.Nvl(_ListInvOfferSettings[0].Total_Price, "");
                txtOfferPrice.Text = ToolsShare.Nvl(_ListInvOfferSettings[0].Offer_Price, "");
            }
            MybusyIndicator.IsBusy = false;
        }
        #endregion

        /// <summary>
        /// The options dialog opens only when row 0 already has a saved Offer_Id above 0. It
        /// receives the selected row's offer id and bonus quantity, and pg_SubmitClicked takes back
        /// the result.
        /// </summary>
        private void dg1btnAddOfferSettingsDDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_ListInvOfferSettings[0].Offer_Id, (decimal)0) > 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                RENVAREX.Silverlight.Controls.FloatingWindow1 win = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                pgInvOfferSettingsD pg = new pgInvOfferSettingsD(ToolsShare.Nvl(_ListInvOfferSettings[dg1.SelectedIndex].Offer_Id, (decimal)0),
                    ToolsShare.Nvl(_ListInvOfferSettings[dg1.SelectedIndex].Offer_Bonus_Quantity, 0D));
                pg.Closed += new EventHandler(pg_SubmitClicked);
                win.Closed += new EventHandler(pg.Event_Closed);
                win.rootGrid.Children.Add(pg);
                win.Height = 400;
                win.Width = 700;
                pg.FloatingWindowHosted = win;
                pg.FloatingWinHst = FloatingWinHst;


                FloatingWinHst.Add(win);
                win.Show();
            }
        }

        /// <summary>
        /// A confirmed dialog writes the returned bonus quantity into the selected row in the list.
        /// The busy indicator is cleared in either case.
        /// </summary>
        void pg_SubmitClicked(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            pgInvOfferSettingsD pg = sender as pgInvOfferSettingsD;
            if (pg.Result)
            {
                _ListInvOfferSettings[dg1.SelectedIndex].Offer_Bonus_Quantity = ToolsShare.Nvl(pg.ReturnVal, (double)0);

            }
        }

        #region Add ALL Events

        /// <summary>
        /// Opens the "LAST_MAIN" item search for picking a main item. The pick is handled by
        /// frmSearchItemMain_Closed.
        /// </summary>
        void SearchItemMain()
        {
            List<SearchColumnInfo> lstSearchColumnInfosAcc = new List<SearchColumnInfo>();
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "ITM_ID", ColWidth = 0 });
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true });
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true, SearchMode = SearchMode.Text });
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.Controls.FloatingWindow1 win = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            SearchLargeData win1 = null;

            win1 = new SearchLargeData("INV_ITEM", "LAST_MAIN", "ITM_ID", lstSearchColumnInfosAcc);
            
            win1.FocusedControlAfterClosed = dg1;
            win1.FloatingWindowHosted = win;

            win.rootGrid.Children.Add(win1);

            win.Width = 400;
            win.Height = 400;

            FloatingWinHst.Add(win);
            string title = "Window ";
            win.Title = title;

            win1.Closed += new EventHandler(frmSearchItemMain_Closed);
            win1.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// A confirmed pick sends the main item id with the current header: group, offer id, dates,
        /// store or department, and account when above 0. It also sends fixed values for item type
        /// 1, Group_Single 1, discount 0 and zero totals. The server inserts the main item's rows
        /// and returns the whole list. A cancel clears the choice.
        /// </summary>
        void frmSearchItemMain_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic sw = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (sw.DialogResult == true)
            {
                _GroupFromMainItems = ToolsShare.Nvl(sw.ReValueDic["ITM_ID"], (decimal)0);
                txtGroupFromMainItems.Text = ToolsShare.Nvl(sw.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");
               
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("OFFER_GROUP_ID", ToolsShare.Nvl(_OfferGroupId, ""));
                dic.Add("ITM_TYPE", "1");
                if (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1)
                {
                    dic.Add("DEPART_ID", ToolsShare.Nvl(cmbDepartId.SelectedValue, ""));
                }
                else
                {
                    dic.Add("STOR_ID", ToolsShare.Nvl(cmbStore.SelectedValue, ""));
                }
                if (ToolsShare.Nvl(_AccId, (decimal)0) > 0)
                {
                    dic.Add("ACC_ID", ToolsShare.Nvl(_AccId, ""));
                }
                dic.Add("OFFER_ID", ToolsShare.Nvl(_OfferId, ""));
                dic.Add("OFFER_START_DATE", ToolsShare.Date_To_Char(dtpOfferStartDate.Text));
                dic.Add("OFFER_END_DATE", ToolsShare.Date_To_Char(dtpOfferEndDate.Text));
                dic.Add("DISCOUNT_PERC","0");
                dic.Add("GROUP_SINGLE", "1");
                dic.Add("TOTAL_PRICE","0");
                dic.Add("OFFER_PRICE","0");

                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                InvInvoicesService.svcInvoicesClient proxy = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
                proxy.InsertAndGetOfferSettingsFromMainItemCompleted += new EventHandler<RENVAREX.Silverlight.InvInvoicesService.InsertAndGetOfferSettingsFromMainItemCompletedEventArgs>(InsertAndGetOfferSettingsFromMainItem_Completed);
                proxy.InsertAndGetOfferSettingsFromMainItemAsync(ToolsShare.Nvl(sw.ReValueDic["ITM_ID"], (decimal)0), dic);
            }
            else
            {
                _GroupFromMainItems = 0;
                txtGroupFromMainItems.Text = "";
                MybusyIndicator.IsBusy = false;
            }
        }
        /// <summary>
        /// Deserializes the JSON reply into OperationReVal. A failure shows either the error text
        /// from Tools.IsErrorEntity or the first error description. On success the list is replaced
        /// and the offer name and ids are taken from the last row.
        /// </summary>
        void InsertAndGetOfferSettingsFromMainItem_Completed(object sender, RENVAREX.Silverlight.InvInvoicesService.InsertAndGetOfferSettingsFromMainItemCompletedEventArgs e)
        {

            // The JSON is deserialized before the try block, so a parse error is not caught by the
            // handler below.
            OperationReVal<IEnumerable<InvOfferSettings>> entityList = JsonConvert.DeserializeObject<OperationReVal<IEnumerable<InvOfferSettings>>>(e.Result);

            try
            {                
                if (!entityList.IsSuccess)
                {
                    string ex = Tools.IsErrorEntity(entityList);
                    if (ex != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(ex);
                        return;
                    }
                    else
                    {
                        MessageBoxPopUp.Show(entityList.LstErrorItem.First().Description);
                        MybusyIndicator.IsBusy = false;
                        return;
                    }
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            if (entityList == null)
            {
                _ListInvOfferSettings = new List<InvOfferSettings>();
            }
            else
            {
                _ListInvOfferSettings = entityList.Val.ToList();
                if (_ListInvOfferSettings.Count > 0)
                {
                    txtOfferName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_ListInvOfferSettings[_ListInvOfferSettings.Count - 1].Itm_Name_A_Main, "") :
                                                                ToolsShare.Nvl(_ListInvOfferSettings[_ListInvOfferSettings.Count - 1].Itm_Name_E_Main, "");
                    _ItmId = _ListInvOfferSettings[_ListInvOfferSettings.Count - 1].Itm_Id;
                    _OfferGroupId = _ListInvOfferSettings[_ListInvOfferSettings.Count - 1].Offer_Group_Id;
                    _OfferId = _ListInvOfferSettings[_ListInvOfferSettings.Count - 1].Offer_Id;
                    FillMainItemsDic(_ListInvOfferSettings);
                }
            }
            _DeleteList = new List<decimal>();
            dg1.ItemsSource = null;
            dg1.ItemsSource = _ListInvOfferSettings;
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Both offer dates must be chosen before rows are generated from a main item, because they
        /// are sent with the request.
        /// </summary>
        private void btnGroupFromMainItems_Click(object sender, RoutedEventArgs e)
        {
            if (!dtpOfferStartDate.SelectedDate.HasValue)
            {
                MessageBox.Show(RENVAREXMessages.Offer_Start_Date_Empty); return;
            }
            if (!dtpOfferEndDate.SelectedDate.HasValue)
            {
                MessageBox.Show(RENVAREXMessages.Offer_End_Date_Empty); return;
            }
            SearchItemMain();
        }
        /// <summary>
        /// Bulk price update. It runs only while row editing is enabled and a value is typed, then
        /// opens the main-item chooser, whose Closed handler performs the update.
        /// </summary>
        private void btnAddAllPrice_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields) { return; }
            if (ToolsShare.Nvl(txtAddAllPrice.Text, "") == "") { return; }
            pgReturnId_Open("UPDATE_PRICE");
        }
        /// <summary>
        /// Sends one bulk update for the chosen main items. The dictionary holds the column name as
        /// both key and value, VALUE with the new number as text, the dates, the store or
        /// department, the account when above 0, and ITM_MAIN_ID as a comma list. An empty list
        /// returns before anything is sent.
        /// </summary>
        void UpdateOffer(string type, double valueOffer, string itmMainId)
        {
            if (_ListInvOfferSettings.Count == 0)
            {
                return;
            }
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add(ToolsShare.Nvl(type, ""), ToolsShare.Nvl(type, ""));
            dic.Add("VALUE", ToolsShare.Nvl(valueOffer, ""));
            dic.Add("OFFER_START_DATE", ToolsShare.Date_To_Char(dtpOfferStartDate.Text));
            dic.Add("OFFER_END_DATE", ToolsShare.Date_To_Char(dtpOfferEndDate.Text));
            if (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1)
            {
                dic.Add("DEPART_ID", ToolsShare.Nvl(cmbDepartId.SelectedValue, ""));
            }
            else
            {
                dic.Add("STOR_ID", ToolsShare.Nvl(cmbStore.SelectedValue, ""));
            }
            if (ToolsShare.Nvl(_AccId, (decimal)0) > 0)
            {
                dic.Add("ACC_ID", ToolsShare.Nvl(_AccId, ""));
            }
            dic.Add("ITM_MAIN_ID", ToolsShare.Nvl(itmMainId, ""));

            InvService.svcInvClient proxy = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvService.svcInvClient>();
            proxy.UpdateOfferSettingsCompleted += new EventHandler<RENVAREX.Silverlight.InvService.UpdateOfferSettingsCompletedEventArgs>(UpdateOfferSettings_Completed);

            proxy.UpdateOfferSettingsAsync(dic);
        }
        /// <summary>
        /// After the server accepts, every listed row's total is recomputed and the grid is
        /// rebound. If the error check throws, the catch clears the busy indicator and the
        /// recomputation still runs.
        /// </summary>
        void UpdateOfferSettings_Completed(object sender, RENVAREX.Silverlight.InvService.UpdateOfferSettingsCompletedEventArgs e)
        {
            try
            {
                string ex = Tools.IsErrorEntity(e.Result);
                if (ex != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ex);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            foreach (InvOfferSettings item in _ListInvOfferSettings)
            {
                // Total = quantity × price × (100 − discount) / 100, without the 3-decimal
                // rounding CalcPrice applies. For example, 2 × 5 at 20% gives 8.
                item.Total_Amount = ToolsShare.Nvl(item.Quantity, (double)0) * ToolsShare.Nvl(item.Itm_Unit_Price, (double)0) * (100 - ToolsShare.Nvl(item.Discount_Perc, (double)0)) / 100;
            }
            ClearOffer();
            MybusyIndicator.IsBusy = false;
            SetDateFields();
            dg1.ItemsSource = null;
            dg1.ItemsSource = _ListInvOfferSettings;
        }

        private void btnAddAllPercent_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields) { return; }
            if (ToolsShare.Nvl(txtAddAllPercent.Text, "") == "") { return; }
            pgReturnId_Open("UPDATE_PERC");
        }

        private void btnAddAllQuantity_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields) { return; }
            if (ToolsShare.Nvl(txtAddAllQuantity.Text, "") == "") { return; }
            pgReturnId_Open("UPDATE_QUANTITY");
        }
        /// <summary>
        /// Shows or hides every bulk main-item control together: delete all, generate from main
        /// item, and the price, percent and quantity updates.
        /// </summary>
        void ShowHideMainItem(Visibility visibil)
        {
            btnDeleteAll.Visibility = visibil;
            txtGroupFromMainItems.Visibility = visibil;
            btnGroupFromMainItems.Visibility = visibil;
            lblGroupFromMainItems.Visibility = visibil;

            btnAddAllPrice.Visibility = visibil;
            txtAddAllPrice.Visibility = visibil;
            lblAddAllPrice.Visibility = visibil;

            btnAddAllPercent.Visibility = visibil;
            txtAddAllPercent.Visibility = visibil;
            lblAddAllPercent.Visibility = visibil;

            btnAddAllQuantity.Visibility = visibil;
            txtAddAllQuantity.Visibility = visibil;
            lblAddAllQuantity.Visibility = visibil;
        }
        /// <summary>
        /// Bulk delete starts from the same main-item chooser, and the "DEL" key routes its result
        /// to DeleteOffers("All").
        /// </summary>
        private void btnDeleteAll_Click(object sender, RoutedEventArgs e)
        {
            pgReturnId_Open("DEL");
        }

        /// <summary>
        /// Registers each row's main item once, keyed by Itm_Id_Main (0 when missing) and named
        /// with the row's own item name in the current language. A main item already present keeps
        /// its first name.
        /// </summary>
        void FillMainItemsDic(List<InvOfferSettings> lstOffers)
        {
            foreach (InvOfferSettings inv in lstOffers)
            {
                if (!_DicMainItems.ContainsKey(ToolsShare.Nvl(inv.Itm_Id_Main, (decimal)0)))
                {
                    _DicMainItems.Add(ToolsShare.Nvl(inv.Itm_Id_Main, (decimal)0), _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(inv.Itm_Name_A, "") : ToolsShare.Nvl(inv.Itm_Name_E, ""));
                }
            }
        }

        /// <summary>
        /// Lists the main items from _DicMainItems in pgReturnId, with the id as Num. The action
        /// key ("DEL" or "UPDATE_…") travels as UserState so pgReturnId_Closed knows what to do
        /// with the choice.
        /// </summary>
        void pgReturnId_Open(string strParameter)
        {
            ObservableCollection<RENVAREX.Silverlight.Models.ReturnIdEntity> lstRetId = new ObservableCollection<RENVAREX.Silverlight.Models.ReturnIdEntity>();
            RENVAREX.Silverlight.Models.ReturnIdEntity retVal;
            foreach (KeyValuePair<decimal, string> item in _DicMainItems)
            {
                retVal = new RENVAREX.Silverlight.Models.ReturnIdEntity();
                retVal.Num = ToolsShare.Nvl(item.Key, "");
                retVal.Name_A = ToolsShare.Nvl(item.Value, "");
                retVal.Name_E = ToolsShare.Nvl(item.Value, "");
                lstRetId.Add(retVal);
            }
            RENVAREX.Silverlight.Controls.FloatingWindow1 win = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            RENVAREX.Silverlight.Reference.Print.pgReturnId pg = new RENVAREX.Silverlight.Reference.Print.pgReturnId(lstRetId);
            pg.Closed += new EventHandler(pgReturnId_Closed);
            pg.UserState = strParameter;
            win.Closed += new EventHandler(pg.Event_Closed);
            win.rootGrid.Children.Add(pg);
            win.Height = 350;
            win.Width = 530;
            pg.FloatingWindowHosted = win;
            pg.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(win);
            win.Show();


        }

        /// <summary>
        /// Turns the chooser result into _DicMainItemsDel and a comma list of ids. For example,
        /// flagging 12 and 15 gives "12,15". Then it either confirms and deletes or updates
        /// matching rows locally before sending the bulk update.
        /// </summary>
        void pgReturnId_Closed(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            RENVAREX.Silverlight.Reference.Print.pgReturnId pg = sender as RENVAREX.Silverlight.Reference.Print.pgReturnId;
            string itmMainId = "";
            if (pg.Result)
            {
                // The previous choice is discarded before the new one is collected.
                _DicMainItemsDel.Clear();
                foreach (RENVAREX.Silverlight.Models.ReturnIdEntity item in pg.ReVal)
                {
                    if (ToolsShare.NvlIntToBool(item.Flag, false))
                    {
                        _DicMainItemsDel.Add(ToolsShare.Nvl(item.Num, (decimal)0), "");
                        if (ToolsShare.Nvl(itmMainId, "") == "")
                        {
                            itmMainId += ToolsShare.Nvl(item.Num, "");
                        }
                        else
                        {
                            itmMainId = itmMainId + "," + ToolsShare.Nvl(item.Num, "");
                        }
                    }
                }
                // If nothing was flagged, every listed main item is chosen.
                if (ToolsShare.Nvl(itmMainId, "") == "")
                {
                    foreach (RENVAREX.Silverlight.Models.ReturnIdEntity item in pg.ReVal)
                    {

                        _DicMainItemsDel.Add(ToolsShare.Nvl(item.Num, (decimal)0), "");
                        if (ToolsShare.Nvl(itmMainId, "") == "")
                        {
                            itmMainId += ToolsShare.Nvl(item.Num, "");
                        }
                        else
                        {
                            itmMainId = itmMainId + "," + ToolsShare.Nvl(item.Num, "");
                        }

                    }
                }

                // Deletion waits for confirmation in the message box, and only a true DialogResult
                // proceeds.
                if (ToolsShare.Nvl(pg.UserState, "").ToUpper() == "DEL")
                {
                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    messageBox.Closed += new EventHandler((object sender1, EventArgs e1) => {
                        if (messageBox.DialogResult == true)
                        {
                            DeleteOffers("All");
                        }
                    });
                    messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
                }
                else if (ToolsShare.Nvl(pg.UserState, "").ToUpper().Contains("UPDATE"))
                {
                    // Rows under the chosen main items get the new value locally first, so
                    // UpdateOfferSettings_Completed can recompute their totals from it.
                    foreach (InvOfferSettings item in _ListInvOfferSettings)
                    {
                        if (_DicMainItemsDel.ContainsKey(ToolsShare.Nvl(item.Itm_Id_Main, (decimal)0)))
                        {
                            if (ToolsShare.Nvl(pg.UserState, "").ToUpper() == "UPDATE_PRICE")
                            {
                                item.Itm_Unit_Price = ToolsShare.Nvl(txtAddAllPrice.Text,(double)0);
                            }
                            else if (ToolsShare.Nvl(pg.UserState, "").ToUpper() == "UPDATE_PERC")
                            {
                                item.Discount_Perc = ToolsShare.Nvl(txtAddAllPercent.Text, (double)0);
                            }
                            else if (ToolsShare.Nvl(pg.UserState, "").ToUpper() == "UPDATE_QUANTITY")
                            {
                                item.Quantity = ToolsShare.Nvl(txtAddAllQuantity.Text, (double)0);
                            }
                        }
                    }
                    // Each update key maps to its database column name and to the text box that
                    // holds the new value.
                    if (ToolsShare.Nvl(pg.UserState, "").ToUpper() == "UPDATE_PRICE")
                    {
                        UpdateOffer("ITM_UNIT_PRICE", ToolsShare.Nvl(txtAddAllPrice.Text, (double)0), itmMainId);
                    }
                    else if (ToolsShare.Nvl(pg.UserState, "").ToUpper() == "UPDATE_PERC")
                    {
                        UpdateOffer("DISCOUNT_PERC", ToolsShare.Nvl(txtAddAllPercent.Text, (double)0), itmMainId);
                    }                    
                    else if (ToolsShare.Nvl(pg.UserState, "").ToUpper() == "UPDATE_QUANTITY")
                    {
                        UpdateOffer("QUANTITY", ToolsShare.Nvl(txtAddAllQuantity.Text, (double)0), itmMainId);
                    }
                }
            }
        }
        #endregion

        #region Acc
        /// <summary>
        /// Opens the account search ("ACC_SUB", "AREA"). "Num" searches the number from its
        /// beginning and "Name" runs a full-text search on the name. isEmpty false prefills the
        /// matching box's text.
        /// </summary>
        private void SearchAcc(bool isEmpty, string type)
        {
            List<SearchColumnInfo> lstSearchColumnInfosAcc = new List<SearchColumnInfo>();
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            if (type.ToUpper() == "Num".ToUpper())
            {
                lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
                lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (type.ToUpper() == "Name".ToUpper())
            {
                lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                lstSearchColumnInfosAcc.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.FullText, IsSerchable = true, IsFocused = true });
            }

            RENVAREX.Silverlight.Controls.FloatingWindow1 win = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            SearchLargeData win1 = null;
            string where = "";
            win1 = new SearchLargeData("ACC_SUB", "AREA", "ACC_ID", lstSearchColumnInfosAcc, where);
            if (!isEmpty)
            {
                if (type.ToUpper() == "Num".ToUpper())
                {
                    win1.SearchValue = txtAccNum.Text;
                }
                else if (type.ToUpper() == "Name".ToUpper())
                {
                    win1.SearchValue = txtAccName.Text;
                }
            }
            win1.FocusedControlAfterClosed = txtAccName;
            win1.FloatingWindowHosted = win;


            win.rootGrid.Children.Add(win1);

            win.Width = 400;
            win.Height = 400;

            FloatingWinHst.Add(win);
            string title = RENVAREXMessages.PgAccSearch;
            win.Title = title;

            win1.Closed += new EventHandler(frmSearchOneColumn_ClosedAcc);
            win1.ShowAndCloseIfOneRowFound();
        }


        /// <summary>
        /// A confirmed pick sets the account id, number and name in the current language. A cancel
        /// clears all three, leaving the offer without an account.
        /// </summary>
        void frmSearchOneColumn_ClosedAcc(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic sw = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (sw.DialogResult == true)
            {
                _AccId = ToolsShare.Nvl(sw.ReValueDic["ACC_ID"], (decimal)0);
                txtAccNum.Text = ToolsShare.Nvl(sw.ReValueDic["ACC_NUM"], "");
                txtAccName.Text = ToolsShare.Nvl(sw.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");

            }
            else
            {
                txtAccNum.Text = "";
                txtAccName.Text = "";
                _AccId = 0;
            }
        }




        /// <summary>
        /// The flag is cleared before the account search opens.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Num");
            }
        }
        /// <summary>
        /// Name-box counterpart of txtAccNum_LostFocus, searching accounts by name.
        /// </summary>
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;

                SearchAcc(false, "Name");

            }
        }

        #endregion
        #endregion
        #endregion

        /// <summary>
        /// Sets bilingual captions on the labels, buttons and grid column headers through
        /// TransStruct.SelectTrans, with each call given an Arabic and an English text.
        /// </summary>
        private void LanguageTranslation()
        {
            lblStore.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "المستودع", En = "Store" });
            lblFrmName.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "اعدادات العروض", En = "Offer settings" });
            lblOfferStartDate.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "تاريخ بداية العرض", En = "Ofr strt date" });
            lblOfferEndDate.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "تاريخ نهاية العرض", En = "Ofr end date" });
            lblOfferName.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "اسم العرض", En = "Offer name" });
            lblTotalPrice.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "مجموع الاسعار", En = "Total price" });
            lblOfferPrice.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "سعر العرض", En = "Offer price" });
            btlEditDate.Text = TransStruct.SelectTrans(new TransStruct() { Ar = "تعديل التاريخ", En = "Edit date" });
            txbAddRow.Text = TransStruct.SelectTrans(new TransStruct() { Ar = "اضافة", En = "Add" });

            sp1lblItemType.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "النوع", En = "Type" });
            sp1lblItmNum.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم المادة", En = "Itm no" });
            sp1lblItmName.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "اسم المادة", En = "Itm name" });
            sp1lblUnitId.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "الوحدة", En = "Unit" });
            sp1lblItmUnitPacket.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "التعبئة", En = "Packet" });
            sp1lblItmUnitPrice.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "س البيع", En = "selling price" });
            sp1lblDiscountPerc.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "خصم%", En = "Dis%" });
            sp1lblQuantity.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "الكمية", En = "Quantity" });
            sp1lblTotalAmount.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "الاجمالي", En = "Total" });
            sp1lblOfferBonusQuantity.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "عدد الخيارات", En = "Options quantity" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnDelDGHeader")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "حذف", En = "Del" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnEditDGHeader")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "تعديل", En = "Edit" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItemType")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "النوع", En = "Type" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNum")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم المادة", En = "Itm no" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameA")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "اسم المادة", En = "Itm name" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameE")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "اسم المادة", En = "Itm name" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtUnitId")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "الوحدة", En = "Unit" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmUnitPacket")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "التعبئة", En = "Packet" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmUnitPrice")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "السعر", En = "Price" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtDiscountPerc")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "الخصم%", En = "Dis%" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtQuantity")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "الكمية", En = "Quantity" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtTotalAmount")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "الاجمالي", En = "Total" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtOfferBonusQuantity")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "عدد الخيارات", En = "Options quantity" });
            btlNew.Text = TransStruct.SelectTrans(new TransStruct() { Ar = "جديد", En = "New" });
            btlEdit.Text = TransStruct.SelectTrans(new TransStruct() { Ar = "تعديل", En = "Edit" });
            btlSearch.Text = TransStruct.SelectTrans(new TransStruct() { Ar = "بحث", En = "Srch" });
        }
    }
}

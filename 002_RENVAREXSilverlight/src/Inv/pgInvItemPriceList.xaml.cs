/*
 * Shows and edits per-store or per-department unit prices for items (four prices, buy price and
 * note), loads them from the invoices WCF service and saves the edited rows back. Construction
 * starts two asynchronous chains: the permission request reveals the page, and the units request
 * leads to the store or department combo, whose default -1 entry leaves the grid empty. Picking
 * another entry loads prices, and entry -2 merges the rows of every store or department into one
 * row per item and unit, blanking fields that differ. Grid edits stamp Last_Modified_Date, the
 * save sends only stamped rows and a successful save reloads. Filter boxes and search pop-ups
 * narrow the loaded list locally through DgOrderBy, and the ActiveDepartmentInPriceListAndOffers
 * setting switches each step between store mode and department mode.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Data;
using System.ComponentModel;

using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.INV;
using RENVAREX.Silverlight.Acc;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvItemPriceList : Page
    {
        #region Decelration
        /// <summary>
        /// Id of the main item picked in the main-item search; set to 0 when that search is
        /// cancelled.
        /// </summary>
        decimal _ItmIdMain = 0;
        /// <summary>
        /// Id of the application (reference card) picked in the application search; 0 means none,
        /// and it is passed to every price-loading service call.
        /// </summary>
        decimal _ApplicationId = 0;
        /// <summary>
        /// Order-key prefix of the main item picked in the main-item search; DgOrderBy keeps only
        /// rows whose order key starts with it, and cancelling the search clears it so the prefix
        /// test passes every row.
        /// </summary>
        String _ItmOrderkey = "";
        #region Vars
        /// <summary>
        /// Store entries from FillPriceComboes plus the sentinel ids 0, -1 and -2 added locally;
        /// bound to cmbStore in store mode.
        /// </summary>
        List<ComboEntity> _ListComboStores = null;
        /// <summary>
        /// Department entries plus the -1 sentinel; used only in department mode.
        /// </summary>
        List<ComboEntity> _ListComboDepartId = null;
        /// <summary>
        /// Units list filled by ListInvUnits_Completed; becomes an empty list when the service
        /// returns null.
        /// </summary>
        List<InvUnits> _ListInvUnits = null;
        /// <summary>
        /// Window host that the Excel import and application search windows are added to; the code
        /// creating the page must set it before those actions run.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        #endregion
        #region General Decelration
        /// <summary>
        /// Keyboard-order helper for the selectors and filter boxes; TabOrder refills it on every
        /// Page_Loaded.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// One change flag shared by all six filter text boxes through TextChangeFlag; each
        /// LostFocus handler acts only when it is set and then clears it, so leaving an unchanged
        /// box starts no search or refilter.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Copy of the row whose unit button was clicked, taken before the unit search opens.
        /// </summary>
        InvItemStorePrices _InvItemStorePrices = null;
        #endregion
        #region Window
        /// <summary>
        /// Floating window that hosts this page; GetPerm_Completed centres it, so it must be set
        /// before the permission call returns.
        /// </summary>
        private FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        #endregion
        #region List Control
        /// <summary>
        /// Rows currently loaded for the selected store or department; DgOrderBy filters it into
        /// the grid and btnSave_Click sends from it. In the -2 view it holds one combined row per
        /// item and unit.
        /// </summary>
        ObservableCollection<InvItemStorePrices> ListInvItemStorePrices = new ObservableCollection<InvItemStorePrices>();
        #endregion
        #region ScreenSetting
        /// <summary>
        /// Language and permission helper bound to LayoutRoot and this screen's permission key.
        /// </summary>
        LangPermSetting _LangPermSetting;
        private string _ScreenPerm;
        #endregion
        /// <summary>
        /// Defaults to Arabic, but the constructor overwrites it from CommonValues.Lng.
        /// </summary>
        private RENVAREXLaneguage _Lng = RENVAREXLaneguage.Arabic;
        /// <summary>
        /// Set to 1 when the user types into a grid cell and reset to 0 once dg1_CellEditEnded
        /// stamps the row, so only typed edits mark a row as modified.
        /// </summary>
        private int _StartInput = 0;
        /// <summary>
        /// Grid row index saved when the unit button is clicked.
        /// </summary>
        private int rowIndex = 0;
        /// <summary>
        /// In the -2 view, the per-store or per-department rows as loaded, kept beside the combined
        /// rows so a save can write back to each of them.
        /// </summary>
        List<InvItemStorePrices> ListInvItemStorePricesDet = new List<InvItemStorePrices>();
        #endregion

        #region Constract
        /// <summary>
        /// Builds the page in this order: hide the selectors, set the flow direction, set up the
        /// mode-dependent layout, start the permission request, prepare the screen-setting
        /// controls, format the cost columns, attach the change flags, then start loading units.
        /// LayoutRoot stays transparent until GetPerm_Completed runs.
        /// </summary>
        public pgInvItemPriceList()
        {
            InitializeComponent();

            _Lng = (RENVAREXLaneguage)CommonValues.Lng;
            #region ScreenSetting
            _ScreenPerm = "mnuInvItemPriceList";
            #endregion ScreenSetting
            // All four name columns and both selectors are hidden first; Hide then reveals the set
            // that matches the active mode.
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtDepartNameA")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtDepartNameE")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorNameA")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorNameE")].Visibility = Visibility.Collapsed;
            this.cmbStore.Visibility = Visibility.Collapsed;
            this.lblStore.Visibility = Visibility.Collapsed;
            this.cmbDepartId.Visibility = Visibility.Collapsed;
            this.lblDepartId.Visibility = Visibility.Collapsed;

            // Arabic lays the page out right to left; any other language value keeps the default
            // direction.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            #region Language & Security Setting

            Hide();

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);

            #region FillDG
            _LangPermSetting.AddDG(dg1, "");
            #endregion

            // The handler is attached before GetPermAsync so the completion is not missed.
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            #endregion

            #region Screen Setting
            // The save-settings button stays hidden until btnSetting is clicked.
            btnScreenSetting.Visibility = Visibility.Collapsed;
            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);

            // Index 0 is the current setting and 1 the original; btnScreenSetting_Click passes the
            // selected index to SaveScreenSetting.
            cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
            txbScreenSetting.Text = RENVAREXMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;
            #endregion

            // Kept invisible until the permissions and language texts are applied in
            // GetPerm_Completed.
            LayoutRoot.Opacity = 0;
            #region DE.Format
            // Each cost column is looked up by name and its binding gets the shared cost digit
            // format, so cost, last purchase price and price before tax show the same number of
            // decimals.
            this.dg1txtInvdCost = Tools.GetColFromColName(this.dg1, "dg1txtInvdCost") as DataGridTextColumn;
            this.dg1txtInvdCost.Binding.StringFormat = CommonValues.CostDigitFormat;

            this.dg1txtLastPurchasePrice = Tools.GetColFromColName(this.dg1, "dg1txtLastPurchasePrice") as DataGridTextColumn;
            this.dg1txtLastPurchasePrice.Binding.StringFormat = CommonValues.CostDigitFormat;

            this.dg1txtItmPrice1BeforeTax = Tools.GetColFromColName(this.dg1, "dg1txtItmPrice1BeforeTax") as DataGridTextColumn;
            this.dg1txtItmPrice1BeforeTax.Binding.StringFormat = CommonValues.CostDigitFormat;

            #endregion

            #region TEXT CHANGE.
            // All six boxes set the same flag; see _TextChangedFlag.
            new TextChangeFlag(this.txtItemMainNum, _TextChangedFlag);
            new TextChangeFlag(this.txtItemMainName, _TextChangedFlag);
            new TextChangeFlag(this.txtItemBcdBarCode, _TextChangedFlag);
            new TextChangeFlag(this.txtItemNum, _TextChangedFlag);
            new TextChangeFlag(this.txtItemName, _TextChangedFlag);
            new TextChangeFlag(this.txtApplicationName, _TextChangedFlag);
            #endregion

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            // Cleared later, when FillPriceComboes_Completed selects -1 and the selection
            // handler's -1 branch empties the grid.
            MybusyIndicator.IsBusy = true;
            LoadUints();
            MyToolTips();
        }

        #endregion

        #region onLoad
        /// <summary>
        /// Runs when the permissions arrive: applies the language texts and saved screen settings,
        /// logs the permission state, centres the host window and only then makes the page visible.
        /// Centring halves the free space on each axis; for example a 1000-wide host and a 600-wide
        /// window give x = 200.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();

            #region LogPerm
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            #endregion

            FloatingWindowHosted.Position = new System.Windows.Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Reveals the save-settings button; btnScreenSetting_Click hides it again after saving.
        /// </summary>
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }

        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // A null selection is sent as index 0, the current setting.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }





        /// <summary>
        /// Sets up the layout for the active mode. Department mode shows the department column in
        /// the page language, relabels lblStoreName, shows the department combo and hides the cost,
        /// last purchase and order-limit columns. Store mode shows the store column and the store
        /// combo, and the early return keeps those store steps out of department mode.
        /// </summary>
        private void Hide()
        {

            // The application name box and its search button appear only after ckbApplicationFlag
            // is checked.
            this.txtApplicationName.Visibility = Visibility.Collapsed;
            this.btnApplicationNameSearch.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtDepartNameA")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtDepartNameE")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorNameA")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorNameE")].Visibility = Visibility.Collapsed;
            if (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtDepartNameA")].Visibility = Visibility.Visible;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtDepartNameE")].Visibility = Visibility.Visible;
                }

                this.lblStoreName.Content = RENVAREXMessages.Departments;

                this.lblDepartId.Visibility = Visibility.Visible;
                this.cmbDepartId.Visibility = Visibility.Visible;
                this.lblStore.Visibility = Visibility.Collapsed;
                this.cmbStore.Visibility = Visibility.Collapsed;

                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCost")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLastPurchasePrice")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmOrdrLmtQuantityMin")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmOrdrLmtQuantityMax")].Visibility = Visibility.Collapsed;

                return;
            }
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorNameA")].Visibility = Visibility.Visible;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorNameE")].Visibility = Visibility.Visible;
            }
            this.lblStore.Visibility = Visibility.Visible;
            this.cmbStore.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// First step of the startup chain; its completion goes on to LoadCombos. Send and receive
        /// timeouts are set to 20 minutes (a TimeSpan of 0 hours, 20 minutes, 0 seconds) for this
        /// client.
        /// </summary>
        private void LoadUints()
        {
            svcInvoicesClient _svcInvoicesClient = RenvarexWcfFactory.Create<svcInvoicesClient>();
            _svcInvoicesClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            _svcInvoicesClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            _svcInvoicesClient.ListInvUnitsCompleted += new EventHandler<ListInvUnitsCompletedEventArgs>(ListInvUnits_Completed);
            _svcInvoicesClient.ListInvUnitsAsync();
        }
        void ListInvUnits_Completed(object sender, ListInvUnitsCompletedEventArgs e)
        {
            try
            {
                // A null result becomes an empty list, so later code does not get null.
                if (e.Result != null)
                    _ListInvUnits = e.Result.ToList();
                else
                {
                    _ListInvUnits = new List<InvUnits>();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // In finally, so the combo load starts even when reading the units result throws;
                // the exception still propagates after LoadCombos has been called.
                LoadCombos();
            }
        }

        /// <summary>
        /// One call brings the entries for both combos; they are told apart by tableName.
        /// </summary>
        private void LoadCombos()
        {

            svcInvoicesClient _svcInvoicesClient = RenvarexWcfFactory.Create<svcInvoicesClient>();

            _svcInvoicesClient.FillPriceComboesCompleted += new EventHandler<FillPriceComboesCompletedEventArgs>(FillPriceComboes_Completed);
            _svcInvoicesClient.FillPriceComboesAsync();
        }


        /// <summary>
        /// Splits the combo result by mode, adds the negative sentinel entries, binds the combo
        /// ordered by id so the sentinels come first, and selects -1. Selecting -1 raises the
        /// selection handler, which empties the grid and stops the busy indicator started in the
        /// constructor.
        /// </summary>
        void FillPriceComboes_Completed(object sender, FillPriceComboesCompletedEventArgs e)
        {
            try
            {
                if (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1)
                {
                    try
                    {
                        // If the result is null, or an entry has a null tableName, the exception
                        // leads to an empty list instead.
                        _ListComboDepartId = e.Result.Where(x => x.tableName.Equals("DEPARTMENT")).ToList();
                    }
                    catch (Exception)
                    {
                        _ListComboDepartId = new List<ComboEntity>();
                    }
                    if (_ListComboDepartId == null || _ListComboDepartId.Count == 0)
                    {
                        ComboEntity comboEntityAll = new ComboEntity();
                        comboEntityAll.id = 0;
                        comboEntityAll.nameA = RENVAREXMessages.AllDepartmentsDetailes;
                        _ListComboDepartId.Add(comboEntityAll);

                        comboEntityAll = new ComboEntity();
                        comboEntityAll.id = -1;
                        comboEntityAll.nameA = RENVAREXMessages.SelectDepartment;
                        _ListComboDepartId.Add(comboEntityAll);
                    }

                    if (_ListComboDepartId.Count > 0)
                    {
                        _ListComboDepartId[0].nameA = RENVAREXMessages.AllDepartmentsDetailes;
                        ComboEntity comboEntityAll = new ComboEntity();
                        comboEntityAll.id = -1;
                        comboEntityAll.nameA = RENVAREXMessages.SelectDepartment;
                        _ListComboDepartId.Add(comboEntityAll);
                    }
                    this.cmbDepartId.SelectedValuePath = "id";
                    this.cmbDepartId.DisplayMemberPath = "nameA";
                    // Ordering by id puts the -1 entry ahead of the server ids.
                    this.cmbDepartId.ItemsSource = _ListComboDepartId.OrderBy(x => x.id);
                    // Selecting -1 raises cmbDepartId_SelectionChanged, whose -1 branch empties
                    // the grid and clears the busy indicator.
                    this.cmbDepartId.SelectedValue = (decimal)-1;
                }
                else
                {
                    #region Combo List Page
                    try
                    {
                        // A null result, or an entry with a null tableName, lands in the catch and
                        // gives an empty store list.
                        _ListComboStores = e.Result.Where(x => x.tableName.Equals("STORES")).ToList();
                    }
                    catch (Exception)
                    {
                        _ListComboStores = new List<ComboEntity>();
                    }
                    // With no store entries the three sentinels are added: 0 for all stores in
                    // detail, -2 for all stores totalled and -1 for select store.
                    if (_ListComboStores == null || _ListComboStores.Count == 0)
                    {
                        ComboEntity comboEntityAll = new ComboEntity();
                        comboEntityAll.id = 0;
                        comboEntityAll.nameA = RENVAREXMessages.AllStoresDetailes;
                        _ListComboStores.Add(comboEntityAll);

                        comboEntityAll = new ComboEntity();
                        comboEntityAll.id = -2;
                        comboEntityAll.nameA = RENVAREXMessages.AllStoresTotal;
                        _ListComboStores.Add(comboEntityAll);

                        comboEntityAll = new ComboEntity();
                        comboEntityAll.id = -1;
                        comboEntityAll.nameA = RENVAREXMessages.SelectStore;
                        _ListComboStores.Add(comboEntityAll);
                    }

                    // This runs only when the server returned entries, so an empty server result
                    // keeps just the three rows added above: 0, -2 and -1.
                    else if (_ListComboStores.Count > 0)
                    {
                        // Whichever entry the server listed first is relabelled as the
                        // all-stores-detail entry, and -1 and -2 are appended; for example server
                        // ids 0, 3 and 7 end up ordered -2, -1, 0, 3, 7.
                        _ListComboStores[0].nameA = RENVAREXMessages.AllStoresDetailes;
                        ComboEntity comboEntityAll = new ComboEntity();
                        comboEntityAll.id = -1;
                        comboEntityAll.nameA = RENVAREXMessages.SelectStore;
                        _ListComboStores.Add(comboEntityAll);
                        comboEntityAll = new ComboEntity();
                        comboEntityAll.id = -2;
                        comboEntityAll.nameA = RENVAREXMessages.AllStoresTotal;
                        _ListComboStores.Add(comboEntityAll);
                    }
                    this.cmbStore.SelectedValuePath = "id";
                    this.cmbStore.DisplayMemberPath = "nameA";
                    this.cmbStore.ItemsSource = _ListComboStores.OrderBy(x => x.id);
                    // Selecting -1 raises cmbStore_SelectionChanged, whose -1 branch calls ClearDg
                    // and stops the busy indicator started in the constructor.
                    this.cmbStore.SelectedValue = (decimal)-1;

                    // Runs after the selection handler has returned, so the select-store name
                    // replaces the '...' caption that ClearDg set.
                    this.lblStoreName.Content = ToolsShare.Nvl(((ComboEntity)cmbStore.SelectedItem).nameA, "");
                    #endregion

                }
            }
            catch (Exception)
            {
                throw;
            }
        }



        /// <summary>
        /// Loads rows through ListInvItemsUnits with the store id (0 when nothing is selected) and
        /// the application id; its handler binds the result and refilters it.
        /// </summary>
        private void LoadListInvItemsUnits1()
        {
            svcInvoicesClient _svcInvoicesClient = RenvarexWcfFactory.Create<svcInvoicesClient>();
            _svcInvoicesClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            _svcInvoicesClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            _svcInvoicesClient.ListInvItemsUnitsCompleted += new EventHandler<ListInvItemsUnitsCompletedEventArgs>(ListInvItemsUnits_Completed);
            _svcInvoicesClient.ListInvItemsUnitsAsync(ToolsShare.Nvl(cmbStore.SelectedValue, 0), ToolsShare.Nvl(_ApplicationId, 0));
        }
        void ListInvItemsUnits_Completed(object sender, ListInvItemsUnitsCompletedEventArgs e)
        {
            try
            {
                // The result is bound directly, then DgOrderBy replaces the grid source with the
                // filtered and sorted view; the busy indicator stops in finally even if this
                // throws.
                ListInvItemStorePrices = e.Result;

                dg1.ItemsSource = ListInvItemStorePrices;
                DgOrderBy();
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
        /// Starts a reload for the selected store or department; the busy indicator stays on until
        /// the matching completion handler's finally block. The old list is emptied and the grid
        /// detached first, so the grid is blank while the call runs. A null selector value and a
        /// missing application are both sent as 0.
        /// </summary>
        private void LoadItemsStorePrices()
        {
            MybusyIndicator.IsBusy = true;
            if (ListInvItemStorePrices != null)
                ListInvItemStorePrices.Clear();
            dg1.ItemsSource = null; ;
            svcInvoicesClient _svcInvoicesClient = RenvarexWcfFactory.Create<svcInvoicesClient>();
            _svcInvoicesClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            _svcInvoicesClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);

            // Department mode calls the department service and store mode calls the store service;
            // both handlers apply the same -2 merge.
            if (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1)
            {
                _svcInvoicesClient.GetListInvItemsUnitsFromDepartIdCompleted += new EventHandler<GetListInvItemsUnitsFromDepartIdCompletedEventArgs>(GetListInvItemsUnitsFromDepartId_Completed);
                _svcInvoicesClient.GetListInvItemsUnitsFromDepartIdAsync((decimal)ToolsShare.Nvl(cmbDepartId.SelectedValue, 0), ToolsShare.Nvl(_ApplicationId, 0));

            }
            else
            {
                _svcInvoicesClient.ListInvItemStorePricesCompleted += new EventHandler<ListInvItemStorePricesCompletedEventArgs>(ListInvItemStorePrices_Completed);
                _svcInvoicesClient.ListInvItemStorePricesAsync((decimal)ToolsShare.Nvl(cmbStore.SelectedValue, 0), ToolsShare.Nvl(_ApplicationId, 0));
            }
        }


        /// <summary>
        /// Takes the rows for the selected department; for the -2 entry it merges them into one row
        /// per item and unit before filtering them into the grid.
        /// </summary>
        void GetListInvItemsUnitsFromDepartId_Completed(object sender, GetListInvItemsUnitsFromDepartIdCompletedEventArgs e)
        {
            try
            {
                ListInvItemStorePrices = e.Result;
                // Entry -2 combines all departments; every other value shows the rows as returned.
                if (ToolsShare.Nvl(cmbDepartId.SelectedValue, 0) == (-2))
                {
                    if (ListInvItemStorePricesDet == null)
                        ListInvItemStorePricesDet = new List<InvItemStorePrices>();
                    // Each returned row is copied with Tools.CopyEntity into a new entity in the
                    // detail list before the returned collection is reused.
                    ListInvItemStorePricesDet.Clear();
                    foreach (var item in ListInvItemStorePrices)
                    {
                        InvItemStorePrices _InvItemStorePrices = new InvItemStorePrices();
                        Tools.CopyEntity(_InvItemStorePrices, item);
                        ListInvItemStorePricesDet.Add(_InvItemStorePrices);
                    }
                    // The service collection is emptied and reused to hold the combined rows.
                    ListInvItemStorePrices.Clear();
                    // Keys are item id and unit id joined by '#', and the first detail row for
                    // each pair becomes the combined row. For example item 5, unit 1 in two
                    // departments with Price1 10 and 12 gives one row with Price1 10 at this
                    // point.
                    Dictionary<string, double> HashList = new Dictionary<string, double>();
                    foreach (var item in ListInvItemStorePricesDet)

                        if (!HashList.ContainsKey(ToolsShare.Nvl(item.Itm_Id, "") + "#" + ToolsShare.Nvl(item.Unit_Id, "")))
                        {
                            HashList.Add(ToolsShare.Nvl(item.Itm_Id, "") + "#" + ToolsShare.Nvl(item.Unit_Id, ""), ToolsShare.Nvl(item.Itm_Unit_Price1, 0));
                            InvItemStorePrices _InvItemStorePrices = new InvItemStorePrices();
                            Tools.CopyEntity(_InvItemStorePrices, item);
                            ListInvItemStorePrices.Add(_InvItemStorePrices);
                        }
                    // The second pass keeps one detail row per distinct mix of item, unit, four
                    // prices, buy price and note, so a pair whose departments all agree appears
                    // once here and a pair with differing values appears more than once.
                    List<InvItemStorePrices> TempListInvItemStorePricesDet = new List<InvItemStorePrices>();
                    HashList.Clear();

                    foreach (var item in ListInvItemStorePricesDet)
                        if (!HashList.ContainsKey(ToolsShare.Nvl(item.Itm_Id, "") + "#" + ToolsShare.Nvl(item.Unit_Id, "") + "#" + ToolsShare.Nvl(item.Itm_Unit_Price1, "") + "#" + ToolsShare.Nvl(item.Itm_Unit_Price2, "") + "#" + ToolsShare.Nvl(item.Itm_Unit_Price3, "") + "#" + ToolsShare.Nvl(item.Itm_Unit_Price4, "") + "#" + ToolsShare.Nvl(item.Itm_Unit_Buy_Price, "") + "#" + ToolsShare.Nvl(item.Itm_Unit_Note, "")))
                        {
                            HashList.Add(ToolsShare.Nvl(item.Itm_Id, "") + "#" + ToolsShare.Nvl(item.Unit_Id, "") + "#" + ToolsShare.Nvl(item.Itm_Unit_Price1, "") + "#" + ToolsShare.Nvl(item.Itm_Unit_Price2, "") + "#" + ToolsShare.Nvl(item.Itm_Unit_Price3, "") + "#" + ToolsShare.Nvl(item.Itm_Unit_Price4, "") + "#" + ToolsShare.Nvl(item.Itm_Unit_Buy_Price, "") + "#" + ToolsShare.Nvl(item.Itm_Unit_Note, ""), ToolsShare.Nvl(item.Itm_Unit_Price1, 0));
                            InvItemStorePrices _InvItemStorePrices = new InvItemStorePrices();
                            Tools.CopyEntity(_InvItemStorePrices, item);
                            TempListInvItemStorePricesDet.Add(_InvItemStorePrices);
                        }

                    // For each pair with more than one distinct detail row, each field of the
                    // combined row that differs from a detail row is set to 0 or blank. In the
                    // example the row with 12 differs in Price1, so the combined Price1 becomes 0,
                    // while a shared Price2 of 7 stays 7; btnSave_Click later reads such blanks as
                    // keep each row's value.
                    foreach (var item in TempListInvItemStorePricesDet)
                        if (TempListInvItemStorePricesDet.Where(x => x.Itm_Id == item.Itm_Id && x.Unit_Id == item.Unit_Id).Count() > 1)
                        {
                            foreach (var item1 in ListInvItemStorePrices.Where(x => x.Itm_Id == item.Itm_Id && x.Unit_Id == item.Unit_Id))
                            {
                                if (item.Itm_Unit_Price1 != item1.Itm_Unit_Price1)
                                    item1.Itm_Unit_Price1 = 0;
                                if (item.Itm_Unit_Price2 != item1.Itm_Unit_Price2)
                                    item1.Itm_Unit_Price2 = 0;
                                if (item.Itm_Unit_Price3 != item1.Itm_Unit_Price3)
                                    item1.Itm_Unit_Price3 = 0;
                                if (item.Itm_Unit_Price4 != item1.Itm_Unit_Price4)
                                    item1.Itm_Unit_Price4 = 0;
                                if (item.Itm_Unit_Buy_Price != item1.Itm_Unit_Buy_Price)
                                    item1.Itm_Unit_Buy_Price = 0;
                                if (item.Itm_Unit_Note != item1.Itm_Unit_Note)
                                    item1.Itm_Unit_Note = "";
                            }
                        }
                }
                // The grid is detached and, for a null result, left empty; the return still runs
                // the finally block that stops the busy indicator.
                dg1.ItemsSource = null; ;
                if (ListInvItemStorePrices == null)
                    return;
                DgOrderBy();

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
        /// Store counterpart of GetListInvItemsUnitsFromDepartId_Completed, with the same -2 merge
        /// keyed on cmbStore instead of cmbDepartId.
        /// </summary>
        void ListInvItemStorePrices_Completed(object sender, ListInvItemStorePricesCompletedEventArgs e)
        {
            try
            {
                lock (this)
                {
                }
                ListInvItemStorePrices = e.Result;
                // Entry -2 is all stores totalled; 0 and real store ids show the rows as returned.
                if (ToolsShare.Nvl(cmbStore.SelectedValue, 0) == (-2))
                {
                    if (ListInvItemStorePricesDet == null)
                        ListInvItemStorePricesDet = new List<InvItemStorePrices>();
                    ListInvItemStorePricesDet.Clear();
                    foreach (var item in ListInvItemStorePrices)
                    {
                        InvItemStorePrices _InvItemStorePrices = new InvItemStorePrices();
                        Tools.CopyEntity(_InvItemStorePrices, item);
                        ListInvItemStorePricesDet.Add(_InvItemStorePrices);
                    }
                    ListInvItemStorePrices.Clear();
                    Dictionary<string, double> HashList = new Dictionary<string, double>();
                    // First pass: one combined row per item and unit, copied from the first store
                    // row seen for that pair.
                    foreach (var item in ListInvItemStorePricesDet)

                        if (!HashList.ContainsKey(ToolsShare.Nvl(item.Itm_Id, "") + "#" + ToolsShare.Nvl(item.Unit_Id, "")))
                        {
                            HashList.Add(ToolsShare.Nvl(item.Itm_Id, "") + "#" + ToolsShare.Nvl(item.Unit_Id, ""), ToolsShare.Nvl(item.Itm_Unit_Price1, 0));
                            InvItemStorePrices _InvItemStorePrices = new InvItemStorePrices();
                            Tools.CopyEntity(_InvItemStorePrices, item);
                            ListInvItemStorePrices.Add(_InvItemStorePrices);
                        }
                    List<InvItemStorePrices> TempListInvItemStorePricesDet = new List<InvItemStorePrices>();
                    HashList.Clear();

                    // Second pass: one row per distinct set of item, unit, prices, buy price and
                    // note, so pairs whose stores differ show up more than once.
                    foreach (var item in ListInvItemStorePricesDet)
                        if (!HashList.ContainsKey(ToolsShare.Nvl(item.Itm_Id, "") + "#" + ToolsShare.Nvl(item.Unit_Id, "") + "#" + ToolsShare.Nvl(item.Itm_Unit_Price1, "") + "#" + ToolsShare.Nvl(item.Itm_Unit_Price2, "") + "#" + ToolsShare.Nvl(item.Itm_Unit_Price3, "") + "#" + ToolsShare.Nvl(item.Itm_Unit_Price4, "") + "#" + ToolsShare.Nvl(item.Itm_Unit_Buy_Price, "") + "#" + ToolsShare.Nvl(item.Itm_Unit_Note, "")))
                        {
                            HashList.Add(ToolsShare.Nvl(item.Itm_Id, "") + "#" + ToolsShare.Nvl(item.Unit_Id, "") + "#" + ToolsShare.Nvl(item.Itm_Unit_Price1, "") + "#" + ToolsShare.Nvl(item.Itm_Unit_Price2, "") + "#" + ToolsShare.Nvl(item.Itm_Unit_Price3, "") + "#" + ToolsShare.Nvl(item.Itm_Unit_Price4, "") + "#" + ToolsShare.Nvl(item.Itm_Unit_Buy_Price, "") + "#" + ToolsShare.Nvl(item.Itm_Unit_Note, ""), ToolsShare.Nvl(item.Itm_Unit_Price1, 0));
                            InvItemStorePrices _InvItemStorePrices = new InvItemStorePrices();
                            Tools.CopyEntity(_InvItemStorePrices, item);
                            TempListInvItemStorePricesDet.Add(_InvItemStorePrices);
                        }

                    // Fields of the combined row that differ between stores are reset to 0 or
                    // blank, as in the department handler.
                    foreach (var item in TempListInvItemStorePricesDet)
                        if (TempListInvItemStorePricesDet.Where(x => x.Itm_Id == item.Itm_Id && x.Unit_Id == item.Unit_Id).Count() > 1)
                        {
                            foreach (var item1 in ListInvItemStorePrices.Where(x => x.Itm_Id == item.Itm_Id && x.Unit_Id == item.Unit_Id))
                            {
                                if (item.Itm_Unit_Price1 != item1.Itm_Unit_Price1)
                                    item1.Itm_Unit_Price1 = 0;
                                if (item.Itm_Unit_Price2 != item1.Itm_Unit_Price2)
                                    item1.Itm_Unit_Price2 = 0;
                                if (item.Itm_Unit_Price3 != item1.Itm_Unit_Price3)
                                    item1.Itm_Unit_Price3 = 0;
                                if (item.Itm_Unit_Price4 != item1.Itm_Unit_Price4)
                                    item1.Itm_Unit_Price4 = 0;
                                if (item.Itm_Unit_Buy_Price != item1.Itm_Unit_Buy_Price)
                                    item1.Itm_Unit_Buy_Price = 0;
                                if (item.Itm_Unit_Note != item1.Itm_Unit_Note)
                                    item1.Itm_Unit_Note = "";
                            }
                        }
                }
                // The grid is detached and left empty for a null result; the finally block still
                // stops the busy indicator.
                dg1.ItemsSource = null; ;
                if (ListInvItemStorePrices == null)
                    return;
                DgOrderBy();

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
        #region DataGrid
        /// <summary>
        /// Marks the edited row as modified by stamping Last_Modified_Date with the current date as
        /// an eight-digit year-month-day string. It acts only when the edit began with typing
        /// (_StartInput is 1) and ended in one of the six editable columns; the stamp is what
        /// btnSave_Click uses to pick rows. Price1 edits also refresh the before-tax price.
        /// </summary>
        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (_StartInput == 1)
            {
                if (dg1.CurrentColumn.GetValue(NameProperty).ToString() == "dg1txtItmUnitPrice1")
                {
                    InvItemStorePrices invItemStorePrices = dg1.SelectedItem as InvItemStorePrices;
                    invItemStorePrices.Last_Modified_Date = DateTime.Now.ToString("yyyyMMdd");

                    // Recomputes the before-tax price from the new Price1.
                    Calculate(invItemStorePrices);
                    _StartInput = 0;
                }
                else
                    if (dg1.CurrentColumn.GetValue(NameProperty).ToString() == "dg1txtItmUnitPrice2")
                {
                    InvItemStorePrices invItemStorePrices = dg1.SelectedItem as InvItemStorePrices;
                    invItemStorePrices.Last_Modified_Date = DateTime.Now.ToString("yyyyMMdd");
                    _StartInput = 0;
                }
                else
                        if (dg1.CurrentColumn.GetValue(NameProperty).ToString() == "dg1txtItmUnitPrice3")
                {
                    InvItemStorePrices invItemStorePrices = dg1.SelectedItem as InvItemStorePrices;
                    invItemStorePrices.Last_Modified_Date = DateTime.Now.ToString("yyyyMMdd");
                    _StartInput = 0;
                }
                else
                            if (dg1.CurrentColumn.GetValue(NameProperty).ToString() == "dg1txtItmUnitPrice4")
                {
                    InvItemStorePrices invItemStorePrices = dg1.SelectedItem as InvItemStorePrices;
                    invItemStorePrices.Last_Modified_Date = DateTime.Now.ToString("yyyyMMdd");
                    _StartInput = 0;
                }
                else
                                if (dg1.CurrentColumn.GetValue(NameProperty).ToString() == "dg1txtItmUnitBuyPrice")
                {
                    InvItemStorePrices invItemStorePrices = dg1.SelectedItem as InvItemStorePrices;
                    invItemStorePrices.Last_Modified_Date = DateTime.Now.ToString("yyyyMMdd");
                    _StartInput = 0;
                }
                else
                                    if (dg1.CurrentColumn.GetValue(NameProperty).ToString() == "dg1txtItmUnitNote")
                {
                    InvItemStorePrices invItemStorePrices = dg1.SelectedItem as InvItemStorePrices;
                    invItemStorePrices.Last_Modified_Date = DateTime.Now.ToString("yyyyMMdd");
                    _StartInput = 0;
                }
            }
        }

        /// <summary>
        /// Moving onto one of the six editable columns opens the cell for editing at once, so
        /// typing goes straight into it. Nothing happens while the list is empty, and exceptions,
        /// such as a null current column, are swallowed.
        /// </summary>
        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (ListInvItemStorePrices != null && ListInvItemStorePrices.Count > 0)
                {
                    if (dg1.CurrentColumn.GetValue(NameProperty).ToString() == "dg1txtItmUnitPrice1")
                        dg1.BeginEdit();
                    else
                        if (dg1.CurrentColumn.GetValue(NameProperty).ToString() == "dg1txtItmUnitPrice2")
                        dg1.BeginEdit();
                    else
                            if (dg1.CurrentColumn.GetValue(NameProperty).ToString() == "dg1txtItmUnitPrice3")
                        dg1.BeginEdit();
                    else
                                if (dg1.CurrentColumn.GetValue(NameProperty).ToString() == "dg1txtItmUnitPrice4")
                        dg1.BeginEdit();
                    else
                                    if (dg1.CurrentColumn.GetValue(NameProperty).ToString() == "dg1txtItmUnitBuyPrice")
                        dg1.BeginEdit();
                    else
                                        if (dg1.CurrentColumn.GetValue(NameProperty).ToString() == "dg1txtItmUnitNote")
                        dg1.BeginEdit();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Raised when text input starts in the grid; lets dg1_CellEditEnded tell typed edits from
        /// mere navigation.
        /// </summary>
        private void dg1_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            _StartInput = 1;
        }
        /// <summary>
        /// Saves the row index and a copy of the selected row, then opens the unit search;
        /// frmSearchLargeDataDep_Closed writes the chosen unit into the selected row.
        /// </summary>
        private void dg1btnUnit_Click(object sender, RoutedEventArgs e)
        {
            rowIndex = ToolsShare.Nvl(dg1.SelectedIndex, 0);
            _InvItemStorePrices = new InvItemStorePrices();
            InvItemStorePrices _InvItemStorePricesLocal = (InvItemStorePrices)dg1.SelectedItem;
            Tools.CopyEntity(_InvItemStorePrices, _InvItemStorePricesLocal);
            SearchUnit();
        }

        #region Unit
        /// <summary>
        /// Opens a 400 by 400 child window that searches UNITS_PRICE by unit name, with a
        /// zero-width RowNo column and the unit id. The result goes to
        /// frmSearchLargeDataDep_Closed, and closing the window is forwarded to the search form's
        /// Event_Closed.
        /// </summary>
        private void SearchUnit()
        {

            List<SearchColumnInfo> ColumnsList = new List<SearchColumnInfo>();
            ChildWindow1 win = new ChildWindow1();
            SearchLargeData frm = null;
            ColumnsList.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            ColumnsList.Add(new SearchColumnInfo { ColNameA = "UNIT_ID", ColNameE = "UNIT_ID", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 40 });
            ColumnsList.Add(new SearchColumnInfo { ColNameA = "UNIT_NAME_A", ColNameE = "UNIT_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
            frm = new SearchLargeData("UNITS_PRICE", "ALL", "UNIT_ID", ColumnsList, "");
            frm.ChildWindowHosted = win;

            win.rootGrid.Children.Add(frm);
            win.Width = 400;
            win.Height = 400;
            string title = "Window ";
            win.Title = title;

            frm.Closed += new EventHandler(frmSearchLargeDataDep_Closed);
            win.Closed += new EventHandler(frm.Event_Closed);
            frm.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// On OK the grid row at the current selection gets the chosen unit id, its name and a
        /// fresh modification stamp, so the unit change is part of the next save. Cancelling leaves
        /// the row unchanged.
        /// </summary>
        void frmSearchLargeDataDep_Closed(object sender, EventArgs e)
        {
            SearchBasic frm = sender as SearchBasic;
            if (frm == null)
                return;
            if (frm.DialogResult == true)
            {
                InvItemStorePrices _InvItemStorePrices_New = new InvItemStorePrices();
                Tools.CopyEntity(_InvItemStorePrices_New, _InvItemStorePrices);
                _InvItemStorePrices_New.Unit_Id = ToolsShare.Nvl(frm.ReValueDic["UNIT_ID"], 0);
                ((ObservableCollection<InvItemStorePrices>)dg1.ItemsSource)[dg1.SelectedIndex].Unit_Id = ToolsShare.Nvl(frm.ReValueDic["UNIT_ID"], 0);
                ((ObservableCollection<InvItemStorePrices>)dg1.ItemsSource)[dg1.SelectedIndex].Unit_Name = ToolsShare.Nvl(frm.ReValueDic["UNIT_NAME_A"], "");
                ((ObservableCollection<InvItemStorePrices>)dg1.ItemsSource)[dg1.SelectedIndex].Last_Modified_Date = DateTime.Now.ToString("yyyyMMdd");
            }
        }


        #endregion UOM




        #endregion
        #region Internal Functions

        /// <summary>
        /// Returns the first loaded row with the given item id, or null when none matches; the
        /// comparison is on nullable ids, so a null argument matches a row whose id is null.
        /// </summary>
        private InvItemStorePrices FindInvItemStorePrices(decimal? itm_Id)
        {

            foreach (var item in ListInvItemStorePrices)
            {
                if (item.Itm_Id == itm_Id)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Refilters the loaded list into the grid: a row must start with the main item's order
        /// key, contain the item-number text and contain every space-separated word of the
        /// item-name text. Rows are sorted by Item_Num left-padded with zeros to 20 characters, so
        /// numeric codes sort by value: '9' pads to nineteen zeros and a 9 and comes before '10'.
        /// </summary>
        private void DgOrderBy()
        {
            if (ListInvItemStorePrices == null)
            {
                dg1.ItemsSource = null; ;
                return;
            }

            // Word and number filtering runs only when a name, number or barcode is typed; the
            // barcode text itself is never matched, it only matters through the number and name
            // its search filled in.
            if (ToolsShare.Nvl(txtItemName.Text, "").Trim().Length > 0 || ToolsShare.Nvl(txtItemNum.Text, "").Trim().Length > 0 || ToolsShare.Nvl(txtItemBcdBarCode.Text, "").Trim().Length > 0)
            {
                // For example 'red box' keeps rows whose name contains both 'red' and 'box', in
                // any order. Splitting on single spaces turns 'red  box' into three words with an
                // empty middle one, which matches every name but moves the match to the three-word
                // branch; the branches cover one to ten words.
                string[] itms = ToolsShare.Nvl(txtItemName.Text, "").Trim().Split(' ');
                // An empty name box splits into one empty word, so only the order key and item
                // number filter the rows.
                if (itms.Count() == 1 && itms[0].Equals(""))
                    dg1.ItemsSource = (ListInvItemStorePrices.Where(z =>

                              z.Itm_Orderkey.StartsWith(_ItmOrderkey.Trim())
                        && z.Item_Num.Contains(ToolsShare.Nvl(txtItemNum.Text, "").Trim().Length > 0 ? ToolsShare.Nvl(txtItemNum.Text, "").Trim() : ""))).OrderBy(x => x.Item_Num.PadLeft(20, '0')).ToObservableCollection();
                else
                    if (itms.Count() == 1)
                    dg1.ItemsSource = (ListInvItemStorePrices.Where(z =>

                              z.Itm_Orderkey.StartsWith(_ItmOrderkey.Trim())
                        && z.Item_Name.Contains(itms[0].Trim())
                        && z.Item_Num.Contains(ToolsShare.Nvl(txtItemNum.Text, "").Trim().Length > 0 ? ToolsShare.Nvl(txtItemNum.Text, "").Trim() : "")
                    )).OrderBy(x => x.Item_Num.PadLeft(20, '0')).ToObservableCollection();
                else
                        if (itms.Count() == 2)
                    dg1.ItemsSource = (ListInvItemStorePrices.Where(z =>

                                z.Itm_Orderkey.StartsWith(_ItmOrderkey.Trim())
                        && z.Item_Name.Contains(itms[0].Trim()) && z.Item_Name.Contains(itms[1].Trim())
                        && z.Item_Num.Contains(ToolsShare.Nvl(txtItemNum.Text, "").Trim().Length > 0 ? ToolsShare.Nvl(txtItemNum.Text, "").Trim() : "")
                    )).OrderBy(x => x.Item_Num.PadLeft(20, '0')).ToObservableCollection();
                else
                            if (itms.Count() == 3)
                    dg1.ItemsSource = (ListInvItemStorePrices.Where(z =>

                                z.Itm_Orderkey.StartsWith(_ItmOrderkey.Trim())
                        && z.Item_Name.Contains(itms[0].Trim()) && z.Item_Name.Contains(itms[1].Trim()) && z.Item_Name.Contains(itms[2].Trim())
                        && z.Item_Num.Contains(ToolsShare.Nvl(txtItemNum.Text, "").Trim().Length > 0 ? ToolsShare.Nvl(txtItemNum.Text, "").Trim() : "")
                    )).OrderBy(x => x.Item_Num.PadLeft(20, '0')).ToObservableCollection();
                else
                                if (itms.Count() == 4)
                    dg1.ItemsSource = (ListInvItemStorePrices.Where(z =>

                                    z.Itm_Orderkey.StartsWith(_ItmOrderkey.Trim())
                        && z.Item_Name.Contains(itms[0].Trim()) && z.Item_Name.Contains(itms[1].Trim()) && z.Item_Name.Contains(itms[2].Trim()) && z.Item_Name.Contains(itms[3].Trim())
                        && z.Item_Num.Contains(ToolsShare.Nvl(txtItemNum.Text, "").Trim().Length > 0 ? ToolsShare.Nvl(txtItemNum.Text, "").Trim() : "")

                    )).OrderBy(x => x.Item_Num.PadLeft(20, '0')).ToObservableCollection();
                else
                                    if (itms.Count() == 5)
                    dg1.ItemsSource = (ListInvItemStorePrices.Where(z =>

                                        z.Itm_Orderkey.StartsWith(_ItmOrderkey.Trim())
                        && z.Item_Name.Contains(itms[0].Trim()) && z.Item_Name.Contains(itms[1].Trim()) && z.Item_Name.Contains(itms[2].Trim()) && z.Item_Name.Contains(itms[3].Trim()) && z.Item_Name.Contains(itms[4].Trim())
                        && z.Item_Num.Contains(ToolsShare.Nvl(txtItemNum.Text, "").Trim().Length > 0 ? ToolsShare.Nvl(txtItemNum.Text, "").Trim() : "")
                    )).OrderBy(x => x.Item_Num.PadLeft(20, '0')).ToObservableCollection();
                else
                                        if (itms.Count() == 6)
                    dg1.ItemsSource = (ListInvItemStorePrices.Where(z =>

                                            z.Itm_Orderkey.StartsWith(_ItmOrderkey.Trim())
                        && z.Item_Name.Contains(itms[0].Trim()) && z.Item_Name.Contains(itms[1].Trim()) && z.Item_Name.Contains(itms[2].Trim()) && z.Item_Name.Contains(itms[3].Trim()) && z.Item_Name.Contains(itms[4].Trim()) && z.Item_Name.Contains(itms[5].Trim())
                        && z.Item_Num.Contains(ToolsShare.Nvl(txtItemNum.Text, "").Trim().Length > 0 ? ToolsShare.Nvl(txtItemNum.Text, "").Trim() : "")
                    )).OrderBy(x => x.Item_Num.PadLeft(20, '0')).ToObservableCollection();
                else
                                            if (itms.Count() == 7)
                    dg1.ItemsSource = (ListInvItemStorePrices.Where(z =>

                                                z.Itm_Orderkey.StartsWith(_ItmOrderkey.Trim())
                        && z.Item_Name.Contains(itms[0].Trim()) && z.Item_Name.Contains(itms[1].Trim()) && z.Item_Name.Contains(itms[2].Trim()) && z.Item_Name.Contains(itms[3].Trim()) && z.Item_Name.Contains(itms[4].Trim()) && z.Item_Name.Contains(itms[5].Trim()) && z.Item_Name.Contains(itms[6].Trim())
                        && z.Item_Num.Contains(ToolsShare.Nvl(txtItemNum.Text, "").Trim().Length > 0 ? ToolsShare.Nvl(txtItemNum.Text, "").Trim() : "")
                    )).OrderBy(x => x.Item_Num.PadLeft(20, '0')).ToObservableCollection();
                else
                                                if (itms.Count() == 8)
                    dg1.ItemsSource = (ListInvItemStorePrices.Where(z =>

                                                    z.Itm_Orderkey.StartsWith(_ItmOrderkey.Trim())
                        && z.Item_Name.Contains(itms[0].Trim()) && z.Item_Name.Contains(itms[1].Trim()) && z.Item_Name.Contains(itms[2].Trim()) && z.Item_Name.Contains(itms[3].Trim()) && z.Item_Name.Contains(itms[4].Trim()) && z.Item_Name.Contains(itms[5].Trim()) && z.Item_Name.Contains(itms[6].Trim()) && z.Item_Name.Contains(itms[7].Trim())
                        && z.Item_Num.Contains(ToolsShare.Nvl(txtItemNum.Text, "").Trim().Length > 0 ? ToolsShare.Nvl(txtItemNum.Text, "").Trim() : "")
                    )).OrderBy(x => x.Item_Num.PadLeft(20, '0')).ToObservableCollection();
                else
                                                    if (itms.Count() == 9)
                    dg1.ItemsSource = (ListInvItemStorePrices.Where(z =>

                                                        z.Itm_Orderkey.StartsWith(_ItmOrderkey.Trim())
                        && z.Item_Name.Contains(itms[0].Trim()) && z.Item_Name.Contains(itms[1].Trim()) && z.Item_Name.Contains(itms[2].Trim()) && z.Item_Name.Contains(itms[3].Trim()) && z.Item_Name.Contains(itms[4].Trim()) && z.Item_Name.Contains(itms[5].Trim()) && z.Item_Name.Contains(itms[6].Trim()) && z.Item_Name.Contains(itms[7].Trim()) && z.Item_Name.Contains(itms[8].Trim())
                        && z.Item_Num.Contains(ToolsShare.Nvl(txtItemNum.Text, "").Trim().Length > 0 ? ToolsShare.Nvl(txtItemNum.Text, "").Trim() : "")
                    )).OrderBy(x => x.Item_Num.PadLeft(20, '0')).ToObservableCollection();
                else
                                                        if (itms.Count() == 10)
                    dg1.ItemsSource = (ListInvItemStorePrices.Where(z =>

                                                            z.Itm_Orderkey.StartsWith(_ItmOrderkey.Trim())
                        && z.Item_Name.Contains(itms[0].Trim()) && z.Item_Name.Contains(itms[1].Trim()) && z.Item_Name.Contains(itms[2].Trim()) && z.Item_Name.Contains(itms[3].Trim()) && z.Item_Name.Contains(itms[4].Trim()) && z.Item_Name.Contains(itms[5].Trim()) && z.Item_Name.Contains(itms[6].Trim()) && z.Item_Name.Contains(itms[7].Trim()) && z.Item_Name.Contains(itms[8].Trim()) && z.Item_Name.Contains(itms[9].Trim())
                        && z.Item_Num.Contains(ToolsShare.Nvl(txtItemNum.Text, "").Trim().Length > 0 ? ToolsShare.Nvl(txtItemNum.Text, "").Trim() : "")

                    )).OrderBy(x => x.Item_Num.PadLeft(20, '0')).ToObservableCollection();
            }
            else
                dg1.ItemsSource = (ListInvItemStorePrices.Where(z =>
                          z.Itm_Orderkey.StartsWith(_ItmOrderkey.Trim())

                    )).OrderBy(x => x.Item_Num.PadLeft(20, '0')).ToObservableCollection();
            ;

        }

        /// <summary>
        /// Refilters only when some filter box changed since the last handled LostFocus.
        /// </summary>
        private void txtItemName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                DgOrderBy();
                _TextChangedFlag.Value = false;
            }
        }

        #endregion


        #region TabOrder
        /// <summary>
        /// Clears and refills the tab-order helper with both selectors and the filter boxes; the
        /// barcode box is added a second time with the '#1' tag.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 24 * 4;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(this.cmbStore, "");
            tabOrder.ControlLstAdd(this.cmbDepartId, "");
            tabOrder.ControlLstAdd(txtItemMainNum, "");
            tabOrder.ControlLstAdd(txtItemMainName, "");
            tabOrder.ControlLstAdd(this.txtItemBcdBarCode, "");
            tabOrder.ControlLstAdd(this.txtItemNum, "");
            tabOrder.ControlLstAdd(this.txtItemName, "");
            tabOrder.ControlLstAdd(this.txtItemBcdBarCode, "#1");
            tabOrder.TabOderedCount--;
        }
        #endregion

        #region On Loaded
        /// <summary>
        /// The tab order is rebuilt each time the page is loaded.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }
        #endregion

        #region Data Load

        #region Check
        /// <summary>
        /// Refilters only when some filter box changed since the last handled LostFocus.
        /// </summary>
        private void txtItemNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                DgOrderBy();
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #endregion
        #region Functions
        #region Save

        /// <summary>
        /// Iisp_Type stays 0 for a single store or department and becomes -2 when the active
        /// selector is on its combined entry; the value is sent to the service with the rows. Only
        /// rows with Last_Modified_Date set are sent, and SaveInvItemStorePrices_Completed reloads
        /// the list on success.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            int Iisp_Type = 0;
            if (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1)
            {
                if (ToolsShare.Nvl(this.cmbDepartId.SelectedValue, 0) == -2)
                    Iisp_Type = ToolsShare.Nvl(this.cmbDepartId.SelectedValue, 0);
            }
            else
                if (ToolsShare.Nvl(this.cmbStore.SelectedValue, 0) == -2)
                Iisp_Type = ToolsShare.Nvl(this.cmbStore.SelectedValue, 0);
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            // In the -2 view, edited combined rows (Last_Modified_Date set) are copied back onto
            // every detail row with the same item and unit, except fields still shown blank where
            // the detail rows disagree, which keep each row's own value. The full detail list then
            // replaces the grid list, so the service receives one row per store or department.
            if (Iisp_Type == -2 && ListInvItemStorePricesDet != null && ListInvItemStorePrices != null)
            {
                foreach (var item in ListInvItemStorePrices.Where(x => x.Last_Modified_Date != null))
                {
                    List<InvItemStorePrices> dets = ListInvItemStorePricesDet.Where(d => d.Itm_Id == item.Itm_Id && d.Unit_Id == item.Unit_Id).ToList();
                    // A field keeps each detail row's own value only while the combined value is
                    // still 0 (or a blank note) and the detail rows hold more than one distinct
                    // value. For example, details with Price1 10 and 12 shown as 0 keep 10 and 12
                    // if left at 0, but both become 15 if 15 was typed; a 0 over details that are
                    // all 0 is simply written as 0.
                    bool keep1 = item.Itm_Unit_Price1 == 0 && dets.Select(d => d.Itm_Unit_Price1).Distinct().Count() > 1;
                    bool keep2 = item.Itm_Unit_Price2 == 0 && dets.Select(d => d.Itm_Unit_Price2).Distinct().Count() > 1;
                    bool keep3 = item.Itm_Unit_Price3 == 0 && dets.Select(d => d.Itm_Unit_Price3).Distinct().Count() > 1;
                    bool keep4 = item.Itm_Unit_Price4 == 0 && dets.Select(d => d.Itm_Unit_Price4).Distinct().Count() > 1;
                    bool keepBuy = item.Itm_Unit_Buy_Price == 0 && dets.Select(d => d.Itm_Unit_Buy_Price).Distinct().Count() > 1;
                    bool keepNote = item.Itm_Unit_Note == "" && dets.Select(d => d.Itm_Unit_Note).Distinct().Count() > 1;
                    foreach (var item1 in ListInvItemStorePricesDet)
                        if (item.Itm_Id == item1.Itm_Id && item.Unit_Id == item1.Unit_Id)
                        {
                            if (!keep1)
                                item1.Itm_Unit_Price1 = item.Itm_Unit_Price1;
                            if (!keep2)
                                item1.Itm_Unit_Price2 = item.Itm_Unit_Price2;
                            if (!keep3)
                                item1.Itm_Unit_Price3 = item.Itm_Unit_Price3;
                            if (!keep4)
                                item1.Itm_Unit_Price4 = item.Itm_Unit_Price4;
                            if (!keepNote)
                                item1.Itm_Unit_Note = item.Itm_Unit_Note;
                            if (!keepBuy)
                                item1.Itm_Unit_Buy_Price = item.Itm_Unit_Buy_Price;
                            // Each matching detail row gets the combined row's stamp, so it passes
                            // the save filter below.
                            item1.Last_Modified_Date = item.Last_Modified_Date;
                        }
                }
                ListInvItemStorePrices.Clear();
                foreach (var item in ListInvItemStorePricesDet)
                {
                    InvItemStorePrices _InvItemStorePrices = new InvItemStorePrices();
                    Tools.CopyEntity(_InvItemStorePrices, item);
                    ListInvItemStorePrices.Add(_InvItemStorePrices);
                }
            }
            svcInvoicesClient _svcInvoicesClient = RenvarexWcfFactory.Create<svcInvoicesClient>();
            _svcInvoicesClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            _svcInvoicesClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            _svcInvoicesClient.SaveInvItemStorePricesCompleted += new EventHandler<SaveInvItemStorePricesCompletedEventArgs>(SaveInvItemStorePrices_Completed);
            // Rows without a modification stamp are left out of the request.
            _svcInvoicesClient.SaveInvItemStorePricesAsync(Iisp_Type, ListInvItemStorePrices.Where(x => x.Last_Modified_Date != null).ToObservableCollection());
        }

        /// <summary>
        /// Compares the result with OK ignoring case; on success LoadItemsStorePrices keeps the
        /// busy indicator on until the reload finishes, and any other text is shown to the user.
        /// Reading Result on a failed call throws, and the catch then shows the call's own error
        /// message.
        /// </summary>
        void SaveInvItemStorePrices_Completed(object sender, SaveInvItemStorePricesCompletedEventArgs e)
        {
            try
            {
                if (e.Result.ToUpper().Equals("OK".ToUpper()))
                {
                    LoadItemsStorePrices();
                }
                else
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(e.Result);
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : ex.Message);
            }
        }
        #endregion


        #region Store
        /// <summary>
        /// Reacts to a store choice. For -2 (all stores totalled) the store name column and the
        /// order-limit columns are hidden, and so are the cost columns when Different_Cost_Stores
        /// is 1; other values show them again. -1 empties the grid, and any other id loads prices.
        /// </summary>
        private void cmbStore_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Returns while the combo field is still null.
            if (this.cmbStore == null)
                return;
            if (ToolsShare.Nvl(this.cmbStore.SelectedValue, 0) == -2)
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorNameA")].Visibility = Visibility.Collapsed;
            else
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorNameA")].Visibility = Visibility.Visible;
            // With the application filter on but no application chosen, the column change above
            // still applies, but nothing loads and the busy indicator is left as it is.
            if (this.ckbApplicationFlag.IsChecked == true && ToolsShare.Nvl(_ApplicationId, 0) == 0)
                return;
            if (ToolsShare.Nvl(this.cmbStore.SelectedValue, 0) != -1)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                // The caption shows the name of the chosen store entry.
                this.lblStoreName.Content = ToolsShare.Nvl(((ComboEntity)cmbStore.SelectedItem).nameA, "");
                LoadItemsStorePrices();
            }
            else
            {
                ClearDg();
            }
            if (ToolsShare.Nvl(this.cmbStore.SelectedValue, 0) == -2)
            {
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmOrdrLmtQuantityMin")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmOrdrLmtQuantityMax")].Visibility = Visibility.Collapsed;
                if (RENVAREXCommonDic.SpecialSetting["Different_Cost_Stores"] == 1)
                {
                    this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCost")].Visibility = Visibility.Collapsed;
                    this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLastPurchasePrice")].Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmOrdrLmtQuantityMin")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmOrdrLmtQuantityMax")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCost")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLastPurchasePrice")].Visibility = Visibility.Visible;
            }
            #region LogPerm
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            #endregion
        }

        /// <summary>
        /// Empties the loaded list in place (or creates one), rebinds it, resets the caption to
        /// '...' and stops the busy indicator; the -1 entries and the application handlers use it
        /// to end any load.
        /// </summary>
        private void ClearDg()
        {
            if (ListInvItemStorePrices != null)
                ListInvItemStorePrices.Clear();
            else
                ListInvItemStorePrices = new ObservableCollection<InvItemStorePrices>();
            this.lblStoreName.Content = "...";

            dg1.ItemsSource = ListInvItemStorePrices;
            this.MybusyIndicator.IsBusy = false;
        }


        #endregion

        #region Main
        /// <summary>
        /// Looks up the main item by number, but only when a filter box changed.
        /// </summary>
        private void txtItemMainNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchItem("NUM");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Looks up the main item by name, but only when a filter box changed.
        /// </summary>
        private void txtItemMainName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchItem("Name");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Opens a main-item search over rows with ITM_MAIN_FLAG = 1, seeded with the number or
        /// name text and focusing the matching column. Zero-width ITM_ORDERKEY and
        /// COM_ID_CLASSIFICATION columns travel with the result, so frmSearchItem_Closed can read
        /// the order key.
        /// </summary>
        private void SearchItem(string vType)
        {
            List<SearchColumnInfo> ColumnsList = new List<SearchColumnInfo>();
            ColumnsList.Add(new SearchColumnInfo { ColNameA = "ITM_ID", ColWidth = 0 });
            ColumnsList.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            FloatingWindow1 win = new FloatingWindow1();
            SearchLargeData frm = null;
            string whereStr = string.Empty;
            string strSearchNum = string.Empty;
            TextBox tb = null;
            whereStr = " ITM_MAIN_FLAG = 1 ";
            if (vType.ToUpper() == "NUM")
            {
                ColumnsList.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.NumberBeginning, IsFocused = true });
                ColumnsList.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true, SearchMode = SearchMode.Text });
                strSearchNum = txtItemMainNum.Text.Trim();
                tb = txtItemMainNum;
            }
            else
            {
                ColumnsList.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.NumberBeginning });
                ColumnsList.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true, SearchMode = SearchMode.Text, IsFocused = true });
                strSearchNum = txtItemMainName.Text.Trim();
                tb = txtItemMainName;
            }
            ColumnsList.Add(new SearchColumnInfo { ColNameA = "ITM_ORDERKEY", ColHeaderA = "ORDERKEY", ColHeaderE = "ORDERKEY", ColWidth = 0 });

            ColumnsList.Add(new SearchColumnInfo { ColNameA = "COM_ID_CLASSIFICATION", ColHeaderA = "COM_ID_CLASSIFICATION", ColHeaderE = "COM_ID_CLASSIFICATION", ColWidth = 0 });

            frm = new SearchLargeData("INV_ITEM_MAIN", "ALL", "ITM_ID", ColumnsList, whereStr);
            frm.SearchValue = strSearchNum;
            frm.FocusedControlAfterClosed = tb;
            frm.FloatingWindowHosted = win;
            string title = RENVAREXMessages.Search;

            win.Title = title;

            win.rootGrid.Children.Add(frm);
            win.Width = 400;
            win.Height = 400;

            frm.Closed += new EventHandler(frmSearchItem_Closed);
            frm.ShowAndCloseIfOneRowFound();
        }


        /// <summary>
        /// On OK it fills both main boxes, the item id and the order key, so DgOrderBy then shows
        /// only rows whose order key begins with that key. On cancel the name, id and key are
        /// cleared but the number text stays, and the unfiltered list is shown.
        /// </summary>
        void frmSearchItem_Closed(object sender, EventArgs e)
        {
            _ItmOrderkey = "";
            SearchBasic frm = sender as SearchBasic;
            if (frm.DialogResult == true)
            {
                txtItemMainName.Text = ToolsShare.Nvl(frm.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic) ? "ITM_NAME_A" : "ITM_NAME_E"], "");
                txtItemMainNum.Text = ToolsShare.Nvl(frm.ReValueDic["ITM_NUM"], "");
                _ItmIdMain = ToolsShare.Nvl(frm.ReValueDic["ITM_ID"], 0);
                _ItmOrderkey = ToolsShare.Nvl(frm.ReValueDic["ITM_ORDERKEY"], "");
            }
            else
            {
                txtItemMainName.Text = "";
                _ItmIdMain = 0;
                _ItmOrderkey = "";
            }
            DgOrderBy();



        }
        #endregion

        #endregion

        #region BarCode
        /// <summary>
        /// Opens the main-item search by number.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            SearchItem("NUM");
        }
        #endregion

        /// <summary>
        /// Runs the barcode search only when a filter box changed.
        /// </summary>
        private void txtItemBcdBarCode_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchItemBarCode();
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Searches item barcodes with the typed barcode in an 800-wide child window and focuses
        /// txtItemName afterwards; frmSearchItemBarCode_Closed copies the barcode, number and name
        /// into the filter boxes.
        /// </summary>
        private void SearchItemBarCode()
        {
            List<SearchColumnInfo> ColumnsList = new List<SearchColumnInfo>();
            ColumnsList.Add(new SearchColumnInfo { ColNameA = "ITM_ID", ColWidth = 0 });
            ColumnsList.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            ChildWindow1 win = new ChildWindow1();
            SearchLargeData frm = null;
            System.Windows.Controls.Control tb = null;
            ColumnsList.Add(new SearchColumnInfo { ColNameA = "ITM_UNIT_BCD_BARCODE", ColHeaderA = "الباركود", ColHeaderE = "Barcode", ColWidth = 120, IsSerchable = true, SearchMode = SearchMode.Number, IsFocused = true });
            ColumnsList.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColNameE = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "NNUM", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.Number });
            ColumnsList.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true, SearchMode = SearchMode.Text });


            tb = txtItemName;

            frm = new SearchLargeData("ITM", "BARCODE", "ITM_ID", ColumnsList);
            frm.SearchValue = txtItemBcdBarCode.Text;
            frm.FocusedControlAfterClosed = tb;
            frm.ChildWindowHosted = win;
            string title = RENVAREXMessages.Search;

            win.Title = title;

            win.rootGrid.Children.Add(frm);
            win.Width = 800;
            win.Height = 400;


            frm.Closed += new EventHandler(frmSearchItemBarCode_Closed);
            frm.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// On OK the filled number and name drive DgOrderBy; on cancel the barcode and name are
        /// cleared while the number text is kept, and the list is refiltered either way.
        /// </summary>
        void frmSearchItemBarCode_Closed(object sender, EventArgs e)
        {
            SearchBasic frm = sender as SearchBasic;
            if (frm.DialogResult == true)
            {
                txtItemBcdBarCode.Text = ToolsShare.Nvl(frm.ReValueDic["ITM_UNIT_BCD_BARCODE"], "");
                txtItemNum.Text = ToolsShare.Nvl(frm.ReValueDic["ITM_NUM"], "");
                txtItemName.Text = ToolsShare.Nvl(frm.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic) ? "ITM_NAME_A" : "ITM_NAME_E"], "");
                DgOrderBy();
            }
            else
            {
                txtItemBcdBarCode.Text = "";
                txtItemName.Text = "";
                DgOrderBy();
            }
        }
        #region Print With Model
        /// <summary>
        /// Opens the report in a new browser tab by posting a temporary HTML form to
        /// ReportPage.aspx, with the current selector, order key, number and name as query values.
        /// With no loaded rows it shows a nothing-to-print message instead.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            if (ListInvItemStorePrices.Count == 0)
            {
                MessageBoxPopUp msg = new MessageBoxPopUp();
                msg.Show(RENVAREXMessages.Alert, RENVAREXMessages.NothingToPrint, Buttons.Ok);
                return;
            }
            {
                HtmlDocument doc = HtmlPage.Document;
                HtmlElement body = doc.Body;

                // DateTime.Now.Ticks gives each request a distinct URL; the query becomes, for
                // example,
                // ReportPage.aspx?r=<ticks>&RepScreen=pgInvItemPriceList&IsToExcel=1&StoreOrDepartId=5&ItmOrderkey=&ItmNum=&ItmNameA=...
                // with only the item name URL-encoded.
                StringBuilder url = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");

                url.AppendFormat("{0}={1}&", "RepScreen", "pgInvItemPriceList");
                url.AppendFormat("{0}={1}&", "IsToExcel", "1");
                if (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1)
                    url.AppendFormat("{0}={1}&", "StoreOrDepartId", ToolsShare.Nvl(this.cmbDepartId.SelectedValue, ""));
                else
                    url.AppendFormat("{0}={1}&", "StoreOrDepartId", ToolsShare.Nvl(this.cmbStore.SelectedValue, ""));
                url.AppendFormat("{0}={1}&", "ItmOrderkey", ToolsShare.Nvl(_ItmOrderkey, ""));
                url.AppendFormat("{0}={1}&", "ItmNum", ToolsShare.Nvl(this.txtItemNum.Text, ""));
                url.AppendFormat("{0}={1}&", _Lng == RENVAREXLaneguage.Arabic ? "ItmNameA" : "ItmNameE", HttpUtility.UrlEncode(ToolsShare.Nvl(this.txtItemName.Text, "")));
                // Drops the trailing '&' left by the last AppendFormat.
                url.Remove(url.Length - 1, 1);

                HtmlElement _HtmlElement = doc.CreateElement("form");
                _HtmlElement.SetAttribute("action", url.ToString());
                _HtmlElement.SetAttribute("method", "POST");
                _HtmlElement.SetAttribute("target", "_blank");
                body.AppendChild(_HtmlElement);

                url.Clear();
                // Submitting opens the target tab, after which the form is removed from the page
                // body again.
                _HtmlElement.Invoke("submit");
                _HtmlElement.Parent.RemoveChild(_HtmlElement);
            }
        }
        #endregion

        /// <summary>
        /// Department counterpart of cmbStore_SelectionChanged: -2 hides the department name
        /// column, -1 empties the grid without changing the caption, and any other id loads prices.
        /// </summary>
        private void cmbDepartId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.cmbDepartId == null)
                return;
            if (ToolsShare.Nvl(this.cmbDepartId.SelectedValue, 0) == -2)
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtDepartNameA")].Visibility = Visibility.Collapsed;
            else
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtDepartNameA")].Visibility = Visibility.Visible;
            if (this.ckbApplicationFlag.IsChecked == true && ToolsShare.Nvl(_ApplicationId, 0) == 0)
                return;
            if ((decimal)ToolsShare.Nvl(this.cmbDepartId.SelectedValue, 0) != -1)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                this.lblStoreName.Content = ToolsShare.Nvl(((ComboEntity)cmbDepartId.SelectedItem).nameA, "");
                LoadItemsStorePrices();
            }
            else
            {
                if (ListInvItemStorePrices != null)
                    ListInvItemStorePrices.Clear();
                else
                    ListInvItemStorePrices = new ObservableCollection<InvItemStorePrices>();
                dg1.ItemsSource = ListInvItemStorePrices;
                this.MybusyIndicator.IsBusy = false;
            }
            #region LogPerm
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            #endregion
        }






        /// <summary>
        /// Computes Price1 / (1 + Tax_Percent / 100); for example 115 with 15 percent tax gives
        /// 100. A missing price gives 0, and a missing tax percent leaves the price unchanged.
        /// </summary>
        private void Calculate(InvItemStorePrices invItemStorePrices)
        {
            invItemStorePrices.Itm_Price1_Before_Tax = ToolsShare.Nvl(invItemStorePrices.Itm_Unit_Price1, 0d) / (1 + (ToolsShare.Nvl(invItemStorePrices.Tax_Percent, 0d) / 100));
        }

        /// <summary>
        /// Opens the Excel price import only while the active selector is on its -1 entry; any
        /// other selection shows the select-choice message and stops. The import page receives the
        /// mode (STORE or DEPARTMENT), the selector value and the application-Excel flag in a
        /// dictionary.
        /// </summary>
        private void btnReadExcel_Click(object sender, RoutedEventArgs e)
        {
            if (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1)
            {
                if (ToolsShare.Nvl(cmbDepartId.SelectedValue, (decimal)0) != (-1))
                {
                    MessageBoxPopUp.Show(string.Format(RENVAREXMessages.SelectChoice, RENVAREXMessages.SelectDepartment));
                    return;
                }
            }
            else
                if (ToolsShare.Nvl(cmbStore.SelectedValue, (decimal)0) != (-1))
                {
                    MessageBoxPopUp.Show(string.Format(RENVAREXMessages.SelectChoice, RENVAREXMessages.SelectStore));
                    return;
                }
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            Dictionary<string, string> dic = new Dictionary<string, string>();
            if (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1)
            {
                dic.Add("Iisp_Type", "DEPARTMENT");
                dic.Add("Stor_Depart_Id", ToolsShare.Nvl(cmbDepartId.SelectedValue, ""));
            }
            else
            {
                dic.Add("Iisp_Type", "STORE");
                dic.Add("Stor_Depart_Id", ToolsShare.Nvl(cmbStore.SelectedValue, ""));
            }

            // The check box is sent as the text of 1 or 0, with 0 when it is unset.
            dic.Add("Application", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbApplicationExcel.IsChecked, (int)0), ""));


            FloatingWindow1 win = new FloatingWindow1();

            pgVchrReadFromExcel pg = new pgVchrReadFromExcel("PRICE_LIST", dic);

            pg.Closed += new EventHandler(pg_SubmitClicked);
            win.Closed += new EventHandler(pg.Event_Closed);

            win.rootGrid.Children.Add(pg);
            win.Height = 150;
            win.Width = 450;
            pg.FloatingWindowHosted = win;
            pg.FloatingWinHst = FloatingWinHst;
            // Shown through the page's FloatingWinHst, which must be set before this runs.
            this.FloatingWinHst.Add(win);
            win.Show();
        }
        /// <summary>
        /// Clears the busy indicator set when the import opened, once the import page closes.
        /// </summary>
        private async void pg_SubmitClicked(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Turning the application filter on clears the chosen application and returns the selector
        /// to -1. ClearDg is called directly because the selection handler returns early while the
        /// flag is on and no application is chosen, and a selector already on -1 raises no change.
        /// </summary>
        private void ckbApplicationFlag_Checked(object sender, RoutedEventArgs e)
        {
            this.txtApplicationName.Visibility = Visibility.Visible;
            this.btnApplicationNameSearch.Visibility = Visibility.Visible;
            _ApplicationId = 0;
            this.txtApplicationName.Text = "";
            if (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1)
                this.cmbDepartId.SelectedValue = (decimal)-1;
            else
                this.cmbStore.SelectedValue = (decimal)-1;
            ClearDg();
            this.txtApplicationName.Focus();
        }

        /// <summary>
        /// Turning the filter off resets the same state and hides the application box and its
        /// button.
        /// </summary>
        private void ckbApplicationFlag_Unchecked(object sender, RoutedEventArgs e)
        {
            this.txtApplicationName.Visibility = Visibility.Collapsed;
            this.btnApplicationNameSearch.Visibility = Visibility.Collapsed;
            _ApplicationId = 0;
            this.txtApplicationName.Text = "";
            if (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1)
                this.cmbDepartId.SelectedValue = (decimal)-1;
            else
                this.cmbStore.SelectedValue = (decimal)-1;
            ClearDg();
        }

        /// <summary>
        /// Searches applications by name only after the text changed; the flag is cleared before
        /// the search opens.
        /// </summary>
        private void txtApplicationName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchApplication(false, "Name");
            }
        }

        /// <summary>
        /// The button opens the search without the typed text.
        /// </summary>
        private void btnApplicationNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchApplication(true, "Name");
        }

        /// <summary>
        /// Opens a search over enabled reference cards (ENABLED_FLAG = 1). The type argument picks
        /// Num or Name as the searchable, focused column, and isEmpty false seeds the search with
        /// the typed name; this page passes only Name. The busy indicator set here is cleared in
        /// frmSearchOneColumn_ClosedApplication.
        /// </summary>
        private void SearchApplication(bool isEmpty, string type)
        {

            MybusyIndicator.IsBusy = true;
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;

            List<SearchColumnInfo> ColumnsList = new List<SearchColumnInfo>();
            ColumnsList.Add(new SearchColumnInfo { ColNameA = "REF_CARD_ID", ColWidth = 0 });
            ColumnsList.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });


            if (type.ToUpper() == "Num".ToUpper())
            {
                ColumnsList.Add(new SearchColumnInfo { ColNameA = "REF_CARD_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true, IsFocused = true });
                ColumnsList.Add(new SearchColumnInfo { ColNameA = "REF_CARD_NAME_A", ColNameE = "REF_CARD_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else
                 if (type.ToUpper() == "Name".ToUpper())
            {
                ColumnsList.Add(new SearchColumnInfo { ColNameA = "REF_CARD_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                ColumnsList.Add(new SearchColumnInfo { ColNameA = "REF_CARD_NAME_A", ColNameE = "REF_CARD_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });

            }



            FloatingWindow1 win = new FloatingWindow1();
            SearchLargeData frm = null;
            string WhereStr = " AND ENABLED_FLAG = 1 ";

            frm = new SearchLargeData("GEN_REF", "REF_CARD", "REF_CARD_ID", ColumnsList, WhereStr);

            if (!isEmpty)
                if (type.ToUpper() == "Num".ToUpper())
                {
                }

                else if (type.ToUpper() == "Name".ToUpper())
                {
                    frm.SearchValue = this.txtApplicationName.Text;
                }
            frm.LoadWithAttach = false;
            frm.FocusedControlAfterClosed = this.txtApplicationName;
            frm.FloatingWindowHosted = win;
            win.rootGrid.Children.Add(frm);
            win.Width = 400;
            win.Height = 400;
            FloatingWinHst.Add(win);
            string title = RENVAREXMessages.PgAccSearch;

            win.Title = title;

            frm.Closed += new EventHandler(frmSearchOneColumn_ClosedApplication);
            frm.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Stores the chosen card id and name, or 0 and blank on cancel, then resets the selector
        /// to -1 and clears the grid. Prices for the new application therefore load only once a
        /// store or department is picked again.
        /// </summary>
        void frmSearchOneColumn_ClosedApplication(object sender, EventArgs e)
        {
            SearchBasic frm = sender as SearchBasic;
            if (frm.DialogResult == true)
            {
                _ApplicationId = ToolsShare.Nvl(frm.ReValueDic["REF_CARD_ID"], 0);
                this.txtApplicationName.Text = ToolsShare.Nvl(frm.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic) ? "REF_CARD_NAME_A" : "REF_CARD_NAME_A"], "");
            }
            else
            {
                _ApplicationId = 0;
                this.txtApplicationName.Text = "";
            }
            if (RENVAREXCommonDic.SpecialSetting["ActiveDepartmentInPriceListAndOffers"] == 1)
                this.cmbDepartId.SelectedValue = (decimal)-1;
            else
                this.cmbStore.SelectedValue = (decimal)-1;
            ClearDg();
            this.MybusyIndicator.IsBusy = false;
        }


        /// <summary>
        /// Both states of the check box move focus to the import button.
        /// </summary>
        private void ckbApplicationExcel_Checked(object sender, RoutedEventArgs e)
        {
            btnReadExcel.Focus();
        }

        private void ckbApplicationExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            btnReadExcel.Focus();
        }

        #region ToolTips
        /// <summary>
        /// Attaches localized tooltips to the save, print and import buttons and to the
        /// application-Excel check box.
        /// </summary>
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
            ToolTipService.SetToolTip(btnPrint, RENVAREXMessages.btnPrint);
            ToolTipService.SetToolTip(btnReadExcel, RENVAREXMessages.btnReadExcel);
            ToolTipService.SetToolTip(ckbApplicationExcel, RENVAREXMessages.ckbApplicationExcel);
        }


        #endregion
    }
}

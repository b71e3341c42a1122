/*
 * Edits one cost center's budget as two grids: account rows with a debit and a credit (dg1), and
 * item rows with a unit, packet and quantity (dg2). Choosing a cost center through a search window
 * starts two chained service calls, accounts first and then items, and only the second one binds
 * both grids. Each grid has a side panel (sp1, sp2) that adds a row or overwrites the row picked
 * by its Edit button, keyed by a string row index that is empty when adding. Removing a row that
 * was loaded from the service records its id in a pending-delete list, and Save sends both
 * collections with that list, then reloads. Text boxes share one changed flag that decides whether
 * leaving a box opens a search, and _FirstTime stops the unit combo's SelectionChanged handler
 * from acting while the combo is rebound.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Navigation;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.AccBudgetService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.ACC;
using RENVAREX.Silverlight.InvService;
using System.Collections.Generic;
using System.Linq;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgBudget : Page
    {
        #region Fields

        /// <summary>
        /// Read from CommonValues.Lng in the constructor and again in Page_Loaded; it sets the
        /// layout flow direction, the unit combo's display member, the unit column converter and
        /// which item name column is read after a search.
        /// </summary>
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Built over LayoutRoot with the key in _ScreenPerm; its asynchronous permission fetch
        /// ends in GetPerm_Completed, which is what makes the page visible.
        /// </summary>
        private LangPermSetting _LangPermSetting;
        string _ScreenPerm = "mnuBudget";

        /// <summary>
        /// One flag shared by every text box registered with TextChangeFlag in the constructor. The
        /// LostFocus handlers start a search only while it is set and then reset it, so tabbing
        /// through a box without typing does not reopen a search window.
        /// </summary>
        RefBool _TextChangedFlag;
        /// <summary>
        /// Holds the whole combo list returned by FillComboes; only its "lstUnitIds" entries are
        /// used, through _lstUnitIds.
        /// </summary>
        ObservableCollection<ListOfCombo> _LstCombo = new ObservableCollection<ListOfCombo>();

        /// <summary>
        /// Tab navigation over the header fields and both panels, filled in TabOrder(); search
        /// close handlers call FocusOnCurrentControl on it to return focus after a window closes.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();

        public bool IsClosed;
        public bool? DialogResult;

        /// <summary>
        /// Empty string means the panel adds a new row. Otherwise it holds the index of the dg1 or
        /// dg2 row being edited, written by the Edit handlers and parsed back to an int by the Add
        /// handlers.
        /// </summary>
        string _sp1RowIndex;
        string _sp2RowIndex;

        /// <summary>
        /// Ids behind the panels and the header. A zero id means nothing chosen or a new row; rows
        /// loaded from the service carry non-zero Bdg_Id / Bdg_Itm_Id values, which the Add
        /// handlers copy so an edited row keeps its identity when saved.
        /// </summary>
        decimal _sp1BdgId;
        decimal _sp2BdgItmId;
        decimal _CostCenterId;
        decimal _sp1AccId;
        decimal _sp2ItmId;
        /// <summary>
        /// Copied into Bdg_Num / Bdg_Itm_Num of rows built by the Add handlers; within this page it
        /// is only reset by the constructor and the Clear methods.
        /// </summary>
        int _sp1BdgNum;
        int _sp2BdgItmNum;

        /// <summary>
        /// 0 while sp2cmbUnitId is being rebound and 1 afterwards. sp2cmbUnitId_SelectionChanged
        /// reads the unit packet only when it is 1, so selection changes fired during rebinding do
        /// not write sp2txtItmUnitPacket; GetItmUnits then fills the packet itself.
        /// </summary>
        int _FirstTime;
        /// <summary>
        /// The full unit list from FillComboes. GetItmUnits filters it per item, and the dg2 unit
        /// column converter uses it to turn Unit_Id into a name.
        /// </summary>
        List<ListOfCombo> _lstUnitIds;

        /// <summary>
        /// The collections the grids show. The load handlers may swap in the service's collection,
        /// so the grids are rebound to these fields after each change.
        /// </summary>
        ObservableCollection<AccBudget_Acc> _ObsAccBudget_Acc;
        ObservableCollection<AccBudget_Items> _ObsAccBudget_Items;
        /// <summary>
        /// Rows removed from the grids that already exist in the database; sent with every Save and
        /// cleared at the start of every account reload.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _ObsDeletedEntitiesInfo;
        /// <summary>
        /// Host for the account and cost center search windows; it has to be set by whoever opens
        /// this page before those searches run, because they add their windows to it.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        Controls.FloatingWindow1 _FloatingWindowHosted;
        public Controls.FloatingWindow1 FloatingWindowHosted { get { return _FloatingWindowHosted; } set { _FloatingWindowHosted = value; } }

        /// <summary>
        /// Links each ScrollViewer to its grid and side panel; created in Page_Loaded.
        /// </summary>
        ConnectScrolls _ScrollViewConnect;
        ConnectScrolls _ScrollViewConnect2;

        /// <summary>
        /// 0 until Tab2 first gets focus, then 1, so that tab's one-time language fill runs once.
        /// </summary>
        int _IsUpdatedTab2;

        #endregion

        #region Constructor
        /// <summary>
        /// The permission request is started before the page is filled and the page is hidden until
        /// it completes. Validation, tooltips, translation and change tracking are wired here,
        /// while FillComboes is async void, so the constructor returns before the unit combo has
        /// any items.
        /// </summary>
        public pgBudget()
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.AddDG(dg2, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;

            this.btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            this.btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            this.cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
            this.cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
            this.txbScreenSetting.Text = RENVAREXMessages.Save;
            this.cmbScreenSetting.SelectedIndex = 0;


            // Kept at 0 until GetPerm_Completed sets it to 1; if the permission call never
            // completes, the page stays invisible.
            LayoutRoot.Opacity = 0;

            // Empty row indexes put both panels in add mode from the start.
            _sp1RowIndex = "";
            _sp2RowIndex = "";
            _sp1BdgId = new decimal();
            _sp1BdgNum = new Int32();
            _CostCenterId = new decimal();
            _sp1AccId = new decimal();
            _sp2BdgItmId = new decimal();
            _sp2BdgItmNum = new Int32();
            _sp2ItmId = new decimal();

            _FirstTime = 0;

            _ObsAccBudget_Acc = new ObservableCollection<AccBudget_Acc>();
            _ObsAccBudget_Items = new ObservableCollection<AccBudget_Items>();
            _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _TextChangedFlag = new RefBool(false);

            TabOrder();
            MyValidation();
            MyToolTips();

            LanguageTranslation();

            // Each registered box is tied to the shared _TextChangedFlag that its LostFocus
            // handler tests. The debit and credit boxes are not registered; their LostFocus
            // handlers format on every focus loss.
            new TextChangeFlag(txtCostCenterNum, _TextChangedFlag);
            new TextChangeFlag(txtCostCenterName, _TextChangedFlag);

            new TextChangeFlag(sp1txtAccNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtAccName, _TextChangedFlag);

            new TextChangeFlag(sp2txtItmNum, _TextChangedFlag);
            new TextChangeFlag(sp2txtItmName, _TextChangedFlag);
            new TextChangeFlag(sp2txtBdgItmQuantity, _TextChangedFlag);
            
            // The columns are looked up by name and given CommonValues.DigitFormat, so grid
            // amounts show the same format that the debit/credit LostFocus handlers write into the
            // panel.
            dg1txtBdgCredit = Tools.GetColFromColName(dg1, "dg1txtBdgCredit") as DataGridTextColumn;
            dg1txtBdgCredit.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtBdgDebit = Tools.GetColFromColName(dg1, "dg1txtBdgDebit") as DataGridTextColumn;
            dg1txtBdgDebit.Binding.StringFormat = CommonValues.DigitFormat;

            FillComboes();
        }

        /// <summary>
        /// Runs once permissions arrive: applies language text and the saved screen settings,
        /// applies the log permission with "HIDDEN", and then reveals the page.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        /// <summary>
        /// Shows the hidden button that saves screen settings; btnScreenSetting_Click hides it
        /// again.
        /// </summary>
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = System.Windows.Visibility.Visible;
        }

        /// <summary>
        /// Saves using the selected combo index, 0 for the current setting and 1 for the original
        /// one as added in the constructor, then fetches permissions again so the page picks up the
        /// saved setting.
        /// </summary>
        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(this.cmbScreenSetting.SelectedIndex, 0));
            _LangPermSetting.GetPermOneTimeAsync();
            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
        }


        #endregion

        #region Methods

        void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, RENVAREXMessages.AddRow);
        }

        /// <summary>
        /// Registers the tab sequence: the header cost center fields first, then each panel's
        /// controls. Each panel's list ends with its first text box again under the "#1" tag. The
        /// resulting ScrollWidth is written to both panel widths, and TabOderedCount is set to 1
        /// before registration and decremented afterwards.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtCostCenterNum, "");
            tabOrder.ControlLstAdd(btnSearchCostCenterNum, "");
            tabOrder.ControlLstAdd(txtCostCenterName, "");
            tabOrder.ControlLstAdd(btnSearchCostCenterName, "");

            tabOrder.ControlLstAdd(sp1txtAccNum, "");
            tabOrder.ControlLstAdd(sp1txtAccName, "");
            tabOrder.ControlLstAdd(sp1txtBdgDebit, "");
            tabOrder.ControlLstAdd(sp1txtBdgCredit, "");
            tabOrder.ControlLstAdd(btnAddRow, "");

            tabOrder.ControlLstAdd(sp1txtAccNum, "#1");

            tabOrder.ControlLstAdd(sp2txtItmNum, "");
            tabOrder.ControlLstAdd(sp2txtItmName, "");
            tabOrder.ControlLstAdd(sp2cmbUnitId, "");
            tabOrder.ControlLstAdd(sp2txtItmUnitPacket, "");
            tabOrder.ControlLstAdd(sp2txtBdgItmQuantity, "");
            tabOrder.ControlLstAdd(btnAddRow2, "");

            tabOrder.ControlLstAdd(sp2txtItmNum, "#1");

            this.sp1.Width = tabOrder.ScrollWidth;
            this.sp2.Width = tabOrder.ScrollWidth;

            tabOrder.TabOderedCount--;
        }
        /// <summary>
        /// Attaches the save-time rules: text fields must be filled, the amounts and the quantity
        /// must be numeric as well, and the unit combo must have a selection. The rules take effect
        /// when the Add handlers call RaiseValidationError and then check validationSummary.
        /// </summary>
        private void MyValidation()
        {
            var cValidation = new CustomValidation();
            // The cost center fields are validated by both Add handlers too, so no row is added
            // while the header is blank.
            txtCostCenterNum.SetValidation(cValidation, ValidationType.NotNullOnSave);
            txtCostCenterName.SetValidation(cValidation, ValidationType.NotNullOnSave);

            sp1txtAccNum.SetValidation(cValidation, ValidationType.NotNullOnSave);
            sp1txtAccName.SetValidation(cValidation, ValidationType.NotNullOnSave);
            sp1txtBdgDebit.SetValidation(cValidation, ValidationType.Numeric_NotNullOnSave);
            sp1txtBdgCredit.SetValidation(cValidation, ValidationType.Numeric_NotNullOnSave);
            sp2txtItmNum.SetValidation(cValidation, ValidationType.NotNullOnSave);
            sp2txtItmName.SetValidation(cValidation, ValidationType.NotNullOnSave);
            sp2txtBdgItmQuantity.SetValidation(cValidation, ValidationType.Numeric_NotNullOnSave);
            sp2cmbUnitId.SetValidationCmb(cValidation, ValidationType.NotNullOnSaveCmb);

        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }

        /// <summary>
        /// Leaving the cost center number after typing searches by number with the typed text; the
        /// name box below does the same by name.
        /// </summary>
        private void txtCostCenterNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }
        private void txtCostCenterName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// vIsEmpty true opens the search with no filter value (the header search buttons do this
        /// for cost centers); false prefills it with the trimmed box text. Callers pass "Num" or
        /// "Name", compared case-insensitively through ToUpper.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            // ACC_ID has width 0, so it is returned in ReValueDic without being shown;
            // frmSearchAcc_Closed reads ACC_ID, ACC_NUM and ACC_NAME_A from it.
            List<SearchColumnInfo> _LstNeededCols = new List<SearchColumnInfo> 
             {
                        new SearchColumnInfo(){ColNameA = "ACC_ID"             , ColWidth = 0},
                        new SearchColumnInfo(){ColNameA = "RowNo".ToString()    , ColWidth = 20},
                        new SearchColumnInfo(){ColNameA = "ACC_NUM"             , ColHeaderA= "الرقم", ColHeaderE= "Number", ColWidth = 100} ,
                        new SearchColumnInfo(){ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA= "الاسم", ColHeaderE= "Name", ColWidth = 200} ,
             };
            FloatingWindow1 win = new FloatingWindow1();
            Search.SearchLargeData search = null;

            if (vType.ToUpper() == "Name".ToUpper())
            {
                search = new Search.SearchLargeData("ACC_SUB"
                                                                                       , "ALL"
                                                                                       , "ACC_NAME_A@الاسم"
                                                                                       , "ACC_NAME_E@Name"
                                                                                       , SearchMode.Text
                                                                                       , "ACC_ID"
                                                                                       , _LstNeededCols);

                if (!vIsEmpty)
                {
                    search.SearchValue = sp1txtAccName.Text.Trim();
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                search = new Search.SearchLargeData("ACC_SUB"
                                                                                       , "ALL"
                                                                                       , "ACC_NUM@الرقم"
                                                                                       , "ACC_NUM@No"
                                                                                       , SearchMode.Text
                                                                                       , "ACC_ID"
                                                                                       , _LstNeededCols);
                if (!vIsEmpty)
                {
                    search.SearchValue = sp1txtAccNum.Text.Trim();
                }
            }
            // The search control is hosted in a 400 by 400 floating window added to
            // FloatingWinHst, and the result is handled in frmSearchAcc_Closed.
            search.FloatingWindowHosted = win;
            win.rootGrid.Children.Add(search);
            win.Width = 400;
            win.Height = 400;
            FloatingWinHst.Add(win);
            win.Title = "Window ";
            search.Closed += new EventHandler(frmSearchAcc_Closed);
            search.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// On acceptance it copies the account number, the Arabic name and the id into the panel.
        /// On any other result it clears all three, so the panel never keeps typed text without a
        /// matching _sp1AccId.
        /// </summary>
        void frmSearchAcc_Closed(object sender, EventArgs e)
        {
            Utilities.SearchBasic frm = sender as Utilities.SearchBasic;
            if (frm.DialogResult == true)
            {
                sp1txtAccNum.Text = ToolsShare.Nvl(frm.ReValueDic["ACC_NUM"], "");
                sp1txtAccName.Text = ToolsShare.Nvl(frm.ReValueDic["ACC_NAME_A"], "");
                _sp1AccId = ToolsShare.Nvl(frm.ReValueDic["ACC_ID"], Decimal.Zero);

            }
            else
            {
                sp1txtAccNum.Text = "";
                sp1txtAccName.Text = "";
                _sp1AccId = new decimal();
            }
            // Returns focus to the control tabOrder tracks as current, after the window has taken
            // it.
            tabOrder.FocusOnCurrentControl();
        }

        /// <summary>
        /// Built like SearchAcc, but over the COST_CENTER source; its close handler also loads that
        /// cost center's budget.
        /// </summary>
        private void SearchCostCenter(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> _LstNeededCols = new List<SearchColumnInfo> 
             {
                        new SearchColumnInfo(){ColNameA = "COST_CENTER_ID"        },
                        new SearchColumnInfo(){ColNameA = "RowNo".ToString()    , ColWidth = 20},
                        new SearchColumnInfo(){ColNameA = "COST_CENTER_NUM"             , ColHeaderA= "الرقم", ColHeaderE= "Number", ColWidth = 100} ,
                        new SearchColumnInfo(){ColNameA = "COST_CENTER_NAME_A", ColNameE = "COST_CENTER_NAME_E", ColHeaderA= "الاسم", ColHeaderE= "Name", ColWidth = 200} ,
                        new SearchColumnInfo(){ColNameA = "COST_CENTER_ORDERKEY", ColNameE = "COST_CENTER_ORDERKEY" , ColWidth = 0} ,
                        new SearchColumnInfo(){ColNameA = "COST_CENTER_TYPE", ColNameE = "COST_CENTER_TYPE", ColHeaderA= "الاسم", ColHeaderE= "Name", ColWidth = 200} ,
             };
            FloatingWindow1 win = new FloatingWindow1();
            Search.SearchLargeData search = null;

            if (vType.ToUpper() == "Name".ToUpper())
            {
                search = new Search.SearchLargeData("COST_CENTER"
                                                                                       , "ALL"
                                                                                       , "COST_CENTER_NAME_A@الاسم"
                                                                                       , "COST_CENTER_NAME_E@No"
                                                                                       , SearchMode.Text
                                                                                       , "COST_CENTER_ID"
                                                                                       , _LstNeededCols);

                if (!vIsEmpty)
                {
                    search.SearchValue = txtCostCenterName.Text.Trim();
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                search = new Search.SearchLargeData("COST_CENTER"
                                                                                       , "ALL"
                                                                                       , "COST_CENTER_NUM@الاسم"
                                                                                       , "COST_CENTER_NUM@No"
                                                                                       , SearchMode.Text
                                                                                       , "COST_CENTER_ID"
                                                                                       , _LstNeededCols);
                if (!vIsEmpty)
                {
                    search.SearchValue = txtCostCenterNum.Text.Trim();
                }
            }
            search.FloatingWindowHosted = win;
            win.rootGrid.Children.Add(search);
            win.Width = 400;
            win.Height = 400;
            FloatingWinHst.Add(win);
            win.Title = "Window ";
            search.Closed += new EventHandler(frmSearchCostCenter_Closed);
            search.ShowAndCloseIfOneRowFound();
        }


        /// <summary>
        /// Accepting a cost center fills the header and starts the load chain: accounts here, then
        /// items from GetAccBudget_AccByCostCenterId_Completed. The busy indicator switched on here
        /// is switched off by those handlers.
        /// </summary>
        void frmSearchCostCenter_Closed(object sender, EventArgs e)
        {
            Utilities.SearchBasic frm = sender as Utilities.SearchBasic;
            if (frm.DialogResult == true)
            {
                txtCostCenterNum.Text = ToolsShare.Nvl(frm.ReValueDic["COST_CENTER_NUM"], "");
                txtCostCenterName.Text = ToolsShare.Nvl(frm.ReValueDic["COST_CENTER_NAME_A"], "");
                _CostCenterId = ToolsShare.Nvl(frm.ReValueDic["COST_CENTER_ID"], Decimal.Zero);
                MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                MybusyIndicator.IsBusy = true;
                svcBudgetClient svcBudget = RenvarexWcfFactory.Create<svcBudgetClient>();
                svcBudget.GetAccBudget_AccByCostCenterIdCompleted += new EventHandler<GetAccBudget_AccByCostCenterIdCompletedEventArgs>(GetAccBudget_AccByCostCenterId_Completed);
                svcBudget.GetAccBudget_AccByCostCenterIdAsync(CostCenterId: ToolsShare.Nvl(_CostCenterId, Decimal.Zero));
            }
            else
            {
                tabOrder.FocusOnCurrentControl();
            }
        }

        /// <summary>
        /// First step of the load chain, also reached after Save and Cancel. A transport error or
        /// an error entity stops the chain with a message. If the error check itself throws, the
        /// catch only clears the busy indicator and loading continues.
        /// </summary>
        private void GetAccBudget_AccByCostCenterId_Completed(object sender, GetAccBudget_AccByCostCenterIdCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            try
            {
                // Tools.IsErrorEntity returns "CONTINUE" for a normal result; any other string is
                // the message to show.
                string error = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (error != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(error);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            // A fresh load supersedes every pending delete, so deletions not yet saved are dropped
            // here.
            _ObsDeletedEntitiesInfo.Clear();
            // A non-empty result replaces the collection reference; an empty one empties the
            // existing collection, so rows from the previous cost center do not remain.
            if (e.Result.Count > 0)
            {
                _ObsAccBudget_Acc = e.Result;
            }
            else
            {
                if (_ObsAccBudget_Acc == null)
                {
                    _ObsAccBudget_Acc = new ObservableCollection<AccBudget_Acc>();
                }
                else
                {
                    _ObsAccBudget_Acc.Clear();
                }
            }
            // The item request is made only after the accounts arrive, with the same
            // _CostCenterId, so both grids always describe one cost center.
            svcBudgetClient svcBudget = RenvarexWcfFactory.Create<svcBudgetClient>();
            svcBudget.GetAccBudget_ItemsByCostCenterIdCompleted += new EventHandler<GetAccBudget_ItemsByCostCenterIdCompletedEventArgs>(GetAccBudget_ItemsByCostCenterId_Completed);
            svcBudget.GetAccBudget_ItemsByCostCenterIdAsync(CostCenterId: ToolsShare.Nvl(_CostCenterId, Decimal.Zero));
        }

        /// <summary>
        /// Second step of the load chain: replaces or empties the item collection with the same
        /// rules as the account step, then binds both grids at once. dg1 therefore shows the new
        /// account rows only after the items have arrived.
        /// </summary>
        private void GetAccBudget_ItemsByCostCenterId_Completed(object sender, GetAccBudget_ItemsByCostCenterIdCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            try
            {
                string error = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (error != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(error);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            if (e.Result.Count > 0)
            {
                _ObsAccBudget_Items = e.Result;
            }
            else
            {
                if (_ObsAccBudget_Items == null)
                {
                    _ObsAccBudget_Items = new ObservableCollection<AccBudget_Items>();
                }
                else
                {
                    _ObsAccBudget_Items.Clear();
                }
            }
            MybusyIndicator.IsBusy = false;

            // Rebinding is needed because the collection fields may now point at the objects
            // returned by the service.
            dg2.ItemsSource = _ObsAccBudget_Items;
            dg1.ItemsSource = _ObsAccBudget_Acc;

            tabOrder.FocusOnCurrentControl();


        }

        /// <summary>
        /// Both ScrollViewers are enabled briefly so ConnectScrolls can be built and scrolled to
        /// its minimum, and any exception from that is ignored. The state saved from sv1 is then
        /// put back on both sv1 and sv2.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            bool flag = sv1.IsEnabled;
            sv1.IsEnabled = true;
            sv2.IsEnabled = true;

            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            _ScrollViewConnect2 = new ConnectScrolls(sv2, dg2, sp2);
            try
            {
                sv1.ScrollToPercentSV(ScrollMode.Horizontal, _ScrollViewConnect.sbSV.Minimum);
                sv2.ScrollToPercentSV(ScrollMode.Horizontal, _ScrollViewConnect2.sbSV.Minimum);
            }
            catch
            { }
            sv1.IsEnabled = flag;
            sv2.IsEnabled = flag;



            _Lng = CommonValues.Lng;
        }


        private void sp1txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp1txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Asks for confirmation; the row removed is whichever dg1 row is selected when the dialog
        /// closes, handled in messageBoxdg1_Closed.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
            messageBox.Closed += new EventHandler(messageBoxdg1_Closed);
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
            messageBox.Closed += new EventHandler(messageBoxdg2_Closed);
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }
        /// <summary>
        /// Confirmed delete with no selection does nothing. A row with a non-zero Bdg_Id exists in
        /// the database, so it is queued in _ObsDeletedEntitiesInfo before leaving the grid; a row
        /// added since the last load is only removed from the collection.
        /// </summary>
        void messageBoxdg1_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                if (dg1.SelectedIndex < 0) { return; }
                if (ToolsShare.Nvl(_ObsAccBudget_Acc[dg1.SelectedIndex].Bdg_Id, new decimal()) != 0)
                {
                    // For example a loaded row with Bdg_Id 15 queues EntityName "AccBudget",
                    // ColumnName "Bdg_Id", ColumnData 15; Save sends this list with the remaining
                    // rows.
                    DeletedEntityInfo deleteInfo = new DeletedEntityInfo();
                    deleteInfo.EntityName = "AccBudget";
                    deleteInfo.ColumnName = "Bdg_Id";
                    deleteInfo.ColumnData = ToolsShare.Nvl(_ObsAccBudget_Acc[dg1.SelectedIndex].Bdg_Id, new decimal());
                    _ObsDeletedEntitiesInfo.Add(deleteInfo);
                     // Add Before Delete
                }
                _ObsAccBudget_Acc.RemoveAt(dg1.SelectedIndex);
                MybusyIndicator.IsBusy = false;
            }
        }
        /// <summary>
        /// Same as messageBoxdg1_Closed for item rows: a non-zero Bdg_Itm_Id is queued as
        /// "AccBudgetItm" / "Bdg_Itm_Id" before the row is removed.
        /// </summary>
        void messageBoxdg2_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                if (dg2.SelectedIndex < 0) { return; }
                if (ToolsShare.Nvl(_ObsAccBudget_Items[dg2.SelectedIndex].Bdg_Itm_Id, new decimal()) != 0)
                {
                    DeletedEntityInfo deleteInfo = new DeletedEntityInfo();
                    deleteInfo.EntityName = "AccBudgetItm";
                    deleteInfo.ColumnName = "Bdg_Itm_Id";
                    deleteInfo.ColumnData = ToolsShare.Nvl(_ObsAccBudget_Items[dg2.SelectedIndex].Bdg_Itm_Id, new decimal());
                    _ObsDeletedEntitiesInfo.Add(deleteInfo);// Add Before Delete
                }
                _ObsAccBudget_Items.RemoveAt(dg2.SelectedIndex);
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Copies the selected dg1 row into sp1 and stores its index as a string, which switches
        /// btnAddRow_Click from appending to replacing. The button label becomes Edit until the row
        /// is added or the panel is cleared.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, "");
            _sp1AccId = ToolsShare.Nvl(_ObsAccBudget_Acc[dg1.SelectedIndex].Acc_Id, Decimal.Zero);
            _sp1BdgId = ToolsShare.Nvl(_ObsAccBudget_Acc[dg1.SelectedIndex].Bdg_Id, Decimal.Zero);
            sp1txtAccNum.Text = ToolsShare.Nvl(_ObsAccBudget_Acc[dg1.SelectedIndex].Acc_Num, "");
            sp1txtAccName.Text = ToolsShare.Nvl(_ObsAccBudget_Acc[dg1.SelectedIndex].Acc_Name_A, "");
            sp1txtBdgDebit.Text = ToolsShare.Nvl(_ObsAccBudget_Acc[dg1.SelectedIndex].Bdg_Debit, "");
            sp1txtBdgCredit.Text = ToolsShare.Nvl(_ObsAccBudget_Acc[dg1.SelectedIndex].Bdg_Credit, "");
            btlAddRow.Text = RENVAREXMessages.Edit;
            btnAddRow.Focus();
        }
        /// <summary>
        /// Copies the selected dg2 row into sp2. _sp2ItmId is set before the await because
        /// GetItmUnits queries units for that field. The row's Unit_Id is passed so the filtered
        /// combo reselects the saved unit, and the awaited call ends by focusing the item number
        /// box.
        /// </summary>
        private async void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _sp2RowIndex = ToolsShare.Nvl(dg2.SelectedIndex, "");
            _sp2ItmId = ToolsShare.Nvl(_ObsAccBudget_Items[dg2.SelectedIndex].Itm_Id, Decimal.Zero);
            _sp2BdgItmId = ToolsShare.Nvl(_ObsAccBudget_Items[dg2.SelectedIndex].Bdg_Itm_Id, Decimal.Zero);
            sp2txtItmNum.Text = ToolsShare.Nvl(_ObsAccBudget_Items[dg2.SelectedIndex].Itm_Num, "");
            sp2txtItmName.Text = ToolsShare.Nvl(_ObsAccBudget_Items[dg2.SelectedIndex].Itm_Name_A, "");
            sp2txtBdgItmQuantity.Text = ToolsShare.Nvl(_ObsAccBudget_Items[dg2.SelectedIndex].Bdg_Itm_Quantity, "");

            sp2cmbUnitId.SelectedValue = ToolsShare.Nvl(_ObsAccBudget_Items[dg2.SelectedIndex].Unit_Id, Decimal.Zero);
            sp2txtItmUnitPacket.Text = ToolsShare.Nvl(_ObsAccBudget_Items[dg2.SelectedIndex].Itm_Unit_Packet, 0.0).ToString(string.Format(CommonValues.DigitFormat));

            await GetItmUnits(ToolsShare.Nvl(_ObsAccBudget_Items[dg2.SelectedIndex].Unit_Id, Decimal.Zero));

            btlAddRow2.Text = RENVAREXMessages.Edit;
            btnAddRow2.Focus();
        }

        /// <summary>
        /// Validates the header and the sp1 fields and stops if any error is displayed, then builds
        /// a row from the panel fields. An empty _sp1RowIndex appends it; otherwise the row at that
        /// index is replaced. For example "2" overwrites the third row and keeps its Bdg_Id.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        { 
            txtCostCenterNum.RaiseValidationError();
            txtCostCenterName.RaiseValidationError();

            sp1txtAccNum.RaiseValidationError();
            sp1txtAccName.RaiseValidationError();
            sp1txtBdgDebit.RaiseValidationError();
            sp1txtBdgCredit.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
                return;

            AccBudget_Acc rec = new AccBudget_Acc();
            rec.Bdg_Id = ToolsShare.Nvl(_sp1BdgId, Decimal.Zero);
            rec.Acc_Id = ToolsShare.Nvl(_sp1AccId, Decimal.Zero);
            // Every row gets the header's current cost center id, so rows added before a cost
            // center is chosen get zero.
            rec.Cost_Center_Id = ToolsShare.Nvl(_CostCenterId, Decimal.Zero);
            rec.Bdg_Num = ToolsShare.Nvl(_sp1BdgNum, "");
            rec.Acc_Num = ToolsShare.Nvl(sp1txtAccNum.Text, "");
            rec.Acc_Name_A = ToolsShare.Nvl(sp1txtAccName.Text, "");
            rec.Bdg_Debit = ToolsShare.Nvl(sp1txtBdgDebit.Text, 0.0);
            rec.Bdg_Credit = ToolsShare.Nvl(sp1txtBdgCredit.Text, 0.0);

            if (_sp1RowIndex.Length == 0)
            {
                _ObsAccBudget_Acc.Add(rec);
            }
            if (_sp1RowIndex.Length > 0)
            {
                int i = ToolsShare.Nvl(_sp1RowIndex, 0);
                // The slot is set to null and then to the new record, so the collection raises two
                // replace notifications.
                _ObsAccBudget_Acc[i] = null;
                _ObsAccBudget_Acc[i] = rec;
            }

            // Resets the label and the panel so the next click adds a row; ClearSp1 also empties
            // _sp1RowIndex.
            btlAddRow.Text = RENVAREXMessages.btnAddRow;
            ClearSp1();

            // Rebound because the load handlers may have swapped the collection object since the
            // grid was last bound.
            dg1.ItemsSource = _ObsAccBudget_Acc;
        }

        /// <summary>
        /// Puts sp1 back in add mode with every id set to zero and every text box empty. The Add
        /// button label is not reset here.
        /// </summary>
        private void ClearSp1()
        {
            _sp1RowIndex = "";
            _sp1AccId = new decimal();
            _sp1BdgId = new decimal();
            _sp1BdgNum = new Int32();
            sp1txtAccNum.Text = "";
            sp1txtAccName.Text = "";
            sp1txtBdgDebit.Text = "";
            sp1txtBdgCredit.Text = "";

        }
        /// <summary>
        /// Item counterpart of btnAddRow_Click: validates the header, the item fields and the unit
        /// combo, then appends or replaces by _sp2RowIndex. The packet is read back from its text
        /// box, which GetItmUnits or the combo's SelectionChanged filled.
        /// </summary>
        private void btnAddRow2_Click(object sender, RoutedEventArgs e)
        {
            txtCostCenterNum.RaiseValidationError();
            txtCostCenterName.RaiseValidationError();

            sp2txtItmNum.RaiseValidationError();
            sp2txtItmName.RaiseValidationError();
            sp2txtBdgItmQuantity.RaiseValidationError();
            sp2cmbUnitId.RaiseValidationErrorCmb();

            if (validationSummary.HasDisplayedErrors)
                return;

            AccBudget_Items rec = new AccBudget_Items();
            rec.Bdg_Itm_Id = ToolsShare.Nvl(_sp2BdgItmId, Decimal.Zero);
            rec.Itm_Id = ToolsShare.Nvl(_sp2ItmId, Decimal.Zero);
            rec.Cost_Center_Id = ToolsShare.Nvl(_CostCenterId, Decimal.Zero);
            rec.Bdg_Itm_Num = ToolsShare.Nvl(_sp2BdgItmNum, "");
            rec.Itm_Num = ToolsShare.Nvl(sp2txtItmNum.Text, "");
            rec.Itm_Name_A = ToolsShare.Nvl(sp2txtItmName.Text, "");
            rec.Bdg_Itm_Quantity = ToolsShare.Nvl(sp2txtBdgItmQuantity.Text, 0);
            rec.Unit_Id = ToolsShare.Nvl(sp2cmbUnitId.SelectedValue, Decimal.Zero);
            rec.Itm_Unit_Packet = ToolsShare.Nvl(sp2txtItmUnitPacket.Text, 0.0);

            if (_sp2RowIndex.Length == 0)
            {
                _ObsAccBudget_Items.Add(rec);
            }
            if (_sp2RowIndex.Length > 0)
            {
                int i = ToolsShare.Nvl(_sp2RowIndex, 0);
                _ObsAccBudget_Items[i] = null;
                _ObsAccBudget_Items[i] = rec;
            }

            btlAddRow2.Text = RENVAREXMessages.btnAddRow;
            ClearSp2();

            dg2.ItemsSource = _ObsAccBudget_Items;
        }

        /// <summary>
        /// The combo is reset before the packet box is emptied. With _FirstTime at 1, setting
        /// SelectedIndex 0 fires SelectionChanged, which writes the first unit's packet, and the
        /// next lines then blank it.
        /// </summary>
        private void ClearSp2()
        {
            _sp2RowIndex = "";
            _sp2ItmId = new decimal();
            _sp2BdgItmId = new decimal();
            _sp2BdgItmNum = new Int32();
            sp2txtItmNum.Text = "";
            sp2txtItmName.Text = "";
            sp2cmbUnitId.SelectedIndex = 0;
            sp2txtItmUnitPacket.Text = "";
            sp2txtBdgItmQuantity.Text = "";
        }
        /// <summary>
        /// Clears displayed validation errors, which would otherwise make the next Add click return
        /// early, and empties the account panel; btnCancelRow2_Click does the same for the item
        /// panel.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            this.validationSummary.Errors.Clear();
            ClearSp1();
        }

        private void btnCancelRow2_Click(object sender, RoutedEventArgs e)
        {
            this.validationSummary.Errors.Clear();
            ClearSp2();
        }

        /// <summary>
        /// Saving needs at least one account row; with no account rows, item rows are not saved
        /// either. Each grid row is mapped into the AccBudget / AccBudgetItm form the service
        /// takes, one object per row.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_ObsAccBudget_Acc.Count, 0) == 0)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp() { };
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.ThereIsNoRecordsToSave, Buttons.OkCancel);
                return;
            }

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            AccBudget bdg;
            ObservableCollection<AccBudget> lstBdg = new ObservableCollection<AccBudget>();

            foreach (AccBudget_Acc RecAcc in _ObsAccBudget_Acc)
            {
                bdg = new AccBudget();
                bdg.Bdg_Id = ToolsShare.Nvl(RecAcc.Bdg_Id, Decimal.Zero);
                bdg.Bdg_Num = ToolsShare.Nvl(RecAcc.Bdg_Num, "");
                bdg.Acc_Id = ToolsShare.Nvl(RecAcc.Acc_Id, Decimal.Zero);
                bdg.Cost_Center_Id = ToolsShare.Nvl(RecAcc.Cost_Center_Id, Decimal.Zero);
                bdg.Bdg_Debit = ToolsShare.Nvl(RecAcc.Bdg_Debit, 0.0);
                bdg.Bdg_Credit = ToolsShare.Nvl(RecAcc.Bdg_Credit, 0.0);
                lstBdg.Add(bdg);
            }
            ObservableCollection<AccBudgetItm> lstBdgItm;
            lstBdgItm = new ObservableCollection<AccBudgetItm>();

            AccBudgetItm bdgItm;
            foreach (AccBudget_Items RecItm in _ObsAccBudget_Items)
            {
                bdgItm = new AccBudgetItm();
                bdgItm.Bdg_Itm_Id = ToolsShare.Nvl(RecItm.Bdg_Itm_Id, Decimal.Zero);
                bdgItm.Bdg_Itm_Num = ToolsShare.Nvl(RecItm.Bdg_Itm_Num, "");
                bdgItm.Unit_Id = ToolsShare.Nvl(RecItm.Unit_Id, Decimal.Zero);
                bdgItm.Itm_Id = ToolsShare.Nvl(RecItm.Itm_Id, Decimal.Zero);
                bdgItm.Cost_Center_Id = ToolsShare.Nvl(RecItm.Cost_Center_Id, Decimal.Zero);
                bdgItm.Bdg_Itm_Quantity = ToolsShare.Nvl(RecItm.Bdg_Itm_Quantity, 0);
                lstBdgItm.Add(bdgItm);
            }
            // One call sends both lists and the pending deletes, so additions, edits and removals
            // reach the service together.
            svcBudgetClient svcBudget = RenvarexWcfFactory.Create<svcBudgetClient>();
            svcBudget.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);

            svcBudget.SaveAsync(lstBdg, lstBdgItm, _ObsDeletedEntitiesInfo);
        }

        /// <summary>
        /// -999 is shown as a duplicate-number message. Any other result goes through
        /// IsErrorEntity, and if that check throws, the handler stops quietly with the busy
        /// indicator off.
        /// </summary>
        private void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            string _Result;

            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }

            try
            {
                if (ToolsShare.Nvl(e.Result, 0) != -999)
                {
                    _Result = Tools.IsErrorEntity(e.Result);
                    if (_Result != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(_Result);
                        return;
                    }
                }
                else if (ToolsShare.Nvl(e.Result, 0) == -999)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(RENVAREXMessages.DuplicateNum);
                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; return; }

            // A positive result becomes the current cost center id before the reload. For example
            // a result of 42 reloads cost center 42, while zero keeps the previous id. The reload
            // also clears the pending deletes.
            if (e.Result > 0)
            {
                _CostCenterId = ToolsShare.Nvl(e.Result, Decimal.Zero);
            }

            svcBudgetClient svcBudget = RenvarexWcfFactory.Create<svcBudgetClient>();
            svcBudget.GetAccBudget_AccByCostCenterIdCompleted += new EventHandler<GetAccBudget_AccByCostCenterIdCompletedEventArgs>(GetAccBudget_AccByCostCenterId_Completed);
            svcBudget.GetAccBudget_AccByCostCenterIdAsync(CostCenterId: ToolsShare.Nvl(_CostCenterId, Decimal.Zero));
        }


        /// <summary>
        /// After confirmation it drops unsaved edits by clearing the account panel and reloading
        /// both grids for _CostCenterId through the normal load chain; refusing only clears the
        /// busy indicator.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.IsBusy = true;
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            messageBox.Closed += (object sender1, EventArgs e1) =>
             {
                 if ((sender1 as MessageBoxPopUp).DialogResult == true)
                 {
                     ClearSp1();

                     MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                     MybusyIndicator.IsBusy = true;
                     svcBudgetClient svcBudget = RenvarexWcfFactory.Create<svcBudgetClient>();
                     svcBudget.GetAccBudget_AccByCostCenterIdCompleted += new EventHandler<GetAccBudget_AccByCostCenterIdCompletedEventArgs>(GetAccBudget_AccByCostCenterId_Completed);
                     svcBudget.GetAccBudget_AccByCostCenterIdAsync(CostCenterId: ToolsShare.Nvl(_CostCenterId, Decimal.Zero));
                 }
                 else
                 {
                     MybusyIndicator.IsBusy = false;
                     return;
                 }

             };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteEdit, Buttons.YesNoCancel);

        }

        /// <summary>
        /// With rows present the clearing runs only after confirmation; with empty grids it clears
        /// at once. Both paths empty the panels, the header text and both collections, and then
        /// rebind the grids.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            // remove all items from listacc 
            // remove all items from listitm 
            // delete txt's data


            if (_ObsAccBudget_Items.Count > 0 || _ObsAccBudget_Acc.Count > 0)
            {
                MybusyIndicator.IsBusy = true;
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                messageBox.Closed += (object sender1, EventArgs e1) =>
                    {
                        if ((sender1 as MessageBoxPopUp).DialogResult == true)
                        {
                            ClearSp1();
                            ClearSp2();
                            txtCostCenterNum.Text = "";
                            txtCostCenterName.Text = "";
                            _ObsAccBudget_Acc.Clear();
                            _ObsAccBudget_Items.Clear();
                            dg1.ItemsSource = _ObsAccBudget_Acc;
                            dg2.ItemsSource = _ObsAccBudget_Items;
                        }
                    };
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteDG, Buttons.YesNoCancel);
                // This runs right after the dialog is shown, while the Closed handler above runs
                // when the user answers.
                MybusyIndicator.IsBusy = false;
            }
            else
            {
                ClearSp1();
                ClearSp2();
                txtCostCenterNum.Text = "";
                txtCostCenterName.Text = "";
                _ObsAccBudget_Acc.Clear();
                _ObsAccBudget_Items.Clear();
                dg1.ItemsSource = _ObsAccBudget_Acc;
                dg2.ItemsSource = _ObsAccBudget_Items;
            }
        }

        /// <summary>
        /// Deletes the whole budget of the current cost center on the service after confirmation;
        /// the busy indicator is switched on again inside the handler while the call runs.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.IsBusy = true;
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            messageBox.Closed += (object sender1, EventArgs e1) =>
            {

                if ((sender1 as MessageBoxPopUp).DialogResult == true)
                {
                    svcBudgetClient svcBudget = RenvarexWcfFactory.Create<svcBudgetClient>();
                    svcBudget.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                    svcBudget.DeleteAsync(CostCenterId: ToolsShare.Nvl(_CostCenterId, Decimal.Zero));
                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// -2 means the budget cannot be deleted and gets its own message; other error results show
        /// IsErrorEntity's text. On success the page goes back to its empty state, including
        /// _CostCenterId set to zero.
        /// </summary>
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {

            Int32 _CanNotDeleteResult = -2;
            string error = Tools.IsErrorEntity(e.Result);
            if (error != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                if (e.Result == _CanNotDeleteResult)
                {
                    System.Windows.MessageBox.Show(RENVAREXMessages.CanNotDeleted);
                    return;
                }
                MessageBoxPopUp.Show(error);
                return;
            }
            ClearSp1();
            ClearSp2();
            txtCostCenterNum.Text = "";
            txtCostCenterName.Text = "";
            _CostCenterId = new decimal();
            _ObsAccBudget_Acc.Clear();
            _ObsAccBudget_Items.Clear();

            dg1.ItemsSource = _ObsAccBudget_Acc;
            dg2.ItemsSource = _ObsAccBudget_Items;

            MybusyIndicator.IsBusy = false;

        }

        private void btnSearchCostCenterNum_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "Num");
        }

        private void btnSearchCostCenterName_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "Name");
        }

        /// <summary>
        /// Debit and credit exclude each other. A numeric debit above zero is reformatted and the
        /// credit is set to 0; for example "250" leaves a formatted 250 in debit and a formatted 0
        /// in credit. Non-numeric, zero or negative input is left as typed.
        /// </summary>
        private void sp1txtBdgDebit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Tools.IsDouble(sp1txtBdgDebit.Text) && ToolsShare.Nvl(sp1txtBdgDebit.Text, 0.0) > 0.0)
            {
                sp1txtBdgDebit.Text = ToolsShare.Nvl(sp1txtBdgDebit.Text, 0.0).ToString(CommonValues.DigitFormat);
                sp1txtBdgCredit.Text = 0.ToString(CommonValues.DigitFormat);
            }

        }

        /// <summary>
        /// Mirror of the debit rule: a positive credit zeroes the debit.
        /// </summary>
        private void sp1txtBdgCredit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Tools.IsDouble(sp1txtBdgCredit.Text) && ToolsShare.Nvl(sp1txtBdgCredit.Text, 0.0) > 0.0)
            {
                sp1txtBdgCredit.Text = ToolsShare.Nvl(sp1txtBdgCredit.Text, 0.0).ToString(CommonValues.DigitFormat);
                sp1txtBdgDebit.Text = 0.ToString(CommonValues.DigitFormat);
            }
        }


        /// <summary>
        /// Selecting the whole text on focus lets typing replace the amount instead of appending to
        /// it.
        /// </summary>
        private void sp1txtBdgDebit_GotFocus(object sender, RoutedEventArgs e)
        {
            sp1txtBdgDebit.SelectAll();
        }

        private void sp1txtBdgCredit_GotFocus(object sender, RoutedEventArgs e)
        {
            sp1txtBdgCredit.SelectAll();
        }

        /// <summary>
        /// Item search hosted in a ChildWindow1 rather than the floating host. The column marked
        /// IsSerchable with SearchMode.Text follows vType: ITM_NUM for "NUM", ITM_NAME_A for
        /// "NAME". The filter is always prefilled with the trimmed box text.
        /// </summary>
        private void SearchItm(string vType)
        {
            List<SearchColumnInfo> _LstNeededCols = new List<SearchColumnInfo> 
             {
                        new SearchColumnInfo(){ColNameA = "ITM_ID"              , ColWidth = 0},
                        new SearchColumnInfo(){ColNameA = "RowNo".ToString()    , ColWidth = 20},
             };
            ChildWindow1 win = new ChildWindow1();
            Search.SearchLargeData search = null;



            if (vType.ToUpper() == "NUM".ToUpper())
            {
                _LstNeededCols.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "رقم المادة", ColHeaderE = "Number", SearchMode = SearchMode.Text, IsSerchable = true, ColWidth = 100 });
                _LstNeededCols.Add(new SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "اسم المادة", ColHeaderE = "Name", ColWidth = 200 });
                search = new Search.SearchLargeData("INV_ITEM"
                                                                                       , "SUB"
                                                                                       , "ITM_ID"
                                                                                       , _LstNeededCols);
                search.SearchValue = sp2txtItmNum.Text.Trim();
            }
            else if (vType.ToUpper() == "NAME".ToUpper())
            {
                _LstNeededCols.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "رقم المادة", ColHeaderE = "Number", ColWidth = 100 });
                _LstNeededCols.Add(new SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "اسم المادة", ColHeaderE = "Name", SearchMode = SearchMode.Text, IsSerchable = true, ColWidth = 200 });
                search = new Search.SearchLargeData("INV_ITEM"
                                                                                       , "SUB"
                                                                                       , "ITM_ID"
                                                                                       , _LstNeededCols);
                search.SearchValue = sp2txtItmName.Text.Trim();
            }
            search.ChildWindowHosted = win;
            win.rootGrid.Children.Add(search);
            win.Width = 400;
            win.Height = 400;
            win.Title = "Window ";
            search.Closed += new EventHandler(frmSearchItmOneColumn_Closed);
            search.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// On acceptance it stores the item id and fills the number and the name, taking ITM_NAME_A
        /// for Arabic and ITM_NAME_E otherwise. It then awaits GetItmUnits with unit zero, so the
        /// combo is narrowed to that item's units and selects its first entry. On any other result
        /// the item fields are cleared.
        /// </summary>
        private async void frmSearchItmOneColumn_Closed(object sender, EventArgs e)
        {
            Utilities.SearchBasic frm = sender as Utilities.SearchBasic;
            if (frm.DialogResult == true)
            {
                _sp2ItmId = ToolsShare.Nvl(frm.ReValueDic["ITM_ID"], Decimal.Zero);
                sp2txtItmNum.Text = ToolsShare.Nvl(frm.ReValueDic["ITM_NUM"], "");
                sp2txtItmName.Text = ToolsShare.Nvl(frm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");

                await GetItmUnits(unitId: Decimal.Zero);
            }
            else
            {
                _sp2ItmId = new decimal();
                sp2txtItmNum.Text = "";
                sp2txtItmName.Text = "";
            }
            MybusyIndicator.IsBusy = false;
            tabOrder.FocusOnCurrentControl();

        }

        /// <summary>
        /// The flag is reset before the search starts, unlike the account and cost center handlers,
        /// which reset it after.
        /// </summary>
        private void sp2txtItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchItm("NUM");
            }
        }

        private void sp2txtItmName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchItm("NAME");
            }
        }

        /// <summary>
        /// Typed quantities are validated and reformatted to DigitFormat; if validation shows an
        /// error the text is left as typed.
        /// </summary>
        private void sp2txtBdgItmQuantity_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                sp2txtBdgItmQuantity.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors)
                    return;
                sp2txtBdgItmQuantity.Text = ToolsShare.Nvl(sp2txtBdgItmQuantity.Text, 0.0).ToString(CommonValues.DigitFormat);
            }
        }

        /// <summary>
        /// The first focus of Tab2 forces layout and reapplies language text, which reaches the
        /// controls created when the tab is first shown; _IsUpdatedTab2 keeps this to one run.
        /// </summary>
        private void Tab2_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab2 == 0)
            {
                Tab2.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();
                _IsUpdatedTab2 = 1;
            }
        }

        /// <summary>
        /// A user-chosen unit fills the packet box from that unit's Other["Unit_Packet"]; during
        /// rebinding _FirstTime is 0 and nothing is written.
        /// </summary>
        private void sp2cmbUnitId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstTime == 1)
            {
                sp2txtItmUnitPacket.Text = ToolsShare.Nvl(((ListOfCombo)sp2cmbUnitId.SelectedItem).Other["Unit_Packet"], 0.0).ToString(CommonValues.DigitFormat);
            }


        }


        #endregion



        #region Translation

        /// <summary>
        /// Each label, header and button text is picked from its Arabic/English pair by
        /// TransStruct.SelectTrans. Grid column headers are found by column name, so the names
        /// passed here have to match the column names in the grids.
        /// </summary>
        private void LanguageTranslation()
        {
            lblFrmName.Content = TransStruct.SelectTrans(new TransStruct { Ar = "الموازنة", En = "Budget" }, "LanguageTranslation");
            lblCostCenterNum.Content = TransStruct.SelectTrans(new TransStruct { Ar = "رقم مركز الكلفة", En = "Cost center no" }, "LanguageTranslation");
            lblCostCenterName.Content = TransStruct.SelectTrans(new TransStruct { Ar = "اسم مركز الكلفة", En = "Cost center name" }, "LanguageTranslation");

            Tab1.Header = TransStruct.SelectTrans(new TransStruct { Ar = "ايرادات ومصاريف", En = "Income and expenses" }, "LanguageTranslation");
            Tab2.Header = TransStruct.SelectTrans(new TransStruct { Ar = "المواد", En = "Items" }, "LanguageTranslation");

            btlAddRow.Text = TransStruct.SelectTrans(new TransStruct { Ar = "اضافة", En = "Add" }, "LanguageTranslation");
            btlAddRow2.Text = TransStruct.SelectTrans(new TransStruct { Ar = "اضافة", En = "Add" }, "LanguageTranslation");

            btlSave.Text = TransStruct.SelectTrans(new TransStruct { Ar = "حفظ", En = "Save" }, "LanguageTranslation");
            btlNew.Text = TransStruct.SelectTrans(new TransStruct { Ar = "جديد", En = "New" }, "LanguageTranslation");
            btlCancel.Text = TransStruct.SelectTrans(new TransStruct { Ar = "الغاء", En = "Cncl" }, "LanguageTranslation");
            btlDelete.Text = TransStruct.SelectTrans(new TransStruct { Ar = "حذف", En = "Del" }, "LanguageTranslation");

            sp1lblAccNum.Content = TransStruct.SelectTrans(new TransStruct { Ar = "رقم الحساب", En = "Acc no" }, "LanguageTranslation");
            sp1lblAccName.Content = TransStruct.SelectTrans(new TransStruct { Ar = "اسم الحساب", En = "Acc name" }, "LanguageTranslation");
            sp1lblBdgDebit.Content = TransStruct.SelectTrans(new TransStruct { Ar = "مدين", En = "Debit" }, "LanguageTranslation");
            sp1lblBdgCredit.Content = TransStruct.SelectTrans(new TransStruct { Ar = "دائن", En = "Credit" }, "LanguageTranslation");

            sp2lblItmNum.Content = TransStruct.SelectTrans(new TransStruct { Ar = "رقم المادة", En = "Itm no" }, "LanguageTranslation");
            sp2lblItmName.Content = TransStruct.SelectTrans(new TransStruct { Ar = "اسم المادة", En = "Itm name" }, "LanguageTranslation");
            sp2lblUnitId.Content = TransStruct.SelectTrans(new TransStruct { Ar = "الوحدة", En = "Unit" }, "LanguageTranslation");
            sp2lbItmUnitPacket.Content = TransStruct.SelectTrans(new TransStruct { Ar = "التعبئة", En = "Packet" }, "LanguageTranslation");
            sp2lblBdgItmQuantity.Content = TransStruct.SelectTrans(new TransStruct { Ar = "الكمية", En = "Quantity" }, "LanguageTranslation");

            // dg2 has no edit-column header set here, while dg1 gets headers for both its delete
            // and edit columns.
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnDelDGHeader")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "حذف", En = "Del" }, "LanguageTranslation");
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnEditDGHeader")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "تعديل", En = "Edit" }, "LanguageTranslation");

            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNum")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "رقم الحساب", En = "Acc no" }, "LanguageTranslation");
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "اسم الحساب", En = "Acc name" }, "LanguageTranslation");
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBdgDebit")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "مدين", En = "Debit" }, "LanguageTranslation");
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBdgCredit")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "دائن", En = "Credit" }, "LanguageTranslation");

            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnDelDGHeader")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "حذف", En = "Del" }, "LanguageTranslation");
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtItmNum")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "رقم المادة", En = "Itm no" }, "LanguageTranslation");
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtItmNameA")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "اسم المادة", En = "Itm name" }, "LanguageTranslation");
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtUnitId")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "الوحدة", En = "Unit" }, "LanguageTranslation");
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtItmUnitPacket")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "التعبئة", En = "Packet" }, "LanguageTranslation");
            dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtBdgItmQuantity")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "الكمية", En = "Quantity" }, "LanguageTranslation");

        }

        /// <summary>
        /// Loads all combo data in one service call and keeps the "lstUnitIds" entries. _FirstTime
        /// stays 0 while the unit combo is bound and becomes 1 at the end, which enables its
        /// SelectionChanged handler. With no units a message is shown and the combo and unit column
        /// are left unbound.
        /// </summary>
        private async void FillComboes()
        {

            svcInv svcInv = RenvarexWcfFactory.CreateChannel<svcInvClient, svcInv>();
            ObservableCollection<ListOfCombo> lstCombo = await Task.Factory.FromAsync(svcInv.BeginFillComboesOfferSettingsD, svcInv.EndFillComboesOfferSettingsD, null);

            string error = Tools.IsErrorEntity(lstCombo.FirstOrDefault());
            if (error != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(error);
                return;
            }
            // Held at 0 before the combo is bound so that the SelectionChanged raised by setting
            // SelectedIndex below writes nothing.
            _FirstTime = 0;
            _LstCombo = lstCombo;

            _lstUnitIds = _LstCombo.Where(p => p.EntityName == "lstUnitIds").ToList();
            if (_lstUnitIds.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            sp2cmbUnitId.ItemsSource = _lstUnitIds;
            sp2cmbUnitId.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp2cmbUnitId.DisplayMemberPath = "NameA";
            }
            else
            {
                sp2cmbUnitId.DisplayMemberPath = "NameE";
            }
            sp2cmbUnitId.SelectedIndex = 0;
            // The dg2 unit column shows names instead of ids: the converter matches a row's
            // Unit_Id against each entry's Id and returns NameA or NameE according to the
            // language. It is given the full list, so any unit shows by name whatever item is
            // selected.
            RowIDToNameConverter<ListOfCombo, AccBudget_Items> Cvt7 = new RowIDToNameConverter<ListOfCombo, AccBudget_Items>("Unit_Id"
                                                                                , "Id"
                                                                                , _Lng == RENVAREXLaneguage.Arabic ? "NameA" : "NameE");
            Cvt7.ComboList = _lstUnitIds;
            dg2txtUnitId = Tools.GetColFromColName(dg2, "dg2txtUnitId") as DataGridTextColumn;
            dg2txtUnitId.Binding = new Binding
            {
                Converter = Cvt7,
                Mode = BindingMode.OneWay
            };

            _FirstTime = 1;

            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Queries the units of _sp2ItmId, not of the unitId argument, so callers set _sp2ItmId
        /// first; unitId only chooses the selection afterwards. The result maps unit id to packet
        /// value and filters _lstUnitIds for the combo.
        /// </summary>
        private async Task GetItmUnits(decimal unitId)
        {
            svcInv svcInv = RenvarexWcfFactory.CreateChannel<svcInvClient, svcInv>();
            Dictionary<decimal, double> dic = await Task.Factory.FromAsync<decimal, Dictionary<decimal, double>>(svcInv.BeginGetItmUnits, svcInv.EndGetItmUnits, _sp2ItmId, null);
            string error = Tools.IsErrorEntity(dic.FirstOrDefault());
            if (error != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(error);
                return;
            }
            _FirstTime = 0;
            ObservableCollection<ListOfCombo> lstUnit = new ObservableCollection<ListOfCombo>();
            // Entries with id zero are always kept, and other entries only when the item has that
            // unit, with the packet written into their Other["Unit_Packet"]. For example ids 0, 3
            // and 5 with a result of {3: 12} leave 0 and 3, and unit 3 has packet 12.
            if (dic.Count > 0)
            {
                foreach (ListOfCombo Rec in _lstUnitIds)
                {
                    if (ToolsShare.Nvl(Rec.Id, Decimal.Zero) == Decimal.Zero)
                    {
                        lstUnit.Add(Rec);
                        continue;
                    }
                    foreach (KeyValuePair<decimal, double> RecItem in dic)
                    {
                        if (ToolsShare.Nvl(Rec.Id, Decimal.Zero) == ToolsShare.Nvl(RecItem.Key, Decimal.Zero))
                        {
                            Rec.Other["Unit_Packet"] = ToolsShare.Nvl(RecItem.Value, "");
                            lstUnit.Add(Rec);
                        }
                    }
                }
            }
            else
            {
                // An item with no units keeps only the first zero-id entry.
                foreach (ListOfCombo Rec in _lstUnitIds)
                {
                    if (ToolsShare.Nvl(Rec.Id, Decimal.Zero) == Decimal.Zero)
                    {
                        lstUnit.Add(Rec);
                        break;
                    }
                }
            }
            // If filtering left nothing, the combo keeps its previous list. Otherwise it is
            // rebound, and a positive unitId reselects that unit (as when editing a row) while
            // zero selects the first entry.
            if (lstUnit.Count != 0)
            {
                sp2cmbUnitId.ItemsSource = lstUnit;
                sp2cmbUnitId.SelectedValuePath = "Id";
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    sp2cmbUnitId.DisplayMemberPath = "NameA";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    sp2cmbUnitId.DisplayMemberPath = "NameE";
                }
                if (ToolsShare.Nvl(unitId, Decimal.Zero) > Decimal.Zero)
                {
                    sp2cmbUnitId.SelectedValue = ToolsShare.Nvl(unitId, Decimal.Zero);
                }
                else
                {
                    sp2cmbUnitId.SelectedIndex = 0;
                }
            }

            // The packet is read here because SelectionChanged skipped it while _FirstTime was 0;
            // setting the flag to 1 afterwards lets later user choices update it.
            sp2txtItmUnitPacket.Text = ToolsShare.Nvl(((ListOfCombo)sp2cmbUnitId.SelectedItem).Other["Unit_Packet"], 0.0).ToString(CommonValues.DigitFormat);
            _FirstTime = 1;

            MybusyIndicator.IsBusy = false;

            // Focus goes back to the item number with its text selected, ready for the next item.
            sp2txtItmNum.Focus();
            sp2txtItmNum.SelectAll();
        }

        #endregion

    }
}

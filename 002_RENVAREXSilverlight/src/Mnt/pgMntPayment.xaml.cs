/*
 * Builds a payment screen that runs in one of two modes passed to the constructor, "Mnt" or
 * "Inst", which decide which filters, combo lists and account fields appear. The constructor lays
 * out the page and starts several asynchronous service calls: permissions and captions, combo
 * lists, and, in "Inst" mode, an account-direction check. Each combo or account call raises a
 * shared busy counter that its completion handler lowers. The busy indicator clears and focus
 * moves to the account number box only when that counter returns to zero. Account lookups go
 * through SearchAcc, which opens a search window in the floating window host and is triggered by a
 * search button or by leaving a changed account text box.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.MNT;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.MntMaintenanceService;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Controls;
using System.ComponentModel.DataAnnotations;
using System.Windows.Browser;
using SilverFlow.Controls;


#endregion Using Directives

namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgMntPayment : Page
    {
        RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Screen key passed to LangPermSetting to load this page's captions and permissions.
        /// </summary>
        private string _ScreenPerm;
        /// <summary>
        /// Assigned from outside the page; SearchAcc adds its search window to this host, so it
        /// must be set before any account search runs.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        FloatingWindow1 _FloatingWindow1;
        /// <summary>
        /// Copies of the dg1 and dg2 column sets, taken once in the constructor.
        /// </summary>
        DataGridColumn[] _ArrDataGridColumnDg1, _ArrDataGridColumnDg2;

        // For Combo Boxes
        List<ListOfCombo> _lstMntPaySortBy, _lstVchrTypeId, _lstInstPaySortBy, _lstPayDateFill, _lstVisitDateFill, _lstAccCash;

        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;

        RENVAREX.Entities.MNT.MntPayment _MntPayment;
        RENVAREX.Entities.MNT.MntMaintenanceD _MntMaintenanceD;
        RENVAREX.Entities.MNT.InstPayment _InstPayment;
        RENVAREX.Entities.MNT.InstInstalmentD _InstInstalmentD;        
        ToolsSearch _ToolsSearch1;
        ToolsSearch _ToolsSearch2;
        RowDic _OneDicStringObj, _OneDicStringObjTempStart;
        
        string _InstPayNumTemp;
        string _InstPayNumInvTemp;
        string _MntPayNumTemp;
        string _MntPayNumInvTemp;
        decimal? _VchrId, _InvId;        
        double? _DebitPaymentDif;        
        string _VchrNum;        
        /// <summary>
        /// One flag shared by the four account text boxes through TextChangeFlag, so an edit in any
        /// of them marks the state as changed until a lost-focus handler clears it.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Zero means no main account is chosen; SearchAcc filters sub accounts by _AccMainId only
        /// when it is greater than zero.
        /// </summary>
        decimal? _AccId, _AccMainId;
        int _RowIndexStart;
        /// <summary>
        /// Either "Mnt" or "Inst", compared case-sensitively throughout the page.
        /// </summary>
        string _PageMode;
        int _StartInput1;
        /// <summary>
        /// Value of the Activate_Sales_Contracts setting. InitDesign uses the invoice caption when
        /// it is 0 and the contract caption otherwise.
        /// </summary>
        int _SalesContActive;

        string _StrBinding2;
        /// <summary>
        /// Number of startup service calls still pending. It is raised before each call and lowered
        /// in each completion handler.
        /// </summary>
        int _MybusyIndicatorCount;
        bool _FirstLoading = true;

        public EventHandler OpenScreenFromMainProject;

        #region Tab Order
        /// <summary>
        /// Registers the keyboard tab sequence, clearing any earlier registration first, so the
        /// order below is the order focus moves through the filters.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96d;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(cmbSortBy, "");
            tabOrder.ControlLstAdd(cmbAccIdCash, "");

            tabOrder.ControlLstAdd(txtAccMainNum, "");
            tabOrder.ControlLstAdd(txtAccMainName, "");
            tabOrder.ControlLstAdd(txtAccNum, "");
            tabOrder.ControlLstAdd(txtAccName, "");
            tabOrder.ControlLstAdd(dtpMntDOrInvVchrDateFrom, "");
            tabOrder.ControlLstAdd(dtpMntDOrInvVchrDateTo, "");

            tabOrder.ControlLstAdd(dtpMntDVisitOrInstDDateFrom, "");
            tabOrder.ControlLstAdd(dtpMntDVisitOrInstDDateTo, "");
            tabOrder.ControlLstAdd(dtpMntDNextPayOrInstDNextPayFrom, "");
            tabOrder.ControlLstAdd(dtpMntDNextPayOrInstDNextPayTo, "");
            tabOrder.ControlLstAdd(btnGet, "");
            tabOrder.ControlLstAdd(btnFillVisitDate, "");
            tabOrder.ControlLstAdd(rdbNotPay, "");
            tabOrder.ControlLstAdd(rdbNotVisit, "");
            tabOrder.ControlLstAdd(rdbAll, "");
            tabOrder.ControlLstAdd(btnExcel, "");

            tabOrder.ControlLstAdd(txtAccNum, "#1");//set focus in this control after op vouchers DataGrid 

            tabOrder.ControlLstAdd(dg1, "");
            //After DataGrid
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }

       
        #endregion Tab Order
        #region Constructors
        TabInexOrder tabOrder = new TabInexOrder();
        SearchConverterDate _SearchConverterDate = new SearchConverterDate();
        public pgMntPayment(string vPageMode)
        {
            // The mode is stored before InitializeComponent, and later setup steps branch on it.
            _PageMode = vPageMode;
            InitializeComponent();
            _SalesContActive = RENVAREXCommonDic.SpecialSetting["Activate_Sales_Contracts"];
            _ScreenPerm = "mnuMntPayment";
            // Each wrapper sets the shared _TextChangedFlag when its box's text changes, which the
            // lost-focus handlers read.
            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccName, _TextChangedFlag);
            new TextChangeFlag(txtAccMainNum, _TextChangedFlag);
            new TextChangeFlag(txtAccMainName, _TextChangedFlag);

            #region _Lng _LangPermSetting
            //langauges  
            _Lng = CommonValues.Lng;
            // Only Arabic and English set a flow direction; any other language keeps the layout's
            // XAML default.
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            //To Not Show The Fields While Gitting Langs and Perm-s
            LayoutRoot.Opacity = 0;
            #endregion _Lng _LangPermSetting
            
            txtDebt.Text = (0).ToString(CommonValues.DigitFormat);// show Debt control
            #region Rows & Columns Count
            _ArrDataGridColumnDg1 = new DataGridColumn[10];
            _ArrDataGridColumnDg2 = new DataGridColumn[1];
            
            // CopyTo needs the target array to hold every column, so dg1 must have at most ten
            // columns and dg2 at most one, or the copy throws.
            dg1.Columns.CopyTo(_ArrDataGridColumnDg1, 0);
            dg2.Columns.CopyTo(_ArrDataGridColumnDg2, 0);
            #endregion Rows & Columns Count
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            _ToolsSearch1 = new ToolsSearch(1);
            _ToolsSearch1.svcSearchObj.SearchTableCompleted += SearchTable1_Completed;

            _ToolsSearch2 = new ToolsSearch(1);
            _ToolsSearch2.svcSearchObj.SearchTableCompleted += SearchTable2_Completed;

            _AccId = 0;
            _AccMainId = 0;
            _RowIndexStart = -1;
            _StartInput1 = 0;
            lblLastInvNum.Visibility = System.Windows.Visibility.Collapsed;//by default
            lblLastVchrNum.Visibility = System.Windows.Visibility.Collapsed;
            
            // In Inst mode, the receipt label shows if either setting equals 1, and the invoice
            // setting also shows the invoice label. In Mnt mode, both labels stay collapsed.
            if (_PageMode == "Inst")
            {
                if (RENVAREXCommonDic.SpecialSetting["InInstalmentsPaymentScreenShowReceiptBtn"] == 1)
                    lblLastVchrNum.Visibility = System.Windows.Visibility.Visible;

                if (RENVAREXCommonDic.SpecialSetting["ShowInvoiceInInstalmentsPaymentScreen"] == 1)
                {
                    lblLastVchrNum.Visibility = System.Windows.Visibility.Visible;
                    lblLastInvNum.Visibility = System.Windows.Visibility.Visible;
                }
            }
           
            // The counter is reset before any call is started so that each increment pairs with
            // exactly one handler decrement. Inst mode starts two calls and clears the indicator
            // after both finish; Mnt mode starts only the combo call.
            _MybusyIndicatorCount = 0;
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            #region ACC_MAIN
            // The main account controls are collapsed by default and shown only in Inst mode,
            // which is also the only mode that checks account direction.
            lblAccMainNum.Visibility = System.Windows.Visibility.Collapsed;
            txtAccMainNum.Visibility = Visibility.Collapsed;
            txtAccMainName.Visibility = Visibility.Collapsed;
            btnAccMainNumSearch.Visibility = Visibility.Collapsed;
            btnAccMainNameSearch.Visibility = Visibility.Collapsed;

            if (_PageMode == "Inst")
            {
                lblAccMainNum.Visibility = System.Windows.Visibility.Visible;
                txtAccMainNum.Visibility = Visibility.Visible;
                txtAccMainName.Visibility = Visibility.Visible;
                btnAccMainNumSearch.Visibility = Visibility.Visible;
                btnAccMainNameSearch.Visibility = Visibility.Visible;
                lock (this)
                {
                    _MybusyIndicatorCount++;
                    svcMaintenanceClient svcMaintenance = RenvarexWcfFactory.Create<svcMaintenanceClient>();
                    svcMaintenance.IsAccountsDirectedCompleted += IsAccountsDirected_Completed;
                    svcMaintenance.IsAccountsDirectedAsync("PAY_INST");
                }
            }
            #endregion ACC_MAIN
            #region Fill Combo
            ObservableCollection<string> oblstEntityNames = new ObservableCollection<string>();
            // The server is asked for one sort-by list chosen by mode, and Inst mode also asks for
            // the cash account list.
            oblstEntityNames.Add(_PageMode == "Mnt" ? "MNT_PAY_SORT_BY" : "INST_PAY_SORT_BY");
            if (_PageMode == "Inst")
                oblstEntityNames.Add("ACC_CASH");

            lock (this)
            {
                _MybusyIndicatorCount++;
                svcMaintenanceClient svcMaintenance = RenvarexWcfFactory.Create<svcMaintenanceClient>();
                svcMaintenance.FillComboesCompleted += FillComboes_Completed;
                svcMaintenance.FillComboesAsync(oblstEntityNames);
            }
            #endregion
           
            // These synchronous setup steps run while the asynchronous calls above are still
            // pending.
            BuildColumnInDataGrid();
            InitDesign();           
            MyToolTips();
            TabOrder();
            ShowReceiptsMain(false, 0d, "");
        }
        
        #endregion Constructors
        #region             (1) GETs & FILLs

        /// <summary>
        /// Applies captions and screen settings, then the hidden and read-only permission rules,
        /// and then reveals the layout. It does not touch the busy counter, so the indicator never
        /// waits for permissions.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            //Disable Rows/Controls from Perm
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");

            //Normal Showing The Fields After  Langs and Perm-s is Ready
            LayoutRoot.Opacity = 1;

        }

       
        /// <summary>
        /// On an error result, the counter is zeroed, the indicator is cleared and the message is
        /// shown. If reading the result throws, the same reset happens without a message.
        /// </summary>
        private void IsAccountsDirected_Completed(object sender, IsAccountsDirectedCompletedEventArgs e)
        {
            try
            {
                string s = Tools.IsErrorEntity(e.Result); if (s != "CONTINUE")
                { _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(s); return; }
            }
            catch { _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false; return; }
            // A result of 1 replaces the busy text with the MustDirect message and returns before
            // decrementing, so the indicator stays busy and the screen stays blocked. A null
            // result is treated as 0 and continues normally.
            if (ToolsShare.Nvl(e.Result, 0m) == 1m)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.MustDirect;
                return;
            }
            // This runs only when no error was reported. If the error check threw instead, the
            // catch has already zeroed the count and returned, so this decrement is not reached.
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                    txtAccNum.Focus();
                }
            }
        }

        /// <summary>
        /// Only the first returned entry is checked for an error. A null or faulted result throws
        /// inside the try block and falls to the catch, which resets the busy state silently.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            try
            {
                string S = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (S != "CONTINUE")
                { _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(S); return; }
            }
            catch { _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false; return; }

            ObservableCollection<ListOfCombo> oblstCombo = e.Result;
            _lstVchrTypeId = oblstCombo.Where(p => p.EntityName == "lstVchrTypeId").ToList();

            _lstMntPaySortBy = new List<ListOfCombo>();
            _lstInstPaySortBy = new List<ListOfCombo>();
            // The cash account list is created only in Inst mode and stays null in Mnt mode.
            if (_PageMode == "Inst")
                _lstAccCash = new List<ListOfCombo>();

            if (_PageMode == "Mnt")
            {
                _lstMntPaySortBy.AddRange(oblstCombo.Where(p => p.EntityName == "lstMntPaySortBy").ToList());
                cmbSortBy.ItemsSource = _lstMntPaySortBy;
            }
            else
            {
                _lstInstPaySortBy.AddRange(oblstCombo.Where(p => p.EntityName == "lstInstPaySortBy").ToList());
                cmbSortBy.ItemsSource = _lstInstPaySortBy;

                #region
                _lstAccCash.AddRange(oblstCombo.Where(p => p.EntityName == "lstAccCash").ToList());
                cmbAccIdCash.ItemsSource = _lstAccCash;
                cmbAccIdCash.SelectedValuePath = "Id";
                if (_Lng == RENVAREXLaneguage.Arabic)
                    cmbAccIdCash.DisplayMemberPath = "NameA";
                else if (_Lng == RENVAREXLaneguage.English)
                    cmbAccIdCash.DisplayMemberPath = "NameE";
                // The first cash account is preselected only when the list is not empty, which
                // avoids setting an index on an empty combo.
                if (cmbAccIdCash.Items.Count != 0)
                    cmbAccIdCash.SelectedIndex = 0;
                #endregion
            }
            cmbSortBy.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
                cmbSortBy.DisplayMemberPath = "NameA";
            else if (_Lng == RENVAREXLaneguage.English)
                cmbSortBy.DisplayMemberPath = "NameE";
            // The sort-by combo is treated the same way: the first item is selected only if one
            // exists.
            if (cmbSortBy.Items.Count != 0)
                cmbSortBy.SelectedIndex = 0;

            lock (this)
            {
                // The last handler to finish brings the counter to zero, clears the indicator and
                // puts focus in the account number box.
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                    txtAccNum.Focus();
                }
            }
        }
        
        #endregion          (1) GETs & FILLs

        #region             (2) INIT

        private void InitDesign()
        {
            // The cash account label and combo are collapsed here in both modes, even though Inst
            // mode fills the combo.
            lblAccIdCash.Visibility = Visibility.Collapsed;
            cmbAccIdCash.Visibility = Visibility.Collapsed;

            if (_PageMode == "Inst")
            {
                // Inst mode has no visit filter, so the not-visited radio button and the
                // fill-visit-date button are hidden.
                rdbNotVisit.Visibility = Visibility.Collapsed;
                btnFillVisitDate.Visibility = Visibility.Collapsed;
                rdbNotVisit.Visibility = Visibility.Collapsed;

                // The Arabic caption depends on _SalesContActive: 0 gives the invoice date
                // caption, and any other value gives the contract date caption.
                lblMntDOrInvVchrDateFrom.Content = _SalesContActive == 0 ? "فاتورة التاريخ من/الى" : "عقد التاريخ من/الى";
                lblMntDVisitOrInstDDateFrom.Content = "القسط التاريخ من/الى";
                // In Inst mode, the invoice or voucher date range is hidden even though its
                // caption is set above.
                lblMntDOrInvVchrDateFrom.Visibility = Visibility.Collapsed;
                dtpMntDOrInvVchrDateFrom.Visibility = Visibility.Collapsed;
                dtpMntDOrInvVchrDateTo.Visibility = Visibility.Collapsed;
            }
            else
            {
                lblAccIdCash.Visibility = Visibility.Collapsed;
                cmbAccIdCash.Visibility = Visibility.Collapsed;
            }



        }

        private void MyToolTips()
        {
        }
        #endregion           (2) INIT

        #region             (3) Events
        /// <summary>
        /// Called with vIsEmpty true, so the search opens with no search value instead of the typed
        /// text.
        /// </summary>
        private void btnAccNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Num", "SUB");
        }
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // The search runs only if an account box changed since the last search. Clearing the
            // flag afterwards stops the next focus loss from searching again. Because the flag is
            // shared, an edit in a main account box also triggers this search.
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num", "SUB");
                _TextChangedFlag.Value = false;
            }
        }
        private void btnAccNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name", "SUB");
        }
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "SUB");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// mainSubFlag -> MAIN , SUB
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType, string mainSubFlag)
        {
            // Builds the column layout for the account search grid, then opens a SearchLargeData
            // control inside a new floating window. The vType argument decides whether the number
            // or the name is searchable, and mainSubFlag decides whether main or sub accounts are
            // searched.
            List<SearchColumnInfo> SearchColumnInfolst = new List<SearchColumnInfo>();

            // A zero-width ACC_ID column carries the account key without showing it.
            SearchColumnInfolst.Add(new SearchColumnInfo
            {
                ColNameA = "ACC_ID",
                ColWidth = 0

            });

            SearchColumnInfolst.Add(new SearchColumnInfo
            {
                ColNameA = "RowNo",
                ColWidth = 20
            });

            // Comparisons ignore case. "Num" makes the number column searchable by leading digits
            // and focused, while "Name" makes the name column searchable as text.
            if (vType.ToUpper() == "Num".ToUpper())
            {
                SearchColumnInfolst.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true,
                    IsFocused = true
                });

                SearchColumnInfolst.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NAME_A",
                    ColNameE = "ACC_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200
                });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                SearchColumnInfolst.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100
                });

                SearchColumnInfolst.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NAME_A",
                    ColNameE = "ACC_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true,
                    IsFocused = true
                });
            }
            FloatingWindow1 FW = new FloatingWindow1();
            SearchLargeData sbOne = null;

            string WhereStr = "";

            // A MAIN search lists level-one accounts and excludes the row with ACC_ID 0.
            if (mainSubFlag.ToUpper() == "main".ToUpper())
            {
                WhereStr = WhereStr + " AND ACC_ID <> 0 ";
                sbOne = new SearchLargeData("ACC", "ACC_LEVEL1", "ACC_ID", SearchColumnInfolst, WhereStr);
                if (!vIsEmpty)
                {
                    if (vType.ToUpper() == "Num".ToUpper())
                        sbOne.SearchValue = txtAccMainNum.Text;
                    else if (vType.ToUpper() == "Name".ToUpper())
                        sbOne.SearchValue = txtAccMainName.Text;
                }
            }
            else if (mainSubFlag.ToUpper() == "sub".ToUpper())
            {
                // The sub account search is narrowed to the chosen main account. For example, if
                // _AccMainId is 15, WhereStr becomes " AND ACC_MAIN_ID =15 ". While it is still 0,
                // every sub account is listed.
                if (ToolsShare.Nvl(_AccMainId, 0) > 0)
                    WhereStr = WhereStr + string.Format(" AND ACC_MAIN_ID ={0} ", ToolsShare.Nvl(_AccMainId, 0));
                sbOne = new SearchLargeData("ACC_SUB", "AREA", "ACC_ID", SearchColumnInfolst, WhereStr);
                // When vIsEmpty is false, the text typed in the matching box becomes the initial
                // search value.
                if (!vIsEmpty)
                {
                    if (vType.ToUpper() == "Num".ToUpper())
                        sbOne.SearchValue = txtAccNum.Text;
                    else if (vType.ToUpper() == "Name".ToUpper())
                        sbOne.SearchValue = txtAccName.Text;
                }
            }
            // After the search window closes, focus goes to the first date filter.
            sbOne.FocusedControlAfterClosed = dtpMntDOrInvVchrDateFrom;
            sbOne.FloatingWindowHosted = FW;
            FW.rootGrid.Children.Add(sbOne);
            // Both kinds of lookup subscribe to the same Closed handler, so the upper-cased flag,
            // MAIN or SUB, is stored on the search control.
            sbOne.UserState = mainSubFlag.ToUpper();
            FW.Width = 400;
            FW.Height = 400;
            // This line fails if FloatingWinHst has not been assigned by the host.
            FloatingWinHst.Add(FW);
            string vHeader = RENVAREXMessages.PgAccSearch;
            FW.Title = vHeader;
            sbOne.Closed += frmSearchOneColumn_ClosedAcc;
            // The Closed handler is attached before the window is shown, so the handler is in
            // place if the window closes straight away when one row matches.
            sbOne.ShowAndCloseIfOneRowFound();
        }

        #endregion Events
    }
}

/*
 * Builds the parameter screen for two account reports, chosen by the string passed to the
 * constructor ("TrialBalance" or "StatementOfMainAccount"); that string decides which account
 * fields, options and permission key apply. On load it starts several asynchronous service calls.
 * A shared counter of pending calls keeps the busy indicator up until they finish. Account,
 * cost-center and area fields are filled by search windows in the caller-supplied FloatingWinHst,
 * or by lookups when a box loses focus after an edit. Option controls switch each other through
 * Checked and SelectionChanged handlers. btnPrint_Click validates the inputs, then opens an
 * inquiry window or sends every option as a ReportPage.aspx query string.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Linq;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.AccVouchersService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.SerSServeService;
using System.Collections.Generic;
using System.Windows.Browser;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.AccChartOfAccountsService;
using System.Collections.ObjectModel;
using SilverFlow.Controls;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Threading;
using RENVAREX.Silverlight.AccVouchersPrintService;
using RENVAREX.Silverlight.Controls;
using System.ComponentModel;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgRepStatementOfMainAccounts : Page
    {
        #region Global Variables
        /// <summary>
        /// Company record set by GetCompanyInfo_Completed. Its Company_Orderkey_Len divides an
        /// order-key length to get an account level in the "To" account filters, so those filters
        /// need this field loaded first.
        /// </summary>
        private Companies _Companies;
        /// <summary>
        /// Host that every search and inquiry window is added to. It is public and never assigned
        /// in this class, so the owner must set it before any search or inquiry opens.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Sales-man rows kept from the FillComboes result. btnPrint_Click walks this list to build
        /// SaleManIds when the -1 entry is selected.
        /// </summary>
        private List<ListOfCombo> _lstSalesManIds = null;
        /// <summary>
        /// Deepest account level returned by the chart-of-accounts service; GetMaxLevel_Completed
        /// builds the level combo from it.
        /// </summary>
        private int? _MaxLevel = null;
        private string _cmbChangeFlag = "";
        private RENVAREXLaneguage _Lng;
        private BitmapImage _imgPrint;
        private BitmapImage _imgExcel;
        /// <summary>
        /// One flag shared by every text box passed to TextChangeFlag below. Each lost-focus
        /// handler runs its lookup only while the flag is true and resets it afterwards.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Id of the picked "from" account. Search results and lookups set it, and a cancelled
        /// untagged "From" search resets it to 0.
        /// </summary>
        private decimal _AccId;
        /// <summary>
        /// Order key of the chosen cost center, sent as CostCenterOrderKey. It is emptied when the
        /// cost-center number is cleared or an untagged cost-center search is cancelled.
        /// </summary>
        private string _CostCenterOrderKey;
        TabInexOrder tabOrder = new TabInexOrder();
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Number of startup service calls still pending. Each call adds one before it starts, and
        /// its completion handler subtracts one; the busy indicator is hidden when the count
        /// reaches zero.
        /// </summary>
        private int _MybusyIndicatorCount = 0;
        /// <summary>
        /// Permission key for this screen, chosen from _RepName in the constructor and passed to
        /// LangPermSetting.
        /// </summary>
        private string _ScreenPerm;
        /// <summary>
        /// Report kind, compared against the exact strings "TrialBalance" and
        /// "StatementOfMainAccount". Any other value skips both setup branches in the constructor
        /// and leaves _ScreenPerm null.
        /// </summary>
        private string _RepName;
        /// <summary>
        /// Area picked in the area search; null means no area, which is sent as an empty MyAreaId.
        /// It is cleared whenever the area controls are hidden.
        /// </summary>
        private decimal? _MyAreaId = null;
        /// <summary>
        /// Raised through OpenScreenFromMainProject_Click when an inquiry window asks the hosting
        /// project to open another screen.
        /// </summary>
        public EventHandler OpenScreenFromMainProject;
        #endregion
        #region Function
        #region TabOrder
        /// <summary>
        /// Rebuilds the keyboard order from scratch: the dictionaries are cleared, the count starts
        /// at 1, and controls are registered in the listed order. Moving a control in this list
        /// changes where Tab goes next.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;


            // Counting starts at 1 before the first control is registered and is stepped back by
            // one after the last.
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(dsptxtAccNumFrom, "");
            tabOrder.ControlLstAdd(dsptxtAccNameFrom, "");
            tabOrder.ControlLstAdd(dsptxtAccNumTo, "");
            tabOrder.ControlLstAdd(dsptxtAccNameTo, "");
            tabOrder.ControlLstAdd(dspdtpFromDate, "");
            tabOrder.ControlLstAdd(dspdtpToDate, "");
            tabOrder.ControlLstAdd(dsptxtCostCenterNum, "");
            tabOrder.ControlLstAdd(dsptxtCostCenterName, "");
            tabOrder.ControlLstAdd(dspcmbStatementType, "");
            tabOrder.ControlLstAdd(dspcmbLevel, "");
            tabOrder.ControlLstAdd(dsprdbFinalBalance, "");
            tabOrder.ControlLstAdd(dsprdbAllBalance, "");
            tabOrder.ControlLstAdd(dsprdbFinalBalanceWithAddress, "");
            tabOrder.ControlLstAdd(dsprdbFinalBalanceWithCheque, "");
            tabOrder.ControlLstAdd(dspckbPreviousInDetails, "");
            tabOrder.ControlLstAdd(dspckbMainCurrentInBalance, "");
            tabOrder.ControlLstAdd(dspckbCurrentInDetails, "");
            tabOrder.ControlLstAdd(dspckbHideDateAndTime, "");
            tabOrder.ControlLstAdd(dspckbPrintZeroBalanceAccount, "");
            tabOrder.ControlLstAdd(dspckbHideSummation, "");
            tabOrder.ControlLstAdd(dspckbShowAllPrelevel, "");
            tabOrder.ControlLstAdd(dspckbOrderAsSaleMan, "");
            tabOrder.ControlLstAdd(cmbSalesManId, "");
            tabOrder.ControlLstAdd(cmbCurrency, "");

            // btnPrint is registered twice, the second time with the "#1" tag.
            tabOrder.ControlLstAdd(btnPrint, "");
            tabOrder.ControlLstAdd(btnPrint, "#1");

            tabOrder.TabOderedCount -= 1;

        }
        #endregion
        #region MyToolTips
        /// <summary>
        /// Sets the hover texts on the output-mode check boxes from the message resources.
        /// </summary>
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(ckbToExcel, RENVAREXMessages.ckbToExcel);
            ToolTipService.SetToolTip(ckbPrintOtherLng, RENVAREXMessages.ckbToExcel);
            ToolTipService.SetToolTip(ckbInquiry, RENVAREXMessages.ToolTipCkbInquiry);
            ToolTipService.SetToolTip(ckbAnalysisExcel, RENVAREXMessages.ToolTipCkbAnalysisExce);
            ToolTipService.SetToolTip(ckbPrintOtherLng, RENVAREXMessages.ToolTipCkbPrintOtherLng);
        }
        #endregion MyToolTips
        /// <summary>
        /// OpenScreenFromMainProject_Click 
        /// </summary>
        /// <param name="vDicQuery"></param>
        /// <param name="e"></param>
        public void OpenScreenFromMainProject_Click(object vDicQuery, EventArgs e)
        {
            // The request is forwarded only when something has subscribed; with no subscriber it
            // is dropped silently.
            if (this.OpenScreenFromMainProject != null)
            {
                OpenScreenFromMainProject(vDicQuery, e);
            }
        }
        #region MyValidation
        /// <summary>
        /// Attaches the save-time rules that validationSummary.HasErrors later reports to the
        /// search and print handlers. The four account text boxes must not be empty. Both combos
        /// share one CustomValidationRENVAREX whose delegate is cmbCustom_Validation.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation va1_1 = new CustomValidation();
            CustomValidationRENVAREX _renvarex1_1 = new CustomValidationRENVAREX();
            // Because both combos share this one validator, raising validation on either combo
            // checks both selections.
            _renvarex1_1.customDel = new CustomValidationRENVAREX.CustomDel(cmbCustom_Validation);
            dspcmbStatementType.SetValidationCmb(_renvarex1_1);
            dspcmbLevel.SetValidationCmb(_renvarex1_1);

            // All four account boxes are required, so the "To" searches and printing stop until
            // the range is filled.
            dsptxtAccNumFrom.SetValidation(va1_1, ValidationType.NotNullOnSave);
            dsptxtAccNameFrom.SetValidation(va1_1, ValidationType.NotNullOnSave);
            dsptxtAccNumTo.SetValidation(va1_1, ValidationType.NotNullOnSave);
            dsptxtAccNameTo.SetValidation(va1_1, ValidationType.NotNullOnSave);

        }

        #region cmbCustom_Validation

        /// <summary>
        /// Throws a ValidationException for the first missing selection, statement type before
        /// level, and otherwise returns the input unchanged. An empty level therefore fails
        /// validation even when only the statement-type combo is raised.
        /// </summary>
        public string cmbCustom_Validation(string vStrValue)
        {
            if (dspcmbStatementType.SelectedValue == null)
            {
                throw new ValidationException(RENVAREXMessages.PleaseSelectStatmentType);
            }
            if (dspcmbLevel.SelectedValue == null)
            {
                throw new ValidationException(RENVAREXMessages.PleaseSelectLevel);
            }
            return vStrValue;
        }
        #endregion
        #endregion
        #endregion

        #region Events
        #region Page_Loaded
        /// <param name="vRepName">
        /// 'TrialBalance' 
        /// 'StatementOfMainAccount'
        /// </param>
        public pgRepStatementOfMainAccounts(string vRepName)
        {
            _RepName = vRepName;

            // The current culture is cloned before it is edited, because a culture object can be
            // read-only and the clone is writable; the clone then replaces the thread's culture.
            // After this, currency values use three decimals with "/" as the separator, and short
            // dates follow yyyy/MM/dd.
            Thread.CurrentThread.CurrentCulture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";

            // The language is read before InitializeComponent. It drives flow direction, display
            // member paths and the fixed Arabic or English combo texts.
            _Lng = CommonValues.Lng;
            InitializeComponent();
            
            // The instalment and payback-date options start hidden and unchecked, so they reach
            // the report as 0 unless the statement-report settings below show them.
            dspckbShowInstalment.Visibility = Visibility.Collapsed;
            dspckbInvPaybackDateFlag.Visibility = Visibility.Collapsed;    
            dspckbShowInstalment.IsChecked = false;
            dspckbInvPaybackDateFlag.IsChecked = false;
            
            if (_RepName == "TrialBalance")
            {
                // Zero star height gives these two grid rows no share of the remaining space in
                // the trial balance.
                grwAccName.Height = new GridLength(0, GridUnitType.Star);
                grwCashGoldWeight.Height = new GridLength(0, GridUnitType.Star);
            }
            // The gold report-type group appears only for the statement report when Active_Gold is
            // 1, with cash-and-kerat preselected, and is collapsed when the setting is off. A
            // trial balance with gold on leaves the group as the markup declares it.
            if (RENVAREXCommonDic.SpecialSetting["Active_Gold"] == 1)
            {
                if (_RepName == "StatementOfMainAccount")
                {
                    headeredContentControl2.Visibility = Visibility.Visible;
                    // Preselecting cash-and-kerat runs dsprdbCashKerat_Checked, which collapses
                    // headeredContentControl1.
                    dsprdbCashKerat.IsChecked = true;
                }
            }
            else
            {
                headeredContentControl2.Visibility = Visibility.Collapsed;
            }
            if (_RepName == "TrialBalance")
            {
                // The trial balance hides every account range input; GetMinAccNumMain and
                // GetMaxAccNumMain fill those boxes instead.
                lblAccNumFrom.Visibility = Visibility.Collapsed;
                dsptxtAccNumFrom.Visibility = Visibility.Collapsed;
                btnSearchAccNumFrom.Visibility = Visibility.Collapsed;
                sp1lblAccNameFrom.Visibility = Visibility.Collapsed;
                dsptxtAccNameFrom.Visibility = Visibility.Collapsed;
                btnSearchAccNameFrom.Visibility = Visibility.Collapsed;
                lblAccNumTo.Visibility = Visibility.Collapsed;
                dsptxtAccNumTo.Visibility = Visibility.Collapsed;
                btnSearchAccNumTo.Visibility = Visibility.Collapsed;
                sp1lblAccNameTo.Visibility = Visibility.Collapsed;
                dsptxtAccNameTo.Visibility = Visibility.Collapsed;
                btnSearchAccNameTo.Visibility = Visibility.Collapsed;
                ckbInquiry.Visibility = Visibility.Visible;
                // Permission key and title for the trial-balance screen.
                _ScreenPerm = "mnuTrialBalance";
                lblFrmName.Content = RENVAREXMessages.TrialBalance;
            }
            else if (_RepName == "StatementOfMainAccount")
            {
                ckbInquiry.Visibility = Visibility.Collapsed;
                // Permission key and title for the statement screen.
                _ScreenPerm = "mnuStatementOfMainAccount";
                lblFrmName.Content = RENVAREXMessages.StatementOfAccountMain;
                ckbInquiry.Visibility = Visibility.Visible;
                // The extra statement options appear only when their special settings equal 1.
                if (RENVAREXCommonDic.SpecialSetting["Active_Payback_Date"] == 1)
                {
                    dspckbInvPaybackDateFlag.Visibility = Visibility.Visible;
                }
                if (RENVAREXCommonDic.SpecialSetting["ActiveShowInstalment"] == 1)
                {
                    dspckbShowInstalment.Visibility = Visibility.Visible;
                }
            }

            // Both images are loaded once; the Excel and print check boxes swap imgPrint.Source
            // between them.
            _imgPrint = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
            _imgExcel = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Excel.png", UriKind.RelativeOrAbsolute));

            // The language sets the layout's flow direction, right to left for Arabic and left to
            // right for English.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            // Permissions load asynchronously. The layout stays fully transparent until
            // GetPerm_Completed fills the language texts, applies the permission settings and
            // restores full opacity.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0;

            // Defaults: hide date and time, and print zero-balance accounts, are both on.
            dspckbHideDateAndTime.IsChecked = true;
            dspckbPrintZeroBalanceAccount.IsChecked = true;

            // Every box is bound to the same _TextChangedFlag instance, so all the lost-focus
            // lookups below react through that one shared value.
            new TextChangeFlag(dsptxtAccNumFrom, _TextChangedFlag);
            new TextChangeFlag(dsptxtAccNameFrom, _TextChangedFlag);
            new TextChangeFlag(dsptxtAccNumTo, _TextChangedFlag);
            new TextChangeFlag(dsptxtAccNameTo, _TextChangedFlag);
            new TextChangeFlag(dsptxtCostCenterNum, _TextChangedFlag);
            new TextChangeFlag(dsptxtCostCenterName, _TextChangedFlag);
            // Validation is attached here, before any handler calls RaiseValidationError on these
            // controls.
            MyValidation();
            MyToolTips();

            // Short format on both pickers uses the yyyy/MM/dd pattern set on the culture above.
            dspdtpFromDate.SelectedDateFormat = DatePickerFormat.Short;
            dspdtpToDate.SelectedDateFormat = DatePickerFormat.Short;

            // The busy indicator goes up before the calls below start; their completion handlers
            // take it down.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // The proxy that fetches the account-number bounds is used only for the trial balance;
            // the print proxy serves both report kinds.
            svcVouchersClient _proxyAccHelp = RenvarexWcfFactory.Create<svcVouchersClient>();
            svcVouchersPrintClient _proxyAcc = RenvarexWcfFactory.Create<svcVouchersPrintClient>();

            // Default dates come from the shared session values through Tools.Char_To_Date. The
            // to-date uses ToDateReports.
            dspdtpToDate.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(CommonValues.ToDateReports));
            dspdtpFromDate.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(CommonValues.FromDate));

            // Each increment comes before its call starts, so the count already includes a call
            // when that call's handler subtracts it. The trial balance starts five calls here and
            // the statement report starts three.
            lock (this)
            {
                if (_RepName == "TrialBalance")
                {
                    _MybusyIndicatorCount += 1;
                    // The lowest main account number fills the "From" boxes.
                    _proxyAccHelp.GetMinAccNumMainCompleted += new EventHandler<GetMinAccNumMainCompletedEventArgs>(GetMinAccNumMain_Completed);
                    _proxyAccHelp.GetMinAccNumMainAsync();

                    _MybusyIndicatorCount += 1;
                    // The highest main account number fills the "To" boxes.
                    _proxyAccHelp.GetMaxAccNumMainCompleted += new EventHandler<GetMaxAccNumMainCompletedEventArgs>(GetMaxAccNumMain_Completed);
                    _proxyAccHelp.GetMaxAccNumMainAsync();
                }

                _MybusyIndicatorCount += 1;
                // FillComboes_Completed does not decrement the counter. It starts
                // ListEnabledCurrencies, whose handler clears the busy indicator directly.
                _proxyAcc.FillComboesCompleted += new EventHandler<AccVouchersPrintService.FillComboesCompletedEventArgs>(FillComboes_Completed);
                _proxyAcc.FillComboesAsync(0);

                _MybusyIndicatorCount += 1;
                // The maximum level fills the level and statement-type combos when it returns.
                RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient _proxyChartOfAccountsClient = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient>();
                _proxyChartOfAccountsClient.GetMaxLevelCompleted += new EventHandler<GetMaxLevelCompletedEventArgs>(GetMaxLevel_Completed);
                _proxyChartOfAccountsClient.GetMaxLevelAsync();

                _MybusyIndicatorCount += 1;
                // Company info supplies Company_Orderkey_Len for the "To" account filters.
                RENVAREX.Silverlight.SerSServeService.svcSServeClient _proxySerS = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.SerSServeService.svcSServeClient>();
                _proxySerS.GetCompanyInfoCompleted += new EventHandler<GetCompanyInfoCompletedEventArgs>(GetCompanyInfo_Completed);
                _proxySerS.GetCompanyInfoAsync();

            }
            // Checking final balance runs dsprdbFinalBalance_Checked, which shows or hides the
            // area controls for the current statement type.
            dsprdbFinalBalance.IsChecked = true;

            // The sales-man controls and previous-in-details start collapsed. Order-by-sales-man
            // and the all-balance radio reveal them later.
            lblSalesManId.Visibility = Visibility.Collapsed;
            cmbSalesManId.Visibility = Visibility.Collapsed;
            dspckbPreviousInDetails.Visibility = Visibility.Collapsed;
            dspckbMainCurrentInBalance.Visibility = Visibility.Collapsed;
            dspckbMainCurrentInBalance.IsChecked = false;
            // Main-current-in-balance is shown, and checked by default, only when its setting is
            // 1; otherwise it stays hidden and unchecked.
            if (RENVAREXCommonDic.SpecialSetting["Active_Main_Current_Blance"] == 1)
            {
                dspckbMainCurrentInBalance.Visibility = Visibility.Visible;
                dspckbMainCurrentInBalance.IsChecked = true;
            }
            // The tab order is built last, after every control exists and its visibility is set.
            TabOrder();
        }
        #endregion

        #region Fill Comboes

        #region FillComboes_Completed

        /// <summary>
        /// Receives the combo lists and then starts the currency load.
        /// </summary>
        private void FillComboes_Completed(object sender, AccVouchersPrintService.FillComboesCompletedEventArgs e)
        {
            try
            {
                // Tools.IsErrorEntity returns "CONTINUE" for a normal first row. Any other text is
                // shown as a message, and the handler stops before binding anything.
                string _ErrorMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (_ErrorMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_ErrorMsg);
                    return;
                }

            }
            catch
            {
                // An exception while checking the result only clears the busy indicator; execution
                // continues with the binding below.
                MybusyIndicator.IsBusy = false;
            }

            ObservableCollection<ListOfCombo> _Result = e.Result;
            // Only rows tagged "lstSalesManIds" are kept. The combo binds to their Id and shows
            // NameA or NameE by language.
            _lstSalesManIds = _Result.Where(p => p.EntityName == "lstSalesManIds").ToList();

            cmbSalesManId.ItemsSource = _lstSalesManIds;
            cmbSalesManId.SelectedValuePath = "Id";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbSalesManId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbSalesManId.DisplayMemberPath = "NameE";
            }
            // -1 is selected by default; btnPrint_Click reads -1 as "every sales man" when it
            // builds SaleManIds.
            cmbSalesManId.SelectedValue = -1M;
            // Currencies load only after the combos succeed, so a combo error leaves the currency
            // list empty.
            RENVAREX.Silverlight.RefCurrenciesService.svcCurrenciesClient _proxy = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefCurrenciesService.svcCurrenciesClient>();
            _proxy.ListEnabledCurrenciesCompleted += new EventHandler<RENVAREX.Silverlight.RefCurrenciesService.ListEnabledCurrenciesCompletedEventArgs>(ListEnabledCurrencies_Completed);
            _proxy.ListEnabledCurrenciesAsync();

        }
        #endregion

        #region GetMaxAccNumMain_Completed

        /// <summary>
        /// Puts the returned value into both the "To" number box and the "To" name box, then marks
        /// one startup call done.
        /// </summary>
        private void GetMaxAccNumMain_Completed(object sender, GetMaxAccNumMainCompletedEventArgs e)
        {
            string _ErrorMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());

            if (_ErrorMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_ErrorMsg);
                return;
            }

            dsptxtAccNumTo.Text = ToolsShare.Nvl(e.Result, "").ToString();
            dsptxtAccNameTo.Text = ToolsShare.Nvl(e.Result, "").ToString();
            // Shared finishing step for the startup calls: subtract one, and at zero hide the busy
            // indicator and focus the first account box.
            lock (this)
            {
                _MybusyIndicatorCount -= 1;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                    dsptxtAccNumFrom.Focus();
                }
            }

        }
        #endregion

        #region ListEnabledCurrencies_Completed

        /// <summary>
        /// Binds currencies by Cur_Id, shows the name column for the current language and selects
        /// the first entry. It ends the FillComboes chain and hides the busy indicator without
        /// reading _MybusyIndicatorCount.
        /// </summary>
        private void ListEnabledCurrencies_Completed(object sender, RENVAREX.Silverlight.RefCurrenciesService.ListEnabledCurrenciesCompletedEventArgs e)
        {
            string _ErrorMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (_ErrorMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_ErrorMsg);
                return;
            }
            List<RENVAREX.Entities.Reference.GenCurrencies> items = e.Result.ToList();
            cmbCurrency.ItemsSource = items;
            cmbCurrency.SelectedValuePath = "Cur_Id";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbCurrency.DisplayMemberPath = "Cur_Name_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbCurrency.DisplayMemberPath = "Cur_Name_E";
            }
            cmbCurrency.SelectedIndex = 0;
            MybusyIndicator.IsBusy = false;
            dsptxtAccNumFrom.Focus();

        }

        #endregion
        #region GetMinAccNumMain_Completed

        /// <summary>
        /// Lower-bound counterpart of GetMaxAccNumMain_Completed: the returned value goes into both
        /// "From" boxes.
        /// </summary>
        private void GetMinAccNumMain_Completed(object sender, GetMinAccNumMainCompletedEventArgs e)
        {
            string _ErrorMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());

            if (_ErrorMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_ErrorMsg);
                return;
            }

            dsptxtAccNumFrom.Text = ToolsShare.Nvl(e.Result, "").ToString();
            dsptxtAccNameFrom.Text = ToolsShare.Nvl(e.Result, "").ToString();
            lock (this)
            {
                _MybusyIndicatorCount -= 1;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                    dsptxtAccNumFrom.Focus();
                }
            }

        }
        #endregion

        #region GetCompanyInfo_Completed

        /// <summary>
        /// Stores the company record. Tools.IsErrorEntity checks the whole result here rather than
        /// a first row, because the result is a single entity.
        /// </summary>
        private void GetCompanyInfo_Completed(object sender, GetCompanyInfoCompletedEventArgs e)
        {
            string _ErrorMsg = Tools.IsErrorEntity(e.Result);

            if (_ErrorMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_ErrorMsg);
                return;
            }
            _Companies = e.Result;

            lock (this)
            {
                _MybusyIndicatorCount -= 1;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                    dsptxtAccNumFrom.Focus();
                }
            }


        }
        #endregion

        #region GetPerm_Completed

        /// <summary>
        /// Does not inspect e, so it runs the same way if the permission call failed. It fills the
        /// language texts, applies the permission settings with "HIDDEN", and makes the layout
        /// visible.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        #endregion

        #region GetMaxLevel_Completed

        /// <summary>
        /// Builds the level options from the maximum level. Index 0 means all levels, followed by
        /// levels 1 up to one less than _MaxLevel. With _MaxLevel 4 the items are All, Level 1,
        /// Level 2 and Level 3 at indexes 0 to 3. btnPrint_Click sends the selected index as Level.
        /// </summary>
        private void GetMaxLevel_Completed(object sender, GetMaxLevelCompletedEventArgs e)
        {
            string _ErrorMsg = Tools.IsErrorEntity(e.Result);
            if (_ErrorMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_ErrorMsg);
                return;
            }

            _MaxLevel = e.Result;

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                dspcmbLevel.Items.Add("كافة المستويات");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                dspcmbLevel.Items.Add("All Level");
            }

            // Comparing with a null _MaxLevel is false, so in that case only the "all" entry
            // exists.
            for (int _Level = 1; _Level < _MaxLevel; _Level++)
            {
                dspcmbLevel.Items.Add(_Lng == RENVAREXLaneguage.Arabic ? "المستوى " + _Level : "Level " + _Level);
            }

            // Statement types by index: 0 main, 1 detail, 2 on level.
            // dspcmbStatementType_SelectionChanged and the printed query both use these positions,
            // so the order must stay as is.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                dspcmbStatementType.Items.Add("إجمالي");
                dspcmbStatementType.Items.Add("تفصيلي");
                dspcmbStatementType.Items.Add("حسب المستوى");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                dspcmbStatementType.Items.Add("Main");
                dspcmbStatementType.Items.Add("Detail");
                dspcmbStatementType.Items.Add("On level");
            }
            lock (this)
            {
                _MybusyIndicatorCount -= 1;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                    dsptxtAccNumFrom.Focus();
                }
            }

            // The selections are set after the items exist. Selecting index 0 runs
            // dspcmbStatementType_SelectionChanged, which lays out the controls for the main
            // statement.
            dspcmbStatementType.SelectedIndex = 0;
            dspcmbLevel.SelectedIndex = 0;

        }
        #endregion
        #endregion

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        #region btnSearchAccNumFrom_Click
        /// <summary>
        /// Opens the account search by number with no filter and no prefilled text.
        /// </summary>
        private void btnSearchAccNumFrom_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Num", "From", "");

        }
        #endregion

        #region btnSearchAccNumTo_Click

        /// <summary>
        /// The "From" pair is validated first, because the filter below looks up the from account
        /// by its number.
        /// </summary>
        private void btnSearchAccNumTo_Click(object sender, RoutedEventArgs e)
        {
            dsptxtAccNumFrom.RaiseValidationError();
            dsptxtAccNameFrom.RaiseValidationError();
            if (validationSummary.HasErrors == true)
            {
                return;
            }
            // Limits "To" candidates to accounts at or after the from account in order-key order
            // and on the same level. The level is the from account's order-key length divided by
            // Company_Orderkey_Len, so a 6-character key with a length of 2 gives level 3. Single
            // quotes in the typed number are doubled to fit inside the quoted literal.
            SearchAcc(true, "Num", "To", " ACC_ORDERKEY >=(SELECT ACC_ORDERKEY FROM ACC_ACCOUNTS WHERE ACC_NUM='" + dsptxtAccNumFrom.Text.Replace("'", "''") + "')" +
                                                  "  AND ACC_LEVEL=(SELECT LEN(ACC_ORDERKEY)/" + _Companies.Company_Orderkey_Len + " FROM ACC_ACCOUNTS WHERE ACC_NUM='" + dsptxtAccNumFrom.Text.Replace("'", "''") + "')");
        }
        #endregion

        #region btnSearchAccNameFrom_Click

        /// <summary>
        /// Same as the number search, but the name column is searchable.
        /// </summary>
        private void btnSearchAccNameFrom_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name", "From", "");
        }
        #endregion

        #region btnSearchAccNameTo_Click

        /// <summary>
        /// Name counterpart of btnSearchAccNumTo_Click, with the same validation and same-level
        /// filter.
        /// </summary>
        private void btnSearchAccNameTo_Click(object sender, RoutedEventArgs e)
        {
            dsptxtAccNumFrom.RaiseValidationError();
            dsptxtAccNameFrom.RaiseValidationError();
            if (validationSummary.HasErrors == true)
            {
                return;
            }
            SearchAcc(true, "Name", "To", " ACC_ORDERKEY >=(SELECT ACC_ORDERKEY FROM ACC_ACCOUNTS WHERE ACC_NUM='" + dsptxtAccNumFrom.Text.Replace("'", "''") + "')" +
                                    "  AND ACC_LEVEL=(SELECT LEN(ACC_ORDERKEY)/" + _Companies.Company_Orderkey_Len + " FROM ACC_ACCOUNTS WHERE ACC_NUM='" + dsptxtAccNumFrom.Text.Replace("'", "''") + "')");
        }
        #endregion

        #region dsptxtAccNameFrom_LostFocus

        /// <summary>
        /// Opens a name search prefilled with the typed text only when the shared flag is set, then
        /// clears the flag.
        /// </summary>
        private void dsptxtAccNameFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "From", "");
                _TextChangedFlag.Value = false;
            }

        }
        #endregion

        #region dsptxtAccNumFrom_LostFocus

        /// <summary>
        /// Number counterpart of dsptxtAccNameFrom_LostFocus.
        /// </summary>
        private void dsptxtAccNumFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num", "From", "");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region dsptxtAccNumTo_LostFocus

        /// <summary>
        /// Works like the other lost-focus lookups, but the "From" pair must validate first. On
        /// failure it returns without clearing the flag, so the next lost-focus lookup runs again.
        /// </summary>
        private void dsptxtAccNumTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                dsptxtAccNumFrom.RaiseValidationError();
                dsptxtAccNameFrom.RaiseValidationError();
                if (validationSummary.HasErrors == true)
                {
                    return;
                }
                SearchAcc(false, "Num", "To", " ACC_ORDERKEY >=(SELECT ACC_ORDERKEY FROM ACC_ACCOUNTS WHERE ACC_NUM='" + dsptxtAccNumFrom.Text.Replace("'", "''") + "')" +
                                        "  AND ACC_LEVEL=(SELECT LEN(ACC_ORDERKEY)/" + _Companies.Company_Orderkey_Len + " FROM ACC_ACCOUNTS WHERE ACC_NUM='" + dsptxtAccNumFrom.Text.Replace("'", "''") + "')");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region dsptxtAccNameTo_LostFocus

        /// <summary>
        /// Name counterpart of dsptxtAccNumTo_LostFocus, with the same validation and the
        /// same-level filter.
        /// </summary>
        private void dsptxtAccNameTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                dsptxtAccNumFrom.RaiseValidationError();
                dsptxtAccNameFrom.RaiseValidationError();
                if (validationSummary.HasErrors == true)
                {
                    return;
                }
                SearchAcc(false, "Name", "To", " ACC_ORDERKEY >=(SELECT ACC_ORDERKEY FROM ACC_ACCOUNTS WHERE ACC_NUM='" + dsptxtAccNumFrom.Text.Replace("'", "''") + "')" +
                                        "  AND ACC_LEVEL=(SELECT LEN(ACC_ORDERKEY)/" + _Companies.Company_Orderkey_Len + " FROM ACC_ACCOUNTS WHERE ACC_NUM='" + dsptxtAccNumFrom.Text.Replace("'", "''") + "')");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region SearchAcc
        /// <summary>
        /// Opens an account search window. With vIsEmpty true, as from the buttons, it opens
        /// without search text; with false, as from lost focus, it prefills from the matching box
        /// and sets where focus goes after closing. vType must be "Name" or "Num" in any case,
        /// since only those branches create the control. A "#" in vType is stripped and carried as
        /// a "#" suffix on UserState.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType, string vFromOrTo, string vWhereStr)
        {
            bool vIsAppendSharp = vType.Contains("#");
            if (vIsAppendSharp)
            {
                vType = vType.Replace("#", "");
            }


            List<SearchColumnInfo> Columns = new List<SearchColumnInfo>();
            // ACC_ID has zero width, so it travels in the result row without showing;
            // frmSearchOneColumn_Closed reads it from ReValueDic.
            Columns.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            Columns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            FloatingWindow1 winSearch = new FloatingWindow1();
            SearchLargeData ctrlSearchLargeData = null;
            // A name search makes only the name column searchable, as text.
            if (vType.ToUpper() == "Name".ToUpper())
            {
                Columns.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                Columns.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });

                ctrlSearchLargeData = new SearchLargeData("ACC_MAIN", "ALL", "ACC_ID", Columns, vWhereStr);
                if (!vIsEmpty)
                {
                    if (vFromOrTo.ToUpper() == "From".ToUpper())
                    {
                        ctrlSearchLargeData.SearchValue = dsptxtAccNameFrom.Text.Trim();
                        // After a "From" name lookup focus moves to the "To" number; after a "To"
                        // name lookup it moves to the from-date.
                        ctrlSearchLargeData.FocusedControlAfterClosed = dsptxtAccNumTo;
                    }
                    if (vFromOrTo.ToUpper() == "To".ToUpper())
                    {
                        ctrlSearchLargeData.SearchValue = dsptxtAccNameTo.Text.Trim();
                        ctrlSearchLargeData.FocusedControlAfterClosed = dspdtpFromDate;
                    }

                }

            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                // A number search makes only the number column searchable, matching from the start
                // of the number.
                Columns.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                Columns.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });


                ctrlSearchLargeData = new SearchLargeData("ACC_MAIN", "ALL", "ACC_ID", Columns, vWhereStr);
                if (!vIsEmpty)
                {
                    if (vFromOrTo.ToUpper() == "From".ToUpper())
                    {
                        ctrlSearchLargeData.SearchValue = dsptxtAccNumFrom.Text.Trim();
                        // After a number lookup focus moves to the name box on the same side.
                        ctrlSearchLargeData.FocusedControlAfterClosed = dsptxtAccNameFrom;
                    }
                    if (vFromOrTo.ToUpper() == "To".ToUpper())
                    {
                        ctrlSearchLargeData.SearchValue = dsptxtAccNumTo.Text.Trim();
                        ctrlSearchLargeData.FocusedControlAfterClosed = dsptxtAccNameTo;
                    }

                }
            }
            // UserState tells frmSearchOneColumn_Closed which boxes to fill. "From" is matched in
            // any case here, while "To" is matched exactly.
            if (vFromOrTo.ToUpper() == "From".ToUpper())
            {
                ctrlSearchLargeData.UserState = "From";
            }
            else if (vFromOrTo == "To")
            {
                ctrlSearchLargeData.UserState = "To";
            }
            // The "#" suffix is carried to the Closed handler, which decides from it whether to
            // clear fields on cancel.
            if (vIsAppendSharp)
            {
                ctrlSearchLargeData.UserState = ctrlSearchLargeData.UserState + "#";
            }
            ctrlSearchLargeData.FloatingWindowHosted = winSearch;
            winSearch.rootGrid.Children.Add(ctrlSearchLargeData);
            winSearch.Width = 400;
            winSearch.Height = 400;
            // The window is added to FloatingWinHst, which must already be set by the owner.
            FloatingWinHst.Add(winSearch);
            winSearch.Title = "Window " + "";
            // Closed is attached before ShowAndCloseIfOneRowFound is called, so the handler is in
            // place whenever the control raises it.
            ctrlSearchLargeData.Closed += new EventHandler(frmSearchOneColumn_Closed);
            ctrlSearchLargeData.ShowAndCloseIfOneRowFound();
        }

        #region frmSearchOneColumn_Closed

        /// <summary>
        /// Shared Closed handler for account and cost-center searches, routed by UserState: "From",
        /// "To" or "CostCenter". A "#" suffix is removed first and remembered. On OK, "From" fills
        /// both the from and to boxes, "To" fills only the to boxes, and "CostCenter" fills number,
        /// name and order key. On cancel the fields for that state are cleared, unless "#" was
        /// present.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic ctrlSearchLargeData = sender as SearchBasic;
            bool vIsAppendSharp = ToolsShare.Nvl(ctrlSearchLargeData.UserState, "").Contains("#");
            if (vIsAppendSharp)
            {
                ctrlSearchLargeData.UserState = ToolsShare.Nvl(ctrlSearchLargeData.UserState, "").Replace("#", "");
            }
            // Only an OK result copies values from ReValueDic; the name key follows the current
            // language.
            if (ctrlSearchLargeData.DialogResult == true)
            {
                if (ToolsShare.Nvl(ctrlSearchLargeData.UserState, "").ToUpper() == "From".ToUpper())
                {
                    _AccId = ToolsShare.Nvl(ctrlSearchLargeData.ReValueDic["ACC_ID"], 0);
                    dsptxtAccNumFrom.Text = ToolsShare.Nvl(ctrlSearchLargeData.ReValueDic["ACC_NUM"], "");
                    dsptxtAccNameFrom.Text = ToolsShare.Nvl(ctrlSearchLargeData.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");

                    // Copying the pick into the "To" boxes gives a one-account range until the
                    // user changes the upper bound.
                    dsptxtAccNumTo.Text = ToolsShare.Nvl(ctrlSearchLargeData.ReValueDic["ACC_NUM"], "");
                    dsptxtAccNameTo.Text = ToolsShare.Nvl(ctrlSearchLargeData.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");

                }
                else if (ToolsShare.Nvl(ctrlSearchLargeData.UserState, "").ToUpper() == "To".ToUpper())
                {
                    dsptxtAccNumTo.Text = ToolsShare.Nvl(ctrlSearchLargeData.ReValueDic["ACC_NUM"], "");
                    dsptxtAccNameTo.Text = ToolsShare.Nvl(ctrlSearchLargeData.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");

                }
                else if (ToolsShare.Nvl(ctrlSearchLargeData.UserState, "").ToUpper() == "CostCenter".ToUpper())
                {
                    // Cost-center results fill the number, the name for the current language, and
                    // the order key later sent as CostCenterOrderKey.
                    dsptxtCostCenterNum.Text = ToolsShare.Nvl(ctrlSearchLargeData.ReValueDic["COST_CENTER_NUM"], "");
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        dsptxtCostCenterName.Text = ToolsShare.Nvl(ctrlSearchLargeData.ReValueDic["COST_CENTER_NAME_A"], "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        dsptxtCostCenterName.Text = ToolsShare.Nvl(ctrlSearchLargeData.ReValueDic["COST_CENTER_NAME_E"], "");
                    }
                    _CostCenterOrderKey = ToolsShare.Nvl(ctrlSearchLargeData.ReValueDic["COST_CENTER_ORDERKEY"], "");

                }
            }
            else
            {
                // Only untagged searches clear their fields on cancel. Searches whose vType
                // carried "#", which in this class are the cost-center buttons, keep the current
                // values.
                if (!vIsAppendSharp)
                {
                    if (ToolsShare.Nvl(ctrlSearchLargeData.UserState, "").ToUpper() == "From".ToUpper())
                    {
                        _AccId = 0;
                        dsptxtAccNumFrom.Text = "";
                        dsptxtAccNameFrom.Text = "";
                        dsptxtAccNumTo.Text = "";
                        dsptxtAccNameTo.Text = "";
                    }
                    else if (ToolsShare.Nvl(ctrlSearchLargeData.UserState, "").ToUpper() == "To".ToUpper())
                    {
                        dsptxtAccNumTo.Text = "";
                        dsptxtAccNameTo.Text = "";
                    }
                    else if (ToolsShare.Nvl(ctrlSearchLargeData.UserState, "").ToUpper() == "CostCenter".ToUpper())
                    {
                        dsptxtCostCenterNum.Text = "";
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            dsptxtCostCenterName.Text = "";
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            dsptxtCostCenterName.Text = "";
                        }
                        _CostCenterOrderKey = "";
                    }
                }
            }
        }
        #endregion
        #endregion

        #region btnPrint_Click
        /// <summary>
        /// Validates the statement type and all four account boxes, builds the sales-man id list,
        /// then either opens the inquiry window or sends the report request.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // -1 is the id of the "all sales men" entry and is skipped when ids are listed.
            int vAll = -1;
            dspcmbStatementType.RaiseValidationErrorCmb();
            dsptxtAccNumFrom.RaiseValidationError();
            dsptxtAccNameFrom.RaiseValidationError();
            dsptxtAccNumTo.RaiseValidationError();
            dsptxtAccNameTo.RaiseValidationError();
            // Any failed rule stops here, before the sales-man list or the report is built.
            if (validationSummary.HasErrors == true)
            {
                return;
            }
            string _SalesManIds = "";
            // Sales-man list: with the -1 entry selected and more than one row, every id except -1
            // is joined, so rows -1, 5 and 7 give ",5,7". With a single row the list stays empty.
            // With a specific sales man and more than one row, only that id is added, for example
            // ",5".
            if (ToolsShare.Nvl(cmbSalesManId.SelectedValue, 0) == -1)
            {
                if (_lstSalesManIds != null && _lstSalesManIds.Count == 1)
                {
                    _SalesManIds = "";
                }
                else
                {
                    foreach (var item in _lstSalesManIds)
                    {
                        if (item.Id != vAll)
                        {
                            _SalesManIds = _SalesManIds + "," + item.Id;
                        }
                    }
                }
            }
            else
            {
                if (_lstSalesManIds != null && _lstSalesManIds.Count > 1)
                {
                    _SalesManIds = _SalesManIds + "," + ToolsShare.Nvl(cmbSalesManId.SelectedValue, 0);
                }
            }
            // Drops the leading comma, turning ",5,7" into "5,7"; an empty list is sent as an
            // empty value.
            if (_SalesManIds.Length > 0)
            {
                _SalesManIds = _SalesManIds.Substring(1);
            }

            // Inquiry mode shows the results in a 1050 by 500 window instead of printing.
            if (ckbInquiry.IsChecked == true)
            {
                FloatingWindow1 Inquiry = new FloatingWindow1();
                pgStatementOfMainAccountsInquiry ctrl = null;
                // The trial balance passes the from and to numbers; the statement report passes
                // the from number for both bounds.
                if (_RepName == "TrialBalance")
                {
                    ctrl = new pgStatementOfMainAccountsInquiry(Tools.Date_To_Char(dspdtpFromDate.Text), Tools.Date_To_Char(dspdtpToDate.Text), _RepName, dsptxtAccNumFrom.Text, dsptxtAccNumTo.Text);
                }
                else
                {
                    ctrl = new pgStatementOfMainAccountsInquiry(Tools.Date_To_Char(dspdtpFromDate.Text), Tools.Date_To_Char(dspdtpToDate.Text), _RepName, dsptxtAccNumFrom.Text, dsptxtAccNumFrom.Text);
                }
                // Open-screen requests from the inquiry are forwarded to this page's own
                // OpenScreenFromMainProject subscribers.
                ctrl.OpenScreenFromMainProject += new EventHandler(OpenScreenFromMainProject_Click);

                Inquiry.rootGrid.Children.Add(ctrl);
                Inquiry.Height = 500;
                Inquiry.Width = 1050;
                ctrl.FloatingWindowHosted = Inquiry;
                // The inquiry receives the same host, so it can open its own windows there.
                ctrl.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(Inquiry);
                FloatingWinHst.Add(Inquiry);

                Inquiry.Show();
            }
            else
            {
                // Analysis Excel changes the report name only for the statement report; the trial
                // balance keeps its own name.
                string _PrintRepName = _RepName;
                if (ckbAnalysisExcel.IsChecked == true)
                {
                    if (_RepName == "StatementOfMainAccount")
                    {
                        _PrintRepName = "StatementOfMainAccountAnalysis";
                    }
                }

                // Builds the query for ReportPage.aspx under the AppFolder init parameter. The
                // Ticks value makes each request URL different. Every pair ends with "&", and
                // check boxes go through NvlBoolToInt with 0 as the fallback for an unset value.
                System.Text.StringBuilder _SbQueryStr = new System.Text.StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?Random=" + DateTime.Now.Ticks + "&RepScreen=pgRepStatementOfMainAccounts&");
                _SbQueryStr.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));
                _SbQueryStr.AppendFormat("{0}={1}&", "RepName", _PrintRepName);
                // Account texts are trimmed and URL-encoded, so names with spaces or symbols
                // survive in the query string.
                _SbQueryStr.AppendFormat("{0}={1}&", "AccNumFrom", HttpUtility.UrlEncode(dsptxtAccNumFrom.Text.Trim()));
                _SbQueryStr.AppendFormat("{0}={1}&", "AccNameFrom", HttpUtility.UrlEncode(dsptxtAccNameFrom.Text.Trim()));
                _SbQueryStr.AppendFormat("{0}={1}&", "AccNumTo", HttpUtility.UrlEncode(dsptxtAccNumTo.Text.Trim()));
                _SbQueryStr.AppendFormat("{0}={1}&", "AccNameTo", HttpUtility.UrlEncode(dsptxtAccNameTo.Text.Trim()));
                // Statement type and level are sent as combo indexes, not texts, which is why the
                // item order built in GetMaxLevel_Completed matters.
                _SbQueryStr.AppendFormat("{0}={1}&", "StatementType", Convert.ToInt32(dspcmbStatementType.SelectedIndex));
                _SbQueryStr.AppendFormat("{0}={1}&", "Level", Convert.ToInt32(dspcmbLevel.SelectedIndex));
                // Dates go through Tools.Date_To_Char, the same conversion the date-range checks
                // use.
                _SbQueryStr.AppendFormat("{0}={1}&", "FromDate", Tools.Date_To_Char(dspdtpFromDate.Text));
                _SbQueryStr.AppendFormat("{0}={1}&", "ToDate", Tools.Date_To_Char(dspdtpToDate.Text));
                // Area and cost-center key fall back to empty when nothing was chosen, and
                // currency falls back to 0.00.
                _SbQueryStr.AppendFormat("{0}={1}&", "MyAreaId", ToolsShare.Nvl(_MyAreaId, ""));
                _SbQueryStr.AppendFormat("{0}={1}&", "PrintCurrency", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(dspckbPrintCurrency.IsChecked, 0), ""));

                _SbQueryStr.AppendFormat("{0}={1}&", "CostCenterOrderKey", ToolsShare.Nvl(_CostCenterOrderKey, ""));
                _SbQueryStr.AppendFormat("{0}={1}&", "FinalBalance", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(dsprdbFinalBalance.IsChecked, 0), ""));
                _SbQueryStr.AppendFormat("{0}={1}&", "FinalBalanceWithAddress", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(dsprdbFinalBalanceWithAddress.IsChecked, 0), ""));
                _SbQueryStr.AppendFormat("{0}={1}&", "AllBalance", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(dsprdbAllBalance.IsChecked, 0), ""));
                _SbQueryStr.AppendFormat("{0}={1}&", "FinalBalanceWithCheque", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(dsprdbFinalBalanceWithCheque.IsChecked, 0), ""));
                _SbQueryStr.AppendFormat("{0}={1}&", "PrintZeroBalanceAccount", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(dspckbPrintZeroBalanceAccount.IsChecked, 0), ""));
                _SbQueryStr.AppendFormat("{0}={1}&", "HideDateAndTime", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(dspckbHideDateAndTime.IsChecked, 0), ""));
                _SbQueryStr.AppendFormat("{0}={1}&", "HideSummation", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(dspckbHideSummation.IsChecked, 0), ""));
                _SbQueryStr.AppendFormat("{0}={1}&", "ShowAllPrelevel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(dspckbShowAllPrelevel.IsChecked, 0), ""));
                _SbQueryStr.AppendFormat("{0}={1}&", "OrderAsSaleMan", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(dspckbOrderAsSaleMan.IsChecked, 0), ""));
                // SaleManIds is the comma list built above and may be empty.
                _SbQueryStr.AppendFormat("{0}={1}&", "SaleManIds", _SalesManIds);
                _SbQueryStr.AppendFormat("{0}={1}&", "PreviousInDetails", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(dspckbPreviousInDetails.IsChecked, 0), ""));
                _SbQueryStr.AppendFormat("{0}={1}&", "MainCurrentInBalance", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(dspckbMainCurrentInBalance.IsChecked, 0), ""));
                _SbQueryStr.AppendFormat("{0}={1}&", "ShowInstalment", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(dspckbShowInstalment.IsChecked, 0), ""));
                _SbQueryStr.AppendFormat("{0}={1}&", "InvPaybackDateFlag", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(dspckbInvPaybackDateFlag.IsChecked, 0), ""));

                _SbQueryStr.AppendFormat("{0}={1}&", "Currency", ToolsShare.Nvl(cmbCurrency.SelectedValue, 0.00M));
                // IsPrintOtherLng is added only when checked; otherwise the key is left out of the
                // query.
                if (ckbPrintOtherLng.IsChecked == true)
                {
                    _SbQueryStr.AppendFormat("{0}={1}&", "IsPrintOtherLng", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbPrintOtherLng.IsChecked, 0), ""));
                }

                // The gold report type is sent only for the statement report with Active_Gold on:
                // cash-and-kerat sends "1", cash sends empty, kerat sends "3" and weight sends
                // "4". If none of these radios is checked, RepType is left out; all other cases
                // send it empty.
                if (RENVAREXCommonDic.SpecialSetting["Active_Gold"] == 1 && _PrintRepName == "StatementOfMainAccount")
                {
                    if (dsprdbCashKerat.IsChecked == true)
                    {
                        _SbQueryStr.AppendFormat("{0}={1}&", "RepType", "1");
                    }
                    else if (dsprdbCash.IsChecked == true)
                    {
                        _SbQueryStr.AppendFormat("{0}={1}&", "RepType", "");
                    }
                    else if (dsprdbKerat.IsChecked == true)
                    {
                        _SbQueryStr.AppendFormat("{0}={1}&", "RepType", "3");
                    }
                    else if (dsprdbWeight.IsChecked == true)
                    {
                        _SbQueryStr.AppendFormat("{0}={1}&", "RepType", "4");
                    }                
                }
                else
                {
                    _SbQueryStr.AppendFormat("{0}={1}&", "RepType", "");
                }
                // Removes the final "&" before the URL is passed to Tools.BuildHtmlFormPrint.
                _SbQueryStr.Remove(_SbQueryStr.Length - 1, 1);
                Tools.BuildHtmlFormPrint(_SbQueryStr.ToString());
                _SbQueryStr.Clear();
            }
        }

        private void Inquiry_Closed(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region GetAccOrderKeyFromAccId_Completed

        /// <summary>
        /// Checks the first row for an error and reads the row count into a local variable.
        /// </summary>
        private void GetAccOrderKeyFromAccId_Completed(object sender, GetAccOrderKeyFromAccIdCompletedEventArgs e)
        {
            string _ErrorMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (_ErrorMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_ErrorMsg);
                return;
            }
            int vCount = e.Result.Count();

        }



        #endregion

        #region dspcmbStatementType_SelectionChanged

        /// <summary>
        /// Applies the layout for each statement type. Main (0) forces final balance, hides the
        /// cheque, address and sales-man options, locks level to "all" and shows hide-summation.
        /// Detail (1) shows the extra balance variants for the statement report and hides
        /// summation. On level (2) enables the level combo and shows show-all-prelevel, disabled
        /// until a specific level is picked. Main and on level also clear the area.
        /// </summary>
        private void dspcmbStatementType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dspcmbStatementType.SelectedIndex == 0)
            {
                dsprdbFinalBalance.IsChecked = true;
                dsprdbFinalBalanceWithCheque.Visibility = Visibility.Collapsed;
                dsprdbFinalBalanceWithAddress.Visibility = Visibility.Collapsed;

                dspckbOrderAsSaleMan.IsChecked = false;
                dspckbOrderAsSaleMan.Visibility = Visibility.Collapsed;
                lblSalesManId.Visibility = Visibility.Collapsed;
                cmbSalesManId.Visibility = Visibility.Collapsed;

                // Resetting level to 0 also runs dspcmbLevel_SelectionChanged, which disables and
                // unchecks show-all-prelevel.
                dspcmbLevel.SelectedIndex = 0;
                dspcmbLevel.IsEnabled = false;
                dspckbShowAllPrelevel.Visibility = Visibility.Collapsed;
                dspckbHideSummation.Visibility = Visibility.Visible;
                lblAreaName.Visibility = Visibility.Collapsed;
                txtAreaName.Visibility = Visibility.Collapsed;
                btnAreaNameSearch.Visibility = Visibility.Collapsed;
                _MyAreaId = null;
                txtAreaName.Text = "";
            }
            if (dspcmbStatementType.SelectedIndex == 1)
            {
                if (_RepName == "StatementOfMainAccount")
                {
                    dsprdbFinalBalanceWithCheque.Visibility = Visibility.Visible;
                    dsprdbFinalBalanceWithAddress.Visibility = Visibility.Visible;

                    // Order-by-sales-man is offered only while headeredContentControl1 is visible,
                    // which the gold report-type radios control.
                    if (headeredContentControl1.Visibility == Visibility.Visible)
                    {
                        dspckbOrderAsSaleMan.Visibility = Visibility.Visible;
                    }
                }

                dspcmbLevel.SelectedIndex = 0;
                dspcmbLevel.IsEnabled = false;
                dspckbShowAllPrelevel.Visibility = Visibility.Collapsed;
                // Hide-summation is unchecked as well as hidden, so a hidden option is not sent as
                // 1.
                dspckbHideSummation.IsChecked = false;
                dspckbHideSummation.Visibility = Visibility.Collapsed;
                // Area search belongs to detail with final balance. dsprdbFinalBalance_Checked and
                // _Unchecked keep it in step when the radio changes later.
                if (dsprdbFinalBalance.IsChecked == true)
                {
                    lblAreaName.Visibility = Visibility.Visible;
                    txtAreaName.Visibility = Visibility.Visible;
                    btnAreaNameSearch.Visibility = Visibility.Visible;
                }
                else
                {
                    lblAreaName.Visibility = Visibility.Collapsed;
                    txtAreaName.Visibility = Visibility.Collapsed;
                    btnAreaNameSearch.Visibility = Visibility.Collapsed;
                    _MyAreaId = null;
                    txtAreaName.Text = "";
                }
            }
            if (dspcmbStatementType.SelectedIndex == 2)
            {
                // Forcing final balance runs dsprdbFinalBalance_Checked, which hides the area
                // again for this type.
                dsprdbFinalBalance.IsChecked = true;
                dsprdbFinalBalanceWithCheque.Visibility = Visibility.Collapsed;
                dsprdbFinalBalanceWithAddress.Visibility = Visibility.Collapsed;
                dspcmbLevel.SelectedIndex = 0;
                dspckbOrderAsSaleMan.IsChecked = false;
                dspckbOrderAsSaleMan.Visibility = Visibility.Collapsed;
                lblSalesManId.Visibility = Visibility.Collapsed;
                cmbSalesManId.Visibility = Visibility.Collapsed;

                dspcmbLevel.IsEnabled = true;
                dspckbShowAllPrelevel.Visibility = Visibility.Visible;
                // Disabled here; dspcmbLevel_SelectionChanged enables it once a specific level is
                // chosen.
                dspckbShowAllPrelevel.IsEnabled = false;
                dspckbHideSummation.IsChecked = false;
                dspckbHideSummation.Visibility = Visibility.Collapsed;
                lblAreaName.Visibility = Visibility.Collapsed;
                txtAreaName.Visibility = Visibility.Collapsed;
                btnAreaNameSearch.Visibility = Visibility.Collapsed;
                _MyAreaId = null;
                txtAreaName.Text = "";
            }
        }
        #endregion

        #region dspckbOrderAsSaleMan_Checked

        /// <summary>
        /// Ordering by sales man replaces the balance choice. All four balance radios are unchecked
        /// and disabled, the sales-man combo appears, and inquiry is turned off.
        /// </summary>
        private void dspckbOrderAsSaleMan_Checked(object sender, RoutedEventArgs e)
        {
            lblSalesManId.Visibility = Visibility.Visible;
            cmbSalesManId.Visibility = Visibility.Visible;

            // Unchecking final balance runs dsprdbFinalBalance_Unchecked, which hides and clears
            // the area selection.
            dsprdbFinalBalance.IsChecked = false;
            dsprdbAllBalance.IsChecked = false;
            dsprdbFinalBalanceWithAddress.IsChecked = false;
            dsprdbFinalBalanceWithCheque.IsChecked = false;

            dsprdbFinalBalance.IsEnabled = false;
            dsprdbAllBalance.IsEnabled = false;
            dsprdbFinalBalanceWithAddress.IsEnabled = false;
            dsprdbFinalBalanceWithCheque.IsEnabled = false;
            ckbInquiry.IsChecked = false;
        }
        #endregion

        #region dspckbOrderAsSaleMan_Unchecked

        /// <summary>
        /// Reverses the checked handler and restores final balance as the selected radio.
        /// </summary>
        private void dspckbOrderAsSaleMan_Unchecked(object sender, RoutedEventArgs e)
        {
            lblSalesManId.Visibility = Visibility.Collapsed;
            cmbSalesManId.Visibility = Visibility.Collapsed;

            // Rechecking final balance runs dsprdbFinalBalance_Checked, so area search reappears
            // under the detail type.
            dsprdbFinalBalance.IsChecked = true;
            dsprdbAllBalance.IsChecked = false;
            dsprdbFinalBalanceWithAddress.IsChecked = false;
            dsprdbFinalBalanceWithCheque.IsChecked = false;

            dsprdbFinalBalance.IsEnabled = true;
            dsprdbAllBalance.IsEnabled = true;
            dsprdbFinalBalanceWithAddress.IsEnabled = true;
            dsprdbFinalBalanceWithCheque.IsEnabled = true;
        }
        #endregion

        #region dsprdbAllBalance_Checked

        /// <summary>
        /// Previous-in-details is shown only while all balance is selected. It is collapsed, not
        /// unchecked, when that radio clears.
        /// </summary>
        private void dsprdbAllBalance_Checked(object sender, RoutedEventArgs e)
        {
            dspckbPreviousInDetails.Visibility = Visibility.Visible;
        }
        #endregion

        #region dsprdbAllBalance_Unchecked

        private void dsprdbAllBalance_Unchecked(object sender, RoutedEventArgs e)
        {
            dspckbPreviousInDetails.Visibility = Visibility.Collapsed;
        }
        #endregion

        #region dspcmbLevel_SelectionChanged

        /// <summary>
        /// Show-all-prelevel applies only to a specific level, so at index 0 ("all") it is disabled
        /// and unchecked.
        /// </summary>
        private void dspcmbLevel_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dspcmbLevel.SelectedIndex == 0)
            {
                dspckbShowAllPrelevel.IsEnabled = false;
                dspckbShowAllPrelevel.IsChecked = false;
            }
            else
            {
                dspckbShowAllPrelevel.IsEnabled = true;
            }
        }
        #endregion

        #region IsAccNumExistSub_Completed

        /// <summary>
        /// IsAccNumExistSub_Completed  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void IsAccNumExistSub_Completed(object sender, IsAccNumExistSubCompletedEventArgs e)
        {
            // Checks the error text, then branches on the existence result.
            string _ErrorMsg = Tools.IsErrorEntity(e.Result);
            if (_ErrorMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_ErrorMsg);
                return;
            }

            // A result of 1 fetches the account for the typed from-number. Any other value opens a
            // child-window search by number, prefilled with that text, whose result goes to
            // frmSearchLargeDataAcc_Closed.
            if (e.Result == 1)
            {

                RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient _proxy = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient>();
                _proxy.GetAccountFromAccNumSubCompleted += new EventHandler<GetAccountFromAccNumSubCompletedEventArgs>(GetAccountFromAccNumSub_Completed);
                _proxy.GetAccountFromAccNumSubAsync(dsptxtAccNumFrom.Text);

            }
            else
            {
                List<SearchColumnInfo> Columns = new List<SearchColumnInfo>();
                Columns.Add(new SearchColumnInfo { ColNameA = "ACC_ID" });
                Columns.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                Columns.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });


                ChildWindow1 winSearch = new ChildWindow1();
                SearchLargeData ctrlSearchLargeData = new SearchLargeData("ACC_MAIN", "ALL", "ACC_NUM@الرقم",
                       "ACC_NUM@No", SearchMode.Text, "ACC_ID", Columns);
                ctrlSearchLargeData.SearchValue = dsptxtAccNumFrom.Text;
                ctrlSearchLargeData.ChildWindowHosted = winSearch;
                winSearch.rootGrid.Children.Add(ctrlSearchLargeData);
                winSearch.Width = 400;
                winSearch.Height = 400;
                winSearch.Title = "Window " + "";
                ctrlSearchLargeData.Closed += new EventHandler(frmSearchLargeDataAcc_Closed);
                // The window's Closed event is routed to the search control's Event_Closed.
                winSearch.Closed += new EventHandler(ctrlSearchLargeData.Event_Closed);
                winSearch.Show();


            }
        }

        /// <summary>
        /// GetAccountFromAccNumSub_Completed 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void GetAccountFromAccNumSub_Completed(object sender, GetAccountFromAccNumSubCompletedEventArgs e)
        {
            string _ErrorMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (_ErrorMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_ErrorMsg);
                return;
            }

            // Fills the from name in the current language and _AccId from the first row.
            if (e.Result.Count > 0)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    dsptxtAccNameFrom.Text = e.Result[0].Acc_Name_A;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    dsptxtAccNameFrom.Text = e.Result[0].Acc_Name_E;
                }
                _AccId = ToolsShare.Nvl(e.Result[0].Acc_Id, 0);
            }
            else
            {
                // An empty result opens a name search only while the shared flag is set. The flag
                // is then cleared, so the same edit does not open the search again.
                if (_TextChangedFlag.Value)
                {
                    List<SearchColumnInfo> Columns = new List<SearchColumnInfo>();
                    Columns.Add(new SearchColumnInfo { ColNameA = "ACC_ID" });
                    Columns.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                    Columns.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

                    FloatingWindow1 winSearch = new FloatingWindow1();
                    SearchLargeData ctrlSearchLargeData = new SearchLargeData("ACC_MAIN", "ALL", "ACC_NAME_A@الاسم",
                           "ACC_NAME_E@Name", SearchMode.Text, "ACC_ID", Columns);
                    ctrlSearchLargeData.SearchValue = dsptxtAccNameFrom.Text;
                    ctrlSearchLargeData.FloatingWindowHosted = winSearch;
                    winSearch.rootGrid.Children.Add(ctrlSearchLargeData);
                    winSearch.Width = 400;
                    winSearch.Height = 400;
                    FloatingWinHst.Add(winSearch);
                    winSearch.Title = "Window " + "";
                    winSearch.IconText = (string)winSearch.Title;
                    ctrlSearchLargeData.Closed += new EventHandler(frmSearchLargeDataAcc_Closed);

                    winSearch.Show();

                    _TextChangedFlag.Value = false;
                }

            }

        }
        #endregion

        #region frmSearchLargeDataAcc_Closed

        /// <summary>
        /// On OK with a nonzero ReValue, fetches the full account by ACC_ID. The busy indicator
        /// stays up until GetAccountFromAccId_Completed clears it.
        /// </summary>
        private void frmSearchLargeDataAcc_Closed(object sender, EventArgs e)
        {
            SearchBasic ctrlSearchLargeData = sender as SearchBasic;
            if (ctrlSearchLargeData.DialogResult == true && ctrlSearchLargeData.ReValue != 0)
            {
                RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient _proxy = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient>();
                _proxy.GetAccountFromAccIdCompleted += new EventHandler<GetAccountFromAccIdCompletedEventArgs>(GetAccountFromAccId_Completed);
                _proxy.GetAccountFromAccIdAsync((decimal?)ctrlSearchLargeData.ReValueDic["ACC_ID"]);
                this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                this.MybusyIndicator.IsBusy = true;

            }
        }
        #endregion

        #region GetAccountFromAccId_Completed

        /// <summary>
        /// Writes the fetched account into the from boxes and _AccId. The busy indicator is cleared
        /// and focus moves to the from name whether or not a row came back.
        /// </summary>
        public void GetAccountFromAccId_Completed(object sender, GetAccountFromAccIdCompletedEventArgs e)
        {
            string _ErrorMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (_ErrorMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_ErrorMsg);
                return;
            }

            if (e.Result.Count > 0)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    dsptxtAccNameFrom.Text = e.Result[0].Acc_Name_A;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    dsptxtAccNameFrom.Text = e.Result[0].Acc_Name_E;
                }
                _AccId = ToolsShare.Nvl(e.Result[0].Acc_Id, 0);
                dsptxtAccNumFrom.Text = e.Result[0].Acc_Num.ToString();
            }
            MybusyIndicator.IsBusy = false;
            dsptxtAccNameFrom.Focus();

        }
        #endregion


        #region ckbToExcel_Checked

        /// <summary>
        /// Excel output excludes other-language printing, analysis Excel and inquiry, and the print
        /// button switches to the Excel image.
        /// </summary>
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            ckbPrintOtherLng.IsChecked = false;
            ckbAnalysisExcel.IsChecked = false;
            ckbInquiry.IsChecked = false;
            btnPrint.Focus();
            imgPrint.Source = _imgExcel;
        }
        #endregion

        #region ckbToExcel_Unchecked

        /// <summary>
        /// Restores the print image when Excel output is turned off.
        /// </summary>
        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            imgPrint.Source = _imgPrint;
        }
        #endregion

        #region dsptxtCostCenterNum_LostFocus
        /// <summary>
        /// Clearing the cost-center number empties the order key before the search opens; the
        /// search still opens.
        /// </summary>
        private void dsptxtCostCenterNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (dsptxtCostCenterNum.Text.Length == 0)
                {
                    _CostCenterOrderKey = "";
                }
                SearchCostCenter(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region SearchCostCenter
        /// <summary>
        /// Cost-center counterpart of SearchAcc. UserState is always "CostCenter", with "#" added
        /// when vType carried it, so frmSearchOneColumn_Closed fills or keeps the cost-center
        /// fields. vType must be "Name" or "Num" in any case, since only those branches create the
        /// control.
        /// </summary>
        private void SearchCostCenter(bool vIsEmpty, string vType)
        {
            bool vIsAppendSharp = vType.Contains("#");
            if (vIsAppendSharp)
            {
                vType = vType.Replace("#", "");
            }

            List<SearchColumnInfo> Columns = new List<SearchColumnInfo>();
            Columns.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_ID" });
            Columns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            Columns.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            Columns.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_NAME_A", ColNameE = "COST_CENTER_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, });
            // COST_CENTER_ORDERKEY has zero width; it is read back into _CostCenterOrderKey when a
            // row is picked.
            Columns.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_ORDERKEY", ColNameE = "COST_CENTER_ORDERKEY", ColWidth = 0 });
            Columns.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_TYPE", ColNameE = "COST_CENTER_TYPE", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

            FloatingWindow1 winSearch = new FloatingWindow1();
            SearchLargeData ctrlSearchLargeData = null;
            if (vType.ToUpper() == "Name".ToUpper())
            {
                ctrlSearchLargeData = new SearchLargeData("COST_CENTER", "ALL", "COST_CENTER_NAME_A@الاسم", "COST_CENTER_NAME_E@No", SearchMode.Text, "COST_CENTER_ID", Columns);
                if (!vIsEmpty)
                {
                    ctrlSearchLargeData.SearchValue = dsptxtCostCenterName.Text.Trim();
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                // Number searches also use SearchMode.Text on the number column.
                ctrlSearchLargeData = new SearchLargeData("COST_CENTER", "ALL", "COST_CENTER_NUM@الاسم", "COST_CENTER_NUM@No", SearchMode.Text, "COST_CENTER_ID", Columns);
                if (!vIsEmpty)
                {
                    ctrlSearchLargeData.SearchValue = dsptxtCostCenterNum.Text.Trim();
                }

            }
            ctrlSearchLargeData.UserState = "CostCenter";
            if (vIsAppendSharp)
            {
                ctrlSearchLargeData.UserState = ctrlSearchLargeData.UserState + "#";
            }
            ctrlSearchLargeData.FloatingWindowHosted = winSearch;
            winSearch.rootGrid.Children.Add(ctrlSearchLargeData);
            winSearch.Width = 400;
            winSearch.Height = 400;
            FloatingWinHst.Add(winSearch);
            winSearch.Title = "Window " + "";
            ctrlSearchLargeData.Closed += new EventHandler(frmSearchOneColumn_Closed);
            ctrlSearchLargeData.ShowAndCloseIfOneRowFound();
        }
        #endregion

        #region btnSearchCostCenterName_Click

        /// <summary>
        /// The "#" suffix makes a cancelled button search keep the current cost center instead of
        /// clearing it.
        /// </summary>
        private void btnSearchCostCenterName_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "Name#");
        }
        #endregion

        #region btnSearchCostCenterNum_Click

        /// <summary>
        /// Number counterpart of the name button, tagged with "#" for the same reason.
        /// </summary>
        private void btnSearchCostCenterNum_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "Num#");
        }
        #endregion

        #region dsptxtCostCenterName_LostFocus

        /// <summary>
        /// Name counterpart of dsptxtCostCenterNum_LostFocus, without clearing the order key.
        /// </summary>
        private void dsptxtCostCenterName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region ckbAnalysisExcel_Checked

        /// <summary>
        /// Analysis Excel turns off the other output modes and forces the detail statement type,
        /// then disables the combo.
        /// </summary>
        private void ckbAnalysisExcel_Checked(object sender, RoutedEventArgs e)
        {
            ckbPrintOtherLng.IsChecked = false;
            ckbToExcel.IsChecked = false;
            // Setting index 0 and then 1 makes SelectionChanged fire for detail even if detail was
            // already selected, so the detail layout is applied again.
            dspcmbStatementType.SelectedIndex = 0;
            dspcmbStatementType.SelectedIndex = 1;
            dspcmbStatementType.IsEnabled = false;
            btnPrint.Focus();


        }
        #endregion

        #region ckbAnalysisExcel_Unchecked

        /// <summary>
        /// Re-enables the statement type and keeps its current selection.
        /// </summary>
        private void ckbAnalysisExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            dspcmbStatementType.IsEnabled = true;
            btnPrint.Focus();

        }
        #endregion

        #region btnAreaNameSearch_Click

        private void btnAreaNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchArea(true);
        }
        #endregion

        #region SearchArea
        /// <summary>
        /// Opens an area search over "GEN_MY_AREA_V", keyed by MY_AREA_ID, with the name column
        /// searchable and focused. The search text is prefilled from txtAreaName only when called
        /// from lost focus, and focus returns to txtAreaName after closing.
        /// </summary>
        private void SearchArea(bool vIsEmpty)
        {
            List<SearchColumnInfo> Columns = new List<SearchColumnInfo>();
            Columns.Add(new SearchColumnInfo { ColNameA = "MY_AREA_ID", ColWidth = 0 });
            Columns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            Columns.Add(new SearchColumnInfo { ColNameA = "MY_AREA_NUM", ColHeaderA = "رقم المنطقة", ColHeaderE = "Area no", ColWidth = 100 });
            Columns.Add(new SearchColumnInfo { ColNameA = "MY_AREA_NAME_A", ColNameE = "MY_AREA_NAME_E", ColHeaderA = "اسم المنطقة", ColHeaderE = "Area name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            Columns.Add(new SearchColumnInfo { ColNameA = "MAIN_NAME_A", ColNameE = "MAIN_NAME_E", ColHeaderA = "اسم الرئيسي", ColHeaderE = "Main name", ColWidth = 200 });

            FloatingWindow1 winSearch = new FloatingWindow1();
            SearchLargeData ctrlSearchLargeData = null;
            ctrlSearchLargeData = new SearchLargeData("GEN_MY_AREA_V", "ALL", "MY_AREA_ID", Columns, "");
            if (!vIsEmpty)
            {
                ctrlSearchLargeData.SearchValue = txtAreaName.Text;
            }
            ctrlSearchLargeData.FocusedControlAfterClosed = txtAreaName;
            ctrlSearchLargeData.FloatingWindowHosted = winSearch;
            winSearch.rootGrid.Children.Add(ctrlSearchLargeData);
            winSearch.Width = 400;
            winSearch.Height = 400;
            FloatingWinHst.Add(winSearch);
            string title = RENVAREXMessages.pgAreaSearch; winSearch.Title = title;
            ctrlSearchLargeData.Closed += new EventHandler(frmSearchOneColumn_ClosedMyArea);
            ctrlSearchLargeData.ShowAndCloseIfOneRowFound();
        }
        #endregion

        #region frmSearchOneColumn_ClosedMyArea

        /// <summary>
        /// On OK, stores the area id and the name for the current language. On cancel, clears both,
        /// so MyAreaId is sent empty.
        /// </summary>
        private void frmSearchOneColumn_ClosedMyArea(object sender, EventArgs e)
        {
            SearchBasic ctrlSearchLargeData = sender as SearchBasic;

            if (ctrlSearchLargeData.DialogResult == true)
            {
                _MyAreaId = ToolsShare.Nvl(ctrlSearchLargeData.ReValueDic["MY_AREA_ID"], 0);
                txtAreaName.Text = ToolsShare.Nvl(ctrlSearchLargeData.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "MY_AREA_NAME_A" : "MY_AREA_NAME_E"], "");
            }
            else
            {
                _MyAreaId = null;
                txtAreaName.Text = "";
            }

        }
        #endregion

        #region txtAreaName_LostFocus

        /// <summary>
        /// Uses the same shared flag as the account and cost-center boxes.
        /// </summary>
        private void txtAreaName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchArea(false);
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region dsprdbFinalBalance_Checked

        /// <summary>
        /// Area search is shown only for final balance under the detail type. Under any other type
        /// the area is hidden and cleared.
        /// </summary>
        private void dsprdbFinalBalance_Checked(object sender, RoutedEventArgs e)
        {
            if (dspcmbStatementType.SelectedIndex == 1)
            {
                lblAreaName.Visibility = Visibility.Visible;
                txtAreaName.Visibility = Visibility.Visible;
                btnAreaNameSearch.Visibility = Visibility.Visible;
            }
            else
            {
                lblAreaName.Visibility = Visibility.Collapsed;
                txtAreaName.Visibility = Visibility.Collapsed;
                btnAreaNameSearch.Visibility = Visibility.Collapsed;
                _MyAreaId = null;
                txtAreaName.Text = "";
            }
        }
        #endregion

        #region dsprdbFinalBalance_Unchecked

        /// <summary>
        /// Leaving final balance always hides and clears the area.
        /// </summary>
        private void dsprdbFinalBalance_Unchecked(object sender, RoutedEventArgs e)
        {
            lblAreaName.Visibility = Visibility.Collapsed;
            txtAreaName.Visibility = Visibility.Collapsed;
            btnAreaNameSearch.Visibility = Visibility.Collapsed;
            _MyAreaId = null;
            txtAreaName.Text = "";
        }
        #endregion

        #region gold
        /// <summary>
        /// Gold report types: only cash shows headeredContentControl1, and the others collapse it.
        /// The statement-type handler checks that visibility before it offers order-by-sales-man.
        /// </summary>
        private void dsprdbCashKerat_Checked(object sender, RoutedEventArgs e)
        {
            headeredContentControl1.Visibility = Visibility.Collapsed;

        }

        private void dsprdbCash_Checked(object sender, RoutedEventArgs e)
        {
            headeredContentControl1.Visibility = Visibility.Visible;
        }

        private void dsprdbKerat_Checked(object sender, RoutedEventArgs e)
        {
            headeredContentControl1.Visibility = Visibility.Collapsed;
        }

        private void dsprdbWeight_Checked(object sender, RoutedEventArgs e)
        {
            headeredContentControl1.Visibility = Visibility.Collapsed;
        }
        #endregion

        #region ckbPrintOtherLng_Checked

        /// <summary>
        /// Other-language printing turns off Excel, analysis Excel and inquiry, and restores the
        /// print image.
        /// </summary>
        private void ckbPrintOtherLng_Checked(object sender, RoutedEventArgs e)
        {
            ckbAnalysisExcel.IsChecked = false;
            ckbToExcel.IsChecked = false;
            ckbInquiry.IsChecked = false;

            imgPrint.Source = _imgPrint;
            btnPrint.Focus();
        }

        #endregion

        #region ckbInquiry_Checked

        /// <summary>
        /// Inquiry turns off the other output modes; btnPrint_Click then opens the inquiry window
        /// instead of a report.
        /// </summary>
        private void ckbInquiry_Checked(object sender, RoutedEventArgs e)
        {
            ckbAnalysisExcel.IsChecked = false;
            ckbToExcel.IsChecked = false;
            ckbPrintOtherLng.IsChecked = false;

            btnPrint.Focus();
        }
        #endregion

        #region dspckbPrintCurrency_Checked

        /// <summary>
        /// Printing in currency hides the currency combo and sets it to 0.00, forces final balance
        /// and disables all balance.
        /// </summary>
        private void dspckbPrintCurrency_Checked(object sender, RoutedEventArgs e)
        {
            lblCurrency.Visibility = Visibility.Collapsed;
            cmbCurrency.Visibility = Visibility.Collapsed;

            cmbCurrency.SelectedValue = 0.00M;

            dsprdbFinalBalance.IsChecked = true;
            dsprdbAllBalance.IsEnabled = false;

            dspcmbStatementType.IsEnabled = false;
            // The statement type is locked at main, and setting index 0 runs the main layout in
            // dspcmbStatementType_SelectionChanged.
            dspcmbStatementType.SelectedIndex = 0;
        }
        #endregion

        #region dspckbPrintCurrency_Unchecked

        /// <summary>
        /// Shows the currency combo again and re-enables all balance and the statement type; final
        /// balance stays selected.
        /// </summary>
        private void dspckbPrintCurrency_Unchecked(object sender, RoutedEventArgs e)
        {
            lblCurrency.Visibility = Visibility.Visible;
            cmbCurrency.Visibility = Visibility.Visible;

            dsprdbAllBalance.IsEnabled = true;

            dspcmbStatementType.IsEnabled = true;
        }
        #endregion

        #region ckbPrintOtherLng_Unchecked

        /// <summary>
        /// Restores the print image and returns focus to the print button.
        /// </summary>
        private void ckbPrintOtherLng_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = _imgPrint;
            btnPrint.Focus();
        }
        #endregion

        #region dspdtpFromDate_LostFocus

        /// <summary>
        /// Keeps the from-date inside the allowed period. A bound applies only when it is above 0.
        /// The date converted by Tools.Date_To_Char is compared with each bound, and a date below
        /// FromDateEditAll or above ToDateEditAll is replaced by CommonValues.FromDate.
        /// </summary>
        private void dspdtpFromDate_LostFocus(object sender, RoutedEventArgs e)
        {
            int _DateAllow = 0;
            if (ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0 && ToolsShare.Nvl(Tools.Date_To_Char(dspdtpFromDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEditAll, 0))
            {
                _DateAllow = 1;
            }
            else if (ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0 && ToolsShare.Nvl(Tools.Date_To_Char(dspdtpFromDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEditAll, 0))
            {
                _DateAllow = 1;
            }
            if ( _DateAllow == 1)
            {
                // The message appears only when ShowMessageDateOutOfPeriodInReports is 1; the date
                // is reset either way.
                if (RENVAREXCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.CantEditOutEditPeriod);
                }
                dspdtpFromDate.Text = Tools.Char_To_Date(CommonValues.FromDate);
            }
        }
        #endregion

        #region dspdtpToDate_LostFocus

        /// <summary>
        /// Same period check for the to-date. An out-of-range value is replaced by
        /// CommonValues.ToDate, not the ToDateReports value used at load.
        /// </summary>
        private void dspdtpToDate_LostFocus(object sender, RoutedEventArgs e)
        {
            int _DateAllow = 0;
            if (ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0 && ToolsShare.Nvl(Tools.Date_To_Char(dspdtpToDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEditAll, 0))
            {
                _DateAllow = 1;
            }
            else if (ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0 && ToolsShare.Nvl(Tools.Date_To_Char(dspdtpToDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEditAll, 0))
            {
                _DateAllow = 1;
            }
            if (_DateAllow == 1)
            {
                if (RENVAREXCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.CantEditOutEditPeriod);
                }
                dspdtpToDate.Text = Tools.Char_To_Date(CommonValues.ToDate);
            }

        }
        #endregion
        #endregion

    }
}

/*
 * Lets the user set the parameters for a detailed account statement, then either opens a query
 * screen, opens a report page, or asks a service to email the report. The constructor prepares
 * culture, controls, validation and defaults. It then chains two service calls, first the
 * sales-man combo data and then the enabled currencies, and the busy indicator stays on until that
 * chain ends. Search windows for account and cost center feed their selection back through one
 * shared Closed handler, which writes into the text boxes and the cost-center fields.
 * Print_Statment later reads those same fields to build either a parameter dictionary or a report
 * query string.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.AccVouchersPrintService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Models;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.SettingRenvarexToolsService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefCurrenciesService;
using RENVAREX.Silverlight.Reference.Print;
using System.ComponentModel.DataAnnotations;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Imaging;
using SilverFlow.Controls;





namespace RENVAREX.Silverlight.Acc
{
    public partial class pgRepStatementOfDetailAccounts : Page
    {
        #region PRIVATE MEMBERS

        /// <summary>
        /// Set once from CommonValues.Lng in the constructor. It decides flow direction, combo
        /// captions, display member paths, and which name column is read back after a search. A
        /// language other than Arabic or English leaves each of those language branches unapplied.
        /// </summary>
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// The five bitmaps are loaded once in the constructor. The option checkbox handlers swap
        /// them into imgPrint.Source so the print button shows which output mode is active.
        /// </summary>
        private BitmapImage _imgPrintVchr;
        private BitmapImage _imgPrint;
        private BitmapImage _imgExcel;
        private BitmapImage _imgEmail;
        private BitmapImage _imgDocs;

        /// <summary>
        /// Built with LayoutRoot and _ScreenPerm. Its async permission load completes in
        /// GetPerm_Completed, which makes the page visible.
        /// </summary>
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// The entries of the combo result whose EntityName is "lstSalesManIds". This list is the
        /// ItemsSource of cmbSalesManId.
        /// </summary>
        private List<ListOfCombo> _lstSalesManIds;
        /// <summary>
        /// Reset to zero by the mail callback on both its error and exception paths.
        /// </summary>
        private int _MybusyIndicatorCount = 0;
        /// <summary>
        /// Assigned by the code that creates the page. Every search window and the multi cost
        /// center window is added to it, so it must be set before any of those open.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;



        /// <summary>
        /// Order key of a single cost center picked through the search window. It is cleared when
        /// the cost-center box is emptied, when that search is cancelled, or when a multi selection
        /// is applied. Both print mode and query mode send it.
        /// </summary>
        private string _CostCenterOrderKey;
        /// <summary>
        /// The five fields below hold comma-prefixed id lists built by pgReturnId_Closed, one list
        /// per cost center type "0" to "4". A single cost center search sets all five back to
        /// empty.
        /// </summary>
        private string _CostCenterId;
        private string _CostCenterId2;
        private string _CostCenterId3;
        private string _CostCenterId4;
        private string _CostCenterId5;
        /// <summary>
        /// Mirrors the current multi cost center selection. The same collection is handed to
        /// pgReturnIdBySearch each time that window opens, and a single cost center search clears
        /// it.
        /// </summary>
        private ObservableCollection<ReturnIdEntity> _ObsReturnIdEntity;

        /// <summary>
        /// Id of the From account, taken from the constructor argument or from a From search. A
        /// cancelled From search sets it to zero. It is read only as ACC_ID when the report is
        /// emailed.
        /// </summary>
        private decimal _AccIdFrom;

        /// <summary>
        /// Static, so every instance of this page shares one counter. It is incremented before each
        /// print or email URL is built, which gives each URL a different Random value.
        /// </summary>
        private static int _Random;

        /// <summary>
        /// Raised in query mode with the parameter dictionary passed as the sender argument. It is
        /// raised only when something has subscribed.
        /// </summary>
        public EventHandler OpenScreenFromMainProject;
       
        #endregion

        #region PRIVATE ATTRIBUTES

        //used to set current controls in each UserControl
        private string _ScreenPerm = "mnuStatementOfDetailAccount";

        // used to check if any textbox is changed
        private RefBool _TextChangedFlag = new RefBool(false);

        //Used to order controls in userControl
        TabInexOrder tabOrder = new TabInexOrder();
        #endregion

        #region PRIVATE METHOD

        /// <summary>
        /// Registers the page controls with the tab-order helper in the listed sequence. ClearDics
        /// runs first, so the helper starts with an empty list before the controls are added.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            //Scroll width
            tabOrder.ScrollWidth = 96;
            //Order Tab
            tabOrder.TabOderedCount = 1;

            // The account range comes first, then the dates, cost center, filter combos, layout
            // options, sales man and finally the print button. The print button is registered
            // twice, the second time with "#1".
            tabOrder.ControlLstAdd(dsptxtAccNumFrom, "");
            tabOrder.ControlLstAdd(dsptxtAccNameFrom, "");
            tabOrder.ControlLstAdd(dsptxtAccNumTo, "");
            tabOrder.ControlLstAdd(dsptxtAccNameTo, "");
            tabOrder.ControlLstAdd(dspdtpFromDate, "");
            tabOrder.ControlLstAdd(dspdtpToDate, "");
            tabOrder.ControlLstAdd(dsptxtCostCenterNum, "");
            tabOrder.ControlLstAdd(dsptxtCostCenterName, "");
            tabOrder.ControlLstAdd(dspcmbOrderBy, "");
            tabOrder.ControlLstAdd(dspcmbCredit, "");
            tabOrder.ControlLstAdd(dspcmbTransaction, "");
            tabOrder.ControlLstAdd(dsprdbPortrait, "");
            tabOrder.ControlLstAdd(dsprdbLandscape, "");
            tabOrder.ControlLstAdd(dspckbHideDateAndTime, "");
            tabOrder.ControlLstAdd(dspckbShowLocalAndForeignCurrency, "");
            tabOrder.ControlLstAdd(dspckbAddItemsDetToNote, "");
            tabOrder.ControlLstAdd(dspckbAddAccNameToNote, "");
            tabOrder.ControlLstAdd(dspckbAppearChqTable, "");
            tabOrder.ControlLstAdd(cmbSalesManId, "");
            tabOrder.ControlLstAdd(btnPrint, "");
            tabOrder.ControlLstAdd(btnPrint, "#1");
            

            tabOrder.TabOderedCount--;
        }

        /// <summary>
        /// Set Tootip for controls
        /// </summary>
        private void MyToolTips()
        {
            // Only the output-option checkboxes get tooltips, and the texts come from
            // RENVAREXMessages.
            ToolTipService.SetToolTip(ckbPrint2, RENVAREXMessages.btnPrint2);
            ToolTipService.SetToolTip(ckbWithDocs, RENVAREXMessages.PrintAttachedFile);
            ToolTipService.SetToolTip(ckbSentEmail, RENVAREXMessages.ToEmail);
            ToolTipService.SetToolTip(ckbStatementQuery, RENVAREXMessages.ToolTipCkbStatementQuery);
            ToolTipService.SetToolTip(ckbToExcel, RENVAREXMessages.ToolTipCkbToExcel);
            ToolTipService.SetToolTip(ckbPrintOtherLng, RENVAREXMessages.ToolTipCkbPrintOtherLng);
        }

        #endregion

        #region Constructors


        /// <summary>
        /// Constructor for this class
        /// </summary>
        public pgRepStatementOfDetailAccounts(decimal accId, string accNum, string accName)
        {

            // The steps here run in order: culture, controls, settings-driven defaults, language,
            // permissions, tab order and validation, change flags, combos, dates, the preset
            // account, and then the async service chain.
            _Lng = CommonValues.Lng;
            // The culture is cloned first because the thread's current culture can be read-only.
            // The clone is writable, so the number and date formats below can be changed.
            Thread.CurrentThread.CurrentCulture = (System.Globalization.CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            //Culture format
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            // This sets the text format the date pickers use. Print_Statment and the date
            // LostFocus handlers pass that text to ToolsShare.Date_To_Char.
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            // InitializeComponent runs after the culture change, so the controls are created under
            // the modified formats.
            InitializeComponent();
            // Created before any handler can run, because the search and multi cost center
            // callbacks clear it and add to it.
            _ObsReturnIdEntity = new ObservableCollection<ReturnIdEntity>();

            #region SETTING

            //دون أظهار جدول الشيكات في تقرير كشف حركة التفصيلية للحسابات
            dspckbAppearChqTable.IsChecked = true;
            // Each SpecialSetting flag flips a checkbox default only when it equals 1. For
            // example, DoNotApperChqTableInAccMovementDet = 1 turns the cheque table off, and any
            // other value keeps the true set just above.
            if (RENVAREXCommonDic.SpecialSetting["DoNotApperChqTableInAccMovementDet"] == 1)
            {
                dspckbAppearChqTable.IsChecked = false;
            }
            //طباعة تفاصيل أصناف المستندات في التقرير المطبوع
            dspckbAddItemsDetToNote.IsChecked = false;
            // Item details in the note start unchecked and are turned on only when
            // PrintInvItmDetInStatementOfAcc is 1.
            if (RENVAREXCommonDic.SpecialSetting["PrintInvItmDetInStatementOfAcc"] == 1)
            {
                dspckbAddItemsDetToNote.IsChecked = true;
            }


            // The same flag also makes the multi cost center button visible in HideFields.
            if (RENVAREXCommonDic.SpecialSetting["ActivateMultiCostCenters"] == 1)
            {
                dspckbAppearCostCentersTable.IsChecked = true;
            }

            // These are relative pack URIs into the RENVAREX.Silverlight assembly's Images folder.
            _imgPrintVchr = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/PrintVchr.png", UriKind.Relative));
            _imgPrint = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Print.png", UriKind.Relative));
            _imgExcel = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Excel.png", UriKind.Relative));
            _imgEmail = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/SentEmail.png", UriKind.Relative));
            _imgDocs = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/emp_proof.png", UriKind.Relative));


            #endregion

            #region SETTING RENVAREX LANGUAGE

            // Right-to-left for Arabic and left-to-right for English. Any other language value
            // leaves the XAML flow direction as it is.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            #endregion

            #region PERM

            //To Setup Language and perm
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // The handler is attached before GetPermAsync starts, so the completion cannot be
            // missed.
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The layout stays invisible until GetPerm_Completed has applied language texts and
            // permissions and sets opacity back to 1.
            LayoutRoot.Opacity = 0;

            #endregion

            #region  TAB ORDER and Mytool tips
            // MyValidation must run before Print_Statment, because print mode relies on the
            // NotNullOnSave rules it sets on the four account fields.
            TabOrder();

            MyValidation();
            MyToolTips();

            #endregion

            #region TEXT CHANGED FLAG

            // All six boxes share the single _TextChangedFlag instance. Each LostFocus handler
            // reads and resets that one flag, so a change in any of these boxes can trigger the
            // search of whichever box loses focus next.
            new TextChangeFlag(dsptxtAccNumFrom, _TextChangedFlag);
            new TextChangeFlag(dsptxtAccNameFrom, _TextChangedFlag);
            new TextChangeFlag(dsptxtAccNumTo, _TextChangedFlag);
            new TextChangeFlag(dsptxtAccNameTo, _TextChangedFlag);
            new TextChangeFlag(dsptxtCostCenterName, _TextChangedFlag);
            new TextChangeFlag(dsptxtCostCenterNum, _TextChangedFlag);

            #endregion
            #region Fill Combo box

            // The item order sets the index that Print_Statment sends. For OrderBy: 0 is voucher
            // date, 1 voucher type, 2 voucher number, 3 type and number. For Credit: 0 All, 1
            // Debit, 2 Credit, 3 Zeros.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                dspcmbOrderBy.Items.Add("تاريخ المستند");
                dspcmbOrderBy.Items.Add("نوع المستند");
                dspcmbOrderBy.Items.Add("رقم المستند");
                dspcmbOrderBy.Items.Add("نوع،رقم المستند");

                dspcmbCredit.Items.Add("الكل");
                dspcmbCredit.Items.Add("مدين");
                dspcmbCredit.Items.Add("دائن");
                dspcmbCredit.Items.Add("صفر");

                dspcmbTransaction.Items.Add("الكل");
                dspcmbTransaction.Items.Add("مدين");
                dspcmbTransaction.Items.Add("دائن");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                dspcmbOrderBy.Items.Add("Voucher Date");
                dspcmbOrderBy.Items.Add("Voucher Type");
                dspcmbOrderBy.Items.Add("Voucher No.");
                dspcmbOrderBy.Items.Add("Voucher Type,No.");


                dspcmbCredit.Items.Add("All");
                dspcmbCredit.Items.Add("Debit");
                dspcmbCredit.Items.Add("Credit");
                dspcmbCredit.Items.Add("Zeros");

                dspcmbTransaction.Items.Add("All");
                dspcmbTransaction.Items.Add("Debit");
                dspcmbTransaction.Items.Add("Credit");
                dspcmbTransaction.Items.Add("Zeros");
            }

            // Each combo starts on index 0 ("All" or the voucher date), so every filter has a
            // value even if the user never opens it.
            dspcmbCredit.SelectedIndex = 0;
            dspcmbOrderBy.SelectedIndex = 0;
            dspcmbTransaction.SelectedIndex = 0;

            // Portrait is the default layout. In gold mode the gold group is shown, cash-and-karat
            // is preselected, and the layout switches to landscape. Checking dsprdbCashKerat also
            // fires its own handler, which sets landscape too.
            dsprdbPortrait.IsChecked = true;
            if (RENVAREXCommonDic.SpecialSetting["Active_Gold"] == 1)
            {
                headeredContentControl2.Visibility = System.Windows.Visibility.Visible;
                dsprdbCashKerat.IsChecked = true;
                dsprdbLandscape.IsChecked = true;
            }
            else
            {
                headeredContentControl2.Visibility = System.Windows.Visibility.Collapsed;
            }

           

            #endregion

            // Both pickers start from the application-wide report dates held in CommonValues.
            // Tools.Char_To_Date converts the stored form before Convert.ToDateTime parses it.
            dspdtpToDate.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(CommonValues.ToDateReports));
            dspdtpFromDate.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(CommonValues.FromDate));

            

            // When a positive account id is passed, the From and To fields are both filled with
            // the same account, so the statement starts limited to that one account. Null number
            // or name arguments become empty text.
            if (((decimal)accId).Nvl(0m) > 0m)
            {

                _AccIdFrom = ((decimal)accId).Nvl(0m);
                dsptxtAccNumFrom.Text = ((string)accNum).Nvl("");
                dsptxtAccNumTo.Text = ((string)accNum).Nvl("");
                dsptxtAccNameFrom.Text = ((string)accName).Nvl("");
                dsptxtAccNameTo.Text = ((string)accName).Nvl("");
            }






            // The first link of the loading chain. FillComboes_Completed fills the sales men and
            // then asks for currencies.
            svcVouchersPrintClient _svcVouchersPrintClient;
            _svcVouchersPrintClient = RenvarexWcfFactory.Create<svcVouchersPrintClient>();
            _svcVouchersPrintClient.FillComboesCompleted+= new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            _svcVouchersPrintClient.FillComboesAsync(0);
          
            // Turned on here and turned off only in the two completion handlers: on their error
            // paths, or at the end of ListEnabledCurrencies_Completed.
            MybusyIndicator.IsBusy = true;
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            

            // Runs last in the constructor so the multi cost center button ends up in its
            // setting-driven state.
            HideFields();


        }

        /// <summary>
        /// Handles the combo service reply. On success it fills the sales man combo and starts the
        /// currency request. On any error it stops the chain, so currencies are never requested
        /// after a failed combo load.
        /// </summary>
        private void FillComboes_Completed(object sender,FillComboesCompletedEventArgs e)
        {
            #region Errors

            //There are errors when calling service
            try
            {
                // Tools.IsErrorEntity returns "CONTINUE" when the first entity is not an error.
                // Any other string is a message to show, and the chain stops at that point.
                string IsCompletedWithErr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (IsCompletedWithErr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(IsCompletedWithErr);
                    return;
                }
            }
            catch
            {
                // If reading the result throws, the indicator is cleared and the combo filling
                // below is skipped.
                MybusyIndicator.IsBusy = false;
                return;
            }

            #endregion




            ObservableCollection<ListOfCombo> obs;
            obs = e.Result;

            // Only entries tagged lstSalesManIds are kept. The combo binds Id as its value and
            // NameA or NameE as its text, depending on the language.
            _lstSalesManIds = obs.Where(p => p.EntityName == "lstSalesManIds").ToList();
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
            // Selects the entry whose Id is -1. Print_Statment treats an Id of -1 as "no sales man
            // filter" and sends an empty value for it.
            cmbSalesManId.SelectedValue = -1m;


            // Currencies are requested only after the sales men loaded, so the busy indicator
            // covers both calls.
            svcCurrenciesClient _svcCurrenciesClient;
            _svcCurrenciesClient = RenvarexWcfFactory.Create<svcCurrenciesClient>();
            _svcCurrenciesClient.ListEnabledCurrenciesCompleted += new EventHandler<ListEnabledCurrenciesCompletedEventArgs>(ListEnabledCurrencies_Completed);
            _svcCurrenciesClient.ListEnabledCurrenciesAsync();

        }

        /// <summary>
        /// Applies the loaded language texts and permissions to LayoutRoot and then reveals the
        /// page that the constructor hid.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            LayoutRoot.Opacity = 1;
        }



        /// <summary>
        /// Enabled currencies from the last successful load. It is the ItemsSource of
        /// dspcmbCurrency, and query mode reads Cur_Name_A from the selected item.
        /// </summary>
        private List<RENVAREX.Entities.Reference.GenCurrencies> lstCurrencies;
        /// <summary>
        /// The last step of the loading chain. It fills the currency combo, selects the first
        /// currency, clears the busy indicator and focuses the From account number.
        /// </summary>
        private void ListEnabledCurrencies_Completed(object sender, ListEnabledCurrenciesCompletedEventArgs e)
        {
            // A transport error clears the busy indicator silently. Server-side error entities are
            // shown through MessageBoxPopUp below.
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            string IsCompletedWithErr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (IsCompletedWithErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(IsCompletedWithErr);
                return;
            }

            lstCurrencies = e.Result.ToList();

            dspcmbCurrency.ItemsSource = lstCurrencies;
            dspcmbCurrency.SelectedValuePath = "Cur_Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                dspcmbCurrency.DisplayMemberPath = "Cur_Name_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                dspcmbCurrency.DisplayMemberPath = "Cur_Name_E";
            }

            // The first enabled currency becomes the default. Print mode sends its Cur_Id as the
            // Currency parameter.
            dspcmbCurrency.SelectedIndex = 0;

            // The busy indicator is cleared only after the currency combo is ready, so the page is
            // usable only once both combos are filled.
            MybusyIndicator.IsBusy = false;
            dsptxtAccNumFrom.Focus();
        }

        #endregion


        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {

        }

        /// <summary>
        /// Every output mode goes through Print_Statment. The checked option boxes decide which one
        /// runs.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            Print_Statment();


        }

        /// <summary>
        /// Query mode hands a parameter dictionary to OpenScreenFromMainProject. Otherwise it
        /// validates the four account fields and builds a ReportPage.aspx query string from every
        /// option. That string is then sent by email or opened through Tools.BuildHtmlFormPrint.
        /// </summary>
        private void Print_Statment()
        {
            // Query mode skips the NotNullOnSave validation. It needs only a From account number
            // and name, and without both nothing happens and no message is shown.
            if (ckbStatementQuery.IsChecked.Value)
            {
                //Query Mode
                Dictionary<string, string> dic = new Dictionary<string, string>();

                if ((dsptxtAccNumFrom.Text.Length > 0)
                    && (dsptxtAccNameFrom.Text.Length > 0))
                {

                    dic["AccNum"] = dsptxtAccNumFrom.Text;
                    dic["AccName"] = dsptxtAccNameFrom.Text;

                    // An empty picker gives an empty string. Otherwise the picker text, in the
                    // yyyy/MM/dd pattern set in the constructor, is converted with
                    // ToolsShare.Date_To_Char.
                    dic["VchrDateFrom"] = dspdtpFromDate.Text != "" ? (ToolsShare.Date_To_Char(dspdtpFromDate.Text)) : "";
                    dic["VchrDateTo"] = dspdtpToDate.Text != "" ? (ToolsShare.Date_To_Char(dspdtpToDate.Text)) : "";
                    // Null cost-center fields become empty strings, so every key is always present
                    // in the dictionary.
                    dic["CostCenterOrderKey"] = ((string)_CostCenterOrderKey).Nvl("");
                    dic["CostCenterId"] = ((string)_CostCenterId).Nvl("");
                    dic["CostCenterId2"] = ((string)_CostCenterId2).Nvl("");
                    dic["CostCenterId3"] = ((string)_CostCenterId3).Nvl("");
                    dic["CostCenterId4"] = ((string)_CostCenterId4).Nvl("");
                    dic["CostCenterId5"] = ((string)_CostCenterId5).Nvl("");
                    dic["CostCenterNum"] = dsptxtCostCenterNum.Text;
                    dic["CostCenterName"] = dsptxtCostCenterName.Text;

                    // Query mode passes the selected values as strings, with "" as the fallback.
                    // Print mode uses 0 as its fallback for the same fields.
                    dic["Currency"] = dspcmbCurrency.SelectedValue.Nvl("");
                    dic["CurrencyName"] = ((RENVAREX.Entities.Reference.GenCurrencies)dspcmbCurrency.SelectedItem).Cur_Name_A.Nvl("");
                    // The combo indexes are sent as they are. For example, picking "Credit" in
                    // dspcmbCredit sends CreditType "2".
                    dic["CreditType"] = ((int)dspcmbCredit.SelectedIndex).Nvl("");
                    dic["Transaction"] = ((int)dspcmbTransaction.SelectedIndex).Nvl("");
                    dic["AddItemsDetToNote"] = ((bool)dspckbAddItemsDetToNote.IsChecked).NvlBoolToInt(0).Nvl("");

                    // The dictionary travels as the sender argument, so the handler must cast
                    // sender to Dictionary<string, string>.
                    if (OpenScreenFromMainProject != null)
                    {
                        OpenScreenFromMainProject(dic, new EventArgs());
                    }
                }








            }
            else
            {
                //Print mode

                //if Every thing ok
                dsptxtAccNumFrom.RaiseValidationError();
                dsptxtAccNameFrom.RaiseValidationError();
                dsptxtAccNumTo.RaiseValidationError();
                dsptxtAccNameTo.RaiseValidationError();


                // The four RaiseValidationError calls just above make the NotNullOnSave rules
                // report into validationSummary. Any empty account field stops printing here.
                if (validationSummary.HasErrors)
                    return;

                // The counter is bumped before the URL is built. For example, the third print in a
                // session carries Random=3.
                _Random++;
                StringBuilder openUrl = null;

                // ckbPrint2 picks the second report layout through the RepScreen value. The rest
                // of the query string is the same for both layouts.
                if (((bool)ckbPrint2.IsChecked))
                {
                    openUrl = new StringBuilder(string.Format("{0}/ReportPage.aspx?Random={1}&RepScreen=pgRepStatementOfDetailAccounts2&", Application.Current.Host.InitParams["AppFolder"], _Random));
                }
                else
                {
                    openUrl = new StringBuilder(string.Format("{0}/ReportPage.aspx?Random={1}&RepScreen=pgRepStatementOfDetailAccounts&", Application.Current.Host.InitParams["AppFolder"], _Random));
                }


                // Every AppendFormatHit adds "name=value&", so the builder always ends with "&"
                // until the print branch removes it.
                openUrl.AppendFormatHit("{0}={1}&", "IsToExcel", ((bool)ckbToExcel.IsChecked).NvlBoolToInt(0).Nvl(""));
                openUrl.AppendFormatHit("{0}={1}&", "AccNumFrom", dsptxtAccNumFrom.Text.Trim());
                openUrl.AppendFormatHit("{0}={1}&", "AccNameFrom", dsptxtAccNameFrom.Text.Trim());
                // When emailing, the To account is forced to equal the From account. For example,
                // From 1001 and To 1050 still produces a statement for 1001 only, which matches
                // the ACC_ID sent with the mail.
                if (ckbSentEmail.IsChecked.Value == true)
                {
                    openUrl.AppendFormatHit("{0}={1}&", "AccNumTo", dsptxtAccNumFrom.Text.Trim());
                    openUrl.AppendFormatHit("{0}={1}&", "AccNameTo", dsptxtAccNameFrom.Text.Trim());
                }
                else
                {
                    openUrl.AppendFormatHit("{0}={1}&", "AccNumTo", dsptxtAccNumTo.Text.Trim());
                    openUrl.AppendFormatHit("{0}={1}&", "AccNameTo", dsptxtAccNameTo.Text.Trim());
                }


                // These dates are converted the same way as in query mode, and an empty picker
                // gives an empty value.
                openUrl.AppendFormatHit("{0}={1}&", "FromDate", dspdtpFromDate.Text != "" ? (ToolsShare.Date_To_Char(dspdtpFromDate.Text)) : "");
                openUrl.AppendFormatHit("{0}={1}&", "ToDate", dspdtpToDate.Text != "" ? (ToolsShare.Date_To_Char(dspdtpToDate.Text)) : "");
                // OrderBy carries the combo index, 0 to 3, following the item order filled in the
                // constructor.
                openUrl.AppendFormatHit("{0}={1}&", "OrderBy", ((int)dspcmbOrderBy.SelectedIndex).Nvl(0));
                // The IsLandscape parameter carries a text value: "Portrait" when the portrait
                // radio is checked, otherwise "Landscape".
                openUrl.AppendFormatHit("{0}={1}&", "IsLandscape", (bool)dsprdbPortrait.IsChecked ? "Portrait" : "Landscape");
                openUrl.AppendFormatHit("{0}={1}&", "CostCenterOrderKey", ((string)_CostCenterOrderKey).Nvl(""));
                openUrl.AppendFormatHit("{0}={1}&", "CostCenterId", ((string)_CostCenterId).Nvl(""));
                openUrl.AppendFormatHit("{0}={1}&", "CostCenterId2", ((string)_CostCenterId2).Nvl(""));
                openUrl.AppendFormatHit("{0}={1}&", "CostCenterId3", ((string)_CostCenterId3).Nvl(""));
                openUrl.AppendFormatHit("{0}={1}&", "CostCenterId4", ((string)_CostCenterId4).Nvl(""));
                openUrl.AppendFormatHit("{0}={1}&", "CostCenterId5", ((string)_CostCenterId5).Nvl(""));
                // Currency is the selected Cur_Id, or 0 when nothing is selected.
                openUrl.AppendFormatHit("{0}={1}&", "Currency", dspcmbCurrency.SelectedValue.Nvl(0m));
                openUrl.AppendFormatHit("{0}={1}&", "CreditType", ((int)dspcmbCredit.SelectedIndex).Nvl(0m));
                openUrl.AppendFormatHit("{0}={1}&", "Transaction", ((int)dspcmbTransaction.SelectedIndex).Nvl(0m));
                openUrl.AppendFormatHit("{0}={1}&", "HideDateAndTime", ((bool)dspckbHideDateAndTime.IsChecked).NvlBoolToInt(0));
                // Passes the Appear_Hight_Width_Count special setting through to the report, or 0
                // when it has no value.
                openUrl.AppendFormatHit("{0}={1}&", "AppearHightWidthCount", RENVAREXCommonDic.SpecialSetting["Appear_Hight_Width_Count"].Nvl(0));
                openUrl.AppendFormatHit("{0}={1}&", "AddItemsDetToNote", ((bool)dspckbAddItemsDetToNote.IsChecked).NvlBoolToInt(0));
                openUrl.AppendFormatHit("{0}={1}&", "AddAccNameToNote", ((bool)dspckbAddAccNameToNote.IsChecked).NvlBoolToInt(0));
                openUrl.AppendFormatHit("{0}={1}&", "AppearChqTable", ((bool)dspckbAppearChqTable.IsChecked).NvlBoolToInt(0));
                openUrl.AppendFormatHit("{0}={1}&", "AppearCostCentersTable", ((bool)dspckbAppearCostCentersTable.IsChecked).NvlBoolToInt(0));
                openUrl.AppendFormatHit("{0}={1}&", "WithDocs", ((bool)ckbWithDocs.IsChecked).NvlBoolToInt(0));
                openUrl.AppendFormatHit("{0}={1}&", "APP_NAME", "pgRepStatementOfDetailAccounts");
                openUrl.AppendFormatHit("{0}={1}&", "INDEX", "-1");
                openUrl.AppendFormatHit("{0}={1}&", "APP_SUB_NAME", "");
                openUrl.AppendFormatHit("{0}={1}&", "AppearAgingTable", ((bool)dspckbAppearAgingTable.IsChecked).NvlBoolToInt(0));

                openUrl.AppendFormatHit("{0}={1}&", "ShowLocalAndForeignCurrency", ((bool)dspckbShowLocalAndForeignCurrency.IsChecked).NvlBoolToInt(0));



                // An Id of -1, the default entry, sends an empty CmbSalesManId. Any other Id is
                // sent as its text, so for example Id 12 becomes "12".
                openUrl.AppendFormatHit("{0}={1}&", "CmbSalesManId", ((ListOfCombo)cmbSalesManId.SelectedItem).Id.Nvl(0m) != -1m ? ((ListOfCombo)cmbSalesManId.SelectedItem).Id.Nvl(0m).Nvl("") : "");

                // IsPrintOtherLng is added only when that box is checked. Otherwise the parameter
                // is left out entirely.
                if (ckbPrintOtherLng.IsChecked.Value == true)
                {
                    openUrl.AppendFormatHit("{0}={1}&", "IsPrintOtherLng", ((bool)ckbPrintOtherLng.IsChecked).NvlBoolToInt(0).Nvl(""));
                }

                // Gold mode maps the radios to IsGold as follows: cash-and-karat "1", cash "0",
                // karat "2", weight "3". Outside gold mode IsGold is always "0". In gold mode with
                // no radio checked, the parameter is left out.
                if (RENVAREXCommonDic.SpecialSetting["Active_Gold"] == 1)
                {
                    if (dsprdbCashKerat.IsChecked.Value == true)
                    {
                        openUrl.AppendFormatHit("{0}={1}&", "IsGold", "1");
                    }
                    else if (dsprdbCash.IsChecked.Value == true)
                    {
                        openUrl.AppendFormatHit("{0}={1}&", "IsGold", "0");
                    }
                    else if (dsprdbKerat.IsChecked.Value == true)
                    {
                        openUrl.AppendFormatHit("{0}={1}&", "IsGold", "2");
                    }
                    else if (dsprdbWeight.IsChecked.Value == true)
                    {
                        openUrl.AppendFormatHit("{0}={1}&", "IsGold", "3");
                    }
                }
                else
                {
                    openUrl.AppendFormatHit("{0}={1}&", "IsGold", "0");
                }


                //Sent Email
                if (ckbSentEmail.IsChecked.Value == true)
                {
                    // Email mode sends the report parameters to a tools service instead of opening
                    // the report page.
                    svcRenvarexToolsClient _svcRenvarexToolsClient;
                    _svcRenvarexToolsClient = RenvarexWcfFactory.Create<svcRenvarexToolsClient>();

                    // Only the part after "?" is kept, which is the query string without the page
                    // address. The trailing "&" is still present in this branch.
                    string openUrl1 = (openUrl).ToString();
                    openUrl1 = openUrl1.Split('?').Last();
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    // ACC_ID comes from _AccIdFrom. That is zero when no From account was chosen
                    // through the constructor or a search.
                    dic.Add("ACC_ID",((decimal) _AccIdFrom).Nvl(""));
                    dic.Add("INV_VCHR_NUM",dsptxtAccNumFrom.Text);
                    dic.Add("EMAIL_TYPE","REP_STATEMENT_OF_DETAIL_ACCOUNTS");
                    // The string array passed last to SentByMailAsync comes back as UserState in
                    // SentByMail_Completed. It carries the account name and number used in the
                    // no-email message.
                    _svcRenvarexToolsClient.SentByMailCompleted+=new EventHandler<SentByMailCompletedEventArgs>(SentByMail_Completed);
                    _svcRenvarexToolsClient.SentByMailAsync(openUrl1, dic,new string[]{dsptxtAccNameFrom.Text,dsptxtAccNumFrom.Text});

                }
                else
                {

                    // StringBuilder.Remove changes openUrl itself, so this drops the trailing "&"
                    // that every AppendFormatHit call leaves. The returned reference is the
                    // same builder. Without it the URL would end in an empty parameter.
                    var x = openUrl.Remove(openUrl.Length - 1, 1);
                    // The trimmed URL is handed to Tools.BuildHtmlFormPrint. The builder is then
                    // cleared, so the local StringBuilder is emptied after use.
                    Tools.BuildHtmlFormPrint(openUrl.ToString());
                    openUrl.Clear();
                }
            }





        }

        /// <summary>
        /// Handles the email service reply. Error codes are turned into a message through
        /// Tools.IsErrorEntity. Success shows RENVAREXMessages.EmailSent.
        /// </summary>
        private void SentByMail_Completed(object sender, SentByMailCompletedEventArgs e)
        {
            // -7 is the result code this handler compares against to decide whether to append the
            // account to the message.
            int emailNoCustomerEmail = -7;
            try
            {
                
                // Here IsErrorEntity receives the numeric result. "CONTINUE" means the mail went
                // out.
                string IsCompletedWithErr = Tools.IsErrorEntity(e.Result);
                if (IsCompletedWithErr != "CONTINUE")
                {
                    // This is the array given as the last argument of SentByMailAsync: index 0 is
                    // the account name and index 1 the account number.
                    string[] t = e.UserState as string[];

                    // Only for result -7 does the message become "message name number". For
                    // example, the service text, then the From account name, then its number.
                    if (e.Result == emailNoCustomerEmail)
                    {
                        IsCompletedWithErr = string.Format("{0} {1} {2}"
                                                                      ,IsCompletedWithErr
                                                                      ,t[0]
                                                                      ,t[1]
                                                                      );
                    }


                    
                    // On error the busy counter and indicator are reset before the message is
                    // shown.
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(IsCompletedWithErr);
                   return;
                }

                
                MessageBoxPopUp.Show(RENVAREXMessages.EmailSent);
            }
            catch
            {
                // Exceptions reset the busy state and are rethrown, so they still reach the caller
                // unchanged.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }

        }




        /// <summary>
        /// To Do validations on controls
        /// </summary>
        private void MyValidation()
        {

            // One CustomValidation instance serves all four account fields. NotNullOnSave rules
            // are checked when Print_Statment calls RaiseValidationError.
            CustomValidation valNumeric = new CustomValidation();
            dsptxtAccNumFrom.SetValidation(valNumeric, ValidationType.NotNullOnSave);
            dsptxtAccNameFrom.SetValidation(valNumeric, ValidationType.NotNullOnSave);
            dsptxtAccNumTo.SetValidation(valNumeric, ValidationType.NotNullOnSave);
            dsptxtAccNameTo.SetValidation(valNumeric, ValidationType.NotNullOnSave);

        }
        public string cmbCustom_Validation(string vStrValue)
        {
            return vStrValue;

        }



        #region SEARCH




        /// <summary>
        /// Opens an account search window. A "#" suffix in vType marks a button-started search. It
        /// is carried into UserState so frmSearchOneColumn_Closed keeps the fields when the window
        /// is cancelled. vFromOrTo becomes UserState, which decides which boxes receive the result.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType, string vFromOrTo)
        {
            // For example, "Num#" sets IsCheckAccExist to true and leaves vType as "Num".
            bool IsCheckAccExist = vType.Contains("#");
            if (IsCheckAccExist)
            {
                vType = vType.Replace("#", "");
            }


            List<SearchColumnInfo> vSearchLstColumnInfo = new List<SearchColumnInfo>();

            FloatingWindow1 _floatingWindow = new FloatingWindow1();

            SearchLargeData _frmSearch = null;
           
            // Both branches show the same columns. They differ in the searchable column: the name
            // in text mode or the number in number mode. They also differ in which box supplies
            // the search value.
            if (vType.ToUpper() == "Name".ToUpper())
            {
                vSearchLstColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
                vSearchLstColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
                vSearchLstColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                vSearchLstColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
                vSearchLstColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A_MAIN", ColNameE = "ACC_NAME_E_MAIN", ColHeaderA = "الرئيسي", ColHeaderE = "Main", ColWidth = 200 });
                // The hidden SALES_MAN_ID column is added only when Get_Saled_Man_Acc is 1.
                if (RENVAREXCommonDic.SpecialSetting["Get_Saled_Man_Acc"] == 1)
                {
                    vSearchLstColumnInfo.Add(new SearchColumnInfo { ColNameA = "SALES_MAN_ID", ColHeaderA = "المندوب", ColHeaderE = "SALES_MAN", ColWidth = 0 });
                }



                // The search runs over "ACC_SUB" with the "ALL_SOA" set and ACC_ID as key. The
                // name branch and the number branch create it the same way.
                _frmSearch = new SearchLargeData("ACC_SUB", "ALL_SOA", "ACC_ID", vSearchLstColumnInfo);

                // Typed searches (vIsEmpty false) seed SearchValue from the box that lost focus.
                // Button searches pass true and open unfiltered.
                if (!vIsEmpty)
                {
                    if (vFromOrTo.ToUpper() == "From".ToUpper())
                    {
                        if (!IsCheckAccExist)
                        {
                            _frmSearch.SearchValue = dsptxtAccNameFrom.Text.Trim();
                        }
                        _frmSearch.FocusedControlAfterClosed = dsptxtAccNumTo;
                    }

                    if (vFromOrTo.ToUpper() == "To".ToUpper())
                    {
                        if (!IsCheckAccExist)
                        {
                            _frmSearch.SearchValue = dsptxtAccNameTo.Text.Trim();
                        }
                        
                        _frmSearch.FocusedControlAfterClosed = dspdtpFromDate;
                    }
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                vSearchLstColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
                vSearchLstColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
                vSearchLstColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
                vSearchLstColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                vSearchLstColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A_MAIN", ColNameE = "ACC_NAME_E_MAIN", ColHeaderA = "الرئيسي", ColHeaderE = "Main", ColWidth = 200 });
                if (RENVAREXCommonDic.SpecialSetting["Get_Saled_Man_Acc"] == 1)
                {
                    vSearchLstColumnInfo.Add(new SearchColumnInfo { ColNameA = "SALES_MAN_ID", ColHeaderA = "المندوب", ColHeaderE = "SALES_MAN", ColWidth = 0 });
                }

                _frmSearch = new SearchLargeData("ACC_SUB", "ALL_SOA", "ACC_ID", vSearchLstColumnInfo);
                if (!vIsEmpty)
                {
                    if (vFromOrTo.ToUpper() == "From".ToUpper())
                    {
                        if (!IsCheckAccExist)
                        {
                            _frmSearch.SearchValue = dsptxtAccNumFrom.Text.Trim();
                        }
                        
                        _frmSearch.FocusedControlAfterClosed = dsptxtAccNameFrom;
                    }

                    if (vFromOrTo.ToUpper() == "To".ToUpper())
                    {
                        if (!IsCheckAccExist)
                        {
                            _frmSearch.SearchValue = dsptxtAccNumTo.Text.Trim();
                        }
                        _frmSearch.FocusedControlAfterClosed = dsptxtAccNameTo;
                    }
                }
            }

            // Callers in this file pass only "Num" or "Name", with or without "#". Any other vType
            // leaves _frmSearch null.
            _frmSearch.UserState = vFromOrTo.ToUpper();

            _frmSearch.FocusedControlAfterClosed = dsptxtAccNumTo;

            // For example, a To search started from the button gets UserState "TO#". The Closed
            // handler strips the "#" and remembers it.
            if (IsCheckAccExist)
            {
                _frmSearch.UserState = _frmSearch.UserState + "#";
            }

            // The search control is placed inside a new 800 by 400 floating window registered with
            // FloatingWinHst.
            _frmSearch.FloatingWindowHosted = _floatingWindow;
            _floatingWindow.rootGrid.Children.Add(_frmSearch);

            _floatingWindow.Width = 800;
            _floatingWindow.Height = 400;
            FloatingWinHst.Add(_floatingWindow);
            string s = "Window ";
            _floatingWindow.Title = s;



            _frmSearch.Closed += frmSearchOneColumn_Closed;

            // Closed is attached before the search is shown. This matters because
            // ShowAndCloseIfOneRowFound may close the search right away when exactly one row
            // matches.
            _frmSearch.ShowAndCloseIfOneRowFound();



        }


        /// <param name="vType">
        /// Num for accNum Search - Name for accName Search
        /// </param>
        private void SearchCostCenter(bool vIsEmpty, string vType)
        {
            // Mirrors SearchAcc for cost centers. The "#" suffix and the UserState "CostCenter"
            // route the result into the cost-center boxes and _CostCenterOrderKey when the window
            // closes.
            bool IsCheckCostCenterExist = vType.Contains("#");
            if (IsCheckCostCenterExist)
            {
                vType = vType.Replace("#", "");
            }

            List<SearchColumnInfo> vSearchLstColumnInfo = new List<SearchColumnInfo>();
            vSearchLstColumnInfo.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_ID" });
            vSearchLstColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            vSearchLstColumnInfo.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            vSearchLstColumnInfo.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_NAME_A", ColNameE = "COST_CENTER_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            vSearchLstColumnInfo.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_ORDERKEY", ColNameE = "COST_CENTER_ORDERKEY", ColWidth = 0 });


            vSearchLstColumnInfo.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_TYPE", ColNameE = "COST_CENTER_TYPE", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });


            FloatingWindow1 _floatingWindow = new FloatingWindow1();
            SearchLargeData _frmSearch = null;
            
            if (vType.ToUpper() == "Name".ToUpper())
            {
                // The name search is in text mode on COST_CENTER_NAME_A or COST_CENTER_NAME_E. The
                // number branch below uses COST_CENTER_NUM in number mode.
                _frmSearch = new SearchLargeData("COST_CENTER", "ALL", "COST_CENTER_NAME_A@الاسم", "COST_CENTER_NAME_E@No", SearchMode.Text, "COST_CENTER_ID", vSearchLstColumnInfo);
                if (!vIsEmpty)
                {
                    _frmSearch.SearchValue = dsptxtCostCenterName.Text.Trim();
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                _frmSearch = new SearchLargeData("COST_CENTER", "ALL", "COST_CENTER_NUM@الاسم", "COST_CENTER_NUM@No", SearchMode.Number, "COST_CENTER_ID", vSearchLstColumnInfo);
                if (!vIsEmpty)
                {
                    _frmSearch.SearchValue = dsptxtCostCenterNum.Text.Trim();
                }
            }

            // "CostCenter" is compared after ToUpper in the Closed handler, so its case does not
            // matter there.
            _frmSearch.UserState = "CostCenter";
            if (IsCheckCostCenterExist)
            {
                _frmSearch.UserState = _frmSearch.UserState + "#";
            }
            _frmSearch.FloatingWindowHosted = _floatingWindow;
            _floatingWindow.rootGrid.Children.Add(_frmSearch);


            _floatingWindow.Width = 400;
            _floatingWindow.Height = 400;
            FloatingWinHst.Add(_floatingWindow);
            var s = "Window ";
            _floatingWindow.Title = s;


            _frmSearch.Closed += frmSearchOneColumn_Closed;
            _frmSearch.ShowAndCloseIfOneRowFound();




        }


        /// <summary>
        /// for From
        /// </summary>
        private void btnSearchAccNumFrom_Click(object sender, RoutedEventArgs e)
        {
            // The four account buttons pass vIsEmpty true plus "#". The window opens unfiltered,
            // and cancelling it leaves the current fields as they are.
            SearchAcc(true, "Num#", "From");
        }
        /// <summary>
        /// for To
        /// </summary>
        private void btnSearchAccNumTo_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Num#", "To");
        }




        /// <summary>
        /// For From
        /// </summary>
        private void btnSearchAccNameFrom_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name#", "From");
        }
        /// <summary>
        /// For To
        /// </summary>
        private void btnSearchAccNameTo_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name#", "To");
        }




        private void btnSearchCostCenterNum_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "Num#");
        }

        private void btnSearchCostCenterName_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "Name#");
        }




        /// <summary>
        /// These handlers run a typed search only if some tracked box changed since the last
        /// search. They clear the shared flag afterwards, so refocusing without edits does not
        /// search again.
        /// </summary>
        private void dsptxtAccNameFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "From");
                _TextChangedFlag.Value = false;
            }
        }

        private void dsptxtAccNumFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num", "From");
                _TextChangedFlag.Value = false;
            }
        }

        private void dsptxtAccNumTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num", "To");
                _TextChangedFlag.Value = false;
            }
        }

        private void dsptxtAccNameTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "To");
                _TextChangedFlag.Value = false;
            }
        }

        private void dsptxtCostCenterNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // An emptied number box drops the stored order key before the search runs. That
                // search may then clear or refill the box.
                if(dsptxtCostCenterNum.Text.Length == 0)
                {
                    _CostCenterOrderKey = "";
                }

                SearchCostCenter(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        private void dsptxtCostCenterName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (dsptxtCostCenterNum.Text.Length == 0)
                {
                    _CostCenterOrderKey = "";
                }

                SearchCostCenter(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }






        /// <summary>
        /// The shared close handler for account and cost center searches. It branches on UserState
        /// (FROM, TO or COSTCENTER) and on DialogResult.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            var s = sender as SearchBasic;

            // The "#" is stripped from UserState so the comparisons below see the plain "FROM",
            // "TO" or "COSTCENTER".
            bool IsCheckAccExist = ((string)s.UserState).Nvl("").Contains("#");
            if (IsCheckAccExist)
            {
                s.UserState = ((string)s.UserState).Nvl("").Replace("#", "");
            }

            // Only a confirmed choice writes results. ReValueDic is keyed by the column names
            // defined in the search column lists.
            if (s.DialogResult == true)
            {
                if (((string)s.UserState).Nvl("").ToUpper() == "From".ToUpper())
                {
                    // A From pick fills both From and To with the same account. For example,
                    // choosing account 1001 makes the range 1001 to 1001 until To is changed.
                    dsptxtAccNumFrom.Text = s.ReValueDic["ACC_NUM"].Nvl("");
                    dsptxtAccNameFrom.Text = s.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"].Nvl("");
                    dsptxtAccNumTo.Text = s.ReValueDic["ACC_NUM"].Nvl("");
                    dsptxtAccNameTo.Text = s.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"].Nvl("");

                    // Keeps the chosen id for the email path. A To pick does not change it.
                    _AccIdFrom = s.ReValueDic["ACC_ID"].Nvl(0m);
                   
                    
                    

                }
                else if (((string)s.UserState).Nvl("").ToUpper() == "To".ToUpper())
                {
                    dsptxtAccNumTo.Text = s.ReValueDic["ACC_NUM"].Nvl("");
                    dsptxtAccNameTo.Text = s.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"].Nvl("");
                }

                else if (((string)s.UserState).Nvl("").ToUpper() == "CostCenter".ToUpper())
                {
                    // The cost-center name is read from the column that matches the language.
                    dsptxtCostCenterNum.Text = s.ReValueDic["COST_CENTER_NUM"].Nvl("");
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        dsptxtCostCenterName.Text = s.ReValueDic["COST_CENTER_NAME_A"].Nvl("");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        dsptxtCostCenterName.Text = s.ReValueDic["COST_CENTER_NAME_E"].Nvl("");
                    }

                    // A single cost center replaces any multi selection. All five id lists and
                    // _ObsReturnIdEntity are cleared.
                    _CostCenterOrderKey = s.ReValueDic["COST_CENTER_ORDERKEY"].Nvl("");
                    _CostCenterId = "";
                    _CostCenterId2 = "";
                    _CostCenterId3 = "";
                    _CostCenterId4 = "";
                    _CostCenterId5 = "";
                    _ObsReturnIdEntity.Clear();
                }


            }
            else
            {

                // Only cancelled typed searches clear fields. A cancelled button search (one with
                // "#") leaves everything as it was.
                if (!IsCheckAccExist)
                {
                    if (((string)s.UserState).Nvl("").ToUpper() == "From".ToUpper())
                    {
                        dsptxtAccNumFrom.Text = "";
                        dsptxtAccNameFrom.Text = "";
                        dsptxtAccNumTo.Text = "";
                        dsptxtAccNameTo.Text = "";
                        // Clearing the From account also resets its id to zero, and the To fields
                        // are emptied with it.
                        _AccIdFrom = 0m;
                    }
                    else if (((string)s.UserState).Nvl("").ToUpper() == "To".ToUpper())
                    {
                        dsptxtAccNumTo.Text = "";
                        dsptxtAccNameTo.Text = "";
                    }
                    else if (((string)s.UserState).Nvl("").ToUpper() == "CostCenter".ToUpper())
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

        private void dspckbShowLocalAndForeignCurrency_Checked(object sender, RoutedEventArgs e)
        { 

        }

        private void dspckbShowLocalAndForeignCurrency_Unchecked(object sender, RoutedEventArgs e)
        {
           

        }

     



        /// <summary>
        /// ckbToExcel, ckbStatementQuery, ckbSentEmail and ckbPrintOtherLng behave as one exclusive
        /// group. Checking one unchecks the other three.
        /// </summary>
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();

            ckbStatementQuery.IsChecked = false;
            ckbSentEmail.IsChecked = false;
            ckbPrintOtherLng.IsChecked = false;

            // The image is set last because the Unchecked handlers triggered just above reset it
            // to _imgPrint. If set earlier, the Excel icon would be overwritten.
            imgPrint.Source = _imgExcel;
        }

        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();

            imgPrint.Source = _imgPrint;
        }

        /// <summary>
        /// Switches to query mode, and Print_Statment then raises OpenScreenFromMainProject instead
        /// of printing.
        /// </summary>
        private void ckbStatementQuery_Checked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();

            ckbToExcel.IsChecked = false;
            ckbSentEmail.IsChecked = false;
            ckbPrintOtherLng.IsChecked = false;
            imgPrint.Source = _imgPrintVchr;
        }

        private void ckbStatementQuery_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();

            imgPrint.Source = _imgPrint;
        }

        /// <summary>
        /// Email mode, which also makes Print_Statment force the To account to the From account.
        /// </summary>
        private void ckbSentEmail_Checked(object sender, RoutedEventArgs e)
        {
            ckbToExcel.IsChecked = false;
            ckbStatementQuery.IsChecked = false;
            ckbPrintOtherLng.IsChecked = false;

            imgPrint.Source = _imgEmail;
            btnPrint.Focus();
        }

        private void ckbSentEmail_Unchecked(object sender, RoutedEventArgs e)
        {


            imgPrint.Source = _imgPrint;
            btnPrint.Focus();
        }

        /// <summary>
        /// In gold mode the cash-and-karat view uses landscape, while the cash, karat and weight
        /// views below switch back to portrait.
        /// </summary>
        private void dsprdbCashKerat_Checked(object sender, RoutedEventArgs e)
        {
            dsprdbLandscape.IsChecked = true;
        }

        /// <summary>
        /// These three radios each force portrait when checked.
        /// </summary>
        private void dsprdbCash_Checked(object sender, RoutedEventArgs e)
        {
            dsprdbPortrait.IsChecked = true;
        }

        private void dsprdbKerat_Checked(object sender, RoutedEventArgs e)
        {
            dsprdbPortrait.IsChecked = true;
        }

        private void dsprdbWeight_Checked(object sender, RoutedEventArgs e)
        {
            dsprdbPortrait.IsChecked = true;
        }

        /// <summary>
        /// Joins the exclusive group but shows the plain print icon.
        /// </summary>
        private void ckbPrintOtherLng_Checked(object sender, RoutedEventArgs e)
        {

            ckbSentEmail.IsChecked = false;
            ckbStatementQuery.IsChecked = false;
            ckbToExcel.IsChecked = false;

            imgPrint.Source = _imgPrint;
            btnPrint.Focus();
        }

        /// <summary>
        /// ckbWithDocs is outside the exclusive group. Its icon can later be replaced by another
        /// option's handler.
        /// </summary>
        private void ckbWithDocs_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = _imgDocs;
            btnPrint.Focus();
        }

        private void ckbWithDocs_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = _imgPrint;
            btnPrint.Focus();
        }

        private void ckbPrint2_Checked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
        }

        private void ckbPrint2_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
        }

        /// <summary>
        /// Opens pgReturnIdBySearch over "COST_CENTER" with the current selection collection. The
        /// result is applied in pgReturnId_Closed.
        /// </summary>
        private void btnMultiCostCenters_Click(object sender, RoutedEventArgs e)
        {
            FloatingWindow1 _floatingWindow = new FloatingWindow1();
            // Passing _ObsReturnIdEntity gives the window the same collection the page keeps
            // between openings.
            pgReturnIdBySearch p = new pgReturnIdBySearch("COST_CENTER", _ObsReturnIdEntity);

            p.Closed += new EventHandler(pgReturnId_Closed);
            // The floating window's Closed is forwarded to p.Event_Closed, and p.Closed is handled
            // by pgReturnId_Closed.
            _floatingWindow.Closed += p.Event_Closed;

            _floatingWindow.rootGrid.Children.Add(p);
            _floatingWindow.Width = 590;
            _floatingWindow.Height = 350;
            p.FloatingWindowHosted = _floatingWindow;
            p.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(_floatingWindow);
            _floatingWindow.Show();
        }

        /// <summary>
        /// Applies a confirmed multi selection. It replaces any single cost center and rebuilds the
        /// five id lists.
        /// </summary>
        private void pgReturnId_Closed(object sender, EventArgs e)
        {
            // The busy indicator is cleared whether or not a selection was made.
            MybusyIndicator.IsBusy = false;
            pgReturnIdBySearch p = sender as pgReturnIdBySearch;
            if (p.Result)
            {
                // Every cost-center field is reset before the lists are rebuilt, so each list
                // starts from an empty string.
                _CostCenterOrderKey = "";
                _CostCenterId = "";
                _CostCenterId2 = "";
                _CostCenterId3 = "";
                _CostCenterId4 = "";
                _CostCenterId5 = "";
                dsptxtCostCenterNum.Text = "";
                dsptxtCostCenterName.Text = "";
                _ObsReturnIdEntity.Clear();
                // The selection is copied into _ObsReturnIdEntity and sorted into lists by Type.
                foreach (ReturnIdEntity r in p.ReVal)
                {
                    _ObsReturnIdEntity.Add(r);
                    // Each id is appended as ",id". For example, Type "0" ids 5 and 9 plus Type
                    // "2" id 3 give _CostCenterId ",5,9" and _CostCenterId3 ",3". Types outside
                    // "0" to "4" go only into the collection.
                    switch (r.Type)
                    {
                        case "0":
                            _CostCenterId += string.Format(",{0}", r.Id);
                            break;
                        case "1":
                            _CostCenterId2 += string.Format(",{0}", r.Id);
                            break;
                        case "2":
                            _CostCenterId3 += string.Format(",{0}", r.Id);
                            break;
                        case "3":
                            _CostCenterId4 += string.Format(",{0}", r.Id);
                            break;
                        case "4":
                            _CostCenterId5 += string.Format(",{0}", r.Id);
                            break;
                    }
                }

            }
        }

        /// <summary>
        /// The button is collapsed first and shown only when ActivateMultiCostCenters is 1.
        /// </summary>
        private void HideFields()
        {
            btnMultiCostCenters.Visibility = System.Windows.Visibility.Collapsed;

            if (RENVAREXCommonDic.SpecialSetting["ActivateMultiCostCenters"] == 1)
            {
                btnMultiCostCenters.Visibility = System.Windows.Visibility.Visible;
            }

        }

        /// <summary>
        /// The date is compared, through Date_To_Char, with the CommonValues edit period. A limit
        /// of zero or null turns that side of the check off. A date outside the period is replaced
        /// by CommonValues.FromDate.
        /// </summary>
        private void dspdtpFromDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if(
                (CommonValues.FromDateEditAll.Nvl(0) > 0 && ToolsShare.Date_To_Char(dspdtpFromDate.Text).Nvl(0) < CommonValues.FromDateEditAll.Nvl(0))
                || 
                (CommonValues.ToDateEditAll.Nvl(0) > 0 && ToolsShare.Date_To_Char(dspdtpFromDate.Text).Nvl(0) > CommonValues.ToDateEditAll.Nvl(0))
                )
            {
                // The warning appears only when ShowMessageDateOutOfPeriodInReports is 1. The date
                // is reset either way.
                if (RENVAREXCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.CantEditOutEditPeriod);
                }

                // The reset uses the same default as the constructor, CommonValues.FromDate.
                dspdtpFromDate.Text = Tools.Char_To_Date(CommonValues.FromDate);
            }

        }

        /// <summary>
        /// Same period check for the To date. Out-of-period values are reset to
        /// CommonValues.ToDate, not to the ToDateReports default set by the constructor.
        /// </summary>
        private void dspdtpToDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (
                (CommonValues.FromDateEditAll.Nvl(0) > 0 && ToolsShare.Date_To_Char(dspdtpToDate.Text).Nvl(0) < CommonValues.FromDateEditAll.Nvl(0))
                ||
                (CommonValues.ToDateEditAll.Nvl(0) > 0 && ToolsShare.Date_To_Char(dspdtpToDate.Text).Nvl(0) > CommonValues.ToDateEditAll.Nvl(0))
                )
            {
                if (RENVAREXCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.CantEditOutEditPeriod);
                }
                dspdtpToDate.Text = Tools.Char_To_Date(CommonValues.ToDate);
            }
        }


    }
}

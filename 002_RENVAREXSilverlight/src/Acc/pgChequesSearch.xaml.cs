/*
 * Searches cheques through a paged server-side search, lets the user move chosen cheques into a
 * second grid, and posts one voucher that moves them to a chosen account and cheque state. The
 * constructor sets language, permissions, the search column layout and service event hooks, then
 * asks the cheque service for every combo list. FillComboes_Completed fills the combos and calls
 * Binding, which turns the filter controls into a WHERE fragment on toolsSearch and starts a
 * count. SearchTable_Completed reads its UserState tag to tell a normal search from a check-all
 * load or an Excel export. btnCreateVoucher_Click turns the rows in _ObsRowDicDG2 into paired
 * voucher lines and cheque records, and CreateVoucher_Completed reruns the search and opens the
 * new voucher. toolsSearch.FlagFirstTime keeps the selection handlers from searching until the
 * first result has arrived, and _LastRequestKey drops stale summation replies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Navigation;
using System.Windows.Data;
using System.Collections.ObjectModel;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.Setting;
using RENVAREX.Entities.OtherEntities;
using System.Windows.Input;
using System.Threading;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;

using RENVAREX.Silverlight.AccChequesSearchService;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.SettingPermissionSettingService;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgChequesSearch : Page
    {

        #region Variables
        /// <summary>
        /// Checkbox column of dg1, looked up by name in the constructor; its IsCheck binding is
        /// attached only when the first search result arrives.
        /// </summary>
        DataGridColumn _dg1ckbSelectedColumn = null;
        /// <summary>
        /// Host for every floating window this page opens (account lookup and the new voucher); the
        /// caller must set it before those actions run.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst = null;

        /// <summary>
        /// Account that receives the cheques in the new voucher. It is taken from cmbAccCash or
        /// from the account lookup, and reset to 0 whenever the account mode is switched; in lookup
        /// mode 0 means no account was chosen.
        /// </summary>
        private decimal _AccId;
        /// <summary>
        /// Control that started the last search; it gets focus back after the count or the page
        /// arrives. It stays unchanged when Binding gets a null sender.
        /// </summary>
        Control _FocusedControlBeforeSearchStart;

        /// <summary>
        /// Set to false whenever the hosting window closes.
        /// </summary>
        public Boolean? DialogResult { get; set; }
        public Boolean CloseWhenCountZero { get; set; }

        public event EventHandler Closed;

        decimal _ReValue;
        Dictionary<string, object> _ReValueDic;


        /// <summary>
        /// Combo sources, split out of the single FillComboes result by EntityName. The status,
        /// bank, branch and voucher type lists get a leading "All" entry with Id -1.
        /// </summary>
        List<ListOfCombo> lstAllOrLastChequesStatus;
        List<ListOfCombo> lstCreditDebitFlag;
        List<ListOfCombo> lstVchrTypes;
        List<ListOfCombo> lstChequeStates;
        List<ListOfCombo> lstChequeStatesTo;
        List<ListOfCombo> lstAccCash;
        List<ListOfCombo> _lstChqOrder;
        List<ListOfCombo> _lstBanks, _lstBankSub;

        /// <summary>
        /// Shared by the TextChangeFlag helpers on txtAccNum and txtAccName, so an edit in either
        /// box marks it. The LostFocus handlers read it and clear it, so the account lookup only
        /// opens after a real edit.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Tag sent with each summation request; SearchSummationAmount_Completed drops any reply
        /// whose tag no longer matches, so an older total cannot overwrite a newer one.
        /// </summary>
        string _LastRequestKey;

        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Applies language texts, permissions and saved screen settings to LayoutRoot and both
        /// grids for the screen key in _ScreenPerm.
        /// </summary>
        LangPermSetting _LangPermSetting;
        string _ScreenPerm;

        /// <summary>
        /// Long-lived client used only for the amount summation, so its completed handler is wired
        /// once in the constructor.
        /// </summary>
        svcChequesSearchClient _SvcChq;
        FloatingWindow1 _FloatingWindowHosted;
        ChildWindow _ChildWindowHosted;

        /// <summary>
        /// Rows moved into dg2 and the input to voucher creation. They are the same RowDic objects
        /// that sit in the virtual collection behind dg1, not copies. The list is cleared only
        /// after a voucher is created.
        /// </summary>
        ObservableCollection<RowDic> _ObsRowDicDG2 = new ObservableCollection<RowDic>();
        /// <summary>
        /// Screen settings of the voucher page, read to size the voucher window.
        /// </summary>
        ObservableCollection<GenScreenSetting> _ScreenSetting;

        private SearchConverterDate _SearchConverterDate = new SearchConverterDate();

        /// <summary>
        /// Search helper holding the target table, key column, WHERE fragment, column info, the
        /// service client and the paged virtual collection asyncVirtualC that dg1 shows.
        /// </summary>
        private ToolsSearch toolsSearch = new ToolsSearch();

        TabInexOrder tabOrder = new TabInexOrder();
        #endregion

        #region Prop
        /// <summary>
        /// The setter subscribes to Closed each time it runs, so assigning twice wires the handler
        /// twice; the value must not be null.
        /// </summary>
        public ChildWindow ChildWindowHosted
        {
            get { return _ChildWindowHosted; }
            set
            {
                _ChildWindowHosted = value;
                _ChildWindowHosted.Closed += ChildWindowHosted_Closed;
            }
        }
        /// <summary>
        /// Same pattern as ChildWindowHosted: each assignment adds a Closed handler, and null is
        /// not accepted.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set
            {
                _FloatingWindowHosted = value;
                _FloatingWindowHosted.Closed += FloatingWindowHosted_Closed;
            }
        }
        public decimal ReValue
        {
            get { return _ReValue; }
        }
        public Dictionary<string, object> ReValueDic
        {
            get { return _ReValueDic; }
        }
        #endregion

        #region Wnd Events
        private void FloatingWindowHosted_Closed(object sender, EventArgs e)
        {
            MethodClosed();
        }
        /// <summary>
        /// Marks the page as cancelled and closes its floating host; it runs from the host's own
        /// Closed event.
        /// </summary>
        private void MethodClosed()
        {
            DialogResult = false;
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
            }
        }
        private void ChildWindowHosted_Closed(object sender, EventArgs e)
        {
            MethodClosedChild();
        }
        /// <summary>
        /// Marks this page as cancelled but sets the hosting child window's DialogResult to true.
        /// </summary>
        private void MethodClosedChild()
        {
            DialogResult = false;
            if (ChildWindowHosted != null)
            {
                ChildWindowHosted.DialogResult = true;
            }
        }
        #endregion

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            Page_Load();
        }
        /// <summary>
        /// Wired to Loaded in the constructor; the real start-up work is done by the constructor
        /// and the asynchronous completions.
        /// </summary>
        public void Page_Load()
        {
        }

        /// <summary>
        /// The order matters here. _Lng is read before InitializeComponent, the dg1 column lookup
        /// needs the controls created, the search columns must be registered before Binding ever
        /// runs, and the combo request is what triggers the first search. The page stays invisible
        /// (Opacity 0) until permissions load, and the busy indicator stays on until the first
        /// result.
        /// </summary>
        public pgChequesSearch()
        {
            #region init Language
            _Lng = CommonValues.Lng;
            #endregion

            _ScreenPerm = "mnuChequesSearch";
            InitializeComponent();

            // Done after InitializeComponent so dg1 and its named column exist;
            // SearchTable_Completed casts this to DataGridCheckBoxColumn.
            _dg1ckbSelectedColumn = Tools.GetColFromColName(dg1, "dg1ckbSelectedColumn");

            // Arabic lays the page out right to left and English left to right; any other language
            // keeps the XAML default.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            #region Permissions & Language
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            // dg1 is registered under a settings key and dg2 with an empty one. The GetPerm
            // request itself is only started by SearchTable_Completed on the first result.
            _LangPermSetting.AddDG(dg1, "LARGE_DATE_dg1");
            _LangPermSetting.AddDG(dg2, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            #endregion

            #region Setting
            btnScreenSetting.Visibility = Visibility.Collapsed;
            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            // Index 0 is the current setting and index 1 the original one; btnScreenSetting_Click
            // passes the selected index to SaveScreenSetting.
            cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
            txbScreenSetting.Text = RENVAREXMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;
            #endregion

            // Hidden until GetPerm_Completed has applied texts and permissions, which avoids
            // showing untranslated or unpermitted controls.
            LayoutRoot.Opacity = 0;
            this.Loaded += new RoutedEventHandler(Page_Loaded);
            dg1.LoadingRow += new EventHandler<DataGridRowEventArgs>(dg1_LoadingRow);

            #region Search Events
            // Every search, count and Excel result for this page comes back through these three
            // handlers; the UserState tag tells the cases apart.
            toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);
            toolsSearch.svcSearchObj.CountTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.CountTableCompletedEventArgs>(CountTable_Completed);
            toolsSearch.svcSearchObj.ToExcelCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.ToExcelCompletedEventArgs>(ToExcel_Completed);
            #endregion

            // Must run before Binding, since it sets the table, key column and column info that
            // the search uses.
            BuildColumnInDataGrid();
            BuildColumnInDataGrid_DG2();

            #region Comboes
            // A short-lived client used only for the combo lists; its completion runs the first
            // search.
            svcChequesSearchClient _SvcChqz = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearchClient>();
            _SvcChqz.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            _SvcChqz.FillComboesAsync();
            #endregion

            _SvcChq = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearchClient>();
            _SvcChq.SearchSummationAmountCompleted += new EventHandler<RENVAREX.Silverlight.AccChequesSearchService.SearchSummationAmountCompletedEventArgs>(SearchSummationAmount_Completed);

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;

            // Starts in combo mode, so the target account comes from cmbAccCash unless the user
            // switches to lookup mode.
            dsprdbCmbAccCash.IsChecked = true;

            // Both helpers set the same flag, so one LostFocus check covers edits in either
            // account box.
            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccName, _TextChangedFlag);

            MybusyIndicator.IsBusy = true;
        }
        /// <summary>
        /// Only reveals the save button; btnScreenSetting_Click does the saving.
        /// </summary>
        void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }
        /// <summary>
        /// Saves with the index from cmbScreenSetting, using 0 (current setting) when nothing is
        /// selected, then hides the button again.
        /// </summary>
        void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl((cmbScreenSetting.SelectedIndex), 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Opens the exported file. The service result is passed as parameter i to ReportPage.aspx
        /// under the AppFolder init parameter. The current tick count goes in r, so every export
        /// URL is different. An empty result opens nothing.
        /// </summary>
        private void ToExcel_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.ToExcelCompletedEventArgs e)
        {
            if (e.Result.Length > 0)
            {

                HtmlDocument doc = HtmlPage.Document;
                HtmlElement body = doc.Body;

                // Example: AppFolder "/app" gives
                // "/app/ReportPage.aspx?r=<ticks>&RepScreen=SearchToExcel&IsToExcel=1&i=<result>"
                // once the trailing '&' is dropped below.
                StringBuilder sb = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + (DateTime.Now.Ticks) + "&");
                sb.AppendFormat("{0}={1}&", "RepScreen", "SearchToExcel");
                sb.AppendFormat("{0}={1}&", "IsToExcel", "1");
                sb.AppendFormat("{0}={1}&", "i", e.Result);
                // Each AppendFormat ends with '&', so the last one is removed.
                sb.Remove(sb.Length - 1, 1);

                // A temporary form posted to a new window opens the report without leaving the
                // Silverlight page. All parameters travel in the action URL, because the form has
                // no fields.
                HtmlElement frm = doc.CreateElement("form");
                frm.SetAttribute("action", sb.ToString());
                frm.SetAttribute("method", "POST");
                frm.SetAttribute("target", "_blank");
                body.AppendChild(frm);
                sb.Clear();


                frm.Invoke("submit");
                // The form is removed after submit, so repeated exports do not pile up hidden
                // forms in the page.
                frm.Parent.RemoveChild(frm);

            }
        }
        /// <summary>
        /// Runs once after the first search result has asked for permissions. It applies language
        /// texts, loads saved screen settings and applies permissions in HIDDEN mode, and only then
        /// makes the page visible.
        /// </summary>
        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
        #region Search Function

        /// <summary>
        /// Defines the search source and all columns of dg1. The default table is CHQ#ALL, and
        /// Binding may switch it to CHQ#MAX. Columns with ColWidth 0 are fetched but hidden; they
        /// carry the ids and raw amounts that voucher creation reads from each row.
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            #region Run
            toolsSearch.asyncVirtualC.IsNotifyWhenPageLoaded = 1;
            toolsSearch.TableNameToSearch = "CHQ#ALL";
            toolsSearch.IDColumnName = "CHQ_ID";
            #endregion

            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> searchColumnInfo = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();

            // CHQ_ID is both the search key and the duplicate check used when moving a row to dg2.
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "CHQ_ID", ColWidth = 0 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "VCHR_NUM", ColHeaderA = "رقم المستند", ColHeaderE = "No.", ColWidth = 100 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "VCHR_TYPE_NAME_A", ColNameE = "VCHR_TYPE_NAME_E", ColHeaderA = "نوع المستند", ColHeaderE = "Voucher Type", ColWidth = 100 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "VCHR_DATE", ColNameE = "VCHR_DATE", ColHeaderA = "تاريخ المستند", ColHeaderE = "Voucher Date", ColWidth = 100 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ACC_NUM", ColNameE = "ACC_NUM", ColHeaderA = "رقم الحساب", ColHeaderE = "Acc. No.", ColWidth = 100 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم الحساب", ColHeaderE = "Acc. Name", ColWidth = 100 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "CHQ_NUM", ColNameE = "CHQ_NUM", ColHeaderA = "رقم الشيك", ColHeaderE = "Chq. No.", ColWidth = 100 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "CHQ_AMOUNT", ColNameE = "CHQ_AMOUNT", ColHeaderA = "المبلغ", ColHeaderE = "Amount", ColWidth = 100, ColFormat = CommonValues.DigitFormat });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "BANK_NAME_A", ColNameE = "BANK_NAME_E", ColHeaderA = "اسم البنك", ColHeaderE = "Bank", ColWidth = 100 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "BANK_SUB_NAME_A", ColNameE = "BANK_SUB_NAME_E", ColHeaderA = "فرع البنك", ColHeaderE = "Bank Sub", ColWidth = 100 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "CHQ_STATES_NAME_A", ColNameE = "CHQ_STATES_NAME_E", ColHeaderA = "حالة الشيك", ColHeaderE = "Chq. Status", ColWidth = 100 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "CHQ_DUE_DATE", ColNameE = "CHQ_DUE_DATE", ColHeaderA = "تاريخ الاستحقاق", ColHeaderE = "Due Date", ColWidth = 100 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "CHQ_NOTE_DRAWER", ColNameE = "CHQ_NOTE_DRAWER", ColHeaderA = "بيان الساحب", ColHeaderE = "Drawer Note", ColWidth = 100 });

            // The hidden account, cost center, currency and rate values are copied into both
            // voucher lines built for each cheque.
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "COST_CENTER_ID", ColWidth = 0 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "CUR_ID", ColWidth = 0 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "RATE_AMOUNT", ColWidth = 0 });

            // Raw debit and credit amounts; btnCreateVoucher_Click compares them to decide which
            // side each voucher line goes on.
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "VCHRD_DEBIT", ColWidth = 0, ColFormat = CommonValues.DigitFormat });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "VCHRD_CREDIT", ColWidth = 0, ColFormat = CommonValues.DigitFormat });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "VCHRD_F_DEBIT", ColWidth = 0, ColFormat = CommonValues.DigitFormat });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "VCHRD_F_CREDIT", ColWidth = 0, ColFormat = CommonValues.DigitFormat });

            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "VCHRD_NOTE", ColWidth = 0 });
            // The hidden payee, bank, branch and drawer values are copied into the new cheque
            // records.
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "CHQ_TO_ORDER", ColWidth = 0 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "BANK_ID", ColWidth = 0 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "BANK_SUB_ID", ColWidth = 0 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "CHQ_DRAWER_ID", ColWidth = 0 });


            // Registers the list with toolsSearch. The Excel export later walks the same
            // dictionary and keeps only columns with ColWidth above 0.
            toolsSearch.FillColumnNameInDataGridInfoDic(searchColumnInfo);
        }
        /// <summary>
        /// Builds dg2 by hand with the same column list as dg1, because dg2 shows the same RowDic
        /// objects. A column added to one list should be added to the other, or dg2 will not show
        /// it.
        /// </summary>
        public void BuildColumnInDataGrid_DG2()
        {

            #region Run

            // Bound once here; dg2_UpdateInfo rebinds the same collection to refresh the grid.
            dg2.ItemsSource = _ObsRowDicDG2;

            #endregion
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> searchColumnInfo = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();

            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "CHQ_ID", ColWidth = 0 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "VCHR_NUM", ColHeaderA = "رقم المستند", ColHeaderE = "No.", ColWidth = 100 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "VCHR_TYPE_NAME_A", ColNameE = "VCHR_TYPE_NAME_E", ColHeaderA = "نوع المستند", ColHeaderE = "Voucher Type", ColWidth = 100 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "VCHR_DATE", ColNameE = "VCHR_DATE", ColHeaderA = "تاريخ المستند", ColHeaderE = "Voucher Date", ColWidth = 100 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ACC_NUM", ColNameE = "ACC_NUM", ColHeaderA = "رقم الحساب", ColHeaderE = "Acc. No.", ColWidth = 100 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم الحساب", ColHeaderE = "Acc. Name", ColWidth = 100 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "CHQ_NUM", ColNameE = "CHQ_NUM", ColHeaderA = "رقم الشيك", ColHeaderE = "Chq. No.", ColWidth = 100 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "CHQ_AMOUNT", ColNameE = "CHQ_AMOUNT", ColHeaderA = "المبلغ", ColHeaderE = "Amount", ColWidth = 100, ColFormat = CommonValues.DigitFormat });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "BANK_NAME_A", ColNameE = "BANK_NAME_E", ColHeaderA = "اسم البنك", ColHeaderE = "Bank", ColWidth = 100 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "BANK_SUB_NAME_A", ColNameE = "BANK_SUB_NAME_E", ColHeaderA = "فرع البنك", ColHeaderE = "Bank Sub", ColWidth = 100 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "CHQ_STATES_NAME_A", ColNameE = "CHQ_STATES_NAME_E", ColHeaderA = "حالة الشيك", ColHeaderE = "Chq. Status", ColWidth = 100 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "CHQ_DUE_DATE", ColNameE = "CHQ_DUE_DATE", ColHeaderA = "تاريخ الاستحقاق", ColHeaderE = "Due Date", ColWidth = 100 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "CHQ_NOTE_DRAWER", ColNameE = "CHQ_NOTE_DRAWER", ColHeaderA = "بيان الساحب", ColHeaderE = "Drawer Note", ColWidth = 100 });

            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "COST_CENTER_ID", ColWidth = 0 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "CUR_ID", ColWidth = 0 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "RATE_AMOUNT", ColWidth = 0 });

            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "VCHRD_DEBIT", ColWidth = 0, ColFormat = CommonValues.DigitFormat });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "VCHRD_CREDIT", ColWidth = 0, ColFormat = CommonValues.DigitFormat });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "VCHRD_F_DEBIT", ColWidth = 0, ColFormat = CommonValues.DigitFormat });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "VCHRD_F_CREDIT", ColWidth = 0, ColFormat = CommonValues.DigitFormat });

            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "VCHRD_NOTE", ColWidth = 0 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "CHQ_TO_ORDER", ColWidth = 0 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "BANK_ID", ColWidth = 0 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "BANK_SUB_ID", ColWidth = 0 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "CHQ_DRAWER_ID", ColWidth = 0 });

            // One converter serves every column; the column name given as ConverterParameter picks
            // the value from each row.
            SearchConverter c = new SearchConverter();
            foreach (var colInfo in searchColumnInfo)
            {
                dg2.Columns.Add(CreateColumn(colInfo, c));
            }
        }
        /// <summary>
        /// Creates a read-only, sortable text column. The name and header come from the A or E
        /// fields by language. The binding has no Path, so the converter receives the whole row
        /// plus the column name. Columns with width 0 are collapsed but stay in the grid.
        /// </summary>
        public DataGridColumn CreateColumn(RENVAREX.Entities.OtherEntities.SearchColumnInfo searchColumnInfo,
                                           IValueConverter converter)
        {
            String colNameRes = string.Empty;
            String colHeaderRes = string.Empty;

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                colNameRes = searchColumnInfo.ColNameA;
                colHeaderRes = searchColumnInfo.ColHeaderA;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                colNameRes = searchColumnInfo.ColNameE;
                colHeaderRes = searchColumnInfo.ColHeaderE;
            }

            DataGridBoundColumn dgColumnBinding = null;
            DataGridTextColumn colTxt = new DataGridTextColumn()
            {
                Header = colHeaderRes,
                CanUserSort = true,
                SortMemberPath = colNameRes,
                IsReadOnly = true,
                Width = new DataGridLength(ToolsShare.Nvl(searchColumnInfo.ColWidth, 0d)),
                Binding = new Binding
                {
                    Converter = converter,
                    ConverterParameter = colNameRes,
                    Mode = BindingMode.OneWay
                }
            };
            dgColumnBinding = colTxt;

            // The column's Name is set to the data column name, so code can find columns by name,
            // as dg1_MouseLeftButtonUp does.
            dgColumnBinding.SetValue(FrameworkElement.NameProperty, colNameRes);

            // A null width counts as 0, so the column is hidden.
            if (ToolsShare.Nvl(searchColumnInfo.ColWidth, 0) == 0)
            {
                dgColumnBinding.Visibility = Visibility.Collapsed;
            }

            // Applies a format such as CommonValues.DigitFormat to amount columns; an empty format
            // leaves the binding unformatted.
            if (searchColumnInfo.ColFormat != "")
            {
                dgColumnBinding.Binding.StringFormat = searchColumnInfo.ColFormat;
            }

            return dgColumnBinding;
        }

        /// <summary>
        /// Fills every filter combo from one service reply and then runs the first search. Setting
        /// SelectedIndex or SelectedValue here raises the combos' SelectionChanged handlers, but
        /// they do nothing while toolsSearch.FlagFirstTime is still set. Only the explicit Binding
        /// call at the end searches.
        /// </summary>
        private void FillComboes_Completed(object sender, RENVAREX.Silverlight.AccChequesSearchService.FillComboesCompletedEventArgs e)
        {
            try
            {
                // Tools.IsErrorEntity returns "CONTINUE" for a normal first item and otherwise a
                // message to show. If this check throws, only the busy indicator is cleared and
                // the method goes on.
                var xMessage = Tools.IsErrorEntity(e.Result.FirstOrDefault());

                if (xMessage != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(xMessage);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            #region Run
            // All lists arrive in one flat list, each item tagged with its list name in
            // EntityName.
            var xRes = e.Result.ToList();
            _lstChqOrder = xRes.Where(p => p.EntityName == "lstChqOrder").ToList();
            dspcmbChqOrder.ItemsSource = _lstChqOrder;
            dspcmbChqOrder.SelectedValuePath = "Id";

            lstAccCash = xRes.Where(p => p.EntityName == "lstAccCash").ToList();
            // Without any cash account nothing else is filled and Binding is never called, so no
            // initial search runs.
            if (lstAccCash.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            cmbAccCash.ItemsSource = lstAccCash;
            cmbAccCash.SelectedValuePath = "Id";

            lstChequeStatesTo = xRes.Where(p => p.EntityName == "lstChequeStatesTo").ToList();
            dspcmbChequeStatesTo.ItemsSource = lstChequeStatesTo;
            dspcmbChequeStatesTo.SelectedValuePath = "Id";

            // The "All" entry with Id -1 is what Binding treats as no filter for this combo.
            lstChequeStates = new List<ListOfCombo>
                                            {
                                                new ListOfCombo { Id = -1, NameA = "الكل", NameE = "All" }
                                            };
            lstChequeStates.AddRange(xRes.Where(p => p.EntityName == "lstChequeStates").ToList());
            dspcmbChequeStates.ItemsSource = lstChequeStates;
            dspcmbChequeStates.SelectedValuePath = "Id";

            _lstBanks = new List<ListOfCombo>
                                            {
                                                new ListOfCombo { Id = -1, NameA = "الكل", NameE = "All" }
                                            };
            _lstBanks.AddRange(xRes.Where(p => p.EntityName == "lstBanks").ToList());
            dspcmbBankName.ItemsSource = _lstBanks;
            dspcmbBankName.SelectedValuePath = "Id";

            _lstBankSub = new List<ListOfCombo>
                                            {
                                                new ListOfCombo { Id = -1, NameA = "الكل", NameE = "All" }
                                            };
            _lstBankSub.AddRange(xRes.Where(p => p.EntityName == "lstBankSub").ToList());
            dspcmbBankSubName.ItemsSource = _lstBankSub;
            dspcmbBankSubName.SelectedValuePath = "Id";

            lstVchrTypes = new List<ListOfCombo>
                                            {
                                                new ListOfCombo { Id = -1, NameA = "الكل", NameE = "All" }
                                            };
            lstVchrTypes.AddRange(xRes.Where(p => p.EntityName == "lstVchrTypes").ToList());
            dspcmbVchrType.ItemsSource = lstVchrTypes;
            dspcmbVchrType.SelectedValuePath = "Id";

            lstCreditDebitFlag = xRes.Where(p => p.EntityName == "lstCreditDebitFlag").ToList();
            dspcmbCreditDebitFlag.ItemsSource = lstCreditDebitFlag;
            dspcmbCreditDebitFlag.SelectedValuePath = "Id";

            lstAllOrLastChequesStatus = xRes.Where(p => p.EntityName == "lstAllOrLastChequesStatus").ToList();
            dspcmbAllOrLastChequesStatus.ItemsSource = lstAllOrLastChequesStatus;
            dspcmbAllOrLastChequesStatus.SelectedValuePath = "Id";

            // Display text follows the language; selection always works on Id.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbAccCash.DisplayMemberPath = "NameA";
                dspcmbChequeStatesTo.DisplayMemberPath = "NameA";
                dspcmbChequeStates.DisplayMemberPath = "NameA";
                dspcmbBankName.DisplayMemberPath = "NameA";
                dspcmbBankSubName.DisplayMemberPath = "NameA";
                dspcmbVchrType.DisplayMemberPath = "NameA";
                dspcmbCreditDebitFlag.DisplayMemberPath = "NameA";
                dspcmbAllOrLastChequesStatus.DisplayMemberPath = "NameA";
                dspcmbChqOrder.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbAccCash.DisplayMemberPath = "NameE";
                dspcmbChequeStatesTo.DisplayMemberPath = "NameE";
                dspcmbChequeStates.DisplayMemberPath = "NameE";
                dspcmbBankName.DisplayMemberPath = "NameE";
                dspcmbBankSubName.DisplayMemberPath = "NameE";
                dspcmbVchrType.DisplayMemberPath = "NameE";
                dspcmbCreditDebitFlag.DisplayMemberPath = "NameE";
                dspcmbAllOrLastChequesStatus.DisplayMemberPath = "NameE";
                dspcmbChqOrder.DisplayMemberPath = "NameE";
            }

            dspcmbChqOrder.SelectedIndex = 0;
            cmbAccCash.SelectedIndex = 0;
            dspcmbChequeStatesTo.SelectedIndex = 0;
            // Cheque state preselects the item whose Id is 0, while bank, branch and voucher type
            // preselect their "All" entry (-1).
            dspcmbChequeStates.SelectedValue = 0m;
            dspcmbBankName.SelectedValue = -1m;
            dspcmbBankSubName.SelectedValue = -1m;
            dspcmbVchrType.SelectedValue = -1m;
            dspcmbCreditDebitFlag.SelectedIndex = 0;
            // Index 1 picks the second status option. Binding maps its Id to CHQ#ALL (1) or
            // CHQ#MAX (2).
            dspcmbAllOrLastChequesStatus.SelectedIndex = 1;
            // The collecting date defaults to today; btnCreateVoucher_Click checks it against the
            // edit period.
            dspdtpCollectingDate.SelectedDate = DateTime.Today;

            #endregion

            // The sender here is the service client, not a Control, so no control is refocused
            // after this first search.
            Binding(sender);
        }
        /// <summary>
        /// Doubles single quotes so user text can sit inside a quoted SQL literal: O'Neil becomes
        /// O''Neil. Null becomes "".
        /// </summary>
        private static string SqlText(string vValue)
        {
            return vValue == null ? "" : vValue.Replace("'", "''");
        }
        /// <summary>
        /// Turns the filter controls into a string of " AND ..." clauses plus an optional ordering
        /// marker, stores it in toolsSearch.WhereStatement, empties the virtual collection and
        /// starts a count. Results come back through CountTable_Completed and
        /// SearchTable_Completed. If anything throws, the busy indicator is cleared and the
        /// exception is rethrown.
        /// </summary>
        void Binding(Object sender)
        {
            try
            {
                #region Vars
                string strSqlWhereForm;
                int n;
                #endregion

                // A Control sender becomes the refocus target and any other non-null sender clears
                // it. A null sender keeps the previous target.
                if (sender != null)
                {
                    if (sender is Control)
                    {
                        _FocusedControlBeforeSearchStart = (Control)sender;
                    }
                    else
                    {
                        #region Run
                        _FocusedControlBeforeSearchStart = null;
                        #endregion
                    }
                }

                MybusyIndicator.IsBusy = true;
                strSqlWhereForm = "";

                #region Run
                // Id 1 searches CHQ#ALL and Id 2 searches CHQ#MAX; any other Id keeps the table
                // from the previous search.
                if (dspcmbAllOrLastChequesStatus.SelectedItem != null)
                {
                    switch (ToolsShare.Nvl(((ListOfCombo)dspcmbAllOrLastChequesStatus.SelectedItem).Id, 0))
                    {
                        case 1:
                            toolsSearch.TableNameToSearch = "CHQ#ALL";
                            break;
                        case 2:
                            toolsSearch.TableNameToSearch = "CHQ#MAX";
                            break;
                    }
                }

                // Option 2 adds CREDIT_DEBIT_FLAG = 'D' and option 3 adds 'C'; any other value
                // adds no filter.
                n = ToolsShare.Nvl(dspcmbCreditDebitFlag.SelectedValue, 0);
                switch (n)
                {
                    case 2:
                        strSqlWhereForm += string.Format(" AND {0} =  '{1}'", "CREDIT_DEBIT_FLAG", "D");
                        break;
                    case 3:
                        strSqlWhereForm += string.Format(" AND {0} = '{1}'", "CREDIT_DEBIT_FLAG", "C");
                        break;
                }

                // -1 is the "All" entry; a null selection counts as 0, which adds a VCHR_TYPE_ID =
                // 0 filter.
                if (ToolsShare.Nvl(dspcmbVchrType.SelectedValue, 0m) != -1m)
                {
                    strSqlWhereForm += string.Format(" AND {0} = {1}", "VCHR_TYPE_ID", ToolsShare.Nvl(dspcmbVchrType.SelectedValue, 0m));
                }
                // Voucher, account and cheque numbers match by prefix: typing "12" finds "120" and
                // "1250".
                if (dsptxtVchrNum.Text.Trim().Length > 0)
                {
                    strSqlWhereForm += string.Format(" AND {0} like '{1}%'", "VCHR_NUM", SqlText(dsptxtVchrNum.Text));
                }
                if (dsptxtAccNum.Text.Trim().Length > 0)
                {
                    strSqlWhereForm += string.Format(" AND {0} like '{1}%'", "ACC_NUM", SqlText(dsptxtAccNum.Text));
                }
                // The amount bounds are compared as quoted literals taken straight from the text
                // boxes; both ends are inclusive.
                if (dsptxtChqAmountFrom.Text.Trim().Length > 0)
                {
                    strSqlWhereForm += string.Format(" AND {0} >= '{1}'", "CHQ_AMOUNT", SqlText(dsptxtChqAmountFrom.Text));
                }
                if (dsptxtChqAmountTo.Text.Trim().Length > 0)
                {
                    strSqlWhereForm += string.Format(" AND {0} <= '{1}'", "CHQ_AMOUNT", SqlText(dsptxtChqAmountTo.Text));
                }
                // Each non-empty space-separated word must appear somewhere in the name. For
                // example, "al bank" adds two LIKE '%...%' clauses joined by AND. The name column
                // follows the UI language.
                if (dsptxtAccName.Text.Trim().Length > 0)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        string[] xArr = dsptxtAccName.Text.Split(' ');
                        for (int J = 0; J <= xArr.Length - 1; J++)
                        {
                            if (xArr[J].Length > 0)
                            {
                                strSqlWhereForm += string.Format(" AND {0} like '%{1}%'", "ACC_NAME_A", SqlText(xArr[J].Trim()));
                            }
                        }
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        string[] xArr = dsptxtAccName.Text.Split(' ');
                        for (int J = 0; J <= xArr.Length - 1; J++)
                        {
                            if (xArr[J].Length > 0)
                            {
                                strSqlWhereForm += string.Format(" AND {0} like '%{1}%'", "ACC_NAME_E", SqlText(xArr[J].Trim()));
                            }
                        }
                    }
                }
                if (dsptxtChqNum.Text.Trim().Length > 0)
                {
                    strSqlWhereForm += string.Format(" AND {0} like '{1}%'", "CHQ_NUM", SqlText(dsptxtChqNum.Text));
                }
                if (ToolsShare.Nvl(dspcmbChequeStates.SelectedValue, 0m) != -1m)
                {
                    strSqlWhereForm += string.Format(" AND {0} = {1}", "CHQ_STATES_ID", ToolsShare.Nvl(dspcmbChequeStates.SelectedValue, 0m));
                }
                if (ToolsShare.Nvl(dspcmbBankName.SelectedValue, 0m) != -1m)
                {
                    strSqlWhereForm += string.Format(" AND {0} = {1}", "BANK_ID", ToolsShare.Nvl(dspcmbBankName.SelectedValue, 0m));
                }
                if (ToolsShare.Nvl(dspcmbBankSubName.SelectedValue, 0m) != -1m)
                {
                    strSqlWhereForm += string.Format(" AND {0} = {1}", "BANK_SUB_ID", ToolsShare.Nvl(dspcmbBankSubName.SelectedValue, 0m));
                }
                // The due-date bounds go through Date_To_Char before being quoted, so they match
                // the stored date text; both ends are inclusive.
                if (dspdtpFromChqDueDate.Text.Trim().Length > 0)
                {
                    strSqlWhereForm += string.Format(" AND {0} >= '{1}'", "CHQ_DUE_DATE", ToolsShare.Date_To_Char(dspdtpFromChqDueDate.Text));
                }
                if (dspdtpToChqDueDate.Text.Trim().Length > 0)
                {
                    strSqlWhereForm += string.Format(" AND {0} <= '{1}'", "CHQ_DUE_DATE", ToolsShare.Date_To_Char(dspdtpToChqDueDate.Text));
                }
                // Each space-separated piece of the drawer note adds its own contains-clause, all
                // joined by AND.
                if (dsptxtChqNoteDrawer.Text.Trim().Length > 0)
                {
                    string[] xArr = dsptxtChqNoteDrawer.Text.Split(' ');
                    for (int J = 0; J <= xArr.Count() - 1; J++)
                    {
                        strSqlWhereForm += string.Format(" AND {0} like '%{1}%'", "CHQ_NOTE_DRAWER", SqlText(xArr[J].Trim()));
                    }
                }
                // The chosen order goes into WhereStatement as a "#ORDER_CHQ#...@ORDER_CHQ@"
                // marker. Options 1 to 5 pick the order columns, some passed through dbo.lpad with
                // width 20; any other value adds no marker.
                if (ToolsShare.Nvl(dspcmbChqOrder.SelectedValue, 0m) == 1m)
                {
                    strSqlWhereForm += "#ORDER_CHQ#CHQ_DUE_DATE@ORDER_CHQ@";
                }
                else if (ToolsShare.Nvl(dspcmbChqOrder.SelectedValue, 0m) == 2m)
                {
                    strSqlWhereForm += "#ORDER_CHQ#dbo.lpad(CHQ_NUM,20)@ORDER_CHQ@";
                }
                else if (ToolsShare.Nvl(dspcmbChqOrder.SelectedValue, 0m) == 3m)
                {
                    strSqlWhereForm += "#ORDER_CHQ#dbo.lpad(VCHR_NUM,20)@ORDER_CHQ@";
                }
                else if (ToolsShare.Nvl(dspcmbChqOrder.SelectedValue, 0m) == 4m)
                {
                    strSqlWhereForm += "#ORDER_CHQ#VCHR_TYPE_ID,dbo.lpad(VCHR_NUM,20)@ORDER_CHQ@";
                }
                else if (ToolsShare.Nvl(dspcmbChqOrder.SelectedValue, 0m) == 5m)
                {
                    strSqlWhereForm += "#ORDER_CHQ#VCHR_DATE,VCHR_TYPE_ID,dbo.lpad(VCHR_NUM,20)@ORDER_CHQ@";
                }
                // Clearing first drops rows from the previous filter before the new count is
                // loaded.
                toolsSearch.WhereStatement = strSqlWhereForm;
                toolsSearch.asyncVirtualC.Clear();
                toolsSearch.asyncVirtualC.LoadCount();

                #endregion

            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
        }
        /// <summary>
        /// Mirrors the collection's loading state in the busy indicator and gives focus back to the
        /// control that started the search. It waits 200 ms on a pool thread and then focuses
        /// through the Dispatcher, because controls may only be touched on the UI thread.
        /// </summary>
        private void CountTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.CountTableCompletedEventArgs e)
        {
            #region Run
            MybusyIndicator.IsBusy = toolsSearch.asyncVirtualC.IsLoading;

            try
            {
                if (_FocusedControlBeforeSearchStart != null)
                    ThreadPool.QueueUserWorkItem(state =>
                    {

                        Thread.Sleep(200);
                        Dispatcher.BeginInvoke(() =>
                        {

                            _FocusedControlBeforeSearchStart.Focus();
                        });

                    });
            }
            catch (Exception)
            {

            }
            #endregion
        }
        /// <summary>
        /// Handles every page result, branching on the string array passed as UserState. "Binding"
        /// is a normal search, a second entry "All" marks the check-all load, and "ToExcel" marks
        /// an export. The same error check as the combo load runs first; if that check throws,
        /// processing continues.
        /// </summary>
        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            string[] xArr;

            #region Msg
            try
            {
                var xMessage = Tools.IsErrorEntity(e.Result.FirstOrDefault());

                if (xMessage != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(xMessage);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            xArr = e.UserState as string[];
            if (xArr[0] == "Binding")
            {
                #region Srch

                // Runs only on the first result. It binds the checkbox column two-way to the row's
                // Data through SearchConverter with parameter IsCheck, freezes two columns, adds
                // the result columns and asks for permissions, which later makes the page visible.
                // Clearing FlagFirstTime is what enables the selection-changed handlers.
                if (toolsSearch.FlagFirstTime)
                {
                    DataGridCheckBoxColumn xCol = _dg1ckbSelectedColumn as DataGridCheckBoxColumn;
                    xCol.SortMemberPath = "IsCheck";
                    xCol.IsReadOnly = false;

                    Binding xBinding = new Binding();
                    xBinding.Converter = new SearchConverter();
                    xBinding.ConverterParameter = "IsCheck";
                    xBinding.Mode = BindingMode.TwoWay;
                    xBinding.Path = new PropertyPath("Data");
                    xBinding.NotifyOnValidationError = true;
                    xBinding.ValidatesOnExceptions = true;
                    xCol.Binding = xBinding;

                    dg1.FrozenColumnCount = 2;
                    toolsSearch.AddColumnToGrid(dg1, e.Result);
                    _LangPermSetting.GetPermAsync();
                    toolsSearch.FlagFirstTime = false;
                }
                // A new tag is stored before the summation request, so only the reply to this
                // search updates the total.
                lock (this)
                {
                    _LastRequestKey = DateTime.UtcNow.ToString();
                }
                // The total is computed on the server from the same SQL and WHERE fragment as the
                // grid, so it covers all matching rows, not just the loaded pages.
                _SvcChq.SearchSummationAmountAsync(toolsSearch.SqlStatment, toolsSearch.WhereStatement, _LastRequestKey);

                Tools.RemoveIfFirstRowDefault(e.Result);

                dg1.ItemsSource = toolsSearch.asyncVirtualC;

                #endregion
            }
            else if (xArr.Length > 1 && xArr[1] == "All")
            {
                #region All

                // Only acts once every page is loaded. It then marks every row IsCheck "True" and
                // scrolls each into view before returning to the top and resetting the collection,
                // so rows that were already drawn show the new state. An empty result or no
                // columns leaves everything unchanged.
                if (toolsSearch.asyncVirtualC.IsAllPageLoaded)
                {

                    #region run

                    MybusyIndicator.IsBusy = false;

                    dg1.SelectedItem = toolsSearch.asyncVirtualC.FirstOrDefault();
                    dg1.CurrentColumn = dg1.Columns.FirstOrDefault();

                    if (dg1.SelectedItem != null && dg1.CurrentColumn != null)
                    {

                        foreach (var item in toolsSearch.asyncVirtualC)
                        {
                            item["IsCheck"] = "True";

                            dg1.ScrollIntoView(item, dg1.Columns.Last());

                        }
                        try
                        {
                            // ScrollToPercent may throw here, and that error is ignored on purpose
                            // so the reset below still runs.
                            dg1.ScrollToPercent(ScrollMode.Vertical, 0.0);
                        }
                        catch { } //Catch Need


                        toolsSearch.asyncVirtualC.FireCollectionReset();
                    }

                    #endregion

                }
                #endregion
            }
            else if (xArr[0] == "ToExcel")
            {
                // Builds one report column description per visible column (ColWidth above 0). Each
                // gets its format, or -1 when it has none, a fixed Arial 12 font, both language
                // names and headers, and alignment "A". It then returns early, so the count label
                // and focus stay as they were; ToExcel_Completed opens the file.
                ObservableCollection<Dictionary<string, object>> xCol = new ObservableCollection<Dictionary<string, object>> { }; ;
                Dictionary<string, object> xDic = null;

                #region ToExcel

                foreach (KeyValuePair<string, RENVAREX.Entities.OtherEntities.SearchColumnInfo> itm in toolsSearch.ColumnNameInDataGridInfoDic)
                {

                    if (itm.Value.ColWidth > 0.0)
                    {
                        xDic = new Dictionary<string, object>();
                        if (ToolsShare.Nvl(itm.Value.ColFormat, "") != "")
                        {
                            xDic["REPD_SET_DIGIT_FORMAT"] = itm.Value.ColFormat;
                        }
                        else
                        {
                            xDic["REPD_SET_DIGIT_FORMAT"] = -1;
                        }
                        xDic["REPD_SET_FONT_NAME"] = "Arial";
                        xDic["REPD_SET_FONT_SIZE"] = "12";

                        xDic["REPD_SET_COL_IN_DB_A"] = itm.Value.ColNameA;
                        xDic["REPD_SET_COL_IN_DB_E"] = itm.Value.ColNameE;

                        xDic["REPD_SET_DISPLAY_NAME_A"] = itm.Value.ColHeaderA;
                        xDic["REPD_SET_DISPLAY_NAME_E"] = itm.Value.ColHeaderE;

                        xDic["REPD_SET_COL_ALIGNMENT"] = "A";
                        xDic["REPD_SET_COL_VISIABLE"] = "1";

                        xCol.Add(xDic);
                    }

                }

                toolsSearch.svcSearchObj.ToExcelAsync(xCol);
                return;
                #endregion
            }

            // Shows the row count, which is empty when Nvl gives no value, and keeps the busy
            // indicator on while pages are still loading.
            lblResultCount.Content = ToolsShare.Nvl(toolsSearch.asyncVirtualC.Count, "");
            MybusyIndicator.IsBusy = toolsSearch.asyncVirtualC.IsLoading;

            #region Run

            // Same delayed refocus as in CountTable_Completed.
            try
            {
                if (_FocusedControlBeforeSearchStart != null)
                    ThreadPool.QueueUserWorkItem(state =>
                    {

                        Thread.Sleep(200);
                        Dispatcher.BeginInvoke(() =>
                        {

                            _FocusedControlBeforeSearchStart.Focus();
                        });

                    });
            }
            catch (Exception)
            {

            }
            #endregion

            #endregion
        }
        /// <summary>
        /// Shows the server total only if the reply still carries the newest request tag and
        /// reports success. A failed or stale reply leaves the previous total on screen.
        /// </summary>
        private void SearchSummationAmount_Completed(object sender, RENVAREX.Silverlight.AccChequesSearchService.SearchSummationAmountCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState, "") == _LastRequestKey)
            {
                if (e.Result.IsSuccess)
                {
                    dsptxtChqSummationAmount.Text = e.Result.Val.ToString(CommonValues.DigitFormat);
                }
            }
        }

        /// <summary>
        /// This handler and the similar ones below rerun the search at once, but only after the
        /// first result. Before that, the default selections made in FillComboes_Completed would
        /// start extra searches.
        /// </summary>
        private void dspcmbAllOrLastChequesStatus_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!toolsSearch.FlagFirstTime)
            {
                Binding(sender);
            }
        }
        private void dspcmbCreditDebitFlag_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!toolsSearch.FlagFirstTime)
            {
                Binding(sender);
            }
        }
        private void dspcmbVchrType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!toolsSearch.FlagFirstTime)
            {
                Binding(sender);
            }
        }
        private void dspcmbChequeStates_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!toolsSearch.FlagFirstTime)
            {
                Binding(sender);
            }
        }
        /// <summary>
        /// Enter in any filter text box runs the search and makes that box the refocus target.
        /// </summary>
        private void dspColumnToSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                Binding(sender);
            }
        }

        /// <summary>
        /// Builds and posts one voucher for the cheques in dg2, or for the checked rows of dg1 when
        /// dg2 is empty. For each cheque it writes one line on the target account and one mirrored
        /// line on the cheque's own account, each with a cheque record set to the state chosen in
        /// dspcmbChequeStatesTo.
        /// </summary>
        private void btnCreateVoucher_Click(object sender, RoutedEventArgs e)
        {
            // A filled-in collecting date must lie within CommonValues.FromDateEdit..ToDateEdit,
            // compared as Date_To_Char values. Outside that range, an alert is shown and focus
            // returns to the date once it closes. An empty date skips this check.
            if (dspdtpCollectingDate.Text.Length > 0)
            {
                if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dspdtpCollectingDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(dspdtpCollectingDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
                {
                    MessageBoxPopUp xMsg = new MessageBoxPopUp();
                    xMsg.Closed += (object sender1, EventArgs e1) => { dspdtpCollectingDate.Focus(); };
                    xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.CantEditOutEditPeriod, Buttons.Ok);

                    return;
                }
            }

            // Line serials start at 1 and go up by one after every line, so N cheques give serials
            // 1 to 2N in pairs.
            int xSetialNo = 0;
            xSetialNo = xSetialNo + 1;
            AccCheques xdChq = null;
            AccVouchersD xdDb = null;
            AccVouchersD xdCr = null;
            ObservableCollection<AccVouchersD> xdVchDtl;
            ObservableCollection<AccCheques> xdChqDtl;
            xdVchDtl = new ObservableCollection<AccVouchersD>();
            xdChqDtl = new ObservableCollection<AccCheques>();

            // With nothing moved to dg2, the rows checked in dg1 are copied into it. They stay
            // there if the voucher later fails, and are cleared only on success.
            if (_ObsRowDicDG2.Count == 0)
            {
                foreach (var xRowRecord in toolsSearch.asyncVirtualC)
                {
                    if (ToolsShare.Nvl(xRowRecord["IsCheck"], "") == "True")
                    {
                        _ObsRowDicDG2.Add(xRowRecord);
                    }
                }
            }

            if (_ObsRowDicDG2.Count == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.PleaseChooseAtLeastOneCheque);
                return;
            }

            // In combo mode the combo value is used; in lookup mode the account chosen in the
            // search window is used, and 0 means none was picked.
            if (dsprdbCmbAccCash.IsChecked == true)
            {
                _AccId = ToolsShare.Nvl(cmbAccCash.SelectedValue, 0m);
            }
            else if (dsprdbTxtAccCash.IsChecked == true)
            {
                if (_AccId == 0)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.PleaseEnterAccount);
                    return;
                }
            }

            foreach (var xRowRecord in _ObsRowDicDG2)
            {
                // First line of the pair: the target account, with the cheque row's cost center,
                // currency, rate and note.
                xdDb = new AccVouchersD()
                {
                    Vchrd_Id = 0,
                    Vchr_Id = 0,
                    Vchrd_Serial = xSetialNo,
                    Acc_Id = _AccId,
                    Cost_Center_Id = ToolsShare.Nvl(xRowRecord["COST_CENTER_ID"], 0m),
                    Cur_Id = ToolsShare.Nvl(xRowRecord["CUR_ID"], 0m),
                    Rate_Amount = ToolsShare.Nvl(xRowRecord["RATE_AMOUNT"], 0.0),
                    Vchrd_Note = ToolsShare.Nvl(xRowRecord["VCHRD_NOTE"], ""),

                    Creation_Date = "",
                    Enabled_Flag = 1
                };

                // The amounts are copied as stored, and the flag is D when debit is at least
                // credit, otherwise C. Equal amounts, such as 0 and 0, count as debit.
                if (ToolsShare.Nvl(xRowRecord["VCHRD_DEBIT"], 0.0) >= ToolsShare.Nvl(xRowRecord["VCHRD_CREDIT"], 0.0))
                {
                    xdDb.Vchrd_Debit = ToolsShare.Nvl(xRowRecord["VCHRD_DEBIT"], 0.0);
                    xdDb.Vchrd_Credit = ToolsShare.Nvl(xRowRecord["VCHRD_CREDIT"], 0.0);
                    xdDb.Vchrd_F_Debit = ToolsShare.Nvl(xRowRecord["VCHRD_F_DEBIT"], 0.0);
                    xdDb.Vchrd_F_Credit = ToolsShare.Nvl(xRowRecord["VCHRD_F_CREDIT"], 0.0);
                    xdDb.Vchrd_Credit_Debit_Flag = "D";
                }
                else if (ToolsShare.Nvl(xRowRecord["VCHRD_DEBIT"], 0.0) < ToolsShare.Nvl(xRowRecord["VCHRD_CREDIT"], 0.0))
                {
                    xdDb.Vchrd_Debit = ToolsShare.Nvl(xRowRecord["VCHRD_DEBIT"], 0.0);
                    xdDb.Vchrd_Credit = ToolsShare.Nvl(xRowRecord["VCHRD_CREDIT"], 0.0);
                    xdDb.Vchrd_F_Debit = ToolsShare.Nvl(xRowRecord["VCHRD_F_DEBIT"], 0.0);
                    xdDb.Vchrd_F_Credit = ToolsShare.Nvl(xRowRecord["VCHRD_F_CREDIT"], 0.0);
                    xdDb.Vchrd_Credit_Debit_Flag = "C";
                }

                xdVchDtl.Add(xdDb);

                xSetialNo = xSetialNo + 1;

                // Cheque record tied to the first line; its Credit_Debit_Flag matches that line's
                // side.
                xdChq = new AccCheques()
                {
                    Chq_Id = 0,
                    Vchrd_Id = 0,
                    Chq_Num = ToolsShare.Nvl(xRowRecord["CHQ_NUM"], ""),
                    Chq_To_Order = ToolsShare.Nvl(xRowRecord["CHQ_TO_ORDER"], ""),
                    Chq_Amount = ToolsShare.Nvl(xRowRecord["CHQ_AMOUNT"], 0.0),
                    Chq_Note_Drawer = ToolsShare.Nvl(xRowRecord["CHQ_NOTE_DRAWER"], ""),
                    Bank_Id = ToolsShare.Nvl(xRowRecord["BANK_ID"], 0m),
                    Bank_Sub_Id = ToolsShare.Nvl(xRowRecord["BANK_SUB_ID"], 0m),
                    Chq_Due_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(xRowRecord["CHQ_DUE_DATE"], "")),
                    Chq_States_Id = ToolsShare.Nvl(dspcmbChequeStatesTo.SelectedValue, 0m),
                    Chq_Drawer_Id = ToolsShare.Nvl(xRowRecord["CHQ_DRAWER_ID"], 0m),
                    Creation_Date = "",
                    Enabled_Flag = 1
                };

                if (ToolsShare.Nvl(xRowRecord["VCHRD_DEBIT"], 0.0) >= ToolsShare.Nvl(xRowRecord["VCHRD_CREDIT"], 0.0))
                {
                    xdChq.Credit_Debit_Flag = "D";
                }
                else if (ToolsShare.Nvl(xRowRecord["VCHRD_DEBIT"], 0.0) < ToolsShare.Nvl(xRowRecord["VCHRD_CREDIT"], 0.0))
                {
                    xdChq.Credit_Debit_Flag = "C";
                }

                xdChqDtl.Add(xdChq);


                //------------ Credit Part ---------------------

                xdCr = new AccVouchersD()
                {
                    Vchrd_Id = 0,
                    Vchr_Id = 0,
                    Vchrd_Serial = xSetialNo,
                    Acc_Id = ToolsShare.Nvl(xRowRecord["ACC_ID"], 0m),
                    Cost_Center_Id = ToolsShare.Nvl(xRowRecord["COST_CENTER_ID"], 0m),
                    Cur_Id = ToolsShare.Nvl(xRowRecord["CUR_ID"], 0m),
                    Rate_Amount = ToolsShare.Nvl(xRowRecord["RATE_AMOUNT"], 0.0),
                    Vchrd_Note = ToolsShare.Nvl(xRowRecord["VCHRD_NOTE"], ""),

                    Creation_Date = "",
                    Enabled_Flag = 1
                };

                if (ToolsShare.Nvl(xRowRecord["VCHRD_DEBIT"], 0.0) >= ToolsShare.Nvl(xRowRecord["VCHRD_CREDIT"], 0.0))
                {
                    xdCr.Vchrd_Debit = ToolsShare.Nvl(xRowRecord["VCHRD_CREDIT"], 0.0);
                    xdCr.Vchrd_Credit = ToolsShare.Nvl(xRowRecord["VCHRD_DEBIT"], 0.0);
                    xdCr.Vchrd_F_Debit = ToolsShare.Nvl(xRowRecord["VCHRD_F_CREDIT"], 0.0);
                    xdCr.Vchrd_F_Credit = ToolsShare.Nvl(xRowRecord["VCHRD_F_DEBIT"], 0.0);
                    xdCr.Vchrd_Credit_Debit_Flag = "C";
                }
                else if (ToolsShare.Nvl(xRowRecord["VCHRD_DEBIT"], 0.0) < ToolsShare.Nvl(xRowRecord["VCHRD_CREDIT"], 0.0))
                {
                    xdCr.Vchrd_Debit = ToolsShare.Nvl(xRowRecord["VCHRD_CREDIT"], 0.0);
                    xdCr.Vchrd_Credit = ToolsShare.Nvl(xRowRecord["VCHRD_DEBIT"], 0.0);
                    xdCr.Vchrd_F_Debit = ToolsShare.Nvl(xRowRecord["VCHRD_F_CREDIT"], 0.0);
                    xdCr.Vchrd_F_Credit = ToolsShare.Nvl(xRowRecord["VCHRD_F_DEBIT"], 0.0);
                    xdCr.Vchrd_Credit_Debit_Flag = "D";
                }

                xdVchDtl.Add(xdCr);

                xSetialNo = xSetialNo + 1;

                // Cheque record tied to the second line, with the flag opposite to the first
                // record's.
                xdChq = new AccCheques()
                {
                    Chq_Id = 0,
                    Vchrd_Id = 0,
                    Chq_Num = ToolsShare.Nvl(xRowRecord["CHQ_NUM"], ""),
                    Chq_To_Order = ToolsShare.Nvl(xRowRecord["CHQ_TO_ORDER"], ""),
                    Chq_Amount = ToolsShare.Nvl(xRowRecord["CHQ_AMOUNT"], 0.0),
                    Bank_Id = ToolsShare.Nvl(xRowRecord["BANK_ID"], 0m),
                    Bank_Sub_Id = ToolsShare.Nvl(xRowRecord["BANK_SUB_ID"], 0m),
                    Chq_Due_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(xRowRecord["CHQ_DUE_DATE"], "")),
                    Chq_States_Id = ToolsShare.Nvl(dspcmbChequeStatesTo.SelectedValue, 0m),
                    Chq_Note_Drawer = ToolsShare.Nvl(xRowRecord["CHQ_NOTE_DRAWER"], ""),
                    Chq_Drawer_Id = ToolsShare.Nvl(xRowRecord["CHQ_DRAWER_ID"], 0m),
                    Creation_Date = "",
                    Enabled_Flag = 1
                };

                if (ToolsShare.Nvl(xRowRecord["VCHRD_DEBIT"], 0.0) >= ToolsShare.Nvl(xRowRecord["VCHRD_CREDIT"], 0.0))
                {
                    xdChq.Credit_Debit_Flag = "C";
                }
                else if (ToolsShare.Nvl(xRowRecord["VCHRD_DEBIT"], 0.0) < ToolsShare.Nvl(xRowRecord["VCHRD_CREDIT"], 0.0))
                {
                    xdChq.Credit_Debit_Flag = "D";
                }

                xdChqDtl.Add(xdChq);

            }

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // A fresh client with 20-minute send and receive timeouts posts the collecting date
            // and both detail lists in one call.
            var xSvcChq = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearchClient>();
            xSvcChq.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            xSvcChq.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            xSvcChq.CreateVoucherCompleted += new EventHandler<CreateVoucherCompletedEventArgs>(CreateVoucher_Completed);
            xSvcChq.CreateVoucherAsync(ToolsShare.Date_To_Char(dspdtpCollectingDate.Text), xdVchDtl, xdChqDtl);
        }
        /// <summary>
        /// On success it reruns the search, empties dg2 and updates its tab header, then opens the
        /// new voucher in a floating window. If the error check throws, it only clears the busy
        /// indicator and stops. The sender passed to Binding is the service client, so no control
        /// is refocused.
        /// </summary>
        private void CreateVoucher_Completed(object sender, RENVAREX.Silverlight.AccChequesSearchService.CreateVoucherCompletedEventArgs e)
        {
            try
            {
                var xMessage = Tools.IsErrorEntity(e.Result);

                if (xMessage != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(xMessage);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            MybusyIndicator.IsBusy = false;
            Binding(sender);
            _ObsRowDicDG2.Clear();
            dg2_UpdateInfo();

            // e.Result is passed as the user state of the settings request and comes back as
            // es.UserState, which becomes the Vchr_Id of the voucher to open.
            RENVAREX.Silverlight.SettingPermissionSettingService.svcPermissionSettingClient xService = RenvarexWcfFactory.Create<RENVAREX.Silverlight.SettingPermissionSettingService.svcPermissionSettingClient>();
            xService.GetScreenMnuSettingCompleted += async (evts, es) =>
            {
                MybusyIndicator.IsBusy = false;
                _ScreenSetting = es.Result;
                int xFormWidth = 0;
                int xFormHeight = 0;

                // When settings exist, both FORM_WIDTH and FORM_HEIGHT entries must be among them,
                // since each is read with [0]; with no settings the size stays 0.
                if (_ScreenSetting.Count > 0)
                {
                    xFormWidth = ToolsShare.Nvl(_ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").ToList()[0].Scrn_Set_Field_Width, 0);
                    xFormHeight = ToolsShare.Nvl(_ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").ToList()[0].Scrn_Set_Field_Width, 0);
                }

                var xVouchersEntity = new RENVAREX.Silverlight.Models.VouchersEntity();
                xVouchersEntity.Voucher_Types = 1;
                xVouchersEntity.Voucher_Expense = "";
                xVouchersEntity.Vchr_Id = ToolsShare.Nvl((es.UserState), 0m);
                xVouchersEntity.H_Id = 0;

                FloatingWindow1 _FloatingWindowVouchers = new FloatingWindow1();
                pgVouchers _pgVouchers = new pgVouchers();
                // Options are loaded before the page is placed in its window.
                await _pgVouchers.LoadOptionsAsync(xVouchersEntity);
                _FloatingWindowVouchers.rootGrid.Children.Add(_pgVouchers);
                // A width above 0 applies the saved width and height; otherwise the window is 800
                // by 500.
                if (xFormWidth > 0)
                {
                    _FloatingWindowVouchers.Width = xFormWidth;
                    _FloatingWindowVouchers.Height = xFormHeight;
                }
                else
                {
                    _FloatingWindowVouchers.Width = 800;
                    _FloatingWindowVouchers.Height = 500;
                }

                String xTitle = "";
                _pgVouchers.FloatingWinHst = FloatingWinHst;
                // Requires FloatingWinHst; the voucher page is given the same host so it can open
                // its own windows.
                FloatingWinHst.Add(_FloatingWindowVouchers);

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    xTitle = "المستندات المحاسبية";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    xTitle = "Account voucher";
                }
                _FloatingWindowVouchers.Title = xTitle;
                _FloatingWindowVouchers.IconText = xTitle;
                _FloatingWindowVouchers.Show();
            };
            xService.GetScreenMnuSettingAsync("mnuVouchers", e.Result);
        }

        private void dg1ckbSelect_Checked(object sender, RoutedEventArgs e)
        {

        }
        private void dg1ckbSelect_Unchecked(object sender, RoutedEventArgs e)
        {


        }

        /// <summary>
        /// dg1 recycles row containers, so each row being shown asks the virtual collection to load
        /// its data and then sets its background. Checked rows are yellow, and every other row is
        /// reset to null so a recycled container does not keep an old highlight.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int rowIndex = e.Row.GetIndex();
            toolsSearch.asyncVirtualC.LoadRow(rowIndex);

            if (ToolsShare.Nvl(toolsSearch.asyncVirtualC[e.Row.GetIndex()]["IsCheck"], "") == "True")
            {
                e.Row.Background = new SolidColorBrush(Colors.Yellow);
            }
            else
            {
                e.Row.Background = null;
            }
        }

        /// <summary>
        /// Resetting the collection redraws the rows, so the yellow highlight follows IsCheck
        /// changes made by clicks.
        /// </summary>
        private void dg1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            toolsSearch.asyncVirtualC.FireCollectionReset();
        }

        /// <summary>
        /// Checking all needs every page. If some pages are not loaded yet, they are fetched with
        /// the "All" tag and SearchTable_Completed does the marking; otherwise the rows are marked
        /// here in the same way.
        /// </summary>
        private void dg1ckbAll_Checked(object sender, RoutedEventArgs e)
        {
            if (!toolsSearch.asyncVirtualC.IsAllPageLoaded)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                toolsSearch.asyncVirtualC.LoadAllPages("All");
            }
            else
            {
                #region run
                dg1.SelectedItem = toolsSearch.asyncVirtualC.FirstOrDefault();
                dg1.CurrentColumn = dg1.Columns.FirstOrDefault();
                if (dg1.SelectedItem != null && dg1.CurrentColumn != null)
                {
                    foreach (var item in toolsSearch.asyncVirtualC)
                    {
                        item["IsCheck"] = "True";
                        dg1.ScrollIntoView(item, dg1.Columns.Last());
                    }
                    try
                    {
                        dg1.ScrollToPercent(ScrollMode.Vertical, 0.0);
                    }
                    catch { } //Catch Need
                    toolsSearch.asyncVirtualC.FireCollectionReset();
                }
                #endregion
            }
        }
        /// <summary>
        /// Unmarks only the rows currently in the virtual collection and loads no more pages.
        /// Nothing happens when the grid has no rows or no columns.
        /// </summary>
        private void dg1ckbAll_Unchecked(object sender, RoutedEventArgs e)
        {
            #region Run

            dg1.SelectedItem = toolsSearch.asyncVirtualC.FirstOrDefault();
            dg1.CurrentColumn = dg1.Columns.FirstOrDefault();
            if (dg1.SelectedItem != null && dg1.CurrentColumn != null)
            {
                foreach (var item in toolsSearch.asyncVirtualC)
                {
                    item["IsCheck"] = "False";
                    dg1.ScrollIntoView(item, dg1.Columns.Last());
                }
                try
                {
                    dg1.ScrollToPercent(ScrollMode.Vertical, 0.0);
                }
                catch { } //Catch Need
                toolsSearch.asyncVirtualC.FireCollectionReset();
            }
            #endregion
        }

        /// <summary>
        /// A click in the column named dg1ckbSelectedColumn flips the selected row's IsCheck
        /// between the strings "True" and "False"; a missing value counts as not checked.
        /// </summary>
        private void dg1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (dg1.CurrentColumn != null && (string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1ckbSelectedColumn")
            {
                if (dg1.SelectedItem != null)
                {
                    RowDic xItem = dg1.SelectedItem as RowDic;
                    xItem["IsCheck"] = ToolsShare.Nvl(xItem["IsCheck"], "") == "True" ? "False" : "True";
                }
            }

        }

        /// <summary>
        /// The "ToExcel" tag sends the next page result to the export branch of
        /// SearchTable_Completed instead of the grid.
        /// </summary>
        private void ExcelButton_Click(object sender, RoutedEventArgs e)
        {
            toolsSearch.asyncVirtualC.LoadCount("ToExcel");
        }
        private void dspcmbBankName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!toolsSearch.FlagFirstTime)
            {
                Binding(sender);
            }
        }

        /// <summary>
        /// Removes the selected row from dg2 by its index in _ObsRowDicDG2 and refreshes the tab
        /// count; nothing happens when no row is selected.
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (dg2.SelectedIndex < 0)
            {
                return;
            }

            var xItem = _ObsRowDicDG2[dg2.SelectedIndex];

            if (xItem == null)
            {
                return;
            }

            _ObsRowDicDG2.Remove(xItem);
            dg2_UpdateInfo();
        }
        /// <summary>
        /// Rebinds dg2 to refresh it and writes the count into the tab header. Text up to the first
        /// ':' is kept as the caption, so "Cheques : (3)" becomes "Cheques : (4)" after one more
        /// row is added.
        /// </summary>
        private void dg2_UpdateInfo()
        {
            dg2.ItemsSource = null;
            dg2.ItemsSource = _ObsRowDicDG2;

            String xCaption = ToolsShare.Nvl(tab2.Header, "").Split(':').First().Trim();
            tab2.Header = String.Format("{0} : ({1})", xCaption, _ObsRowDicDG2.Count);
        }

        private void dg2_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
        }

        private void dg2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            toolsSearch.asyncVirtualC.FireCollectionReset();
        }

        #region Dups

        /// <summary>
        /// Adds the selected dg1 row to dg2 unless a row with the same CHQ_ID is already there. It
        /// also shows the cheque number, due date and formatted amount of the row just added.
        /// </summary>
        private void dg1btnAddToTab2DGRow_Click(object sender, RoutedEventArgs e)
        {
            if (dg1.SelectedIndex < 0)
            {
                return;
            }

            var xItem = toolsSearch.asyncVirtualC[dg1.SelectedIndex];

            if (xItem == null)
            {
                return;
            }
            else
            {
                if (_ObsRowDicDG2.Any(c => ToolsShare.Nvl(c.Dic["CHQ_ID"], 0m) == ToolsShare.Nvl(xItem.Dic["CHQ_ID"], 0m)))
                {
                    return;
                }

                dsplbltab2MovedCheqInfo.Content = String.Format("{0}  : {1}  : {2}", ToolsShare.Nvl(xItem.Dic["CHQ_NUM"], "")
                                                                                    , ToolsShare.Nvl(xItem.Dic["CHQ_DUE_DATE"], "")
                                                                                    , ToolsShare.Nvl(xItem.Dic["CHQ_AMOUNT"], 0.0).ToString(CommonValues.DigitFormat));
                _ObsRowDicDG2.Add(xItem);

                dg2_UpdateInfo();
            }
        }

        #endregion

        /// <summary>
        /// Switches to choosing the target account from the combo. The lookup boxes are hidden and
        /// the account chosen through them is discarded.
        /// </summary>
        private void DsprdbCmbAccCash_OnChecked(object sender, RoutedEventArgs e)
        {
            lblAccNum.Visibility = Visibility.Collapsed;
            txtAccNum.Visibility = Visibility.Collapsed;
            lblAccName.Visibility = Visibility.Collapsed;
            txtAccName.Visibility = Visibility.Collapsed;
            cmbAccCash.Visibility = Visibility.Visible;
            _AccId = default(decimal);
            txtAccName.Text = "";
            txtAccNum.Text = "";
        }

        /// <summary>
        /// Switches to looking up the target account by number or name; _AccId stays 0 until a
        /// lookup succeeds.
        /// </summary>
        private void DsprdbTxtAccCash_OnChecked(object sender, RoutedEventArgs e)
        {
            lblAccNum.Visibility = Visibility.Visible;
            txtAccNum.Visibility = Visibility.Visible;
            lblAccName.Visibility = Visibility.Visible;
            txtAccName.Visibility = Visibility.Visible;
            cmbAccCash.Visibility = Visibility.Collapsed;
            _AccId = default(decimal);
            txtAccName.Text = "";
            txtAccNum.Text = "";
        }

        /// <summary>
        /// Opens the account lookup only if a box was edited since the last lookup, then clears the
        /// shared flag.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num", "txt");
                _TextChangedFlag.Value = false;
            }
        }
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "txt");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Opens a 400 by 400 account search over ACC_SUB. "Name" searches by name text and "Num"
        /// by the start of the number; any other vType leaves wSerch null, so callers pass only
        /// these two. vIsEmpty true leaves the search box blank. The UserState is built as vType +
        /// "#" + vControl, for example "Num#txt".
        /// </summary>
        private void SearchAcc(Boolean vIsEmpty, string vType, string vControl)
        {
            var searchColumnInfo = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });

            var xFloating = new FloatingWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData wSerch = null;

            if (vType.ToUpper() == "Name".ToUpper())
            {
                searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
                wSerch = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", searchColumnInfo);
                if (!vIsEmpty)
                {
                    wSerch.SearchValue = txtAccName.Text.Trim();
                }
                wSerch.FocusedControlAfterClosed = txtAccName;
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                searchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                wSerch = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", searchColumnInfo);
                if (!vIsEmpty)
                {
                    wSerch.SearchValue = txtAccNum.Text.Trim();
                }
                wSerch.FocusedControlAfterClosed = txtAccName;

            }
            wSerch.FloatingWindowHosted = xFloating;
            wSerch.UserState = vType + "#" + vControl;
            xFloating.rootGrid.Children.Add(wSerch);
            xFloating.Width = 400;
            xFloating.Height = 400;
            FloatingWinHst.Add(xFloating);
            const String xTitle = "Window ";
            xFloating.Title = xTitle;

            wSerch.Closed += frmSearchOneColumn_Closed;
            // frmSearchOneColumn_Closed handles the outcome when the search window closes.
            wSerch.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// An accepted lookup fills _AccId, the number and the name in the UI language. Any other
        /// outcome clears all three, so a cancelled lookup leaves no account chosen.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            var xSender = sender as SearchBasic;

            if (xSender.DialogResult == true)
            {
                #region

                _AccId = (decimal)ToolsShare.Nvl(xSender.ReValueDic["ACC_ID"], 0);
                txtAccNum.Text = ToolsShare.Nvl(xSender.ReValueDic["ACC_NUM"], "");
                txtAccName.Text = ToolsShare.Nvl(xSender.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E")], "");

                #endregion
            }
            else
            {
                #region

                _AccId = default(decimal);
                txtAccNum.Text = "";
                txtAccName.Text = "";

                #endregion
            }
        }

        #region BindingEvents

        /// <summary>
        /// Enter does the same as leaving the box; the lookup still opens only after an edit.
        /// </summary>
        private void TxtAccName_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                txtAccName_LostFocus(sender, null);
            }
        }

        private void TxtAccNum_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                txtAccNum_LostFocus(sender, null);
            }
        }

        #endregion

        /// <summary>
        /// A change in sort order reruns the search once the first result has arrived, since the
        /// order travels inside WhereStatement.
        /// </summary>
        private void dspcmbChqOrder_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!toolsSearch.FlagFirstTime)
            {
                Binding(sender);
            }
        }
        #endregion
    }
}

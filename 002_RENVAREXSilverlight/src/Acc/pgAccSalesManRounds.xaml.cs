/*
 * A Silverlight page that keeps the list of customer accounts a salesman visits on a given weekday
 * and date, and loads, edits, saves, deletes and prints that list through the chart-of-accounts
 * WCF service. The constructor sets language and layout, then starts two async loads: permissions,
 * whose completion reveals the page, and combo lists, whose completion fills the salesman and day
 * combos. The Get and Create buttons share one request whose completion fills
 * _ObsSalesManRounds_Account, the collection the grid shows. The sp1 panel adds or edits one row
 * at a time. Save sends every row together with the queued deletions in _ObsDeletedEntitiesInfo.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.AccChartOfAccountsService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;

#endregion

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgAccSalesManRounds : Page
    {
        #region Fields

        /// <summary>
        /// Permission key handed to LangPermSetting; it also selects this screen's saved settings.
        /// </summary>
        private string _ScreenPerm;
        /// <summary>
        /// Applies translation, permissions and screen size to LayoutRoot and dg1. It is created in
        /// the constructor and used again by the settings buttons.
        /// </summary>
        private LangPermSetting _LangPermSetting;
        private RENVAREXLaneguage _Lng;
        public FloatingWindowHost FloatingWinHst;
        public EventHandler OpenScreenFromMainProject;
        /// <summary>
        /// Selects the sp1 mode: an empty string means btnAddRow appends a new row; otherwise it
        /// holds the grid index, as text, of the row being edited, which is then replaced.
        /// </summary>
        private string _sp1RowIndex;
        /// <summary>
        /// Account picked through the search window. Zero means no account has been resolved, and
        /// btnAddRow then does nothing.
        /// </summary>
        private decimal _Sp1AccId;
        /// <summary>
        /// Sales round id of the row being edited. It stays zero for rows added on this page, so
        /// only rows loaded from the server carry an id.
        /// </summary>
        private decimal _Sp1SalesRndId;
        /// <summary>
        /// Rows shown in dg1. Get and Create replace the instance itself, so dg1.ItemsSource is
        /// reassigned after each replacement.
        /// </summary>
        private ObservableCollection<SalesManRounds_Account> _ObsSalesManRounds_Account;
        /// <summary>
        /// Queued server-side deletions, each a dictionary with a "Name" key that says which kind
        /// of delete it is. Save and Delete send it.
        /// </summary>
        private ObservableCollection<Dictionary<string, string>> _ObsDeletedEntitiesInfo;
        /// <summary>
        /// Set to 1 while the missing-selection alert from Get or Create is open, so that repeated
        /// clicks don't stack further popups. The Closed handler sets it back to 0.
        /// </summary>
        private int _MsgFlag;
        /// <summary>
        /// Reference flag shared with the TextChangeFlag built for sp1txtAccNameA. It is true when
        /// the account name was typed since the last search or clear.
        /// </summary>
        private RefBool _TextChangedFlag;
        private ConnectScrolls _ScrollViewConnect;
        /// <summary>
        /// Records the keyboard order of the filter, entry and action controls. It is filled in
        /// TabOrder and used to restore focus after the search window closes.
        /// </summary>
        private TabInexOrder tabOrder = new TabInexOrder();

        #endregion

        #region Properties

        #region _FloatingWindowHosted

        /// <summary>
        /// Hosting window for this page when it is opened inside a floating window; plain get/set
        /// with no side effects.
        /// </summary>
        private FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        #endregion

        #region _LstCombo

        /// <summary>
        /// Holds The Result Of List Of Combo Values
        /// </summary>
        private ObservableCollection<ListOfCombo> _LstCombo = new ObservableCollection<ListOfCombo>();
        #endregion

        #region _LstComIdDays

        /// <summary>
        /// Holds The Result Of List Of Days From ListOfCombo
        /// </summary>
        private List<ListOfCombo> _LstComIdDays = new List<ListOfCombo>();

        #endregion

        #endregion

        #region cTor

        /// <summary>
        /// The order matters: language and permissions first, then settings, validation and
        /// clearing, and finally the async combo load that the entry controls depend on.
        /// </summary>
        public pgAccSalesManRounds()
        {
            InitializeComponent();

            #region Flags

            // Starts false, so the first focus loss from the account name does not open a search.
            _TextChangedFlag = new RefBool(false);

            _Sp1AccId = default(decimal);
            _MsgFlag = 0;
            _ObsSalesManRounds_Account = new ObservableCollection<SalesManRounds_Account>();
            _ObsDeletedEntitiesInfo = new ObservableCollection<Dictionary<string, string>>();

            #endregion

            #region Add Statements

            #region Permissions_Lanuages

            // Key under which LangPermSetting looks up this screen's permissions and saved size.
            _ScreenPerm = "mnuAccSalesManRounds";

            #region Permissions_Lanugauge

            _Lng = CommonValues.Lng;

            // Only one of the two account-name columns is visible, chosen by the session language.
            // Any other language value leaves both columns as the XAML defines them.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtAccNameA")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtAccNameE")].Visibility = Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtAccNameA")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtAccNameE")].Visibility = Visibility.Visible;
            }

            #endregion

            // AddDG registers the grid so that its column headers are translated and
            // permission-filtered along with LayoutRoot.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            // Asynchronous; GetPerm_Completed finishes the translation and makes the page visible,
            // because LayoutRoot opacity is set to zero further down.
            _LangPermSetting.GetPermAsync();

            #endregion

            #region Screen Setting

            // ربط أزرار الشاشة

            btnScreenSetting.Visibility = Visibility.Collapsed;  //الزر الذي يقوم بحفظ حجم الشاشة العرضية أو الطولية

            // btnSetting only reveals btnScreenSetting; the save happens in btnScreenSetting_Click
            // using the option chosen in cmbScreenSetting.
            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);

            // ضع خيارات الحفظ في الكومبو بوكس وحدد الحفظ كخيار افتراضي
            cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            // The index order is what SaveScreenSetting receives: 0 is the current setting, 1 the
            // original setting.
            cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            txbScreenSetting.Text = HITMessages.Save;  // قم بترجمة الحفظ حسب اللغة
            cmbScreenSetting.SelectedIndex = 0; //الحفظ

            #endregion

            #region Disable Control
            // Hide control until Screen Fill Completed
            LayoutRoot.Opacity = 0;
            #endregion
            // Links typing in sp1txtAccNameA to _TextChangedFlag; the object is not kept, and
            // sp1txtAccNameA_LostFocus reads the flag to decide whether to search.
            new TextChangeFlag(sp1txtAccNameA, _TextChangedFlag);
            dtpSalesRndDate.SelectedDateFormat = DatePickerFormat.Short;
            dtpSalesRndDateGet.SelectedDateFormat = DatePickerFormat.Short;


            // Validators are attached before ClearSp1, which clears validationSummary, so the
            // first clear starts from an empty error list.
            MyValidation();
            ClearSp1();

            // The indicator stays up until the combo load finishes;
            // FillComboes_AccSalesManRounds_Completed hides it on success or on an error result.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // Each amount column is looked up by name and given the shared number format, so the
            // grid matches the sp1 amount boxes, which use the same format.
            dg1txtInvTotal = Tools.GetColFromColName(dg1, "dg1txtInvTotal") as DataGridTextColumn;
            dg1txtInvTotal.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtVchrdCredit = Tools.GetColFromColName(dg1, "dg1txtVchrdCredit") as DataGridTextColumn;
            dg1txtVchrdCredit.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtVchrdDebitDcmnt = Tools.GetColFromColName(dg1, "dg1txtVchrdDebitDcmnt") as DataGridTextColumn;
            dg1txtVchrdDebitDcmnt.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtVchrdCreditDcmnt = Tools.GetColFromColName(dg1, "dg1txtVchrdCreditDcmnt") as DataGridTextColumn;
            dg1txtVchrdCreditDcmnt.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtSalesRndRequired = Tools.GetColFromColName(dg1, "dg1txtSalesRndRequired") as DataGridTextColumn;
            dg1txtSalesRndRequired.Binding.StringFormat = CommonValues.DigitFormat;

            // Loads the salesman and weekday lists in one call; the completion handler splits them
            // apart by EntityName.
            svcChartOfAccountsClient proxy = HitWcfFactory.Create<svcChartOfAccountsClient>();
            proxy.FillComboes_AccSalesManRoundsCompleted += new EventHandler<FillComboes_AccSalesManRoundsCompletedEventArgs>(FillComboes_AccSalesManRounds_Completed);
            proxy.FillComboes_AccSalesManRoundsAsync();
            #endregion
        }

        #endregion

        #region Filling Screen

        void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible; // عرض زر الحفظ
        }

        void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // Passes the chosen option index, or 0 (current setting) when nothing is selected,
            // then hides the save button again until btnSetting is pressed.
            _LangPermSetting.SaveScreenSetting(Tools.Nvl(cmbScreenSetting.SelectedIndex, 0));// تنفيذ الخاصية الخاصة بحفظ حجم الشاشة
            btnScreenSetting.Visibility = Visibility.Collapsed; // ازالة زر الحفظ عن الشاشة
        }

        /// <summary>
        /// Runs once permissions arrive. Translation and saved screen size are applied before the
        /// page is made visible.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            // Translate Controls
            _LangPermSetting.FillLanuagesControls();
            // تحضير حجم الشاشة
            _LangPermSetting.GetScreenSetting();
            //تحضير كل من الصلاحيات العادية و المخفية 
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            // The name and responsible columns are fixed at 150 pixels after the saved settings
            // are applied, so these widths win over whatever those settings held.
            this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtAccNameA")].Width = new DataGridLength(150, DataGridLengthUnitType.Pixel);
            this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtAccNameE")].Width = new DataGridLength(150, DataGridLengthUnitType.Pixel);
            this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtAccResponsibleName")].Width = new DataGridLength(150, DataGridLengthUnitType.Pixel);

            // Reveals the page that the constructor hid at opacity 0.
            LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Rebuilds the keyboard order: filter controls, then entry controls, then Save and Delete.
        /// The "#1" entries repeat btnGet and btnAddRow as markers after their groups.
        /// </summary>
        void TabOrder()
        {
            // Filter
            tabOrder.ClearDics();
            // Starting width; sp1 takes whatever value tabOrder.ScrollWidth holds after all
            // controls are registered.
            tabOrder.ScrollWidth = 96;

            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(btnGet);
            tabOrder.ControlLstAdd(btnCreat);
            tabOrder.ControlLstAdd(cmbSalesManIdGet);
            tabOrder.ControlLstAdd(cmbComIdDaysGet);
            tabOrder.ControlLstAdd(dtpSalesRndDateGet);

            tabOrder.ControlLstAdd(btnGet, "#1");
            // Add
            tabOrder.ControlLstAdd(cmbSalesManId);
            tabOrder.ControlLstAdd(cmbComIdDays);
            tabOrder.ControlLstAdd(dtpSalesRndDate);
            tabOrder.ControlLstAdd(btnAddRow);
            tabOrder.ControlLstAdd(sp1txtAccNameA);
            tabOrder.ControlLstAdd(sp1txtAccPhone1);
            tabOrder.ControlLstAdd(sp1txtAccResponsibleName);
            tabOrder.ControlLstAdd(sp1txtSalesRndNote);

            tabOrder.ControlLstAdd(btnAddRow, "#1");
            //Save
            tabOrder.ControlLstAdd(btnSave);
            //Delete
            tabOrder.ControlLstAdd(btnDelete);

            // Applied only after registration, so the sp1 width reflects the controls added above.
            sp1.Width = tabOrder.ScrollWidth;

            tabOrder.TabOderedCount -= 1;
        }

        #endregion

        #region Validation
        /// <summary>
        /// Combo and text validators fire only when raised explicitly: btnSave raises the two
        /// combos and btnAddRow raises the account name. Both date pickers use the range checks
        /// below.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation vald = new CustomValidation();
            cmbSalesManId.SetValidationCmb(vald, ValidationType.NotNullOnSaveCmb);
            cmbComIdDays.SetValidationCmb(vald, ValidationType.NotNullOnSaveCmb);
            sp1txtAccNameA.SetValidation(vald, ValidationType.NotNullOnSave);
            // The phone must be an integer, so separators such as spaces or dashes fail
            // validation.
            sp1txtAccPhone1.SetValidation(vald, ValidationType.Integer);
            sp1txtAccResponsibleName.SetValidation(vald, ValidationType.NotNullOnSave);

            // Each date picker gets its own CustomValidationHIT so that each delegate reads its
            // own picker.
            CustomValidationHIT valdDtp = new CustomValidationHIT();
            valdDtp.customDel += new CustomValidationHIT.CustomDel(dtpSalesRndDate_Validation);
            dtpSalesRndDate.SetValidationDtp(valdDtp);

            CustomValidationHIT valdDtpGet = new CustomValidationHIT();
            valdDtpGet.customDel += new CustomValidationHIT.CustomDel(dtpSalesRndDateGet_Validation);
            dtpSalesRndDateGet.SetValidationDtp(valdDtpGet);

        }

        /// <summary>
        /// Rejects an empty Get date, or one outside the session's allowed period; otherwise it
        /// returns the value unchanged.
        /// </summary>
        private string dtpSalesRndDateGet_Validation(string vStrValue)
        {
            if (dtpSalesRndDateGet.Text.Trim().Length == 0)
            {
                throw new ValidationException(HITMessages.ThisFieldMustBeFill);
            }
            // The date becomes an eight-digit year-month-day number, so comparing numbers against
            // FromDate and ToDate matches calendar order.
            int xValue = Tools.Nvl(Convert.ToDateTime(dtpSalesRndDateGet.SelectedDate).ToString("yyyyMMdd"), 0); ;
            if (xValue < Tools.Nvl(CommonValues.FromDate, 0) || xValue > Tools.Nvl(CommonValues.ToDate, 0))
            {
                throw new ValidationException(HITMessages.TheEnterDateOutofDate);
            }
            return vStrValue;
        }

        /// <summary>
        /// Same rule as the Get date check, applied to the entry date that Add, Save and Print use.
        /// </summary>
        private string dtpSalesRndDate_Validation(string vStrValue)
        {
            if (dtpSalesRndDate.Text.Trim().Length == 0)
            {
                throw new ValidationException(HITMessages.ThisFieldMustBeFill);
            }
            int xValue = Tools.Nvl(Convert.ToDateTime(dtpSalesRndDate.SelectedDate).ToString("yyyyMMdd"), 0); ;
            if (xValue < Tools.Nvl(CommonValues.FromDate, 0) || xValue > Tools.Nvl(CommonValues.ToDate, 0))
            {
                throw new ValidationException(HITMessages.TheEnterDateOutofDate);
            }
            return vStrValue;
        }

        #endregion

        #region Fill Combos
        /// <summary>
        /// Fills the four combos from one list. Rows tagged "lstComIdDays" feed both day combos and
        /// rows tagged "lstInvSalesMan" feed both salesman combos.
        /// </summary>
        private void FillComboes_AccSalesManRounds_Completed(object sender, FillComboes_AccSalesManRoundsCompletedEventArgs e)
        {
            try
            {
                // The first element is tested as a possible error entity; "CONTINUE" means the
                // list holds data. An exception here, such as a null Result, stops quietly with no
                // message.
                string xResult = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (xResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(xResult);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            // Kept in a field because dtpSalesRndDateGet_SelectedDateChanged later searches the
            // day list.
            _LstCombo = e.Result;

            // To get Lst Com IDs
            _LstComIdDays = _LstCombo.Where<ListOfCombo>(p => p.EntityName == "lstComIdDays").ToList();
            // To get Lst Sales Man
            var lstSalesMan = _LstCombo.Where<ListOfCombo>(p => p.EntityName == "lstInvSalesMan").ToList();

            // Check Days if there isn't day returns
            if (_LstComIdDays.Count == 0)
            {
                // Without days or salesmen the combos are left unbound, so Get, Create and Add all
                // fail their selection checks.
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            // Check Sales Man if there isn't sales man returns
            if (lstSalesMan.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            // AssignData

            cmbSalesManIdGet.ItemsSource = lstSalesMan;
            // SelectedValuePath "Id" is what the later Tools.Nvl(SelectedValue, decimal.Zero)
            // checks read; a value of zero or less counts as no selection.
            cmbSalesManIdGet.SelectedValuePath = "Id";

            cmbComIdDaysGet.ItemsSource = _LstComIdDays;
            cmbComIdDaysGet.SelectedValuePath = "Id";

            cmbSalesManId.ItemsSource = lstSalesMan;
            cmbSalesManId.SelectedValuePath = "Id";

            cmbComIdDays.ItemsSource = _LstComIdDays;
            cmbComIdDays.SelectedValuePath = "Id";

            // The display text follows the session language; any other value leaves
            // DisplayMemberPath unset.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbSalesManIdGet.DisplayMemberPath = "NameA";
                cmbComIdDaysGet.DisplayMemberPath = "NameA";

                cmbSalesManId.DisplayMemberPath = "NameA";
                cmbComIdDays.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbSalesManIdGet.DisplayMemberPath = "NameE";
                cmbComIdDaysGet.DisplayMemberPath = "NameE";

                cmbSalesManId.DisplayMemberPath = "NameE";
                cmbComIdDays.DisplayMemberPath = "NameE";
            }

            // Selecting the first item gives each combo a positive Id, so Get can run without the
            // user touching the combos.
            cmbSalesManIdGet.SelectedIndex = 0;
            cmbComIdDaysGet.SelectedIndex = 0;

            cmbSalesManId.SelectedIndex = 0;
            cmbComIdDays.SelectedIndex = 0;

            MybusyIndicator.IsBusy = false;
            // Both pickers start on today. Changing the Get picker's date runs the day lookup in
            // dtpSalesRndDateGet_SelectedDateChanged when that handler is attached to the picker.
            dtpSalesRndDate.SelectedDate = DateTime.Today.Date;
            dtpSalesRndDateGet.SelectedDate = DateTime.Today.Date;
        }


        #endregion

        #region ClearSp1

        /// <summary>
        /// Returns sp1 to add mode: no account, no round id, empty text boxes and zero amounts.
        /// </summary>
        private void ClearSp1()
        {
            // to clear for add new
            _sp1RowIndex = "";
            // Resetting both ids means that an Add right after clearing is rejected until a new
            // account is chosen through the search.
            _Sp1AccId = default(decimal);
            _Sp1SalesRndId = default(decimal);
            sp1txtAccNameA.Text = "";
            sp1txtAccPhone1.Text = "";
            sp1txtAccResponsibleName.Text = "";
            sp1txtSalesRndNote.Text = "";
            // The amounts are shown as zero in the shared format rather than left blank, because
            // btnAddRow parses these boxes as numbers.
            sp1txtInvTotal.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtVchrdCredit.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtVchrdDebitDcmnt.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtVchrdCreditDcmnt.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtSalesRndRequired.Text = 0.ToString(CommonValues.DigitFormat);

            // The button caption switches back from Edit to Add, matching _sp1RowIndex being
            // empty.
            txbAddRow.Text = HITMessages.btnAddRow;  //اضافة
            // Cleared after the programmatic text resets, so that leaving the name box does not
            // start a search on the cleared value.
            _TextChangedFlag.Value = false;
            validationSummary.Errors.Clear();  //مسح الأخطاء
        }

        #endregion

        #region OnNavigatedTo

        /// <summary>
        /// Left empty; all setup happens in the constructor and Page_Loaded.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }

        #endregion

        #region Menu Functions

        #region sp1_Validation
        /// <summary>
        /// Runs once the visual tree exists: it links the scroll viewer, the grid and the panel,
        /// builds the tab order (which sets sp1's width), and focuses the salesman combo.
        /// </summary>
        void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            TabOrder();
            cmbSalesManId.Focus();
        }

        private void sp1txtAccNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            // A search runs only if the name was typed since the last search or clear. Resetting
            // the flag afterwards stops the next focus loss from opening a second search.
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "NAME");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Opens a floating search window over the account list. Its Closed event feeds
        /// frmSearchOneColumn_Closed, which fills sp1 and requests the account totals.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> xSearchColumnsInfo = new List<SearchColumnInfo>();

            // ACC_ID has width 0 because it is only needed as the returned key in ReValueDic, not
            // as a visible column.
            xSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            xSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            xSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            xSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "ACC_PHONE1", ColNameE = "ACC_PHONE1", ColHeaderA = "الهاتف", ColHeaderE = "Phone", ColWidth = 150 });
            xSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "ACC_RESPONSIBLE_NAME", ColNameE = "ACC_RESPONSIBLE_NAME", ColHeaderA = "المسؤول", ColHeaderE = "Responsible", ColWidth = 200 });

            FloatingWindow1 win = new FloatingWindow1();

            SearchLargeData frmSearch = null;

            // The comparison ignores case, so "NAME", "Name" and "name" all choose the
            // account-name search.
            if (vType.ToUpper() == "Name".ToUpper())
            {
                // The search matches the typed name with SearchMode.Number on the ACC_SUB source.
                frmSearch = new SearchLargeData("ACC_SUB", "ALL", "ACC_NAME_A@الاسم", "ACC_NAME_E@Name", SearchMode.Number, "ACC_ID", xSearchColumnsInfo);
                // With vIsEmpty false the typed name is passed as the search value, so a single
                // match can close the window straight away.
                if (!vIsEmpty)
                {
                    frmSearch.SearchValue = sp1txtAccNameA.Text.Trim();
                }
                frmSearch.FocusedControlAfterClosed = sp1txtAccNameA;
            }
            frmSearch.FloatingWindowHosted = win;
            win.rootGrid.Children.Add(frmSearch);
            win.Width = 400;
            win.Height = 400;
            FloatingWinHst.Add(win);
            string t = "Window ";
            // The title number is one more than the TabIndex of the first window in the host.
            win.Title = t + (FloatingWinHst.Windows.FirstOrDefault().TabIndex + 1);
            frmSearch.Closed += new EventHandler(frmSearchOneColumn_Closed);
            // When exactly one row matches, the window closes by itself and Closed fires without
            // the user picking a row.
            frmSearch.ShowAndCloseIfOneRowFound();

        }

        /// <summary>
        /// On a confirmed pick, fills sp1 with the account and asks the server for its totals. On a
        /// cancel, it clears the account and amount fields but keeps the note.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSearch = sender as SearchBasic;
            if (frmSearch.DialogResult == true)
            {
                // The id is stored apart from the text boxes because it is what btnAddRow checks
                // and saves; the visible name alone is not enough.
                _Sp1AccId = Tools.Nvl(frmSearch.ReValueDic["ACC_ID"], decimal.Zero);
                // The name is taken in the session language, although the text box is named for
                // the Arabic field.
                sp1txtAccNameA.Text = Tools.Nvl(frmSearch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                sp1txtAccPhone1.Text = Tools.Nvl(frmSearch.ReValueDic["ACC_PHONE1"], "");
                sp1txtAccResponsibleName.Text = Tools.Nvl(frmSearch.ReValueDic["ACC_RESPONSIBLE_NAME"], "");

                svcChartOfAccountsClient proxy = HitWcfFactory.Create<svcChartOfAccountsClient>();
                proxy.GetTotalAndDebitToSalesRndCompleted += new EventHandler<GetTotalAndDebitToSalesRndCompletedEventArgs>(GetTotalAndDebitToSalesRnd_Completed);
                // Totals are requested for the date in the Get picker, not the entry picker, and
                // are converted with Date_To_Char.
                proxy.GetTotalAndDebitToSalesRndAsync(Tools.Nvl(_Sp1AccId, decimal.Zero), Tools.Date_To_Char(dtpSalesRndDateGet.Text));
            }
            else
            {
                _Sp1AccId = default(decimal);
                sp1txtAccNameA.Text = "";
                sp1txtAccPhone1.Text = "";
                sp1txtAccResponsibleName.Text = "";
                sp1txtInvTotal.Text = 0.ToString(CommonValues.DigitFormat);
                sp1txtVchrdCredit.Text = 0.ToString(CommonValues.DigitFormat);
                sp1txtVchrdDebitDcmnt.Text = 0.ToString(CommonValues.DigitFormat);
                sp1txtVchrdCreditDcmnt.Text = 0.ToString(CommonValues.DigitFormat);
                sp1txtSalesRndRequired.Text = 0.ToString(CommonValues.DigitFormat);
            }
            // Sends focus back through tabOrder after the search closes, whatever the result.
            tabOrder.FocusOnCurrentControl();
        }

        /// <summary>
        /// Fills the five amount boxes from the totals dictionary. Missing or null values become 0,
        /// and an empty result zeroes every amount.
        /// </summary>
        private void GetTotalAndDebitToSalesRnd_Completed(object sender, GetTotalAndDebitToSalesRndCompletedEventArgs e)
        {
            try
            {
                string xResult = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (xResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(xResult);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            // Each value is read as a double and shown in the shared digit format; for example, a
            // null INV_TOTAL becomes 0 formatted.
            if (e.Result.Count > 0)
            {
                var xDic = e.Result;
                sp1txtInvTotal.Text = Tools.Nvl(xDic["INV_TOTAL"], (double)0).ToString(CommonValues.DigitFormat);
                sp1txtVchrdCredit.Text = Tools.Nvl(xDic["VCHRD_CREDIT"], (double)0).ToString(CommonValues.DigitFormat);
                sp1txtVchrdDebitDcmnt.Text = Tools.Nvl(xDic["VCHRD_DEBIT_DCMNT"], (double)0).ToString(CommonValues.DigitFormat);
                sp1txtVchrdCreditDcmnt.Text = Tools.Nvl(xDic["VCHRD_CREDIT_DCMNT"], (double)0).ToString(CommonValues.DigitFormat);
                sp1txtSalesRndRequired.Text = Tools.Nvl(xDic["SALES_RND_REQUIRED"], (double)0).ToString(CommonValues.DigitFormat);
            }
            else
            {
                sp1txtInvTotal.Text = 0.ToString(CommonValues.DigitFormat);
                sp1txtVchrdCredit.Text = 0.ToString(CommonValues.DigitFormat);
                sp1txtVchrdDebitDcmnt.Text = 0.ToString(CommonValues.DigitFormat);
                sp1txtVchrdCreditDcmnt.Text = 0.ToString(CommonValues.DigitFormat);
                sp1txtSalesRndRequired.Text = 0.ToString(CommonValues.DigitFormat);
            }
        }

        #endregion

        #region btnAddRow

        /// <summary>
        /// Adds or replaces one grid row built from sp1. Each check below returns early, so nothing
        /// changes unless all of them pass.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            // Only the account name is validated here; the required combos are checked by value
            // below and validated again on Save.
            sp1txtAccNameA.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            // A typed name that never went through the search leaves the account id at zero, and
            // the add is dropped without a message.
            if (Tools.Nvl(_Sp1AccId, decimal.Zero) == decimal.Zero)
            {
                return;
            }

            // The salesman and day combos must hold positive ids and the entry date must not be
            // empty.
            if (Tools.Nvl(cmbSalesManId.SelectedValue, decimal.Zero) <= decimal.Zero || Tools.Nvl(cmbComIdDays.SelectedValue, decimal.Zero) <= decimal.Zero || Tools.Nvl(dtpSalesRndDate.Text, "") == "")//إدخال مندوب و يوم و تاريخ
            {
                MessageBoxPopUp messageBox1 = new MessageBoxPopUp();
                messageBox1.Show(HITMessages.Alert, HITMessages.SalesManOrDaysOrDateNotSelected, Buttons.Ok);
                return;
            }
            foreach (SalesManRounds_Account salesManRoundAccNew in _ObsSalesManRounds_Account)
            {
                // Duplicates are refused only in add mode, so editing a row may keep its own
                // account without clashing with itself.
                if (salesManRoundAccNew.Acc_Id == Tools.Nvl(_Sp1AccId, decimal.Zero) && _sp1RowIndex.Length == 0)
                {
                    MessageBoxPopUp messageBox1 = new MessageBoxPopUp();
                    messageBox1.Show(HITMessages.Alert, HITMessages.MultipleAcc, Buttons.Ok);
                    return;
                }
            }


            SalesManRounds_Account salesManRoundAcc = new SalesManRounds_Account();
            // Zero for rows added here; for an edited loaded row, this keeps its server id.
            salesManRoundAcc.Sales_Rnd_Id = Tools.Nvl(_Sp1SalesRndId, decimal.Zero);
            salesManRoundAcc.Sales_Rnd_Date = Tools.Date_To_Char(dtpSalesRndDate.Text);
            salesManRoundAcc.Acc_Id = Tools.Nvl(_Sp1AccId, decimal.Zero);
            salesManRoundAcc.Sales_Man_Id = Tools.Nvl(cmbSalesManId.SelectedValue, decimal.Zero);
            salesManRoundAcc.Com_Id_Days = Tools.Nvl(cmbComIdDays.SelectedValue, decimal.Zero);
            salesManRoundAcc.Acc_Name_A = Tools.Nvl(sp1txtAccNameA.Text, "");
            salesManRoundAcc.Acc_Phone1 = Tools.Nvl(sp1txtAccPhone1.Text, "");
            salesManRoundAcc.Acc_Responsible_Name = Tools.Nvl(sp1txtAccResponsibleName.Text, "");
            // The amounts are parsed back from the formatted text boxes, with 0 for text that Nvl
            // cannot convert.
            salesManRoundAcc.Inv_Total = Tools.Nvl(sp1txtInvTotal.Text, (double)0);
            salesManRoundAcc.Vchrd_Credit = Tools.Nvl(sp1txtVchrdCredit.Text, (double)0);
            salesManRoundAcc.Vchrd_Debit_Dcmnt = Tools.Nvl(sp1txtVchrdDebitDcmnt.Text, (double)0);
            salesManRoundAcc.Vchrd_Credit_Dcmnt = Tools.Nvl(sp1txtVchrdCreditDcmnt.Text, (double)0);
            salesManRoundAcc.Sales_Rnd_Required = Tools.Nvl(sp1txtSalesRndRequired.Text, (double)0);
            salesManRoundAcc.Sales_Rnd_Note = Tools.Nvl(sp1txtSalesRndNote.Text, "");

            if (_sp1RowIndex.Length == 0)
            {
                _ObsSalesManRounds_Account.Add(salesManRoundAcc);
            }
            if (_sp1RowIndex.Length > 0)
            {
                int xi = Tools.Nvl(_sp1RowIndex, 0);
                // Replacing by index raises a collection change, so the grid redraws the edited
                // row in its place.
                _ObsSalesManRounds_Account[xi] = null;
                _ObsSalesManRounds_Account[xi] = salesManRoundAcc;
            }

            // Reassigned because Get or Create may have bound dg1 to an earlier collection
            // instance.
            dg1.ItemsSource = _ObsSalesManRounds_Account;
            // Resets sp1 to add mode, so the next Add appends instead of overwriting the same
            // index.
            ClearSp1();
        }

        #endregion

        #region btnCancelRow

        /// <summary>
        /// Drops pending sp1 edits; grid rows are left unchanged.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearSp1();
        }

        #endregion

        #region dg1btnDelDGRow

        /// <summary>
        /// Asks for confirmation in the session language; the row is removed in messageBox_Closed,
        /// using the grid selection at the moment the box closes.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler(messageBox_Closed);

            // Only Arabic and English have text; any other language shows no box, and the row
            // stays.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                messageBox.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
            }
            if (_Lng == RENVAREXLaneguage.English)
            {
                messageBox.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
            }
        }

        /// <summary>
        /// On Yes, removes the selected grid row. A row that came from the server is also queued
        /// for deletion, which takes effect on the next Save.
        /// </summary>
        void messageBox_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                // With no selected row there is nothing to remove; this prevents a negative index
                // below.
                if (dg1.SelectedIndex < 0) { return; }
                // A row with Sales_Rnd_Id zero exists only on this page, so it is removed locally
                // and not queued.
                if (Tools.Nvl(_ObsSalesManRounds_Account[dg1.SelectedIndex].Sales_Rnd_Id, decimal.Zero) != decimal.Zero)
                {
                    Dictionary<string, string> selectedEntity = new Dictionary<string, string>();
                    selectedEntity.Add("Name", "AccSalesManRounds");
                    selectedEntity.Add("SalesRndId", Tools.Nvl(_ObsSalesManRounds_Account[dg1.SelectedIndex].Sales_Rnd_Id, ""));
                    _ObsDeletedEntitiesInfo.Add(selectedEntity);
                }
                // Removing from the bound collection updates the grid at once.
                _ObsSalesManRounds_Account.RemoveAt(dg1.SelectedIndex);
                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = false;
            }
        }
        #endregion

        #region dg1btnEditDGRow

        /// <summary>
        /// Loads the selected row into sp1 and puts it in edit mode. The index is kept as text in
        /// _sp1RowIndex, so the next btnAddRow replaces this row instead of appending.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The index is stored as text; btnAddRow converts it back with Tools.Nvl(_sp1RowIndex,
            // 0).
            _sp1RowIndex = Tools.Nvl(dg1.SelectedIndex, "");
            _Sp1AccId = Tools.Nvl(_ObsSalesManRounds_Account[dg1.SelectedIndex].Acc_Id, decimal.Zero);
            _Sp1SalesRndId = Tools.Nvl(_ObsSalesManRounds_Account[dg1.SelectedIndex].Sales_Rnd_Id, decimal.Zero);
            sp1txtAccNameA.Text = Tools.Nvl(_ObsSalesManRounds_Account[dg1.SelectedIndex].Acc_Name_A, "");
            sp1txtAccPhone1.Text = Tools.Nvl(_ObsSalesManRounds_Account[dg1.SelectedIndex].Acc_Phone1, "");
            sp1txtAccResponsibleName.Text = Tools.Nvl(_ObsSalesManRounds_Account[dg1.SelectedIndex].Acc_Responsible_Name, "");
            sp1txtInvTotal.Text = Tools.Nvl(_ObsSalesManRounds_Account[dg1.SelectedIndex].Inv_Total, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtVchrdCredit.Text = Tools.Nvl(_ObsSalesManRounds_Account[dg1.SelectedIndex].Vchrd_Credit, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtVchrdDebitDcmnt.Text = Tools.Nvl(_ObsSalesManRounds_Account[dg1.SelectedIndex].Vchrd_Debit_Dcmnt, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtVchrdCreditDcmnt.Text = Tools.Nvl(_ObsSalesManRounds_Account[dg1.SelectedIndex].Vchrd_Credit_Dcmnt, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtSalesRndRequired.Text = Tools.Nvl(_ObsSalesManRounds_Account[dg1.SelectedIndex].Sales_Rnd_Required, (double)0).ToString(CommonValues.DigitFormat);
            // The caption change tells the user that the add button now replaces the row.
            txbAddRow.Text = HITMessages.Edit;
            btnAddRow.Focus();
        }
        #endregion

        #region ClearFiled

        /// <summary>
        /// Empties the grid rows, the queued deletions and sp1 together, so a new Get or Create
        /// starts with no leftover deletes.
        /// </summary>
        private void ClearFiled()
        {
            // Clearing in place empties the grid while dg1.ItemsSource is this same instance.
            _ObsSalesManRounds_Account.Clear();
            _ObsDeletedEntitiesInfo.Clear();
            ClearSp1();
        }

        #endregion

        #region btnSave

        /// <summary>
        /// Sends every grid row and the queued deletions in one call. The combos must pass
        /// validation and at least one row or deletion must exist.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            cmbSalesManId.RaiseValidationErrorCmb();
            cmbComIdDays.RaiseValidationErrorCmb();
            if (validationSummary.HasDisplayedErrors)
            { 
                return; 
            }

            // A save with only queued deletions is allowed; it is rejected only when both lists
            // are empty.
            if (_ObsSalesManRounds_Account.Count == 0 && _ObsDeletedEntitiesInfo.Count == 0)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Show(HITMessages.Alert, HITMessages.ThereIsNoRecordsToSave, Buttons.Ok);
                return;
            }

            // Stays on until SaveSalesManRounds_Completed runs.
            MybusyIndicator.IsBusy = true;

            ObservableCollection<AccSalesManRounds> xObsAccSalesManRounds = new ObservableCollection<AccSalesManRounds>();
            AccSalesManRounds xAccSalesManRounds=null;
                
            // Only the id, account and note come from each row; the date, salesman and day come
            // from the entry controls, so every saved row shares them.
            foreach (SalesManRounds_Account xSalesManRoundsAcc in _ObsSalesManRounds_Account)
            {
                xAccSalesManRounds = new AccSalesManRounds();
                xAccSalesManRounds.Sales_Rnd_Id = Tools.Nvl(xSalesManRoundsAcc.Sales_Rnd_Id, decimal.Zero);
                // The stored row date is ignored: each row gets the current entry date, converted
                // with Date_To_Char.
                xAccSalesManRounds.Sales_Rnd_Date = Tools.Date_To_Char(dtpSalesRndDate.Text);
                xAccSalesManRounds.Acc_Id = Tools.Nvl(xSalesManRoundsAcc.Acc_Id, decimal.Zero);
                xAccSalesManRounds.Sales_Man_Id = Tools.Nvl(cmbSalesManId.SelectedValue, decimal.Zero);
                xAccSalesManRounds.Com_Id_Days = Tools.Nvl(cmbComIdDays.SelectedValue, decimal.Zero);
                xAccSalesManRounds.Sales_Rnd_Note = Tools.Nvl(xSalesManRoundsAcc.Sales_Rnd_Note, "");
                xObsAccSalesManRounds.Add(xAccSalesManRounds);
            }

            // The rows and the deletion dictionaries travel together, so the server applies both
            // from one request.
            svcChartOfAccountsClient proxy = HitWcfFactory.Create<svcChartOfAccountsClient>();
            proxy.SaveSalesManRoundsCompleted += new EventHandler<SaveSalesManRoundsCompletedEventArgs>(SaveSalesManRounds_Completed);
            proxy.SaveSalesManRoundsAsync(xObsAccSalesManRounds, _ObsDeletedEntitiesInfo);
        }

        /// <summary>
        /// Handles the save result: -999 shows the duplicate message, and any other value is
        /// checked as an error entity. In every case it turns the busy indicator off.
        /// </summary>
        private void SaveSalesManRounds_Completed(object sender, SaveSalesManRoundsCompletedEventArgs e)
        {
            try
            {
                // -999 is handled apart from the generic error check because it has its own
                // duplicate message.
                if (Tools.Nvl(e.Result, 0) != -999)
                {
                    string xResult = Tools.IsErrorEntity(e.Result);
                    if (xResult != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(xResult);
                        return;
                    }
                }
                else if (Tools.Nvl(e.Result, 0) == -999)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(HITMessages.DuplicateNum);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            // Success only hides the indicator; the grid and the queued deletions are left as they
            // are.
            MybusyIndicator.IsBusy = false;
        }

        #endregion

        #region btnDelete

        /// <summary>
        /// After confirmation, deletes the whole round for one salesman, date and day on the
        /// server, instead of single rows.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The lambda captures messageBox, so it reads DialogResult from the box that was
            // actually closed.
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // Refuses when the grid is empty and nothing is queued, since there is nothing
                    // to identify the round.
                    if (_ObsSalesManRounds_Account.Count == 0 && _ObsDeletedEntitiesInfo.Count == 0)
                    {
                        MessageBoxPopUp messageBox1 = new MessageBoxPopUp();
                        messageBox1.Show(HITMessages.Alert, HITMessages.ThereIsNoRecordsToDelete, Buttons.Ok);
                        return;
                    }
                    // Any queued row deletions are replaced by one "AccSalesManRoundsAll" entry,
                    // because the whole round is being removed.
                    _ObsDeletedEntitiesInfo.Clear();
                    Dictionary<string, string> selectedEntity = new Dictionary<string, string>();
                    selectedEntity.Add("Name", "AccSalesManRoundsAll");
                    // The key values come from the first grid row when there is one, and otherwise
                    // from the entry controls. Each is turned into text, with "" for null.
                    selectedEntity.Add("SalesManId", Tools.Nvl(_ObsSalesManRounds_Account.Count > 0 ? (object)_ObsSalesManRounds_Account[0].Sales_Man_Id : Tools.Nvl(cmbSalesManId.SelectedValue, decimal.Zero), ""));
                    selectedEntity.Add("SalesRndDate", Tools.Nvl(_ObsSalesManRounds_Account.Count > 0 ? (object)_ObsSalesManRounds_Account[0].Sales_Rnd_Date : Tools.Date_To_Char(dtpSalesRndDate.Text), ""));
                    selectedEntity.Add("ComIdDays", Tools.Nvl(_ObsSalesManRounds_Account.Count > 0 ? (object)_ObsSalesManRounds_Account[0].Com_Id_Days : Tools.Nvl(cmbComIdDays.SelectedValue, decimal.Zero), ""));
                    _ObsDeletedEntitiesInfo.Add(selectedEntity);

                    // The busy text shows the delete in progress until
                    // DeleteSalesManRounds_Completed hides it.
                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcChartOfAccountsClient proxy = HitWcfFactory.Create<svcChartOfAccountsClient>();
                    proxy.DeleteSalesManRoundsCompleted += new EventHandler<DeleteSalesManRoundsCompletedEventArgs>(DeleteSalesManRounds_Completed);
                    proxy.DeleteSalesManRoundsAsync(_ObsDeletedEntitiesInfo);
                }
            };

            // As with row deletion, only Arabic and English show the confirmation; other languages
            // show nothing.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                messageBox.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
            }
            if (_Lng == RENVAREXLaneguage.English)
            {
                messageBox.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
            }
        }

        /// <summary>
        /// -2 means the server refused the delete and gets its own message. Other error results
        /// show the generic message, and a positive result clears the page.
        /// </summary>
        private void DeleteSalesManRounds_Completed(object sender, DeleteSalesManRoundsCompletedEventArgs e)
        {
            // The server's code for a delete it refused.
            const int xCanNotDeleted = -2;
            MybusyIndicator.IsBusy = false;
            string xResult = Tools.IsErrorEntity(e.Result);
            if (xResult != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                // The specific code is tested only after the generic check reports an error, so -2
                // must also fail IsErrorEntity to reach this message.
                if (e.Result == xCanNotDeleted)
                {
                    MessageBox.Show(HITMessages.CanNotDeleted);
                    return;
                }
                MessageBoxPopUp.Show(xResult);
                return;
            }
            // A result of zero or below that passes the error check leaves the page unchanged.
            if (e.Result > 0)
            {
                ClearFiled();
            }
        }

        #endregion

        #region btnGet
        /// <summary>
        /// Loads the saved round for the chosen salesman, day and date;
        /// GetSalesManRounds_Account_Completed handles the "GET" reply.
        /// </summary>
        private void btnGet_Click(object sender, RoutedEventArgs e)
        {
            // Check if There Is not selection controls
            if (Tools.Nvl(cmbSalesManIdGet.SelectedValue, decimal.Zero) <= decimal.Zero || Tools.Nvl(cmbComIdDaysGet.SelectedValue, decimal.Zero) <= decimal.Zero || Tools.Nvl(dtpSalesRndDateGet.Text, "") == "")//إدخال مندوب و يوم و تاريخ
            {
                // Repeated clicks while the alert is open do nothing, until the box closes and
                // resets _MsgFlag.
                if (_MsgFlag == 0)
                {
                    _MsgFlag = 1;
                    MessageBoxPopUp messageBox1 = new MessageBoxPopUp();
                    messageBox1.Closed += (sender1, e1) => _MsgFlag = 0;
                    messageBox1.Show(HITMessages.Alert, HITMessages.SalesManOrDaysOrDateNotSelected, Buttons.Ok);
                }
                return;
            }

            // Clearing before the request means queued deletions from an earlier round are never
            // sent with this one.
            ClearFiled();
            svcChartOfAccountsClient proxy = HitWcfFactory.Create<svcChartOfAccountsClient>();
            proxy.GetSalesManRounds_AccountCompleted += new EventHandler<GetSalesManRounds_AccountCompletedEventArgs>(GetSalesManRounds_Account_Completed);
            // The fourth argument is sent to the service and the fifth comes back as e.UserState,
            // which tells the shared completion handler whether this was Get or Create.
            proxy.GetSalesManRounds_AccountAsync(Tools.Nvl(cmbSalesManIdGet.SelectedValue, decimal.Zero), Tools.Nvl(cmbComIdDaysGet.SelectedValue, decimal.Zero), Tools.Date_To_Char(dtpSalesRndDateGet.Text), "GET", "GET");
        }

        /// <summary>
        /// Shared by Get and Create. It fills the grid according to e.UserState, then copies the
        /// Get selection into the entry controls so that Add, Save and Print use the same salesman,
        /// day and date.
        /// </summary>
        private void GetSalesManRounds_Account_Completed(object sender, GetSalesManRounds_AccountCompletedEventArgs e)
        {
            try
            {
                // As with the combo load, the first element is tested as an error entity, and an
                // exception stops quietly.
                string xResult = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (xResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(xResult);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            // The result is a dictionary of lists keyed by name: "AccSalesManRounds" for saved
            // rows, and "AccAccounts" for the accounts offered when creating a round.
            if (e.Result.Count > 0)
            {
                var xDic = e.Result;
                if (Tools.Nvl(e.UserState, "") == "GET")
                {
                    // For Get the saved round replaces the collection; if that key is missing, the
                    // dictionary lookup throws.
                    _ObsSalesManRounds_Account = xDic["AccSalesManRounds"];
                }
                else if (Tools.Nvl(e.UserState, "") == "CREAT")
                {
                    // For Create, an existing round makes the user choose: Yes loads it, and any
                    // other answer leaves the grid empty.
                    if (xDic.ContainsKey("AccSalesManRounds"))
                    {
                        MessageBoxPopUp messageBox = new MessageBoxPopUp();
                        // The box does not block, so the code below runs first and binds the grid
                        // before the user answers; the lambda then binds it again.
                        messageBox.Closed += (sender1, e1) =>
                        {
                            if (messageBox.DialogResult == true)
                            {
                                _ObsSalesManRounds_Account = xDic["AccSalesManRounds"];
                                dg1.ItemsSource = _ObsSalesManRounds_Account;
                            }
                            else
                            {
                                _ObsSalesManRounds_Account.Clear();
                                dg1.ItemsSource = _ObsSalesManRounds_Account;
                            }
                        };

                        messageBox.Show(HITMessages.Alert, HITMessages.ThereIsAlreadyData, Buttons.YesNoCancel);
                    }
                    else
                    {
                        // With no saved round, the account list seeds a new round; its rows carry
                        // no round id, so Save inserts them.
                        _ObsSalesManRounds_Account = xDic["AccAccounts"];
                    }
                }
                else
                {
                    // An unknown UserState leaves the grid empty.
                    _ObsSalesManRounds_Account.Clear();
                }

            }
            else if (_ObsSalesManRounds_Account == null)
            {
                // An empty reply always leaves a collection bound to the grid, never null.
                _ObsSalesManRounds_Account = new ObservableCollection<SalesManRounds_Account>();
            }
            else
            {
                _ObsSalesManRounds_Account.Clear();
            }

            dg1.ItemsSource = _ObsSalesManRounds_Account;
            MybusyIndicator.IsBusy = false;
            // Copying the Get selection makes a later Save write to the same salesman, day and
            // date that were loaded.
            cmbSalesManId.SelectedValue = Tools.Nvl(cmbSalesManIdGet.SelectedValue, decimal.Zero);
            cmbComIdDays.SelectedValue = Tools.Nvl(cmbComIdDaysGet.SelectedValue, decimal.Zero);
            dtpSalesRndDate.Text = dtpSalesRndDateGet.Text;
            // Focus goes to the account name with its text selected, so typing replaces it and
            // starts a search on focus loss.
            sp1txtAccNameA.SelectAll();
            sp1txtAccNameA.Focus();
        }
        #endregion

        #region btnCreat
        /// <summary>
        /// Same checks and request as btnGet_Click; only the "CREAT" state differs, so the
        /// completion may offer existing data or seed rows from the account list.
        /// </summary>
        private void btnCreat_Click(object sender, RoutedEventArgs e)
        {
            // Check if There Is not selection controls
            if (Tools.Nvl(cmbSalesManIdGet.SelectedValue, decimal.Zero) <= decimal.Zero || Tools.Nvl(cmbComIdDaysGet.SelectedValue, decimal.Zero) <= decimal.Zero || Tools.Nvl(dtpSalesRndDateGet.Text, "") == "")//إدخال مندوب و يوم و تاريخ
            {
                if (_MsgFlag == 0)
                {
                    _MsgFlag = 1;
                    MessageBoxPopUp messageBox1 = new MessageBoxPopUp();
                    messageBox1.Closed += (sender1, e1) => _MsgFlag = 0;
                    messageBox1.Show(HITMessages.Alert, HITMessages.SalesManOrDaysOrDateNotSelected, Buttons.Ok);
                }
                return;
            }

            ClearFiled();
            svcChartOfAccountsClient proxy = HitWcfFactory.Create<svcChartOfAccountsClient>();
            proxy.GetSalesManRounds_AccountCompleted += new EventHandler<GetSalesManRounds_AccountCompletedEventArgs>(GetSalesManRounds_Account_Completed);
            // "CREAT" is both the request argument and the UserState read by
            // GetSalesManRounds_Account_Completed.
            proxy.GetSalesManRounds_AccountAsync(Tools.Nvl(cmbSalesManIdGet.SelectedValue, decimal.Zero), Tools.Nvl(cmbComIdDaysGet.SelectedValue, decimal.Zero), Tools.Date_To_Char(dtpSalesRndDateGet.Text), "CREAT", "CREAT");
        }
        #endregion

        /// <summary>
        /// Picks the day entry matching the weekday of the chosen Get date. Clearing the date
        /// changes nothing.
        /// </summary>
        private void dtpSalesRndDateGet_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared picker raises this event too; without this check ParseExact would get
            // empty text.
            if (!dtpSalesRndDateGet.SelectedDate.HasValue)
            {
                return;
            }
            // To Set Com IDS According Selected Date Day And Lst Ids
            DateTime xDatTime = DateTime.ParseExact(dtpSalesRndDateGet.Text, "yyyy/MM/dd", null);

            // If more than one entry matches, the last one wins, since the loop does not stop at
            // the first match.
            foreach (ListOfCombo xItem in _LstComIdDays)
            {
                // The first three letters of the English weekday are compared without case, so a
                // Monday gives "MON" and matches an entry whose NameE is "Mon".
                if (Tools.Nvl(xItem.NameE, "").ToUpper() == xDatTime.DayOfWeek.ToString().Substring(0, 3).ToUpper())
                {
                    cmbComIdDaysGet.SelectedValue = xItem.Id;
                }
            }
        }
        #endregion

        #region Print Function

        /// <summary>
        /// Opens the sales round report in a new browser window by posting an empty form to a URL
        /// that carries every parameter in its query string.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
           // The tick count in "r" makes each request URL different, so the browser cannot reuse
           // an earlier report.
           StringBuilder Address = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] +
                                         "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            //Fill Values
            Address.AppendFormat("{0}={1}&", "RepScreen", "pgSalesManRounds");
            // IsToExcel is sent as 1 when the checkbox is ticked and 0 otherwise.
            Address.AppendFormat("{0}={1}&", "IsToExcel", Tools.Nvl(Tools.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));
            // From and To are both the entry date, so the report covers that single day.
            Address.AppendFormat("{0}={1}&", "FromDate", Tools.Date_To_Char(dtpSalesRndDate.Text));
            Address.AppendFormat("{0}={1}&", "ToDate", Tools.Date_To_Char(dtpSalesRndDate.Text));
            Address.AppendFormat("{0}={1}&", "SalesManId", Tools.Nvl(cmbSalesManId.SelectedValue, decimal.Zero));
            
            // Removes the trailing "&" left by the last AppendFormat.
            Address.Remove(Address.Length - 1, 1);

            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            // A temporary form is used because its submit can target "_blank" and open the report
            // in a new window.
            HtmlElement frm = doc.CreateElement("form");
            frm.SetAttribute("action", Address.ToString());
            frm.SetAttribute("method", "POST");
            frm.SetAttribute("target", "_blank");
            body.AppendChild(frm);
            Address.Clear();
            // Clearing Address above does not affect the submit, because the action attribute
            // already holds the built string.
            frm.Invoke("submit");
            // The form is removed right after submit, so repeated prints do not pile up forms in
            // the page.
            frm.Parent.RemoveChild(frm);
        }

        #endregion
    }
}

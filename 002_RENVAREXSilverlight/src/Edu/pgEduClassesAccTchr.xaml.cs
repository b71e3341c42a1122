/*
 * Edits the account lines (account, debit, credit) attached to either a teacher or a class, chosen
 * by the type argument "TCHR" or "CLS". The constructor loads the existing lines from a WCF
 * service into an observable collection bound to dg1. The sp1 entry panel adds or edits one row at
 * a time, with account search popups filling the account id, number and name, and the delete
 * button removes rows while remembering the ids of rows that already existed. OK requires total
 * debit to equal total credit. In teacher mode it sends the rows and deleted ids to the teacher
 * service and closes once the save succeeds; in class mode it saves nothing and instead hands the
 * rows and deleted rows back through ReValueDicCls. Add versus edit is tracked by _sp1RowIndex,
 * and _AccId and _TchrAccId carry the chosen account and row id from a search or edit to the add
 * button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Collections.ObjectModel;
using System.Threading;

using RENVAREX.Silverlight.EduClassesService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.EDU;
using RENVAREX.Silverlight.Search;
using SilverFlow.Controls;
using RENVAREX.Silverlight.EduTeachersInformationsService;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Edu
{
    public partial class pgEduClassesAccTchr : Page
    {
        /// <summary>
        /// Language taken from CommonValues; it decides the flow direction, which account-name
        /// column is shown, the number column header and which name key is read back from a search.
        /// </summary>
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// One flag is handed to a TextChangeFlag for each of the four entry boxes; the LostFocus
        /// handlers act only while it is true and reset it, so the search or reformat runs once per
        /// edit rather than on every focus loss.
        /// </summary>
        RefBool _TextChangedFlag;

        /// <summary>
        /// Set the first time Closed is raised, so Event_Closed and MethodClosed raise it at most
        /// once between them.
        /// </summary>
        public bool IsClosed;
        /// <summary>
        /// Set to true just before a successful close from OK or a completed save, and to false by
        /// Cancel.
        /// </summary>
        public bool? DialogResult;
        public event EventHandler Closed;
        /// <summary>
        /// Rows of class mode, bound to dg1 and replaced by the service's own collection when it
        /// returns rows.
        /// </summary>
        private ObservableCollection<ClsAccTchr_Accounts> _ObsClsAccTchr_Accounts;
        /// <summary>
        /// Class rows deleted from the grid that already had a nonzero Cls_Acc_Tchr_Id; rows that
        /// were only added in this session are dropped without being recorded here.
        /// </summary>
        private List<EduClassesAccTchr> _LstDellEduClassesAccTchr;
        /// <summary>
        /// Rows of teacher mode, bound to dg1 in the same way as the class rows.
        /// </summary>
        private ObservableCollection<TchrAcc_Accounts> _ObsTchrAcc_Accounts;
        /// <summary>
        /// Tchr_Acc_Id values of deleted teacher rows that already existed, sent with the save so
        /// those rows can be removed as well.
        /// </summary>
        private ObservableCollection<decimal> _ObsDell; 
        /// <summary>
        /// Host that account search windows are added to; it has to be assigned before the first
        /// search, since SearchAcc adds to it without a check.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Empty while the entry panel adds a new row; otherwise holds the grid index of the row
        /// being edited, stored as text and converted back when the row is replaced.
        /// </summary>
        private string _sp1RowIndex;
        private string _Type;
        /// <summary>
        /// Class, teacher, row and account ids; _TchrAccId holds the id of the row being edited
        /// (teacher row id or class row id) and is 0 for a new row.
        /// </summary>
        private decimal _ClsId;
        private decimal _TchrId;
        private decimal _TchrAccId;
        private decimal _AccId;

        /// <summary>
        /// Floating window that hosts this page; OK, Cancel and a finished save close it.
        /// </summary>
        private FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            set { _FloatingWindowHosted = value; }
            get { return _FloatingWindowHosted; }
        }
        /// <summary>
        /// Control that receives focus about 200 ms after this page closes, when one is set.
        /// </summary>
        private Control _FocusedControlAfterClosed;
        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }

        /// <summary>
        /// Filled only by OK in class mode, under the keys "EduClassesAccTchr" (all current rows)
        /// and "DellEduClassesAccTchr" (deleted existing rows), for the caller to read after
        /// Closed.
        /// </summary>
        private Dictionary<string, List<EduClassesAccTchr>> _ReValueDicCls;
        public Dictionary<string, List<EduClassesAccTchr>> ReValueDicCls
        {
            get { return _ReValueDicCls; }
        }

        /// <summary>
        /// Screen key passed to LangPermSetting to fetch this screen's language texts and
        /// permissions.
        /// </summary>
        private string _ScreenPerm = "mnuEduClassesAcc";
        TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// clsId and crsId may be null and are passed through ToolsShare.Nvl with a default of 0;
        /// type selects teacher or class mode, compared without regard to case.
        /// </summary>
        public pgEduClassesAccTchr(decimal? clsId, decimal? crsId, decimal tchrId, string type)
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;
            _ClsId = ToolsShare.Nvl(clsId, 0);
            _TchrId = ToolsShare.Nvl(tchrId, 0);
            _Type =ToolsShare.Nvl(type, "");
            _ObsClsAccTchr_Accounts = new ObservableCollection<ClsAccTchr_Accounts>();
            _LstDellEduClassesAccTchr = new List<EduClassesAccTchr>();
            _ObsTchrAcc_Accounts = new ObservableCollection<TchrAcc_Accounts>();
            _ObsDell = new ObservableCollection<decimal>();
            _TextChangedFlag = new RefBool(false);
            _sp1RowIndex = "";
            _TchrAccId = 0;
            _AccId = 0;

            // The busy indicator stays on until a load handler finishes, or is cleared at once
            // when teacher mode has no teacher id to load.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;

                Tools.GetColFromColName(this.dg1, "dg1txtAccNum").Header = "رقم الحساب";
                Tools.GetColFromColName(this.dg1, "dg1txtAccNameA").Visibility = Visibility.Visible;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
   
                Tools.GetColFromColName(this.dg1, "dg1txtAccNameE").Visibility = System.Windows.Visibility.Visible;
                Tools.GetColFromColName(this.dg1, "dg1txtAccNum").Header = "Acc no";
            }

            // Permissions are fetched asynchronously; the layout is made transparent below and
            // only shown in GetPerm_Completed, so the screen stays hidden until its language texts
            // are applied.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(this.dg1, "");
            _LangPermSetting.GetPermCompleted += this.GetPerm_Completed;
            _LangPermSetting.GetPermAsync();

            this.LayoutRoot.Opacity = 0;

            // Each of these boxes sets the same _TextChangedFlag, which the LostFocus handlers
            // below check.
            new TextChangeFlag(sp1txtAccName, _TextChangedFlag);
            new TextChangeFlag(sp1txtAccNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtClsAccTchrCredit, _TextChangedFlag);
            new TextChangeFlag(sp1txtClsAccTchrDebit, _TextChangedFlag);

            MyValidation();
            MyToolTips();
            _ReValueDicCls = new Dictionary<string, List<EduClassesAccTchr>>();
            // Teacher mode hides the fee-type radio buttons and shows the teacher debit/credit
            // columns in place of the class ones; the same sp1txtClsAccTchr entry boxes serve both
            // modes.
            if (ToolsShare.Nvl(_Type, "").ToUpper() == "TCHR")
            {
                this.rdbStd.Visibility = System.Windows.Visibility.Collapsed;
                this.rdbCls.Visibility = System.Windows.Visibility.Collapsed;
     
                this.rdbStd.IsChecked = false;
                this.rdbCls.IsChecked = false;

                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtTchrAccCredit")].Visibility = System.Windows.Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtTchrAccDebit")].Visibility = System.Windows.Visibility.Visible;

                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtClsAccTchrCredit")].Visibility = System.Windows.Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtClsAccTchrDebit")].Visibility= System.Windows.Visibility.Collapsed;

                // The column fields are re-read from the grid by name so their bindings can take
                // the shared number format.
                this.dg1txtTchrAccCredit = Tools.GetColFromColName(dg1, "dg1txtTchrAccCredit") as DataGridTextColumn;
                this.dg1txtTchrAccCredit.Binding.StringFormat = CommonValues.DigitFormat;
                this.dg1txtTchrAccDebit = Tools.GetColFromColName(dg1, "dg1txtTchrAccDebit") as DataGridTextColumn;
                this.dg1txtTchrAccDebit.Binding.StringFormat = CommonValues.DigitFormat;

                // Rows are loaded only for a positive teacher id; otherwise the grid starts empty
                // and the busy indicator is cleared here.
                if (ToolsShare.Nvl(_TchrId, 0) > 0)
                {
                    EduTeachersInformationsService.svcEduTeachersInformationsClient svcEduTeachersInformations = HitWcfFactory.Create
                        <EduTeachersInformationsService.svcEduTeachersInformationsClient>();
                    svcEduTeachersInformations.GetTchrAcc_AccountsCompleted += GetTchrAcc_Accounts_Completed;
                    svcEduTeachersInformations.GetTchrAcc_AccountsAsync(ToolsShare.Nvl(_TchrId, 0));
                }
                else
                {
                    this._ObsClsAccTchr_Accounts.Clear();
                    MybusyIndicator.IsBusy = false;
                }
            }
            else if (ToolsShare.Nvl(_Type, "").ToUpper() == "CLS")
            {
                this.rdbStd.Visibility = System.Windows.Visibility.Visible;
                this.rdbCls.Visibility = System.Windows.Visibility.Visible;

                this.rdbStd.IsChecked = false;
                this.rdbCls.IsChecked = false;

                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtTchrAccCredit")].Visibility = System.Windows.Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtTchrAccDebit")].Visibility = System.Windows.Visibility.Collapsed;

                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtClsAccTchrCredit")].Visibility = System.Windows.Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtClsAccTchrDebit")].Visibility = System.Windows.Visibility.Visible;

                this.dg1txtClsAccTchrCredit = Tools.GetColFromColName(dg1, "dg1txtClsAccTchrCredit") as DataGridTextColumn;
                this.dg1txtClsAccTchrCredit.Binding.StringFormat = CommonValues.DigitFormat;
                this.dg1txtClsAccTchrDebit = Tools.GetColFromColName(dg1, "dg1txtClsAccTchrDebit") as DataGridTextColumn;
                this.dg1txtClsAccTchrDebit.Binding.StringFormat = CommonValues.DigitFormat;

                // The class, course and teacher ids all go to the class service; null ids are sent
                // through ToolsShare.Nvl with a default of 0.
                EduClassesService.svcEduClassesClient svcEduClasses = HitWcfFactory.Create<EduClassesService.svcEduClassesClient>();
                svcEduClasses.GetClsAccTchr_AccountsCompleted += GetClsAccTchr_Accounts_Completed;
                svcEduClasses.GetClsAccTchr_AccountsAsync(ToolsShare.Nvl(_ClsId,0), 
                    ToolsShare.Nvl(crsId,0), ToolsShare.Nvl(_TchrId,0));
           
            }          
        }

        /// <summary>
        /// Tools.IsErrorEntity is applied to the first row and returns "CONTINUE" for a normal
        /// result, anything else being shown as a message. The try also catches the exception
        /// thrown when the call failed and e.Result cannot be read, in which case the busy
        /// indicator is cleared and the grid is left as it was.
        /// </summary>
        private void GetTchrAcc_Accounts_Completed(object sender, GetTchrAcc_AccountsCompletedEventArgs e)
        {
            try
            {
                var vErr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (vErr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vErr);
                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; return; }

            // Result is read here only if the error check succeeded; an empty result leaves an empty
            // collection that stays bound to the grid.
            if (e.Result.Count > 0)
            {
                // The grid is then bound to the service's collection, so later adds and deletes
                // act on that instance.
                _ObsTchrAcc_Accounts = e.Result;
            }
            else
            {
                if (_ObsTchrAcc_Accounts == null)
                    _ObsTchrAcc_Accounts = new ObservableCollection<TchrAcc_Accounts>();
                else
                    _ObsTchrAcc_Accounts.Clear();            
            }

            dg1.ItemsSource = _ObsTchrAcc_Accounts;
            MybusyIndicator.IsBusy = false;
            // Focus is moved to the account number box so typing can start at once.
            sp1txtAccNum.SelectAll();
            sp1txtAccNum.Focus();
        }

        /// <summary>
        /// Same error handling as the teacher load, then the grid is bound to the class rows and
        /// the fee-type radio buttons are preset from them.
        /// </summary>
        private void GetClsAccTchr_Accounts_Completed(object vSender, GetClsAccTchr_AccountsCompletedEventArgs e)
        {
            try
            {
                var vErr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (vErr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vErr);
                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; return; }

            if (e.Result.Count > 0)
            {
                _ObsClsAccTchr_Accounts = e.Result;
            }
            else
            {
                if (_ObsClsAccTchr_Accounts == null)
                    _ObsClsAccTchr_Accounts = new ObservableCollection<ClsAccTchr_Accounts>();
                else
                    _ObsClsAccTchr_Accounts.Clear();            
            }

            // The first row's Tchr_Acc_Fees_Flag picks the radio button: 0 checks rdbCls, any
            // other value checks rdbStd, and an empty list checks rdbCls. For example, rows loaded
            // with flag 1 start with rdbStd checked.
            if (this._ObsClsAccTchr_Accounts.Count > 0)
            {
                if (ToolsShare.Nvl(this._ObsClsAccTchr_Accounts[0].Tchr_Acc_Fees_Flag, 0) == 0)
                {
                    this.rdbCls.IsChecked = true;
                }
                else
                {
                    this.rdbStd.IsChecked = true;
                }
            }
            else
            {
                this.rdbCls.IsChecked = true;
            }

            dg1.ItemsSource = _ObsClsAccTchr_Accounts;
            MybusyIndicator.IsBusy = false;
            sp1txtAccNum.SelectAll();
            sp1txtAccNum.Focus();
        }

        /// <summary>
        /// The tab order is built once the layout exists, then the account number box gets focus.
        /// </summary>
        private void LayoutRoot_Loaded(object sender, RoutedEventArgs e)
        {
            this.TabOrder();
            this.sp1txtAccNum.SelectAll();
            this.sp1txtAccNum.Focus();
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, HITMessages.AddRow);
        }

        /// <summary>
        /// Number and name must not be empty on save and debit and credit must be numeric; these
        /// rules are only enforced when btnAddRow raises them.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation vlrCustomValidation = new CustomValidation();
            Extensions.SetValidation(sp1txtAccNum, vlrCustomValidation, ValidationType.NotNullOnSave);
            Extensions.SetValidation(sp1txtAccName, vlrCustomValidation, ValidationType.NotNullOnSave);
            Extensions.SetValidation(sp1txtClsAccTchrDebit, vlrCustomValidation, ValidationType.Numeric);
            Extensions.SetValidation(sp1txtClsAccTchrCredit, vlrCustomValidation, ValidationType.Numeric);

        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Applies the language texts and permission settings, then reveals the layout that the
        /// constructor hid.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            this._LangPermSetting.FillLanuagesControls();
            this._LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }

        #region [ *** Tab Orders *** ]

        /// <summary>
        /// The dictionaries are cleared first so a second Loaded does not register the controls
        /// twice. The four entry boxes and the add button are registered in tab sequence, then the
        /// account number box is added again under "#1". The sp1 panel width is read from
        /// tabOrder.ScrollWidth after registration rather than taken from the 96 set here.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(sp1txtAccNum, "");
            tabOrder.ControlLstAdd(sp1txtAccName, "");
            tabOrder.ControlLstAdd(sp1txtClsAccTchrDebit, "");
            tabOrder.ControlLstAdd(sp1txtClsAccTchrCredit, "");
            tabOrder.ControlLstAdd(btnAddRow, "");

            tabOrder.ControlLstAdd(sp1txtAccNum, "#1");
            this.sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount--;
 
        }
        #endregion
        /// <summary>
        /// An account search runs only if one of the entry boxes changed since the flag was last
        /// cleared, so leaving the box unchanged opens no popup.
        /// </summary>
        private void sp1txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Same as the number box, but the search matches on the account name.
        /// </summary>
        private void sp1txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// The result columns are ACC_ID with width 0, a row number, the account number and the
        /// name, the name column using ACC_NAME_A or ACC_NAME_E. vType "Name" or "Num" (case
        /// ignored) picks the searched field, and with vIsEmpty false the box's trimmed text is
        /// used as the starting search value. The callers shown pass only those two types.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> srchColInfo = new List<SearchColumnInfo>();
            srchColInfo.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            srchColInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            srchColInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            srchColInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

            // This is a new local window and not the page's own FloatingWindowHosted field, which
            // it hides within this method.
            FloatingWindow1 _FloatingWindowHosted = new FloatingWindow1();
            SearchLargeData srchBox = null;
            if (vType.ToUpper() == "Name".ToUpper())
            {
                srchBox = new SearchLargeData("ACC_SUB", "ALL", "ACC_NAME_A@الاسم", "ACC_NAME_E@Name", SearchMode.NumberBeginning, "ACC_ID", srchColInfo);
                if (vIsEmpty == false)
                {
                    srchBox.SearchValue = this.sp1txtAccName.Text.Trim();
                }

                srchBox.FocusedControlAfterClosed = this.sp1txtAccName;
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                srchBox = new SearchLargeData("ACC_SUB", "ALL", "ACC_NUM@الرقم", "ACC_NUM@No", SearchMode.NumberBeginning, "ACC_ID", srchColInfo);
                if (vIsEmpty == false)
                {
                    srchBox.SearchValue = this.sp1txtAccNum.Text.Trim();
                }

                srchBox.FocusedControlAfterClosed = this.sp1txtAccName;
            }

            // The search box is given its window so it can close it, and the window is sized to
            // 400 by 400 and added to the page's host before it is shown.
            srchBox.FloatingWindowHosted = _FloatingWindowHosted;
            _FloatingWindowHosted.rootGrid.Children.Add(srchBox);
            _FloatingWindowHosted.Width = 400;
            _FloatingWindowHosted.Height = 400;

            FloatingWinHst.Add(_FloatingWindowHosted);

            string vTitle = "Window ";
            _FloatingWindowHosted.Title = vTitle;
            // The Closed handler is attached before ShowAndCloseIfOneRowFound, so a close during
            // that call is still handled.
            srchBox.Closed += new System.EventHandler(frmSearchOneColumn_Closed);
            srchBox.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// A confirmed search fills _AccId, the number and the name (key chosen by language) from
        /// ReValueDic. Any other result clears the account id and both text boxes, so a cancelled
        /// search leaves no account half-chosen.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic vFrm = sender as SearchBasic;
            if (vFrm.DialogResult == true)
            {
                _AccId = ToolsShare.Nvl(vFrm.ReValueDic["ACC_ID"], 0);

                sp1txtAccNum.Text = ToolsShare.Nvl(vFrm.ReValueDic["ACC_NUM"], "");
                sp1txtAccName.Text = ToolsShare.Nvl(vFrm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");

            }
            else
            {
                _AccId = 0;

                sp1txtAccNum.Text = "";
                sp1txtAccName.Text = "";
            }
        }

        /// <summary>
        /// Only asks for confirmation; the row is removed in messageBox_Closed, and only when the
        /// answer's DialogResult is true.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new System.EventHandler(messageBox_Closed);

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
        /// The row removed is the grid's selected row at the moment the message box closes. An
        /// existing teacher row has its Tchr_Acc_Id queued in _ObsDell; an existing class row is
        /// copied into an EduClassesAccTchr, with the fee flag taken from the radio buttons, and
        /// queued in _LstDellEduClassesAccTchr. Rows with id 0 are removed without being queued.
        /// </summary>
        private void messageBox_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                if (ToolsShare.Nvl(_Type, "").ToUpper() == "TCHR")
                {
                    if (ToolsShare.Nvl(this._ObsTchrAcc_Accounts[this.dg1.SelectedIndex].Tchr_Acc_Id, 0) != 0)
                        this._ObsDell.Add(ToolsShare.Nvl(this._ObsTchrAcc_Accounts[this.dg1.SelectedIndex].Tchr_Acc_Id,0));

                    this._ObsTchrAcc_Accounts.RemoveAt(this.dg1.SelectedIndex);
                }
                else if (ToolsShare.Nvl(_Type, "").ToUpper() == "CLS")
                {
                    if (ToolsShare.Nvl(this._ObsClsAccTchr_Accounts[this.dg1.SelectedIndex].Cls_Acc_Tchr_Id, 0) != 0)
                    {
                        EduClassesAccTchr vEduClassesAccTchr = new EduClassesAccTchr();
                        vEduClassesAccTchr.Cls_Acc_Tchr_Id = ToolsShare.Nvl(this._ObsClsAccTchr_Accounts[this.dg1.SelectedIndex].Cls_Acc_Tchr_Id, 0);
                        vEduClassesAccTchr.Cls_Id = ToolsShare.Nvl(this._ObsClsAccTchr_Accounts[this.dg1.SelectedIndex].Cls_Id, 0);
                        vEduClassesAccTchr.Acc_Id =  ToolsShare.Nvl(this._ObsClsAccTchr_Accounts[this.dg1.SelectedIndex].Acc_Id, 0);
                        vEduClassesAccTchr.Cls_Acc_Tchr_Credit = ToolsShare.Nvl(this._ObsClsAccTchr_Accounts[this.dg1.SelectedIndex].Cls_Acc_Tchr_Credit, 0);
                        vEduClassesAccTchr.Cls_Acc_Tchr_Debit = ToolsShare.Nvl(this._ObsClsAccTchr_Accounts[this.dg1.SelectedIndex].Cls_Acc_Tchr_Debit, 0);

                        if (this.rdbStd.IsChecked == true)
                        {
                            vEduClassesAccTchr.Tchr_Acc_Fees_Flag = 1;
                        }
                        else if (this.rdbCls.IsChecked == true)
                        {
                            vEduClassesAccTchr.Tchr_Acc_Fees_Flag = 0;
                        }

                        this._LstDellEduClassesAccTchr.Add(vEduClassesAccTchr);
                    }

                    this._ObsClsAccTchr_Accounts.RemoveAt(this.dg1.SelectedIndex);
                }

                this.MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Puts the panel into edit mode by storing the selected index in _sp1RowIndex and copying
        /// the row into the entry boxes, with amounts formatted with DigitFormat. _TchrAccId keeps
        /// the row's id so the replacement built by btnAddRow still refers to the same stored row.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _sp1RowIndex = ToolsShare.Nvl(this.dg1.SelectedIndex,"");

            if (ToolsShare.Nvl(_Type, "").ToUpper() == "TCHR")
            {
                _AccId = ToolsShare.Nvl(this._ObsTchrAcc_Accounts[this.dg1.SelectedIndex].Acc_Id, 0);
                _TchrAccId = ToolsShare.Nvl(this._ObsTchrAcc_Accounts[this.dg1.SelectedIndex].Tchr_Acc_Id, 0);
                this.sp1txtAccNum.Text = ToolsShare.Nvl(this._ObsTchrAcc_Accounts[this.dg1.SelectedIndex].Acc_Num, "");
                this.sp1txtAccName.Text = ToolsShare.Nvl(this._ObsTchrAcc_Accounts[this.dg1.SelectedIndex].Acc_Name_A, "");
                this.sp1txtClsAccTchrCredit.Text = ToolsShare.Nvl(this._ObsTchrAcc_Accounts[this.dg1.SelectedIndex].Tchr_Acc_Credit, 0).ToString(CommonValues.DigitFormat);
                this.sp1txtClsAccTchrDebit.Text = ToolsShare.Nvl(this._ObsTchrAcc_Accounts[this.dg1.SelectedIndex].Tchr_Acc_Debit, 0).ToString(CommonValues.DigitFormat);
            }
            else if (ToolsShare.Nvl(_Type, "").ToUpper() == "CLS")
            {
                _AccId = ToolsShare.Nvl(this._ObsClsAccTchr_Accounts[this.dg1.SelectedIndex].Acc_Id, 0);
                _TchrAccId = ToolsShare.Nvl(this._ObsClsAccTchr_Accounts[this.dg1.SelectedIndex].Cls_Acc_Tchr_Id, 0);
                this.sp1txtAccNum.Text = ToolsShare.Nvl(this._ObsClsAccTchr_Accounts[this.dg1.SelectedIndex].Acc_Num, "");
                this.sp1txtAccName.Text = ToolsShare.Nvl(this._ObsClsAccTchr_Accounts[this.dg1.SelectedIndex].Acc_Name_A, "");
                this.sp1txtClsAccTchrCredit.Text = ToolsShare.Nvl(this._ObsClsAccTchr_Accounts[this.dg1.SelectedIndex].Cls_Acc_Tchr_Credit, 0).ToString(CommonValues.DigitFormat);
                this.sp1txtClsAccTchrDebit.Text = ToolsShare.Nvl(this._ObsClsAccTchr_Accounts[this.dg1.SelectedIndex].Cls_Acc_Tchr_Debit, 0).ToString(CommonValues.DigitFormat);
            }

        
            // The add button's label changes to the edit text and focus moves to it, so pressing
            // it replaces the row.
            btlAddRow.Text = HITMessages.Edit;
            btnAddRow.Focus();
        }

        /// <summary>
        /// The validation rules are raised first and any displayed error stops the add. A new row
        /// is then built from _AccId, _TchrAccId and the entry boxes, and appended in add mode or
        /// written over the edited index in edit mode.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            Extensions.RaiseValidationError(this.sp1txtAccName);
            Extensions.RaiseValidationError(this.sp1txtAccNum);
            Extensions.RaiseValidationError(this.sp1txtClsAccTchrCredit);
            Extensions.RaiseValidationError(this.sp1txtClsAccTchrDebit);

            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            if (ToolsShare.Nvl(_Type, "").ToUpper() == "TCHR")
            {
                TchrAcc_Accounts vEduTchrAcc = new TchrAcc_Accounts();
                vEduTchrAcc.Tchr_Acc_Id = ToolsShare.Nvl(this._TchrAccId, 0);
                vEduTchrAcc.Tchr_Id = ToolsShare.Nvl(this._TchrId, 0);
                vEduTchrAcc.Acc_Id = ToolsShare.Nvl(this._AccId, 0);
                vEduTchrAcc.Acc_Num = ToolsShare.Nvl(this.sp1txtAccNum.Text, "");
                vEduTchrAcc.Acc_Name_A = ToolsShare.Nvl(this.sp1txtAccName.Text, "");
                vEduTchrAcc.Tchr_Acc_Debit = ToolsShare.Nvl(this.sp1txtClsAccTchrDebit.Text, 0);
                vEduTchrAcc.Tchr_Acc_Credit = ToolsShare.Nvl(this.sp1txtClsAccTchrCredit.Text, 0);

                // In add mode an account already in the list is refused with the MultipleAcc
                // message. For example, with a row for account 15 present, adding account 15 again
                // adds nothing. Edit mode skips this check.
                if (this._sp1RowIndex.Length == 0)
                {
                    foreach (TchrAcc_Accounts vItemRow in _ObsTchrAcc_Accounts)
                    {
                        if (ToolsShare.Nvl(vItemRow.Acc_Id, 0) == ToolsShare.Nvl(this._AccId, 0))
                        {
                            MessageBoxPopUp messageBox = new MessageBoxPopUp();
                            messageBox.Show(HITMessages.Alert, HITMessages.MultipleAcc, Buttons.Ok);
                            return;
                        }
                    }
                    this._ObsTchrAcc_Accounts.Add(vEduTchrAcc);
                }

                if (this._sp1RowIndex.Length > 0)
                {
                    int vrowIndex = ToolsShare.Nvl(this._sp1RowIndex, 0);
                    // The slot is set to null and then to the new row, so the collection reports
                    // two replacements at that index.
                    this._ObsTchrAcc_Accounts[vrowIndex] = null;
                    this._ObsTchrAcc_Accounts[vrowIndex] = vEduTchrAcc;
                }

                this.dg1.ItemsSource = this._ObsTchrAcc_Accounts;
           
            }
            else if (ToolsShare.Nvl(_Type, "").ToUpper() == "CLS")
            {
                ClsAccTchr_Accounts vClsAccTchr = new ClsAccTchr_Accounts();
                vClsAccTchr.Cls_Acc_Tchr_Id = ToolsShare.Nvl(this._TchrAccId, 0);
                vClsAccTchr.Cls_Id = ToolsShare.Nvl(this._ClsId, 0);
                vClsAccTchr.Acc_Id = ToolsShare.Nvl(this._AccId, 0);
                vClsAccTchr.Acc_Num = ToolsShare.Nvl(this.sp1txtAccNum.Text, "");
                vClsAccTchr.Acc_Name_A = ToolsShare.Nvl(this.sp1txtAccName.Text, "");
                vClsAccTchr.Cls_Acc_Tchr_Debit = ToolsShare.Nvl(this.sp1txtClsAccTchrDebit.Text, 0);
                vClsAccTchr.Cls_Acc_Tchr_Credit = ToolsShare.Nvl(this.sp1txtClsAccTchrCredit.Text, 0);

                // The fee flag is 1 for rdbStd and 0 for rdbCls; with neither checked it keeps the
                // default of the new object.
                if (this.rdbStd.IsChecked == true)
                {
                    vClsAccTchr.Tchr_Acc_Fees_Flag = 1;
                }
                else if (this.rdbCls.IsChecked == true)
                {
                    vClsAccTchr.Tchr_Acc_Fees_Flag = 0;
                }

                if (this._sp1RowIndex.Length == 0)
                {
                    foreach (ClsAccTchr_Accounts vItemRow in _ObsClsAccTchr_Accounts)
                    {
                        if (ToolsShare.Nvl(vItemRow.Acc_Id, 0) == ToolsShare.Nvl(this._AccId, 0))
                        {
                            MessageBoxPopUp messageBox = new MessageBoxPopUp();
                            messageBox.Show(HITMessages.Alert, HITMessages.MultipleAcc, Buttons.Ok);
                            return;
                        }
                    }
                    this._ObsClsAccTchr_Accounts.Add(vClsAccTchr);
                }

                if (this._sp1RowIndex.Length > 0)
                {
                    int vrowIndex = ToolsShare.Nvl(this._sp1RowIndex, 0);
                    this._ObsClsAccTchr_Accounts[vrowIndex] = null;
                    this._ObsClsAccTchr_Accounts[vrowIndex] = vClsAccTchr;
                }

                this.dg1.ItemsSource = this._ObsClsAccTchr_Accounts;
            }

            // The label goes back to add, and ClearField also ends edit mode by clearing
            // _sp1RowIndex.
            this.btlAddRow.Text = HITMessages.btnAddRow;
            ClearField();
        }

        /// <summary>
        /// Drops an edit or a half-typed row without touching the grid.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            this._TchrAccId = 0;
            this._sp1RowIndex = "";
            this.btlAddRow.Text = HITMessages.btnAddRow;
            ClearField();
        }

        /// <summary>
        /// Besides the four boxes this resets the edit index and both ids, so the next add starts
        /// as a new row with no account.
        /// </summary>
        private void ClearField()
        {
            this.sp1txtAccNum.Text = "";
            this.sp1txtAccName.Text = "";
            this.sp1txtClsAccTchrDebit.Text = "";
            this.sp1txtClsAccTchrCredit.Text = "";
            this._sp1RowIndex = "";
            _TchrAccId = 0;
            _AccId = 0;
        }

        /// <summary>
        /// A positive numeric debit sets the credit to zero and reformats the debit, so a row
        /// carries only one side. For example, typing 150 gives a debit of 150 and a credit of 0,
        /// both in DigitFormat; zero, negative or non-numeric text is left as typed.
        /// </summary>
        private void sp1txtClsAccTchrDebit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                this._TextChangedFlag.Value = false;

                if (Tools.IsDouble(this.sp1txtClsAccTchrDebit.Text)==true && 
                    ToolsShare.Nvl(this.sp1txtClsAccTchrDebit.Text,0)>0)
                {
                    this.sp1txtClsAccTchrCredit.Text = 0.ToString(CommonValues.DigitFormat);
                    this.sp1txtClsAccTchrDebit.Text = ToolsShare.Nvl(this.sp1txtClsAccTchrDebit.Text, 0).ToString(CommonValues.DigitFormat);
                }
            

            }
        }

        /// <summary>
        /// Mirror of the debit handler: a positive numeric credit sets the debit to zero and
        /// reformats the credit.
        /// </summary>
        private void sp1txtClsAccTchrCredit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                this._TextChangedFlag.Value = false;

                if (Tools.IsDouble(this.sp1txtClsAccTchrCredit.Text)==true  &&
                    ToolsShare.Nvl(this.sp1txtClsAccTchrCredit.Text,0)>0)
                {
                    this.sp1txtClsAccTchrDebit.Text = 0.ToString(CommonValues.DigitFormat);
                    this.sp1txtClsAccTchrCredit.Text = ToolsShare.Nvl(this.sp1txtClsAccTchrCredit.Text, 0).ToString(CommonValues.DigitFormat);
                }
            }
        }

        /// <summary>
        /// In teacher mode the debits and credits of all rows are summed as doubles and must be
        /// equal before anything is sent. For example, a debit of 100 against credits of 60 and 40
        /// passes, while 100 against 90 shows DebitAndCreditNotEqual. An empty list sums to 0 on
        /// both sides and passes.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {

            if (ToolsShare.Nvl(this._Type, "").ToUpper() == "TCHR")
            {
                double dblDebit = 0;
                double dblCredit = 0;

                foreach (TchrAcc_Accounts vItem in _ObsTchrAcc_Accounts)
                {
                    dblDebit += ToolsShare.Nvl(vItem.Tchr_Acc_Debit, 0);
                    dblCredit += ToolsShare.Nvl(vItem.Tchr_Acc_Credit, 0);
                }

                if (ToolsShare.Nvl(dblDebit, 0) != ToolsShare.Nvl(dblCredit, 0))
                {
                    MessageBoxPopUp messageBoxError = new MessageBoxPopUp();
                    messageBoxError.Show(HITMessages.Alert, HITMessages.DebitAndCreditNotEqual, Buttons.Ok);
                    return;
                }

                // Each grid row becomes an EduTeachersAcc with this page's teacher id; rows with
                // Tchr_Acc_Id 0 are new ones.
                ObservableCollection<EduTeachersAcc> vSaveQubes = new ObservableCollection<EduTeachersAcc>();
                foreach (TchrAcc_Accounts vItem in _ObsTchrAcc_Accounts)
                {
                    EduTeachersAcc vEduTchrAcc = new EduTeachersAcc();
                    vEduTchrAcc.Tchr_Id = ToolsShare.Nvl(this._TchrId, 0);
                    vEduTchrAcc.Tchr_Acc_Id = ToolsShare.Nvl(vItem.Tchr_Acc_Id, 0);
                    vEduTchrAcc.Acc_Id = ToolsShare.Nvl(vItem.Acc_Id, 0);
                    vEduTchrAcc.Tchr_Acc_Debit = ToolsShare.Nvl(vItem.Tchr_Acc_Debit, 0);
                    vEduTchrAcc.Tchr_Acc_Credit = ToolsShare.Nvl(vItem.Tchr_Acc_Credit, 0);
                    vSaveQubes.Add(vEduTchrAcc);
                }

                // The busy indicator stays on until SaveTeachersAcc_Completed.
                this.MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                this.MybusyIndicator.IsBusy = true;

                EduTeachersInformationsService.svcEduTeachersInformationsClient svcEduTchrPer = 
                    HitWcfFactory.Create<EduTeachersInformationsService.svcEduTeachersInformationsClient>();
                svcEduTchrPer.SaveTeachersAccCompleted += SaveTeachersAcc_Completed;
                // The rows and the ids of deleted existing rows go together in one save call.
                svcEduTchrPer.SaveTeachersAccAsync(vSaveQubes, _ObsDell);
         
            }
            else if (ToolsShare.Nvl(this._Type, "").ToUpper()=="CLS")
            {
                // Class mode saves nothing here: after the same balance check and a required fee
                // type, the rows are handed back to the caller through ReValueDicCls.
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
              
                double dblDebit = 0;
                double dblCredit = 0;

                foreach (ClsAccTchr_Accounts vItem in _ObsClsAccTchr_Accounts)
                {
                    dblDebit += ToolsShare.Nvl(vItem.Cls_Acc_Tchr_Debit, 0);
                    dblCredit += ToolsShare.Nvl(vItem.Cls_Acc_Tchr_Credit, 0);
                }

                if (ToolsShare.Nvl(dblDebit, 0) != ToolsShare.Nvl(dblCredit, 0))
                {
                    MessageBoxPopUp messageBoxError = new MessageBoxPopUp();
                    messageBoxError.Show(HITMessages.Alert, HITMessages.DebitAndCreditNotEqual, Buttons.Ok);
                    return;
                }

                // One of the two fee-type radio buttons must be checked, since its value is
                // written into every returned row.
                if (this.rdbStd.IsChecked == false && this.rdbCls.IsChecked == false)
                {
                    MessageBoxPopUp messageBoxError = new MessageBoxPopUp();
                    messageBoxError.Show(HITMessages.Alert, HITMessages.TchrFeesType, Buttons.Ok);
                    return;
                }

                // Every row gets the class id of this page and the single fee flag chosen by the
                // radio buttons, whatever flag it was loaded with.
                List<EduClassesAccTchr> vAddQubes = new List<EduClassesAccTchr>();
               
                foreach (ClsAccTchr_Accounts vItem in _ObsClsAccTchr_Accounts)
                {
                    EduClassesAccTchr vEduClassesAccTchr = new EduClassesAccTchr();
                    vEduClassesAccTchr.Cls_Id = ToolsShare.Nvl(this._ClsId, 0);
                    vEduClassesAccTchr.Cls_Acc_Tchr_Id = ToolsShare.Nvl(vItem.Cls_Acc_Tchr_Id, 0);
                    vEduClassesAccTchr.Acc_Id = ToolsShare.Nvl(vItem.Acc_Id, 0);
                    vEduClassesAccTchr.Cls_Acc_Tchr_Debit = ToolsShare.Nvl(vItem.Cls_Acc_Tchr_Debit, 0);
                    vEduClassesAccTchr.Cls_Acc_Tchr_Credit = ToolsShare.Nvl(vItem.Cls_Acc_Tchr_Credit, 0);

                    if (this.rdbStd.IsChecked == true)
                    {
                        vEduClassesAccTchr.Tchr_Acc_Fees_Flag = 1;
                    }
                    else if (this.rdbCls.IsChecked == true)
                    {
                        vEduClassesAccTchr.Tchr_Acc_Fees_Flag = 0;
                    }

                    vAddQubes.Add(vEduClassesAccTchr);
                }

                _ReValueDicCls.Add("EduClassesAccTchr", vAddQubes);
                _ReValueDicCls.Add("DellEduClassesAccTchr", this._LstDellEduClassesAccTchr);

                // DialogResult is set before MethodClosed raises Closed, so Closed handlers
                // already see the result.
                FloatingWindowHosted.Close();
                DialogResult = true;
                MethodClosed(true);

                // The pause runs on a pool thread and the focus call is sent back through the
                // Dispatcher, because UI controls may only be touched on the UI thread. Any
                // failure is ignored.
                try { if (FocusedControlAfterClosed != null) ThreadPool.QueueUserWorkItem(x => { Thread.Sleep(200); Dispatcher.BeginInvoke(new Action(() => { FocusedControlAfterClosed.Focus(); })); }); }
                catch { }
            }
        }

        /// <summary>
        /// A result of -999 shows the DuplicateNum message; any other result goes through
        /// Tools.IsErrorEntity and anything but "CONTINUE" is shown. Either error, or an exception
        /// such as a failed call, clears the busy indicator and keeps the page open so the rows can
        /// be corrected. Only a clean result closes the page with DialogResult true.
        /// </summary>
        private void SaveTeachersAcc_Completed(object sender, SaveTeachersAccCompletedEventArgs e)
        {
            try
            {
                if (ToolsShare.Nvl(e.Result,0) != -999)
                {
                    string vErr = Tools.IsErrorEntity(e.Result);
                    if (vErr != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(vErr);
                        return;
                    }
                }
                else if (ToolsShare.Nvl(e.Result, 0) == -999)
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

            FloatingWindowHosted.Close();
            DialogResult = true;
            MethodClosed(true);

            try { if (FocusedControlAfterClosed != null) ThreadPool.QueueUserWorkItem(x => { Thread.Sleep(200); Dispatcher.BeginInvoke(new Action(() => { FocusedControlAfterClosed.Focus(); })); }); }
            catch { }

            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Raises Closed with this page as sender, once at most, guarded by IsClosed.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (IsClosed == false && Closed != null)
            {
                IsClosed = true;
                Closed(this, new RoutedEventArgs());
            }
        }

        /// <summary>
        /// Closed is raised only when a host window is set; DialogResult is assigned by the callers
        /// before this call.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted  != null)
            {
                FloatingWindowHosted.Close();

                if (IsClosed == false && Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }

        /// <summary>
        /// Closes with DialogResult false and returns focus the same way as a successful close.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            FloatingWindowHosted.Close();
            MethodClosed(false);
            try { if (FocusedControlAfterClosed != null) ThreadPool.QueueUserWorkItem(x => { Thread.Sleep(200); Dispatcher.BeginInvoke(new Action(() => { FocusedControlAfterClosed.Focus(); })); }); }
            catch { }
        }

        /// <summary>
        /// Selecting the whole amount on focus lets a new value replace it without deleting first.
        /// </summary>
        private void sp1txtClsAccTchrDebit_GotFocus(object sender, RoutedEventArgs e)
        {
            this.sp1txtClsAccTchrDebit.SelectAll();
        }

        private void sp1txtClsAccTchrCredit_GotFocus(object sender, RoutedEventArgs e)
        {
            this.sp1txtClsAccTchrCredit.SelectAll();
        }

    }
}

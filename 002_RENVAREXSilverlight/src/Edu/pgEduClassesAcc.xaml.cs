/*
 * Edits the list of accounts that share a course or a class, each with a percentage share, inside
 * a floating window, and returns the result to the caller through dictionaries instead of saving
 * it. The type argument picks one of two parallel paths, "CRS" for course accounts or "CLS" for
 * class accounts, and the later handlers branch on it the same way. Rows load asynchronously from
 * a WCF service and are edited through the sp1 entry fields: account lookups open a search window,
 * Add or Edit writes into the grid's observable collection, and Delete moves saved rows into a
 * deletion list. OK checks the shares, builds the result lists and raises Closed once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Windows.Controls.Primitives;
using SilverFlow.Controls;
using RENVAREX.Entities.EDU;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.EduCoursesService;
using RENVAREX.Silverlight.EduClassesService;
using RENVAREX.Silverlight.Search;
namespace RENVAREX.Silverlight.Edu
{
    public partial class pgEduClassesAcc : Page
    {
        #region "public"
        /// <summary>
        /// SearchAcc adds its search window to this host, so the caller must set it before any
        /// account lookup can run.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Window this page is shown in; OK and Cancel close it, and Cancel does so with no null
        /// check, so it must be set before either button is used.
        /// </summary>
        private FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// Set the first time Closed is raised; Event_Closed and MethodClosed test it so
        /// subscribers are notified at most once.
        /// </summary>
        public Boolean IsClosed;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        #endregion
        #region "private"
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Screen key handed to LangPermSetting for loading labels and permissions.
        /// </summary>
        private string _ScreenPerm = "mnuEduClassesAcc";
        /// <summary>
        /// Null while the window is open, true after OK and false after Cancel.
        /// </summary>
        public Boolean? DialogResult = null;
        /// <summary>
        /// Grid rows in class mode; in course mode _ObsCrsAcc_Accounts feeds dg1 instead, so only
        /// one of the two collections is in use.
        /// </summary>
        private ObservableCollection<ClsAcc_Accounts> _ObsClsAcc_Accounts;
        /// <summary>
        /// Class rows removed from the grid that already had a nonzero Cls_Acc_Id; OK returns them
        /// under "DellEduClassesAcc".
        /// </summary>
        private List<EduClassesAcc> _LstDellEduClassesAcc;
        private ObservableCollection<CrsAcc_Accounts> _ObsCrsAcc_Accounts;
        /// <summary>
        /// Course counterpart of the deletion list, returned under "DellEduCoursesAcc".
        /// </summary>
        private List<EduCoursesAcc> _LstDellEduCoursesAcc;
        public event EventHandler Closed;
        /// <summary>
        /// Shared by the number and name textboxes; the LostFocus handlers run a lookup only when
        /// it is set, then reset it.
        /// </summary>
        private Utilities.RefBool _TextChangedFlag;
        private Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();
        /// <summary>
        /// Empty string means the entry fields add a new row; a numeric string is the grid index of
        /// the row being edited. The edit button sets it and ClearField empties it.
        /// </summary>
        private string _sp1RowIndex;
        private Decimal _ClsId;
        private Decimal _CrsId;
        /// <summary>
        /// Link id (Crs_Acc_Id or Cls_Acc_Id) of the row being edited, copied into the rebuilt row;
        /// 0 for new rows, which marks them as never saved.
        /// </summary>
        private Decimal _TypeAccId;
        /// <summary>
        /// Account id chosen in the last search, or loaded from the row being edited; 0 when
        /// nothing was picked.
        /// </summary>
        private Decimal _AccId;
        /// <summary>
        /// Control that OK and Cancel focus about 200 ms after the window closes.
        /// </summary>
        Control _FocusedControlAfterClosed;
        #endregion
       /// <summary>
       /// Filled by OK in class mode under the keys "EduClassesAcc" and "DellEduClassesAcc"; it
       /// stays empty after Cancel.
       /// </summary>
       Dictionary<string, List<EduClassesAcc>> _ReValueDicCls;
       public Dictionary<string, List<EduClassesAcc>> ReValueDicCls
       {
           get { return _ReValueDicCls; }
       }
       /// <summary>
       /// Filled by OK in course mode under "EduCoursesAcc" and "DellEduCoursesAcc"; it stays empty
       /// after Cancel.
       /// </summary>
       Dictionary<string, List<EduCoursesAcc>> _ReValueDicCrs;
       public Dictionary<string, List<EduCoursesAcc>> ReValueDicCrs
       {
           get { return _ReValueDicCrs; }
       }
        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }
        /// <summary>
        /// Mode string from the constructor; each handler compares it in upper case with "CRS" or
        /// "CLS".
        /// </summary>
        string _Type;
        /// <summary>
        /// Both ids are stored with null or missing values turned into 0. The busy indicator stays
        /// on until the matching load handler clears it. Permissions and the row load both run
        /// asynchronously, so they can complete in either order.
        /// </summary>
        public pgEduClassesAcc(Decimal? clsId, Decimal crsId, string type)
        {
            _Lng = CommonValues.Lng;
            _ClsId = clsId.Nvl(0m);
            _CrsId = crsId.Nvl(0m);
            _ObsClsAcc_Accounts = new ObservableCollection<ClsAcc_Accounts>();
            _LstDellEduClassesAcc = new List<EduClassesAcc>();
            _ObsCrsAcc_Accounts = new ObservableCollection<CrsAcc_Accounts>();
            _LstDellEduCoursesAcc = new List<EduCoursesAcc>();
            _TextChangedFlag = new Utilities.RefBool(false);
            _sp1RowIndex = "";
            _TypeAccId = 0;
            _AccId = 0;

            _Type = type;
            InitializeComponent();
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
         

            // Header text and the visible name column follow the current language; the Arabic name
            // column is shown only in Arabic and the English one only in English.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                Tools.GetColFromColName(dg1, "dg1txtAccNum").Header = "رقم الحساب";
                Tools.GetColFromColName(dg1, "dg1txtAccNameA").Visibility = Visibility.Visible;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                Tools.GetColFromColName(dg1, "dg1txtAccNameE").Visibility = Visibility.Visible;
                Tools.GetColFromColName(dg1, "dg1txtAccNum").Header = "Acc no";
            }
            

            // The layout stays invisible (opacity 0) until GetPerm_Completed has applied labels
            // and permissions.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            this.LayoutRoot.Opacity = 0;
            // Both lookup textboxes share one flag, so an edit in either one triggers the search
            // on the next LostFocus of either field.
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtAccName, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtAccNum, _TextChangedFlag);
            _ReValueDicCls = new Dictionary<string, List<EduClassesAcc>>();
            _ReValueDicCrs = new Dictionary<string, List<EduCoursesAcc>>();
            MyValidation();
            MyToolTips();
            // The comparison is upper case, so "crs" and "Crs" also select course mode. Only the
            // matching percentage column is shown.
            if (type.Nvl("").ToUpper() == "CRS")
            {
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtCrsAccPercentage")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtClsAccPercentage")].Visibility = Visibility.Collapsed;
                // A course id of 0 skips the service call, so the grid starts empty and the busy
                // indicator is cleared here.
                if (crsId.Nvl(0m) > 0)
                {
                    var _with1 = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcEduCoursesClient>();
                    _with1.GetCrsAcc_AccountsFromCrsIdCompleted += GetCrsAcc_AccountsFromClsId_Completed;
                    _with1.GetCrsAcc_AccountsFromCrsIdAsync(crsId.Nvl(0m));
                }
                else
                {
                    _ObsClsAcc_Accounts.Clear();
                    MybusyIndicator.IsBusy = false;
                }

                
            }
            else if (type.Nvl("").ToUpper() == "CLS")
            {
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtCrsAccPercentage")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtClsAccPercentage")].Visibility = Visibility.Visible;
                // Class mode always calls the service, passing both the class id and the course
                // id.
                var _with2 = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcEduClassesClient>();
                _with2.GetClsAcc_AccountsCompleted += GetClsAcc_Accounts_Completed;
                _with2.GetClsAcc_AccountsAsync(clsId.Nvl(0m), crsId.Nvl(0m));
            }
        }


        private void GetCrsAcc_AccountsFromClsId_Completed(object sender, GetCrsAcc_AccountsFromCrsIdCompletedEventArgs e)
        {
            try
            {
                // The first result entity carries the server's error text. Any value other than
                // "CONTINUE" aborts the load. If the result cannot be read, the catch clears the
                // busy flag and ends the load as well.
                string _StrMessage = Tools.IsErrorEntity<CrsAcc_Accounts>(e.Result.FirstOrDefault());
                if (_StrMessage != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;

                    MessageBoxPopUp.Show(_StrMessage);
                    return;
                }
            }
            catch
            {

                MybusyIndicator.IsBusy = false;
                return;
            }
            // A non-empty result replaces the collection outright; an empty one keeps the current
            // instance and clears it.
            if (e.Result.Count > 0)
            {
                _ObsCrsAcc_Accounts = e.Result;
            }
            else
            {
                if (_ObsCrsAcc_Accounts == null)
                {
                    _ObsCrsAcc_Accounts = new ObservableCollection<CrsAcc_Accounts>();
                }
                else
                {
                    _ObsCrsAcc_Accounts.Clear();
                }
 
            }
            // The grid is bound only after the load finishes, and focus moves to the account
            // number field so entry can begin.
            dg1.ItemsSource = _ObsCrsAcc_Accounts;
            MybusyIndicator.IsBusy = false;
            sp1txtAccNum.SelectAll();
            sp1txtAccNum.Focus();

        }
        /// <summary>
        /// Class-mode counterpart of the course load handler; it uses the same "CONTINUE" check on
        /// the first returned entity.
        /// </summary>
        private void GetClsAcc_Accounts_Completed(object sender, GetClsAcc_AccountsCompletedEventArgs e)
        {
            try
            {
                string _StrMessage = Tools.IsErrorEntity<ClsAcc_Accounts>(e.Result.FirstOrDefault());
                if (_StrMessage != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;

                    MessageBoxPopUp.Show(_StrMessage);
                    return;
                }
            }
            catch
            {

                MybusyIndicator.IsBusy = false;
            }
            // As in course mode, a non-empty result replaces the collection and an empty one
            // clears the current instance.
            if (e.Result.Count > 0)
            {
                _ObsClsAcc_Accounts = e.Result;
            }
            else
            {
                if (_ObsClsAcc_Accounts == null)
                {
                    _ObsClsAcc_Accounts = new ObservableCollection<ClsAcc_Accounts>();
                }
                else
                {
                    _ObsClsAcc_Accounts.Clear();
                }
 
            }
            dg1.ItemsSource = _ObsClsAcc_Accounts;
            MybusyIndicator.IsBusy = false;
            sp1txtAccNum.SelectAll();
            sp1txtAccNum.Focus();
           
        }

       

        #region "Permission"

        /// <summary>
        /// Runs once the permission load finishes: it fills language labels, applies the screen
        /// permissions, then makes the layout visible.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;

        }
        #endregion
        #region "Methods"

        /// <summary>
        /// Rebuilds the tab sequence from the dictionaries cleared first: number, name, percentage,
        /// then Add, and back to the number field. The sp1 panel then takes its width from
        /// tabOrder.ScrollWidth, which starts at 96.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(sp1txtAccNum);
            tabOrder.ControlLstAdd(sp1txtAccName);
            tabOrder.ControlLstAdd(sp1txtClsAccPercentage);
            tabOrder.ControlLstAdd(btnAddRow);
            tabOrder.ControlLstAdd(sp1txtAccNum, "#" + 1);
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount -= 1;
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, RENVAREXMessages.AddRow);
        }

        /// <summary>
        /// All three entry fields are marked NotNullOnSave; btnAddRow raises these checks before it
        /// reads the fields.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation _CustomValidation = new CustomValidation();
            sp1txtAccNum.SetValidation(_CustomValidation, ValidationType.NotNullOnSave);
            sp1txtAccName.SetValidation(_CustomValidation, ValidationType.NotNullOnSave);
            sp1txtClsAccPercentage.SetValidation(_CustomValidation, ValidationType.NotNullOnSave);
     
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }


        /// <summary>
        /// A lookup runs only when the text was changed since the last one, so tabbing through an
        /// unchanged field does not reopen the search.
        /// </summary>
        private void sp1txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// The tab order is built on load because it needs the sp1 controls and sets the panel
        /// width.
        /// </summary>
        private void LayoutRoot_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
            sp1txtAccNum.SelectAll();
            sp1txtAccNum.Focus();
        }
        /// <summary>
        /// vType selects whether the search matches on account name ("Name") or number ("Num"),
        /// compared case-insensitively. With vIsEmpty false the trimmed text of that field is
        /// preset as the search value; with true the search opens without one.
        /// </summary>
        private  void SearchAcc(Boolean vIsEmpty, string vType)
        {
           
            FloatingWindow1 _FloatingWindow = new FloatingWindow1();
            SearchLargeData _Search=null;
            // The search builds its box and grid from these columns, and the close handler reads ACC_ID, ACC_NUM and the name.
            List<SearchColumnInfo> lstCol = new List<SearchColumnInfo>();
            // ACC_ID has width 0, so it is hidden in the search grid but still returned to the
            // close handler.
            lstCol.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColNameE = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "No", ColWidth = 100 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            if (vType.ToUpper() == "Name".ToUpper())
            {
                _Search = new SearchLargeData("ACC_SUB", "ALL", "ACC_NAME_A@الاسم", "ACC_NAME_E@Name", SearchMode.Text, "ACC_ID", lstCol);
                if (vIsEmpty == false)
                {
                    _Search.SearchValue = sp1txtAccName.Text.Trim();
                }
                _Search.FocusedControlAfterClosed = sp1txtAccName;
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                _Search = new SearchLargeData("ACC_SUB", "ALL", "ACC_NUM@الرقم", "ACC_NUM@No", SearchMode.Text, "ACC_ID", lstCol);
                if (vIsEmpty == false)
                {
                    _Search.SearchValue = sp1txtAccNum.Text.Trim();
                }
                // In both modes focus goes to the name field when the search closes.
                _Search.FocusedControlAfterClosed = sp1txtAccName;
            }
            _Search.FloatingWindowHosted = _FloatingWindow;
           
            _FloatingWindow.rootGrid.Children.Add(_Search);

            _FloatingWindow.Width = 400;
            _FloatingWindow.Height = 400;
            // The search window is placed in the caller-provided FloatingWinHst, so that host must
            // exist before any lookup.
            FloatingWinHst.Add(_FloatingWindow);
          
            _FloatingWindow.Title = "Window " ;
            _Search.Closed += new EventHandler(frmSearchOneColumn_Closed);
            _Search.ShowAndCloseIfOneRowFound();

        }
        /// <summary>
        /// A confirmed search fills the account id, number and name in the current language. Any
        /// other result clears all three, so typed text never stays paired with an earlier account
        /// id.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            Utilities.SearchBasic _frmSearchOneColumn = sender as Utilities.SearchBasic;
            if (_frmSearchOneColumn.DialogResult == true)
            {
                _AccId = _frmSearchOneColumn.ReValueDic["ACC_ID"].Nvl(0m);
                sp1txtAccNum.Text = _frmSearchOneColumn.ReValueDic["ACC_NUM"].Nvl("");
                sp1txtAccName.Text = _frmSearchOneColumn.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"].Nvl("");

            }
            else
            {
                _AccId = 0;
                sp1txtAccNum.Text = "";
                sp1txtAccName.Text = "";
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
        /// Validation runs first; any displayed error stops the add. In course mode the new share
        /// plus all other rows must not exceed 100. For example, existing rows of 40 and 30 with 35
        /// typed give 105, so the add is refused and focus goes back to the percentage field.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            Extensions.RaiseValidationError(sp1txtAccName);
            Extensions.RaiseValidationError(sp1txtAccNum);
            Extensions.RaiseValidationError(sp1txtClsAccPercentage);
            if (validationSummary.HasDisplayedErrors)
                return;
            if (_Type.Nvl("").ToUpper() == "CRS")
            {
                Double percentage = sp1txtClsAccPercentage.Text.Nvl(0d);
                foreach (CrsAcc_Accounts item in _ObsCrsAcc_Accounts)
                {
                    // When editing, the row being replaced is skipped, so its old share is not
                    // counted twice. Editing the 30 row above to 50 gives 50 + 40 = 90, which is
                    // allowed.
                    if (_sp1RowIndex.Length > 0)
                    {
                        Int32 index2 = _sp1RowIndex.Nvl(0);
                        if (item == _ObsCrsAcc_Accounts[index2])
                        {
                            continue;
                        }
                    }
                    percentage += item.Crs_Acc_Percentage.Nvl(0d);
                }
                if (percentage > 100)
                {
                    MessageBoxPopUp _MessageBoxPopUp = new MessageBoxPopUp();
                    _MessageBoxPopUp.Show(RENVAREXMessages.Alert, RENVAREXMessages.MoreThen100, Buttons.Ok);
                    sp1txtClsAccPercentage.SelectAll();
                    sp1txtClsAccPercentage.Focus();
                    return;
                }
                // The row is rebuilt from the fields. _TypeAccId keeps the link id when editing
                // and is 0 for a new row.
                CrsAcc_Accounts _CrsAcc_AccountsInserted = new CrsAcc_Accounts();
                _CrsAcc_AccountsInserted.Crs_Acc_Id = _TypeAccId.Nvl(0m);
                _CrsAcc_AccountsInserted.Crs_Id = _CrsId.Nvl(0m);
                _CrsAcc_AccountsInserted.Acc_Id = _AccId.Nvl(0m);
                _CrsAcc_AccountsInserted.Acc_Num = sp1txtAccNum.Text.Nvl("");
                _CrsAcc_AccountsInserted.Acc_Name_A = sp1txtAccName.Text.Nvl("");
                _CrsAcc_AccountsInserted.Crs_Acc_Percentage = sp1txtClsAccPercentage.Text.Nvl(0d);
                // In add mode an account already in the list is refused. Both ids go through
                // Nvl(0m), so an unpicked account (0) matches any row whose Acc_Id is 0 or null.
                if (_sp1RowIndex.Length == 0)
                {
                    foreach (CrsAcc_Accounts item in _ObsCrsAcc_Accounts)
                    {
                        if (item.Acc_Id.Nvl(0m) == _AccId.Nvl(0m))
                        {
                            MessageBoxPopUp _MessageBoxPopUp = new MessageBoxPopUp();
                            _MessageBoxPopUp.Show(RENVAREXMessages.Alert, RENVAREXMessages.MultipleAcc, Buttons.Ok);
                            return;
                        }
                    }
                    _ObsCrsAcc_Accounts.Add(_CrsAcc_AccountsInserted);
                }
                if (_sp1RowIndex.Length > 0)
                {
                    Int32 index = _sp1RowIndex.Nvl(0);
                    // When editing, the row is replaced at the same index, so its position in the
                    // grid is kept.
                    _ObsCrsAcc_Accounts[index] = null;
                    _ObsCrsAcc_Accounts[index] = _CrsAcc_AccountsInserted;
                }
                dg1.ItemsSource = _ObsCrsAcc_Accounts;
            }
            else if (_Type.Nvl("").ToUpper() == "CLS")
            {
                // Class-mode copy of the same rules: the share is summed against the other rows
                // with a limit of 100, the edited row is skipped, and a duplicate account is
                // refused only when adding.
                Double percentage = sp1txtClsAccPercentage.Text.Nvl(0d);
                foreach (ClsAcc_Accounts item in _ObsClsAcc_Accounts)
                {
                    if (_sp1RowIndex.Length > 0)
                    {
                        Int32 index2 = _sp1RowIndex.Nvl(0);
                        if (item == _ObsClsAcc_Accounts[index2])
                        {
                            continue;
                        }
                    }
                    percentage += item.Cls_Acc_Percentage.Nvl(0d);
                }
                if (percentage > 100)
                {
                    MessageBoxPopUp _MessageBoxPopUp = new MessageBoxPopUp();
                    _MessageBoxPopUp.Show(RENVAREXMessages.Alert, RENVAREXMessages.MoreThen100, Buttons.Ok);
                    sp1txtClsAccPercentage.SelectAll();
                    sp1txtClsAccPercentage.Focus();
                    return;
                }
                ClsAcc_Accounts _ClsAcc_AccountsInserted = new ClsAcc_Accounts();
                _ClsAcc_AccountsInserted.Cls_Acc_Id = _TypeAccId.Nvl(0m);
                _ClsAcc_AccountsInserted.Cls_Id = _ClsId.Nvl(0m);
                _ClsAcc_AccountsInserted.Acc_Id = _AccId.Nvl(0m);
                _ClsAcc_AccountsInserted.Acc_Num = sp1txtAccNum.Text.Nvl("");
                _ClsAcc_AccountsInserted.Acc_Name_A = sp1txtAccName.Text.Nvl("");
                _ClsAcc_AccountsInserted.Cls_Acc_Percentage = sp1txtClsAccPercentage.Text.Nvl(0d);
                if (_sp1RowIndex.Length == 0)
                {
                    foreach (ClsAcc_Accounts item in _ObsClsAcc_Accounts)
                    {
                        if (item.Acc_Id.Nvl(0m) == _AccId.Nvl(0m))
                        {
                            MessageBoxPopUp _MessageBoxPopUp = new MessageBoxPopUp();
                            _MessageBoxPopUp.Show(RENVAREXMessages.Alert, RENVAREXMessages.MultipleAcc, Buttons.Ok);
                            return;
                        }
                    }
                    _ObsClsAcc_Accounts.Add(_ClsAcc_AccountsInserted);
                }
                if (_sp1RowIndex.Length > 0)
                {
                    Int32 index = _sp1RowIndex.Nvl(0);
                    _ObsClsAcc_Accounts[index] = null;
                    _ObsClsAcc_Accounts[index] = _ClsAcc_AccountsInserted;
                }
                dg1.ItemsSource = _ObsClsAcc_Accounts;
            }
           
            // After a successful add or edit, the button label is reset and ClearField returns the
            // fields to add mode.
            btlAddRow.Text = RENVAREXMessages.btnAddRow;
            ClearField();
           
        }
        /// <summary>
        /// Drops any edit in progress: the fields, the stored row index and both ids are reset.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            btlAddRow.Text = RENVAREXMessages.btnAddRow;
            ClearField();
        }

       
        /// <summary>
        /// The row that owns the pressed button is selected first, because the confirmation handler
        /// deletes whatever dg1.SelectedIndex points to when it closes.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg1.SelectedItem = (sender as FrameworkElement).DataContext;
            MessageBoxPopUp _messageBox = new MessageBoxPopUp();
            _messageBox.Closed += new EventHandler(messageBox_Closed);
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _messageBox.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
            }
            if (_Lng == RENVAREXLaneguage.English)
            {
                _messageBox.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
            }
        }

        /// <summary>
        /// Deletion acts on dg1.SelectedIndex at the time the confirmation closes; the row whose X
        /// button was pressed is selected before it opens. Only a Yes answer (DialogResult true) deletes.
        /// </summary>
        void messageBox_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                if (_Type.Nvl("").ToUpper() == "CRS")
                {
                    // A row with link id 0 was added on this screen and is only removed from the
                    // grid. A row with a nonzero id is also copied into the deletion list that OK
                    // returns.
                    if (_ObsCrsAcc_Accounts[dg1.SelectedIndex].Crs_Acc_Id.Nvl(0m) != 0)
                    {
                        EduCoursesAcc _EduCoursesAcc = new EduCoursesAcc();
                        _EduCoursesAcc.Crs_Acc_Id = _ObsCrsAcc_Accounts[dg1.SelectedIndex].Crs_Acc_Id.Nvl(0m);
                        _EduCoursesAcc.Crs_Id = _ObsCrsAcc_Accounts[dg1.SelectedIndex].Crs_Id.Nvl(0m);
                        _EduCoursesAcc.Acc_Id = _ObsCrsAcc_Accounts[dg1.SelectedIndex].Acc_Id.Nvl(0m);
                        _EduCoursesAcc.Crs_Acc_Percentage = _ObsCrsAcc_Accounts[dg1.SelectedIndex].Crs_Acc_Percentage.Nvl(0d);
                        _LstDellEduCoursesAcc.Add(_EduCoursesAcc);
                    }
                    _ObsCrsAcc_Accounts.RemoveAt(dg1.SelectedIndex);
                }
                else if (_Type.Nvl("").ToUpper() == "CLS")
                {
                    if (_ObsClsAcc_Accounts[dg1.SelectedIndex].Cls_Acc_Id.Nvl(0m) != 0)
                    {
                        EduClassesAcc _EduClassesAcc = new EduClassesAcc();
                        _EduClassesAcc.Cls_Acc_Id = _ObsClsAcc_Accounts[dg1.SelectedIndex].Cls_Acc_Id.Nvl(0m);
                        _EduClassesAcc.Cls_Id = _ObsClsAcc_Accounts[dg1.SelectedIndex].Cls_Id.Nvl(0m);
                        _EduClassesAcc.Acc_Id = _ObsClsAcc_Accounts[dg1.SelectedIndex].Acc_Id.Nvl(0m);
                        _EduClassesAcc.Cls_Acc_Percentage = _ObsClsAcc_Accounts[dg1.SelectedIndex].Cls_Acc_Percentage.Nvl(0d);
                        _LstDellEduClassesAcc.Add(_EduClassesAcc);
                    }
                    _ObsClsAcc_Accounts.RemoveAt(dg1.SelectedIndex);
                }

                // Any edit in progress is cancelled as well, because the stored row index could
                // point at a shifted row after the removal.
                btlAddRow.Text = RENVAREXMessages.btnAddRow;
                ClearField();
                MybusyIndicator.IsBusy = false;
            }
        }
       
        /// <summary>
        /// Loads the selected row into the entry fields and stores its index as text, which
        /// switches the Add button to replace that row. Its account id and link id are kept so the
        /// replacement keeps them.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _sp1RowIndex = dg1.SelectedIndex.Nvl("");
            if (_Type.Nvl("").ToUpper() == "CRS")
            {
                _AccId = _ObsCrsAcc_Accounts[dg1.SelectedIndex].Acc_Id.Nvl(0m);
                _TypeAccId = _ObsCrsAcc_Accounts[dg1.SelectedIndex].Crs_Acc_Id.Nvl(0m);
                sp1txtAccNum.Text = _ObsCrsAcc_Accounts[dg1.SelectedIndex].Acc_Num.Nvl("");
                sp1txtAccName.Text = _ObsCrsAcc_Accounts[dg1.SelectedIndex].Acc_Name_A.Nvl("");
                // Nvl("") turns the stored percentage into text for the textbox; the course share
                // is shown in the same field used for class shares.
                sp1txtClsAccPercentage.Text = _ObsCrsAcc_Accounts[dg1.SelectedIndex].Crs_Acc_Percentage.Nvl("");
            }
            else if (_Type.Nvl("").ToUpper() == "CLS")
            {
                _AccId = _ObsClsAcc_Accounts[dg1.SelectedIndex].Acc_Id.Nvl(0m);
                _TypeAccId = _ObsClsAcc_Accounts[dg1.SelectedIndex].Cls_Acc_Id.Nvl(0m);
                sp1txtAccNum.Text = _ObsClsAcc_Accounts[dg1.SelectedIndex].Acc_Num.Nvl("");
                sp1txtAccName.Text = _ObsClsAcc_Accounts[dg1.SelectedIndex].Acc_Name_A.Nvl("");
                sp1txtClsAccPercentage.Text = _ObsClsAcc_Accounts[dg1.SelectedIndex].Cls_Acc_Percentage.Nvl("");
            }
            btlAddRow.Text = RENVAREXMessages.Edit;
            btnAddRow.Focus();
        }
        
        #endregion
        /// <summary>
        /// Returns the form to add mode: empty fields, no stored row index and both ids back to 0.
        /// </summary>
        private void ClearField()
        {
            sp1txtAccNum.Text = "";
            sp1txtAccName.Text = "";
            sp1txtClsAccPercentage.Text = "";
            _sp1RowIndex = "";
            _TypeAccId = 0;
            _AccId = 0;

        }

        /// <summary>
        /// The shares must total at least 100 before anything is returned. For example, rows of 60
        /// and 30 give 90, so the LessThen100 alert is shown and the window stays open. A total
        /// above 100 is not refused here.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
             Double percentage = 0;
             MessageBoxPopUp _MessageBoxPopUp = new MessageBoxPopUp();
             if (_Type.Nvl("").ToUpper() == "CRS")
             {
                 foreach (CrsAcc_Accounts item in _ObsCrsAcc_Accounts)
                 {
                     percentage += item.Crs_Acc_Percentage.Nvl(0d);
                 }
                 if (percentage < 100)
                 {
                     _MessageBoxPopUp.Show(RENVAREXMessages.Alert, RENVAREXMessages.LessThen100, Buttons.Ok);
                     return;
                 }
                 // Each grid row becomes a course link entity carrying the page's course id, so
                 // rows loaded earlier and rows added here are returned alike.
                 List<EduCoursesAcc> _EduCoursesAccInserted = new List<EduCoursesAcc>();
                 EduCoursesAcc _EduCoursesAcc = null;
                 foreach (CrsAcc_Accounts item in _ObsCrsAcc_Accounts)
                 {

                     _EduCoursesAcc = new EduCoursesAcc();
                     _EduCoursesAcc.Crs_Id = _CrsId.Nvl(0m);
                     _EduCoursesAcc.Crs_Acc_Id = item.Crs_Acc_Id.Nvl(0m);
                     _EduCoursesAcc.Acc_Id = item.Acc_Id.Nvl(0m);
                     _EduCoursesAcc.Crs_Acc_Percentage = item.Crs_Acc_Percentage.Nvl(0d);
                     _EduCoursesAccInserted.Add(_EduCoursesAcc);

                 }
                 // The caller reads the kept rows and the deleted rows from these two keys once
                 // Closed fires.
                 _ReValueDicCrs.Add("EduCoursesAcc", _EduCoursesAccInserted);
                 _ReValueDicCrs.Add("DellEduCoursesAcc", _LstDellEduCoursesAcc);
             }
             else if (_Type.Nvl("").ToUpper() == "CLS")
             {
 
                 foreach (ClsAcc_Accounts item in _ObsClsAcc_Accounts)
                 {
                     percentage += item.Cls_Acc_Percentage.Nvl(0d);
                 }
                 if (percentage < 100)
                 {
                     _MessageBoxPopUp.Show(RENVAREXMessages.Alert, RENVAREXMessages.LessThen100, Buttons.Ok);
                     return;
                 }
                 // Class-mode copy of the same step: each grid row becomes a link entity carrying
                 // the page's class id.
                 List<EduClassesAcc> _EduClassesAccInserted = new List<EduClassesAcc>();
                 EduClassesAcc _EduClassesAcc = null;
                 foreach (ClsAcc_Accounts item in _ObsClsAcc_Accounts)
                 {

                     _EduClassesAcc = new EduClassesAcc();
                     _EduClassesAcc.Cls_Id = _ClsId.Nvl(0m);
                     _EduClassesAcc.Cls_Acc_Id = item.Cls_Acc_Id.Nvl(0m);
                     _EduClassesAcc.Acc_Id = item.Acc_Id.Nvl(0m);
                     _EduClassesAcc.Cls_Acc_Percentage = item.Cls_Acc_Percentage.Nvl(0d);
                     _EduClassesAccInserted.Add(_EduClassesAcc);

                 }
                 _ReValueDicCls.Add("EduClassesAcc", _EduClassesAccInserted);
                 _ReValueDicCls.Add("DellEduClassesAcc", _LstDellEduClassesAcc);
             }
             // DialogResult is set before MethodClosed, so Closed subscribers already see true
             // when they are notified.
             FloatingWindowHosted.Close();
             DialogResult = true;
             MethodClosed(true);
             try
             {
                 if (FocusedControlAfterClosed != null)
                 {
                     // Focus is moved from a thread-pool wait of about 200 ms and then marshalled
                     // back through the Dispatcher, because Focus must run on the UI thread.
                     System.Threading.ThreadPool.QueueUserWorkItem(state =>
                     {
                         System.Threading.Thread.Sleep(200);
                         Dispatcher.BeginInvoke(() =>
                         {
                             FocusedControlAfterClosed.Focus();
                         });
                     });
                 }
             }
             catch
             {
             }
             
        }

        /// <summary>
        /// Cancel returns nothing: both result dictionaries stay empty and DialogResult is false.
        /// Focus is restored the same way as after OK.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            FloatingWindowHosted.Close();
            MethodClosed(false);
            try
            {
                if (FocusedControlAfterClosed != null)
                {
                    System.Threading.ThreadPool.QueueUserWorkItem(state =>
                    {
                        System.Threading.Thread.Sleep(200);
                        Dispatcher.BeginInvoke(() =>
                        {
                            FocusedControlAfterClosed.Focus();
                        });
                    });
                }
            }
            catch
            {
            }
         
        }
        /// <summary>
        /// Handler meant for the host window's close. Like MethodClosed, it raises Closed only if
        /// no earlier close raised it.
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
        /// Does nothing when no hosted window is set, and in that case Closed is not raised either.
        /// The IsClosed guard keeps a repeated call from notifying twice.
        /// </summary>
        public void MethodClosed(Boolean vDialogResult)
        {
            if (FloatingWindowHosted != null)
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
        /// Selecting the whole value on focus lets a new typed percentage replace the old one.
        /// </summary>
        private void sp1txtClsAccPercentage_GotFocus(object sender, RoutedEventArgs e)
        {
            sp1txtClsAccPercentage.SelectAll();
        }

       
    }
}

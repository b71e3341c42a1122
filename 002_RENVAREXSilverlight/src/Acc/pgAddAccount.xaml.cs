/*
 * Runs a dialog for adding an account under a chosen parent account, or for editing an existing
 * account found by name, and saves it through the chart-of-accounts WCF service. Leaving either
 * parent box after an edit opens a search window, and the chosen parent drives two chained calls
 * that suggest the next account number and the order key. The OK button then saves the record. Any
 * edit in the four watched text boxes sets one shared flag, which the LostFocus handlers read and
 * clear. The caller supplies FloatingWinHst before any search opens, and it reads Result and ReVal
 * once Closed fires.
 */
#region using
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Windows.Navigation;
using System.Threading;

using RENVAREX.Entities.OtherEntities;

using RENVAREX.Silverlight;

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Entities.ACC;

using RENVAREX.Silverlight.AccChartOfAccountsService;

using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
#endregion

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgAddAccount : Page
    {
        #region Variables
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;

        /// <summary>
        /// Stays false unless a save returns a positive id; Result exposes it to the caller after
        /// Closed.
        /// </summary>
        private bool _DialogResult;
        public bool IsClosed;

        /// <summary>
        /// The control that gets focus about 200 ms after a successful save closes the dialog; if
        /// it is null, focus is left alone.
        /// </summary>
        private Control _FocusedControlAfterClosed;

        /// <summary>
        /// Filled only by Save_Completed with the keys AccId, AccNum, AccNameA and AccNameE, all as
        /// strings.
        /// </summary>
        private Dictionary<string, string> _DicReVal;

        public event EventHandler Closed;

        private FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        /// <summary>
        /// One flag is shared by the parent number, parent name and both name boxes, so an edit in
        /// any of them arms whichever of these boxes loses focus next.
        /// </summary>
        private RefBool _TextChangedFlag;

        /// <summary>
        /// Must be assigned by the caller before SearchAcc runs, because search windows are added
        /// to this host.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        public Dictionary<string, string> ReVal
        {
            get { return _DicReVal; }
        }
        public bool Result
        {
            get { return _DialogResult; }
        }
        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }

        /// <summary>
        /// The parent id picked in the search or loaded by the name lookup; zero means no parent
        /// has been chosen.
        /// </summary>
        private decimal _AccId;
        private decimal _AccMainId;
        /// <summary>
        /// Set from the service after a parent is picked; its length divided by 7 gives the level
        /// of a new account, so it stays empty and gives level 0 when no parent was picked.
        /// </summary>
        private string _OrderKey;
        /// <summary>
        /// Starts empty with no id; the name lookup replaces it with an existing account, which
        /// makes OK update that account instead of inserting a new one.
        /// </summary>
        private AccAccounts _AccAccounts;

        public object UserState
        { get; set; }

        private string _ScreenPerm = "";
        #endregion

        TabInexOrder tabOrder = new TabInexOrder();
        ConnectScrolls ScrollViewConnect;

        #region Constructors
        /// <summary>
        /// The incoming name goes only into the name box for the current language, and the layout
        /// direction follows that language.
        /// </summary>
        public pgAddAccount(string accName)
        {
            InitializeComponent();
            _AccId = decimal.Zero;
            _AccMainId = decimal.Zero;
            _OrderKey = "";
            _ScreenPerm = "mnuAddAccount";

            _Lng = CommonValues.Lng;
            _AccAccounts = new AccAccounts();
            _TextChangedFlag = new RefBool(false);
            
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                txtAccNameA.Text = ToolsShare.Nvl(accName, "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                txtAccNameE.Text = ToolsShare.Nvl(accName, "");
            }

            // Permissions load asynchronously, so the layout stays invisible (opacity 0) until
            // GetPerm_Completed makes it visible.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);

            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            LayoutRoot.Opacity = 0;
            TabOrder();
            MyValidation();

            //Text Changed Flag
            TextChangeFlag txtAccMainNumTxtChng = new TextChangeFlag(txtAccMainNum, _TextChangedFlag);
            // These wrappers tie each box's text changes to the shared _TextChangedFlag; they are
            // not kept in fields.
            TextChangeFlag txtAccMainNameTxtChng = new TextChangeFlag(txtAccMainName, _TextChangedFlag);
            TextChangeFlag txtAccNameATxtChng = new TextChangeFlag(txtAccNameA, _TextChangedFlag);
            TextChangeFlag txtAccNameETxtChng = new TextChangeFlag(txtAccNameE, _TextChangedFlag);

            // Created empty here, so ReVal is non-null but holds nothing when the dialog is
            // cancelled.
            _DicReVal = new Dictionary<string, string>();
            _DialogResult = false;
        }

        #endregion

        #region PermSetting

        /// <summary>
        /// Applies language and screen settings once the permission call finishes, then shows the
        /// layout.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            LayoutRoot.Opacity = 1;
        }
        #endregion

        /// <summary>
        /// The account number must be numeric and non-empty; btnOK_Click forces this check before
        /// saving.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation isNuN = new CustomValidation();
            txtAccNum.SetValidation(isNuN, ValidationType.Numeric_NotNullOnSave);
        }
        /// <summary>
        /// Lists the controls in focus order, then adds txtAccNum again tagged "#1" as the ordered
        /// control; the ordered counter starts at 1 and is decremented at the end.
        /// </summary>
        private void TabOrder()
        {
            //---- Control , Scroll Viewer
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtAccNum, "");
            tabOrder.ControlLstAdd(txtAccNameA, "");
            tabOrder.ControlLstAdd(txtAccNameE, "");
            tabOrder.ControlLstAdd(txtAccMainNum, "");
            tabOrder.ControlLstAdd(txtAccMainName, "");

            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");

            //---- Ordered Controls , Scroll Viewer
            tabOrder.ControlLstAdd(txtAccNum, "#1");

            //----
            tabOrder.TabOderedCount--;
        }

        /// <summary>
        /// Nothing happens on navigation; all setup is done in the constructor.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
             
        }

        /// <summary>
        /// Searches only when some watched box was edited since the flag was last cleared, and
        /// clears the flag first so the search runs once.
        /// </summary>
        private void txtAccMainNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "NUM");
            }
            
        }
        private void txtAccMainName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Name"); 
            }
            
        }
        /// <summary>
        /// Builds a search window for parent accounts, filtered by number or by name according to
        /// vType, which is compared case-insensitively ("NUM" matches "Num"). When vIsEmpty is
        /// false, the box's current text seeds the search. Both branches return focus to the parent
        /// name box. The chosen row reaches frmSearchOneColumn_Closed, which reads ACC_ID, ACC_NUM,
        /// ACC_NAME_A and ACC_NAME_E, so those column names must stay in the list.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)
        {
          List<SearchColumnInfo> lstSrchCol = new List<SearchColumnInfo>();
          lstSrchCol.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
          lstSrchCol.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
          FloatingWindow1 floatingWin = new FloatingWindow1();
          SearchLargeData frmSrch = null;
          // Restricts results to accounts that already head at least one account with
          // ACC_MAIN_FLAG 2, the flag a new account is saved with.
          string vOtherWhere = "  AND ACC_ID IN (SELECT ACC_MAIN_ID FROM ACC_ACCOUNTS WHERE ACC_MAIN_FLAG = 2)";

          if (vType.ToUpper() == "Name".ToUpper())
          {
              lstSrchCol.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
              lstSrchCol.Add(new SearchColumnInfo 
              { 
                  ColNameA = "ACC_NAME_A", 
                  ColNameE = "ACC_NAME_E", 
                  ColHeaderA = "الاسم",
                  ColHeaderE = "Name", 
                  ColWidth = 200, 
                  SearchMode = SearchMode.NumberBeginning, 
                  IsSerchable = true
              });
              
              frmSrch = new SearchLargeData("ACC_MAIN", "ALL", "ACC_ID", lstSrchCol, vOtherWhere);
              if (vIsEmpty == false)
              {
                  frmSrch.SearchValue = ToolsShare.Nvl(txtAccMainName.Text, "");
              }
              frmSrch.FocusedControlAfterClosed = txtAccMainName;
              
          }
          else if (vType.ToUpper() == "Num".ToUpper())
          {
              lstSrchCol.Add(new SearchColumnInfo
              {
                  ColNameA = "ACC_NUM",
                  ColHeaderA = "الرقم",
                  ColHeaderE = "Number",
                  ColWidth = 100,
                  SearchMode = SearchMode.NumberBeginning,
                  IsSerchable = true
              });
              lstSrchCol.Add(new SearchColumnInfo
              {
                  ColNameA = "ACC_NAME_A",
                  ColNameE = "ACC_NAME_E",
                  ColHeaderA = "الاسم",
                  ColHeaderE = "Name",
                  ColWidth = 200
              });
              
              frmSrch = new SearchLargeData("ACC_MAIN", "ALL", "ACC_ID", lstSrchCol, vOtherWhere);
              if (vIsEmpty == false)
              {
                  frmSrch.SearchValue = ToolsShare.Nvl(txtAccMainNum.Text, "");
              }
              frmSrch.FocusedControlAfterClosed = txtAccMainName;
          }

          // The search control keeps a reference to its hosting window so it can close it.
          frmSrch.FloatingWindowHosted = floatingWin;
          floatingWin.rootGrid.Children.Add(frmSrch);

          floatingWin.Width = 400;
          floatingWin.Height = 400;
          this.FloatingWinHst.Add(floatingWin);
          floatingWin.Title = "Window ";
          frmSrch.Closed += new EventHandler(frmSearchOneColumn_Closed);

          // When exactly one row matches, the search closes at once, and the close handler fills
          // the parent boxes without the user picking a row.
          frmSrch.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// On a confirmed pick, stores the parent id, number and language-specific name, shows the
        /// busy indicator, and asks for the largest account number under that parent. That request
        /// starts the chain GetMaxOfAccNum_Completed → GetMaxOfOrderKey_Completed, which clears the
        /// busy indicator. On cancel, the parent id and both parent boxes are cleared.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            int tmpRowIndx = -1;
            SearchBasic srchControl = sender as SearchBasic;

            // Treats the sender as SearchBasic, so only search controls should be subscribed to
            // this handler.
            if (srchControl.DialogResult == true)
            {
                _AccMainId = ToolsShare.Nvl(srchControl.ReValueDic["ACC_ID"], decimal.Zero);
                
                txtAccMainNum.Text = ToolsShare.Nvl(srchControl.ReValueDic["ACC_NUM"], "");

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtAccMainName.Text = ToolsShare.Nvl(srchControl.ReValueDic["ACC_NAME_A"], "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txtAccMainName.Text = ToolsShare.Nvl(srchControl.ReValueDic["ACC_NAME_E"], "");
                }

                //---- Get Max Of Acc Num
                MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                MybusyIndicator.IsBusy = true;

                // A fresh client is created for each call, and each client carries only the
                // handler for its own call.
                var webContext = RenvarexWcfFactory.Create<svcChartOfAccountsClient>();
                webContext.GetMaxOfAccNumCompleted += new EventHandler<GetMaxOfAccNumCompletedEventArgs>(GetMaxOfAccNum_Completed);
                webContext.GetMaxOfAccNumAsync(_AccMainId, tmpRowIndx);
            }
            else
            {
                _AccMainId = decimal.Zero;
                
                txtAccMainNum.Text = "";
                txtAccMainName.Text = "";
            }
        }

        #region Methods

        /// <summary>
        /// Turns the returned maximum into the suggested account number, then requests the order
        /// key for the same parent. On an error entity or an exception, it clears the busy
        /// indicator and stops, so the order key is not requested.
        /// </summary>
        public void GetMaxOfAccNum_Completed(object sender, GetMaxOfAccNumCompletedEventArgs e)
        {
            try
            {
                string vMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (vMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vMsg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            
            // A nonzero maximum is incremented, e.g. 105 gives "106"; zero means the parent has no
            // accounts yet, so numbering starts at "1".
            if (ToolsShare.Nvl(e.Result, 0) != 0)
            {
                txtAccNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1 ).ToString();
            }
            else
            {
                txtAccNum.Text = "1";
            }

            var webContext = RenvarexWcfFactory.Create<svcChartOfAccountsClient>();
            webContext.GetMaxOfOrderKeyCompleted += new EventHandler<GetMaxOfOrderKeyCompletedEventArgs>(GetMaxOfOrderKey_Completed);
            webContext.GetMaxOfOrderKeyAsync(_AccMainId, "New");
        }


        /// <summary>
        /// Stores the order key the service returns for a new account under _AccMainId, falls back
        /// to "1" on an empty result, and ends the busy state that frmSearchOneColumn_Closed
        /// started.
        /// </summary>
        public void GetMaxOfOrderKey_Completed(object sender, GetMaxOfOrderKeyCompletedEventArgs e)
        {
            try
            {
                string vMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (vMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vMsg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            if (e.Result.Length != 0)
            {
                _OrderKey = ToolsShare.Nvl(e.Result, "");
            }
            else
            {
                _OrderKey = "1";
            }

            MybusyIndicator.IsBusy = false;
        }
        #endregion

        /// <summary>
        /// Validates the number, then either updates the account loaded by the name lookup or
        /// builds a new one, and saves it asynchronously; Save_Completed finishes the work.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Clearing the summary first means HasDisplayedErrors reflects only the check just
            // raised.
            validationSummary.Errors.Clear();
            txtAccNum.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) return;

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            // An account with a positive id came from the name lookup, so only its number, names
            // and parent change and all its other loaded fields are kept.
            if (ToolsShare.Nvl(_AccAccounts.Acc_Id, decimal.Zero) > decimal.Zero)
            {
                _AccAccounts.Acc_Num = ToolsShare.Nvl(txtAccNum.Text, "");
                _AccAccounts.Acc_Name_A = ToolsShare.Nvl(txtAccNameA.Text, "");
                _AccAccounts.Acc_Name_E = ToolsShare.Nvl(txtAccNameE.Text, "");

                _AccAccounts.Acc_Main_Id = ToolsShare.Nvl(_AccMainId, decimal.Zero);
            }
            else
            {
                // A new account gets ACC_MAIN_FLAG 2 and a level taken from the order key length,
                // e.g. a 14-character key gives 14 / 7 = 2 and a 20-character key also gives 2 by
                // integer division; the remaining fields get zero or empty defaults.
                _AccAccounts = new AccAccounts
                {
                    Acc_Num = ToolsShare.Nvl(txtAccNum.Text, ""),
                    Acc_Name_A = ToolsShare.Nvl(txtAccNameA.Text, ""),
                    Acc_Name_E = ToolsShare.Nvl(txtAccNameE.Text, ""),
                    Acc_Main_Id = ToolsShare.Nvl(_AccMainId, decimal.Zero),
                    Acc_Main_Flag = ToolsShare.Nvl(2, 0),
                    Acc_Level = ToolsShare.Nvl(_OrderKey.Length / 7, 0),
                    Acc_Orderkey = ToolsShare.Nvl(_OrderKey, ""),

                    Cty_Id = ToolsShare.Nvl(decimal.Zero, decimal.Zero),
                    Country_Id = ToolsShare.Nvl(decimal.Zero, decimal.Zero),
                    Acc_Address = "",
                    Acc_Address2 = "",
                    Acc_Phone1 = "",
                    Acc_Phone2 = "",
                    Acc_Fax = "",
                    Acc_Email = "",
                    Acc_Po_Box = "",
                    Acc_National_Id = "",
                    Acc_Note = "",
                    Acc_Vat_Tax = "",
                    Acc_Credit_Limit = ToolsShare.Nvl(0, 0),
                    Acc_Credit_Flag = ToolsShare.Nvl(0, 0),
                    Acc_Credit_With_Cheque_Flag = ToolsShare.Nvl(0, 0),
                    Cur_Id = ToolsShare.Nvl(decimal.Zero, decimal.Zero),
                    Sales_Man_Id = ToolsShare.Nvl(decimal.Zero, decimal.Zero),
                    Enabled_Flag = ToolsShare.Nvl(0, 0),
                    Creation_Date = "",
                    My_Area_Id = ToolsShare.Nvl(decimal.Zero, decimal.Zero),
                    Acc_Phone3 = "",
                    Acc_Allow_Debit_Period_Flag = ToolsShare.Nvl(0, 0),
                    Acc_Allow_Debit_Period_Days = ToolsShare.Nvl(0, 0),
                    Acc_Canceled_Flag = ToolsShare.Nvl(0, 0),
                    Acc_Canceled_Date = "0100",
                    Acc_Class_Flag = ToolsShare.Nvl(0, 0),
                    Com_Id_Days = ToolsShare.Nvl(decimal.Zero, decimal.Zero),
                    Acc_Kerat = ToolsShare.Nvl(decimal.Zero, decimal.Zero),
                    Acc_New_Change_Flag = ToolsShare.Nvl(0, 0),
                    Com_Id_Acc_Type = ToolsShare.Nvl(decimal.Zero, decimal.Zero),
                    Acc_Allow_Debit_Period_Chq_Flag = ToolsShare.Nvl(0, 0),
                    Acc_Allow_Debit_Period_Chq_Days = ToolsShare.Nvl(0, 0),
                    Acc_Responsible_Name = ""
                };
            }

            

            // Only the account is sent; the rounds and deleted-entity collections are passed
            // empty.
            var webContext = RenvarexWcfFactory.Create<svcChartOfAccountsClient>();
            webContext.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            webContext.SaveAsync(_AccAccounts, new ObservableCollection<AccRounds>(), new ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>());

        }
        /// <summary>
        /// A positive result is the saved account's id. It fills ReVal, sets Result to true, closes
        /// the dialog and then restores focus. A zero or negative result leaves the dialog open
        /// with the busy indicator cleared.
        /// </summary>
        public void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            try
            {
                string vMsg = Tools.IsErrorEntity(e.Result);
                if (vMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vMsg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            MybusyIndicator.IsBusy = false;

            if (ToolsShare.Nvl(e.Result, decimal.Zero) > decimal.Zero)
            {
                _AccId = ToolsShare.Nvl(e.Result, decimal.Zero);
                // Keys are added, not set, so each dialog instance is built to save successfully
                // once.
                _DicReVal.Add("AccId", ToolsShare.Nvl(_AccId, ""));
                _DicReVal.Add("AccNum", ToolsShare.Nvl(txtAccNum.Text, ""));
                _DicReVal.Add("AccNameA", ToolsShare.Nvl(txtAccNameA.Text, ""));
                _DicReVal.Add("AccNameE", ToolsShare.Nvl(txtAccNameE.Text, ""));
                _DialogResult = true;

                MethodClosed();

                try
                {
                    if (FocusedControlAfterClosed != null)
                    {
                        // Focus moves 200 ms later from a pool thread, through Dispatcher so the
                        // Focus call runs on the UI thread after MethodClosed has already closed
                        // the window.
                        ThreadPool.QueueUserWorkItem(state =>
                        {
                            Thread.Sleep(200);
                            this.Dispatcher.BeginInvoke(() =>
                            {
                                FocusedControlAfterClosed.Focus();
                            });
                        });
                    }
                }
                catch { }


                MybusyIndicator.IsBusy = false;

            }
        }

        #region Floating Win Closeing
        /// <summary>
        /// Raises Closed at most once: whichever of this method and MethodClosed runs first sets
        /// IsClosed, so the other skips raising the event.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (this.IsClosed == false && Closed != null)
            {
                this.IsClosed = true;
                Closed.Invoke(this, new RoutedEventArgs());
            }
        }
        /// <summary>
        /// Closes the hosting window and raises Closed only when FloatingWindowHosted is set;
        /// without a host, nothing closes and no event fires.
        /// </summary>
        public void MethodClosed()
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();

                if (this.IsClosed == false && Closed != null)
                {
                    this.IsClosed = true;
                    Closed.Invoke(this, new RoutedEventArgs());
                }
            }
        }
        #endregion

        /// <summary>
        /// Cancel leaves Result false and ReVal empty.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            _DialogResult = false;
            MethodClosed();
        }

        /// <summary>
        /// After an edit, looks up existing accounts by Arabic name, passing an empty English name.
        /// </summary>
        private void TxtAccNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                MybusyIndicator.IsBusy = true;

                var webContext = RenvarexWcfFactory.Create<svcChartOfAccountsClient>();
                webContext.GetAccAccountsFromAccNameCompleted += new EventHandler<GetAccAccountsFromAccNameCompletedEventArgs>(GetAccAccountsFromAccName_Completed);
                webContext.GetAccAccountsFromAccNameAsync(ToolsShare.Nvl(txtAccNameA.Text, ""), "");
            }
        }
        /// <summary>
        /// Shared by both name boxes' lookups; errors and exceptions clear the busy indicator and
        /// leave the form unchanged.
        /// </summary>
        private void GetAccAccountsFromAccName_Completed(object sender, GetAccAccountsFromAccNameCompletedEventArgs e)
        {
            try
            {
                string vMsg = Tools.IsErrorEntity(e.Result);
                if (vMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vMsg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            

            // A match by name loads the existing account into the dialog, so OK then updates it
            // instead of inserting a new one. The second element of the result supplies the parent
            // account shown in the main-account boxes, so this branch reads index 1 only when the
            // list holds at least two elements.
            if (e.Result != null && e.Result.Count > 0)
            {
                _AccAccounts = e.Result[0];
                _AccId = ToolsShare.Nvl(_AccAccounts.Acc_Id, decimal.Zero);
                _AccMainId = ToolsShare.Nvl(_AccAccounts.Acc_Main_Id, decimal.Zero);
                txtAccNum.Text = ToolsShare.Nvl(_AccAccounts.Acc_Num, "");
                txtAccNameA.Text = ToolsShare.Nvl(_AccAccounts.Acc_Name_A, "");
                txtAccNameE.Text = ToolsShare.Nvl(_AccAccounts.Acc_Name_E, "");
                if (e.Result.Count > 1)
                {
                    txtAccMainNum.Text = ToolsShare.Nvl(e.Result[1].Acc_Num, "");
                    txtAccMainName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(e.Result[1].Acc_Name_A, "") : ToolsShare.Nvl(e.Result[1].Acc_Name_E, "");
                }
            }
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Same lookup as the Arabic box, but with the English name in the second argument and an
        /// empty Arabic name.
        /// </summary>
        private void TxtAccNameE_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                MybusyIndicator.IsBusy = true;

                var webContext = RenvarexWcfFactory.Create<svcChartOfAccountsClient>();
                webContext.GetAccAccountsFromAccNameCompleted += new EventHandler<GetAccAccountsFromAccNameCompletedEventArgs>(GetAccAccountsFromAccName_Completed);
                webContext.GetAccAccountsFromAccNameAsync("", ToolsShare.Nvl(txtAccNameE.Text, ""));
            }
        }
    }
}

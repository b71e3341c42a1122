/*
 * Edits one code-expenses record in a floating window: its number, its Arabic and English names
 * and a linked account. The constructor starts a permission and language fetch that reveals and
 * centres the layout when it finishes. It also either loads an existing record by id or asks the
 * service for the highest number so it can propose the next one. Account fields are filled through
 * a search dialog, opened by the button or when an edited account box loses focus. Saving
 * validates the fields, sends the record, and on success sets DialogResult and closes the hosting
 * window.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.LgsLgsService;
using RENVAREX.Entities.LGS;
using SilverFlow.Controls;
using System.Collections.Generic;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Search;



namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsCodeExpenses : Page
    {

        /// <summary>
        /// The argument is the record id: null or 0 means a new record, and any other value loads
        /// the existing one. The layout stays hidden at opacity 0 until GetPerm_Completed runs.
        /// </summary>
        public pgLgsCodeExpenses(decimal? lgsLdUnldId)
        {
            _LgsCodExpId = lgsLdUnldId;
            _Lng = CommonValues.Lng;
            _AccId = 0;
            InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            // Permissions and language labels load asynchronously, and GetPerm_Completed finishes
            // the setup and makes the layout visible.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0;
            // Both account boxes share one RefBool, which the LostFocus handlers check and reset
            // to decide whether to run an account search.
            TextChangeFlag flag1 = new TextChangeFlag(txtAccNum, _TextChangedFlag);
            TextChangeFlag flag3 = new TextChangeFlag(txtAccName, _TextChangedFlag);

            if (ToolsShare.Nvl(_LgsCodExpId, 0m) != 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                var clnt = HitWcfFactory.Create<svcLgsClient>();
                clnt.GetCodeExpensesAccCompleted += new EventHandler<GetCodeExpensesAccCompletedEventArgs>(GetCodeExpensesAcc_Completed);
                clnt.GetCodeExpensesAccAsync(_LgsCodExpId);
            }
            else
            {
                // For a new record, _LgsCodExpId is null or 0 here and is still passed;
                // GetMaxCodeExpenses_Completed turns the returned maximum into the proposed next
                // number.
                var clnt = HitWcfFactory.Create<svcLgsClient>();
                clnt.GetMaxCodeExpensesCompleted += new EventHandler<GetMaxCodeExpensesCompletedEventArgs>(GetMaxCodeExpenses_Completed);
                clnt.GetMaxCodeExpensesAsync(_LgsCodExpId);
            }
            MyToolTips();
            MyValidation();
            TabOrder();
        }

        #region Define Variables
        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Set to true only after a successful save, and exposed read-only through DialogResult.
        /// </summary>
        bool _DialogResult;

        //Screen Puplic Variables
        decimal _AccId;

        //Screen Variables
        RefBool _TextChangedFlag = new RefBool(false);


        #endregion

        // data
        #region Define Varialbles


        public EventHandler OpenScreenFromMainProject;


        //Global Variables 
        RENVAREXLaneguage _Lng;

        //Screen Variables

        Controls.FloatingWindow1 _FloatingWindowHosted;

        /// <summary>
        /// Must be assigned by the opener before the permission fetch completes, because
        /// GetPerm_Completed positions this window and SaveCodeExpenses_Completed closes it.
        /// </summary>
        public Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set
            {
                _FloatingWindowHosted = value;
            }
        }

        public bool DialogResult
        {
            get
            {
                return _DialogResult;
            }
        }


        /// <summary>
        /// Record id; the initializer's 0 is replaced in the constructor.
        /// </summary>
        System.Nullable<decimal> _LgsCodExpId = 0;

        //============================================ Screen Privillege Varibales =================
        string _ScreenPerm = "mnuLogsCodeExpenses";
        LangPermSetting _LangPermSetting;
        //============================================ Screen Privillege Varibales =================

        TabInexOrder tabOrder = new TabInexOrder();

        #endregion



        #region Load
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            // Centres the window in its host; for example, a host 1000 wide and a window 400 wide
            // give x = (1000 - 400) / 2 = 300.
            FloatingWindowHosted.Position = new Point(
                (FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2,
                (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;
        }
        void GetMaxCodeExpenses_Completed(object sender, GetMaxCodeExpensesCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // The string result is checked through its first character. A null result makes
            // FirstOrDefault throw, and the catch only clears the busy indicator, so numbering
            // still runs.
            try
            {
                string vErrMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (vErrMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vErrMsg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            // Proposes the stored maximum plus one, so "17" gives "18"; an empty result starts
            // numbering at 1.
            if (e.Result != "")
                txtLgsCodExpNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            else
                txtLgsCodExpNum.Text = "1";
            MybusyIndicator.IsBusy = false;
            txtLgsCodExpNum.Focus();
            // Focusing and selecting all lets the user accept or overwrite the proposed number at
            // once.
            txtLgsCodExpNum.SelectAll();
        }
        /// <summary>
        /// Fills the form from the loaded record. The account name follows the UI language, and
        /// _AccId is kept so a later save sends the same account.
        /// </summary>
        void GetCodeExpensesAcc_Completed(object sender, GetCodeExpensesAccCompletedEventArgs e)
        {
            string vErrMsg = Tools.IsErrorEntity(e.Result);
            if (vErrMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrMsg);
                return;
            }
            if (e.Result != null)
            {
                LgsCodeExpensesAcc _CostBlCodeExp = e.Result;
                txtLgsCodExpNum.Text = ToolsShare.Nvl(_CostBlCodeExp.Lgs_Cod_Exp_Num, "");
                txtLgsCodExpNameA.Text = ToolsShare.Nvl(_CostBlCodeExp.Lgs_Cod_Exp_Name_A, "");
                txtLgsCodExpNameE.Text = ToolsShare.Nvl(_CostBlCodeExp.Lgs_Cod_Exp_Name_E, "");
                txtAccNum.Text = ToolsShare.Nvl(_CostBlCodeExp.Acc_Num, "");
                txtAccName.Text = ((_Lng == RENVAREXLaneguage.Arabic) ? ToolsShare.Nvl(_CostBlCodeExp.Acc_Name_A, "") : ToolsShare.Nvl(_CostBlCodeExp.Acc_Name_E, ""));
                _AccId = ToolsShare.Nvl(_CostBlCodeExp.Acc_Id, 0m);
            }
            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #region Validation
        /// <summary>
        /// The number must be an integer. Both name fields use NotNullOnSave, though btnSave_Click
        /// raises the error only for the current language's field.
        /// </summary>
        void MyValidation()
        {
            CustomValidation val = new CustomValidation();
           
            txtLgsCodExpNum.SetValidation(val, ValidationType.Integer);
            txtLgsCodExpNameA.SetValidation(val, ValidationType.NotNullOnSave);
            txtLgsCodExpNameE.SetValidation(val, ValidationType.NotNullOnSave);
        }
        #endregion

        #region Tools Tip
        void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
        }
        #endregion

        #region Buttons Event
        /// <summary>
        /// Validation errors are raised explicitly before HasDisplayedErrors is read. The name in
        /// the other language is not checked and may be saved empty.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Check Validation Summary
            txtLgsCodExpNum.RaiseValidationError();
            if (_Lng == RENVAREXLaneguage.Arabic)
                txtLgsCodExpNameA.RaiseValidationError();
            else if (_Lng == RENVAREXLaneguage.English)
                txtLgsCodExpNameE.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors == true)
                return;

            LgsCodeExpenses _LgsCodeExp = new LgsCodeExpenses();
            // The id is set only for an existing record with a positive id; a new record leaves it
            // unset.
            if (ToolsShare.Nvl(_LgsCodExpId, 0m) > 0)
                _LgsCodeExp.Lgs_Cod_Exp_Id = (ToolsShare.Nvl(_LgsCodExpId, 0m));
            _LgsCodeExp.Lgs_Cod_Exp_Num = ToolsShare.Nvl(txtLgsCodExpNum.Text, "");
            _LgsCodeExp.Lgs_Cod_Exp_Name_A = ToolsShare.Nvl(txtLgsCodExpNameA.Text, "");
            _LgsCodeExp.Lgs_Cod_Exp_Name_E = ToolsShare.Nvl(txtLgsCodExpNameE.Text, "");
            // _AccId is 0 when no account was chosen or the last account search was cancelled.
            _LgsCodeExp.Acc_Id = ToolsShare.Nvl(_AccId, 0m);
            
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            var clnt = HitWcfFactory.Create<svcLgsClient>();
            clnt.SaveCodeExpensesCompleted += new EventHandler<SaveCodeExpensesCompletedEventArgs>(SaveCodeExpenses_Completed);
            clnt.SaveCodeExpensesAsync(_LgsCodeExp);
        }
        /// <summary>
        /// On an error entity the window stays open and shows the message; otherwise the result is
        /// recorded and the host window is closed.
        /// </summary>
        void SaveCodeExpenses_Completed(object sender, SaveCodeExpensesCompletedEventArgs e)
        {
            string vErrMsg = Tools.IsErrorEntity(e.Result);
            if (vErrMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrMsg);
                return;
            }
            MybusyIndicator.IsBusy = false;
            _DialogResult = true;
            FloatingWindowHosted.Close();
        }
        #endregion

        #region TabInexOrder
        /// <summary>
        /// Registers the tab sequence from the number through the names and account to Save. The
        /// number box is then added again with "#1", and the ordered count is lowered by one.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();

            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

          
            tabOrder.ControlLstAdd(txtLgsCodExpNum, "");
            tabOrder.ControlLstAdd(txtLgsCodExpNameA, "");
            tabOrder.ControlLstAdd(txtLgsCodExpNameE, "");
            tabOrder.ControlLstAdd(txtAccNum, "");
            tabOrder.ControlLstAdd(txtAccName, "");
            tabOrder.ControlLstAdd(btnSave, "");

            tabOrder.ControlLstAdd(txtLgsCodExpNum, "#1");
            tabOrder.TabOderedCount -= 1;
        }
        #endregion

        #region Private Functions
        /// <summary>
        /// Opens an account lookup over ACC_SUB, keyed by ACC_ID. vType picks the searchable column
        /// by a case-insensitive match on "Name" or "Num"; a "#" in it is removed and then stops
        /// the text box value from being pre-filled. With vIsEmpty true, nothing is pre-filled and
        /// no focus target is set.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            var _IsHashOnly = vType.Contains("#");
            if (_IsHashOnly)
                vType = vType.Replace("#", "");
            List<SearchColumnInfo> _SrchLst = new List<SearchColumnInfo>();
            // ACC_ID and ACC_PHONE1 get width 0, so they take no visible space but stay in the
            // column list; frmSearchOneColumn_Closed reads ACC_ID from the returned values.
            _SrchLst.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            _SrchLst.Add(new SearchColumnInfo() { ColNameA = "ACC_PHONE1", ColWidth = 0 });
            _SrchLst.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            var child = new ChildWindow1();
            SearchLargeData frmSearchOneColumn = null;
            if (vType.ToUpper() == "Name".ToUpper())
            {
                _SrchLst.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                _SrchLst.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200,IsSerchable = true });
                frmSearchOneColumn = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", _SrchLst);
                if (!vIsEmpty)
                {
                    if (!_IsHashOnly)
                    {
                        frmSearchOneColumn.SearchValue = txtAccName.Text.Trim();
                    }
                    frmSearchOneColumn.FocusedControlAfterClosed = txtAccName;
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {

                // Number mode searches ACC_NUM with SearchMode.Number, but focus still returns to
                // txtAccName after the dialog closes.
                _SrchLst.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
                _SrchLst.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                frmSearchOneColumn = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", _SrchLst);

                if (!vIsEmpty)
                {
                    if (!_IsHashOnly)
                    {
                        frmSearchOneColumn.SearchValue = txtAccNum.Text.Trim();
                    }
                    frmSearchOneColumn.FocusedControlAfterClosed = txtAccName;
                }
            }

            frmSearchOneColumn.ChildWindowHosted = child;

            child.rootGrid.Children.Add((Control)frmSearchOneColumn);
            child.Width = 400;
            child.Height = 400;
            child.Title = "Window ";

            // The handler is attached before the dialog is shown, so the result is caught however
            // the dialog closes.
            frmSearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_Closed);
            frmSearchOneColumn.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Accepting copies the id, number and Arabic name from the chosen row. Any other close
        /// clears all three, so an unconfirmed typed account is not kept.
        /// </summary>
        void frmSearchOneColumn_Closed(Object sender, EventArgs e)
        {
            SearchBasic frm = sender as SearchBasic;
            if (frm.DialogResult == true)
            {
                _AccId = ToolsShare.Nvl(frm.ReValueDic["ACC_ID"], 0m);
                txtAccNum.Text = ToolsShare.Nvl(frm.ReValueDic["ACC_NUM"], "");
                txtAccName.Text = ToolsShare.Nvl(frm.ReValueDic["ACC_NAME_A"], "");
            }
            else
            {
                _AccId = 0;
                txtAccNum.Text = "";
                txtAccName.Text = "";
            }
          
            txtAccName.Focus();


        }
        #endregion

        #region Events Fire Search
        /// <summary>
        /// Searches only when the text changed since the last search; clearing the flag first stops
        /// the same edit from triggering the search again.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "NUM");
            }
        }
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "NAME");
            }
        }
        #endregion

        #region Events Click Search
        /// <summary>
        /// Opens the name search with nothing pre-filled and no focus target.
        /// </summary>
        private void btnSearchAccName_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "NAME");
        }
        #endregion
    }
}

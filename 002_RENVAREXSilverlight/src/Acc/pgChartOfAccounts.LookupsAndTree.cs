/*
 * Drives the chart-of-accounts page's load chain and its account tree from asynchronous service
 * callbacks. FillComboes_Completed binds every lookup combo from one tagged result list and then
 * requests the enabled salesmen. ListEnabledInvSalesMan_Completed binds those and requests the
 * account list for _AccMainIdScreen, and reOrderKey_Completed requests that list again after a
 * successful reindex. FillTree turns the flat account list into TreeViewItem nodes, with AddNode
 * adding descendants recursively. Each callback first passes its result through
 * Tools.IsErrorEntity and, on any answer other than "CONTINUE", clears MybusyIndicator, shows the
 * message and stops; the callbacks share the page's busy indicator, main-account flags and ids,
 * and lookup lists.
 */
namespace RENVAREX.Silverlight.Acc
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Windows.Controls;
    using global::RENVAREX.Silverlight.AccChartOfAccountsService;
    using global::RENVAREX.Silverlight.UserControls;
    using global::RENVAREX.Silverlight.Utilities;
    using global::RENVAREX.Entities.ACC;
    using global::RENVAREX.Entities.Reference;
    using global::RENVAREX.Entities.OtherEntities;

    /// <summary>
    ///pgChartOfAccounts
    /// </summary>
    public partial class pgChartOfAccounts : Page
    {
        /// <summary>
        /// Registers the page's controls with the tabOrder helper in keyboard order. The helper's
        /// dictionaries are cleared first, so calling this again rebuilds the order instead of
        /// adding to it. Some controls are registered more than once under different tags ("#1" to
        /// "#4"), for example btnSave three times.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            // The counter is set to 1 before any control is registered and reduced by one after
            // the last one, at the end of this method.
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(this.txtAccNum, "");
            tabOrder.ControlLstAdd(this.txtAccNameA, "");
            tabOrder.ControlLstAdd(this.txtAccNameE, "");
            tabOrder.ControlLstAdd(this.txtAccMainNum, "");
            tabOrder.ControlLstAdd(this.txtAccMainNameA, "");
            tabOrder.ControlLstAdd(this.rdbAccMainFlagM, "");
            tabOrder.ControlLstAdd(this.rdbAccMainFlagS, "");
            tabOrder.ControlLstAdd(this.ckbAccCanceledFlag, "");
            tabOrder.ControlLstAdd(this.txtAccCanceledDate, "");
            tabOrder.ControlLstAdd(this.dtpAccDate, "");
            tabOrder.ControlLstAdd(this.txtAccNote, "");
            tabOrder.ControlLstAdd(this.cmbCurId, "");
            tabOrder.ControlLstAdd(this.txtAccKerat, "");
            tabOrder.ControlLstAdd(this.btnSave, "#1");
            tabOrder.ControlLstAdd(this.ckbAccStopPosFlag, "");
            tabOrder.ControlLstAdd(this.ckbAccStopAndroidFlag, "");
            tabOrder.ControlLstAdd(this.cmbCountryId, "");
            tabOrder.ControlLstAdd(this.cmbCtyId, "");
            tabOrder.ControlLstAdd(this.txtAreaName, "");
            tabOrder.ControlLstAdd(this.btnAreaNameSearch, "");
            tabOrder.ControlLstAdd(this.txtAccPhone1, "");
            tabOrder.ControlLstAdd(this.txtAccPhone2, "");
            tabOrder.ControlLstAdd(this.txtAccPhone3, "");
            tabOrder.ControlLstAdd(this.txtAccPostZone, "");
            tabOrder.ControlLstAdd(this.txtAccFax, "");
            tabOrder.ControlLstAdd(this.txtAccPoBox, "");
            tabOrder.ControlLstAdd(this.txtAccCommercialRecord, "");
            tabOrder.ControlLstAdd(this.txtAccBuildingNumber, "");
            tabOrder.ControlLstAdd(this.txtAccStreet, "");
            tabOrder.ControlLstAdd(this.txtAccQuarter, "");
            tabOrder.ControlLstAdd(this.txtPosLongitude, "");
            tabOrder.ControlLstAdd(this.txtPosLatitude, "");
            tabOrder.ControlLstAdd(this.txtAccEmail, "");
            tabOrder.ControlLstAdd(this.txtAccAddress, "");
            tabOrder.ControlLstAdd(this.txtAccAddress2, "");
            tabOrder.ControlLstAdd(this.txtAccNationalId, "");
            tabOrder.ControlLstAdd(this.txtAccResponsibleName, "");
            tabOrder.ControlLstAdd(this.cmbSalesManId, "");
            tabOrder.ControlLstAdd(this.cmbComIdAccType, "");
            tabOrder.ControlLstAdd(this.cmbAccType, "");
            tabOrder.ControlLstAdd(this.txtAccVatTax, "");
            // The company percent box is registered only when this special setting equals 1; with
            // any other value it is left out of the order.
            if (RENVAREXCommonDic.SpecialSetting["AppearCompanyPercentFromClient"] == 1)
            {
                tabOrder.ControlLstAdd(this.txtAccCompanyPercent, "");
            }
            tabOrder.ControlLstAdd(this.ckbAccCreditFlag, "");
            tabOrder.ControlLstAdd(this.ckbAccCreditWithChequeFlag, "");
            tabOrder.ControlLstAdd(this.txtAccCreditLimit, "");
            tabOrder.ControlLstAdd(this.ckbAccAllowDebitPeriodFlag, "");
            tabOrder.ControlLstAdd(this.txtAccAllowDebitPeriodDays, "");
            tabOrder.ControlLstAdd(this.ckbAccAllowDebitPeriodChqFlag, "");
            tabOrder.ControlLstAdd(this.txtAccAllowDebitPeriodChqDays, "");
            tabOrder.ControlLstAdd(this.btnSave, "#2");
            tabOrder.ControlLstAdd(this.cmbComIdStabilizationState, "");
            tabOrder.ControlLstAdd(this.cmbComIdStabilizationState, "#4");
            tabOrder.ControlLstAdd(this.btnAddRow5, "");
            tabOrder.ControlLstAdd(this.sp5txtAccNum, "");
            tabOrder.ControlLstAdd(this.sp5txtAccName, "");
            tabOrder.ControlLstAdd(this.btnAddRow5, "#3");
            tabOrder.ControlLstAdd(this.btnSave, "");
            tabOrder.ControlLstAdd(this.btnCancel, "");
            tabOrder.ControlLstAdd(this.btnNew, "");
            tabOrder.ControlLstAdd(this.btnEdit, "");
            tabOrder.ControlLstAdd(this.btnDelete, "");
            tabOrder.ControlLstAdd(this.btnSearch, "");
            tabOrder.ControlLstAdd(this.btnPrint, "");
            tabOrder.ControlLstAdd(this.btnReindex, "");
            tabOrder.ControlLstAdd(this.btnCollapseAll, "");
            tabOrder.ControlLstAdd(this.btnExpandAll, "");
            // Runs last, after every control above has been registered.
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }

        /// <summary>
        /// Handles the reindex result. A result of 1 reloads the account list for _AccMainIdScreen
        /// and leaves the busy indicator on, and any other result just clears it.
        /// </summary>
        public void reOrderKey_Completed(object sender, RENVAREX.Silverlight.AccChartOfAccountsService.reOrderKeyCompletedEventArgs e)
        {
            try
            {
                // Any string other than "CONTINUE" coming back from IsErrorEntity is treated as an
                // error text and shown to the user.
                string vRes = Tools.IsErrorEntity(e.Result);
                if (vRes != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vRes);
                    return;
                }
            }
            catch (Exception vEx)
            {
                // Reading e.Result on a failed asynchronous call throws, so the service error
                // message is preferred here and the local exception message is the fallback.
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : vEx.Message);
                return;
            }
            if (e.Result == 1)
            {
                // A new client is created for each request, and the completion handler is attached
                // before the call is started.
                RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient vAsync = 
                    RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcChartOfAccountsClient>();
                vAsync.ListAccAccountCompleted += new System.EventHandler<RENVAREX.Silverlight.AccChartOfAccountsService.ListAccAccountCompletedEventArgs>(this.ListAccAccount_Completed);
                vAsync.ListAccAccountAsync(_AccMainIdScreen);

                // The message appears as soon as the reload has been started, before the list has
                // come back.
                System.Windows.MessageBox.Show(RENVAREXMessages.IndexFinishing);
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Sets the main/sub flag fields and radio buttons from the service answer, where the
        /// string "1" means main and any other non-empty string means sub. The UserState passed
        /// with the request picks the branch: "New" or "AccMainNum" set both flags, "Update" sets
        /// them separately, and for any other state the busy indicator is not cleared here.
        /// </summary>
        public void GetAccMainFlag_Completed(object sender, RENVAREX.Silverlight.AccChartOfAccountsService.GetAccMainFlagCompletedEventArgs e)
        {
            try
            {
                // The result is a string, so only its first character goes to the error check; an
                // empty string gives the default char.
                string vRes = Tools.IsErrorEntity<char>(e.Result.FirstOrDefault());
                if (vRes != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vRes);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            // Stays true unless the "New"/"AccMainNum" branch receives an empty result.
            _GetAccMainFlag = true;
            if (ToolsShare.Nvl(e.UserState, "") == "New" || ToolsShare.Nvl(e.UserState, "") == "AccMainNum")
            {
                // Here the service value decides both radio buttons and both flags: "1" checks M
                // and sets both flags to 1, and "2" checks S and sets both to 2.
                if (e.Result.Length > 0)
                {
                    if (e.Result == "1")
                    {
                        rdbAccMainFlagM.IsChecked = true;
                        rdbAccMainFlagS.IsChecked = false;
                        _CurrentMainFlag = 1;
                        _CorrectMainFlag = 1;
                    }
                    else
                    {
                        rdbAccMainFlagM.IsChecked = false;
                        rdbAccMainFlagS.IsChecked = true;
                        _CurrentMainFlag = 2;
                        _CorrectMainFlag = 2;
                    }
                }
                else
                {
                    // With no value from the service, the radio buttons are left as they are and
                    // both flags follow whichever one is checked. If neither is checked, both
                    // flags become 2.
                    _GetAccMainFlag = false;
                    if (rdbAccMainFlagM.IsChecked == true)
                    {
                        _CurrentMainFlag = 1;
                        _CorrectMainFlag = 1;
                    }
                    else
                    {
                        _CurrentMainFlag = 2;
                        _CorrectMainFlag = 2;
                    }
                }
                MybusyIndicator.IsBusy = false;
                // Focus goes to the main-account name after a main-number lookup, and to the
                // account number for a new record.
                if (ToolsShare.Nvl(e.UserState, "") == "AccMainNum")
                {
                    txtAccMainNameA.Focus();
                }
                else if (ToolsShare.Nvl(e.UserState, "") == "New")
                {
                    txtAccNum.Focus();
                }
            }
            else if (ToolsShare.Nvl(e.UserState, "") == "Update")
            {
                if (e.Result.Length > 0)
                {
                    _CorrectMainFlag = ToolsShare.Nvl(e.Result, 0);
                    if (rdbAccMainFlagM.IsChecked == true)
                    {
                        _CurrentMainFlag = 1;
                    }
                    if (rdbAccMainFlagS.IsChecked == true)
                    {
                        _CurrentMainFlag = 2;
                    }
                }
                MybusyIndicator.IsBusy = false;
                txtAccMainNameA.Focus();
            }
        }

        /// <summary>
        /// Stores the order key of the first returned account in _AccOrderkeyScreen, with a null
        /// key turned into "". An empty list leaves the field unchanged, and this handler does not
        /// clear the busy indicator after a successful call.
        /// </summary>
        public void GetAccountFromAccId_Completed(object sender, RENVAREX.Silverlight.AccChartOfAccountsService.GetAccountFromAccIdCompletedEventArgs e)
        {
            try
            {
                string vRes = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (vRes != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vRes);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            // Only the first row is read, even when several are returned.
            if (e.Result.Count > 0)
            {
                _AccOrderkeyScreen = ToolsShare.Nvl(e.Result[0].Acc_Orderkey, "");
            }
        }

        /// <summary>
        /// Prepares the form for a new account and proposes the next account number from the
        /// highest existing one. The current width is kept by left-padding with zeros: "0099"
        /// becomes 99 + 1 = 100 and then "0100". Padding never shortens the text, so "999" becomes
        /// "1000".
        /// </summary>
        public void GetMaxOfAccNum_Completed(object sender, RENVAREX.Silverlight.AccChartOfAccountsService.GetMaxOfAccNumCompletedEventArgs e)
        {
            try
            {
                string vRes = Tools.IsErrorEntity<char>(e.Result.FirstOrDefault());
                if (vRes != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vRes);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            // Enables the fields and runs ClearField, then sets the account date to today after
            // that clearing.
            EnableBtnFields(true);
            ClearField();
            dtpAccDate.SelectedDate = DateTime.Today.Date;
            string vAccNum;
            // When the main-number text differs from the account-number text, a number is proposed
            // under the chosen main account. Otherwise the else branch drops the main-account link
            // altogether.
            if (txtAccMainNum.Text.Trim() != txtAccNum.Text.Trim())
            {
                if (e.Result.Length > 0)
                {
                    vAccNum = e.Result;
                    // A non-numeric maximum cannot be incremented, so the number box is left empty
                    // for the user to fill. An empty result leaves the box as it is.
                    if (ToolsShare.IsNumeric(vAccNum))
                    {
                        int vLenAccNum = vAccNum.Length;
                        long vAccNum2 = long.Parse(vAccNum) + 1;
                        vAccNum = vAccNum2.ToString();
                        vAccNum = vAccNum.PadLeft(vLenAccNum, '0');
                        txtAccNum.Text = vAccNum;
                    }
                    else
                    {
                        txtAccNum.Text = "";
                    }
                }
                // The main flag is looked up only for a record that has no id yet, and that
                // callback ("New") clears the busy indicator. When _AccId is not 0, this branch
                // leaves the indicator on.
                if (_AccId == 0)
                {
                    RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient vAsync = 
                        RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient>();
                    vAsync.GetAccMainFlagCompleted += new System.EventHandler<RENVAREX.Silverlight.AccChartOfAccountsService.GetAccMainFlagCompletedEventArgs>(this.GetAccMainFlag_Completed);
                    vAsync.GetAccMainFlagAsync(_AccMainId, "New");
                }
            }
            else
            {
                txtAccNum.Text = "";
                _AccMainId = 0;
                _OrderKeyMain = "";
                // Copied after _AccMainId is zeroed, so both end up holding 0.
                _OldAccMainId = _AccMainId;
                txtAccMainNum.Text = "";
                txtAccMainNameA.Text = "";
                MybusyIndicator.IsBusy = false;
                txtAccNum.Focus();
            }
        }

        /// <summary>
        /// Only the error check is done with this result; nothing else reads it.
        /// </summary>
        public void IsAccNumExistAll_Completed(object sender, RENVAREX.Silverlight.AccChartOfAccountsService.IsAccNumExistAllCompletedEventArgs e)
        {
            try
            {
                string vRes = Tools.IsErrorEntity(e.Result);
                if (vRes != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vRes);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Second step of the load chain started by FillComboes_Completed: it binds the salesman
        /// combo and then requests the account list. The query only copies the rows into a new
        /// list, which is kept in lstSalesMan.
        /// </summary>
        public void ListEnabledInvSalesMan_Completed(object sender, RENVAREX.Silverlight.AccChartOfAccountsService.ListEnabledInvSalesManCompletedEventArgs e)
        {
            try
            {
                string vRes = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (vRes != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vRes);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            lstSalesMan = (from p in e.Result
                           select p).ToList();
            cmbSalesManId.ItemsSource = lstSalesMan;
            // The display column follows the page language. For a language other than Arabic or
            // English, DisplayMemberPath is left as it was.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbSalesManId.DisplayMemberPath = "Sales_Man_Name_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbSalesManId.DisplayMemberPath = "Sales_Man_Name_E";
            }
            cmbSalesManId.SelectedValuePath = "Sales_Man_Id";
            // Selects the first salesman, or none when the list is empty.
            cmbSalesManId.SelectedIndex = lstSalesMan.Count > 0 ? 0 : -1;

            // The account list requested here arrives through ListAccAccount_Completed.
            RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient vAsync = 
                RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient>();
            vAsync.ListAccAccountCompleted += new System.EventHandler<RENVAREX.Silverlight.AccChartOfAccountsService.ListAccAccountCompletedEventArgs>(this.ListAccAccount_Completed);
            vAsync.ListAccAccountAsync(_AccMainIdScreen);
        }

        /// <summary>
        /// One service result carries the rows for every lookup, each tagged with an EntityName;
        /// the rows are split by that tag into one list per combo. The lists are created anew on
        /// each call, so a second run replaces the previous contents instead of adding to them.
        /// After binding, the salesman load is started.
        /// </summary>
        public void FillComboes_Completed(object sender, RENVAREX.Silverlight.AccChartOfAccountsService.FillComboesCompletedEventArgs e)
        {
            try
            {
                string vRes = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (vRes != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vRes);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            _lstDays = new List<RENVAREX.Entities.OtherEntities.ListOfCombo>();
            _lstComIdAccType = new List<ListOfCombo>();
            _lstAccType = new  List<ListOfCombo>();
            List<ListOfCombo> lstStabilizationState = new List<ListOfCombo>();
            var lstCombos = e.Result;
            // Rows whose EntityName matches none of the tags below are bound to no combo.
            lstCountries = (from p in lstCombos where p.EntityName == "lstCountries" select p).ToList();
            lstCurrencies = (from p in lstCombos where p.EntityName == "lstCurrencies" select p).ToList();

            cmbCountryId.ItemsSource = lstCountries;
            cmbCountryId.SelectedValuePath = "Id";

            lstStabilizationState = (from p in lstCombos where p.EntityName == "lstStabilizationState" select p).ToList();
            cmbComIdStabilizationState.ItemsSource = lstStabilizationState;
            cmbComIdStabilizationState.SelectedValuePath = "Id";

            cmbCurId.ItemsSource = lstCurrencies;
            cmbCurId.SelectedValuePath = "Id";

            // The days combo and the sp1 days combo share the same _lstDays instance as their item
            // source.
            _lstDays.AddRange((from p in lstCombos where p.EntityName == "lstDays" select p).ToList());
            cmbComIdDays.ItemsSource = _lstDays;
            cmbComIdDays.SelectedValuePath = "Id";
            sp1cmbComIdDaysName.ItemsSource = _lstDays;
            sp1cmbComIdDaysName.SelectedValuePath = "Id";

            _lstComIdAccType.AddRange((from p in lstCombos where p.EntityName == "lstComIdAccType" select p).ToList());
            cmbComIdAccType.ItemsSource = _lstComIdAccType;
            cmbComIdAccType.SelectedValuePath = "Id";

            _lstAccType.AddRange((from p in lstCombos where p.EntityName == "lstAccType" select p).ToList());
            cmbAccType.ItemsSource = _lstAccType;
            cmbAccType.SelectedValuePath = "Id";

            // Only the display column depends on the language. The selected value is always the
            // row's Id.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbCountryId.DisplayMemberPath = "NameA";
                cmbCurId.DisplayMemberPath = "NameA";
                cmbComIdDays.DisplayMemberPath = "NameA";
                sp1cmbComIdDaysName.DisplayMemberPath = "NameA";
                cmbComIdAccType.DisplayMemberPath = "NameA";
                cmbAccType.DisplayMemberPath = "NameA";
                cmbComIdStabilizationState.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbCountryId.DisplayMemberPath = "NameE";
                cmbCurId.DisplayMemberPath = "NameE";
                cmbComIdDays.DisplayMemberPath = "NameE";
                sp1cmbComIdDaysName.DisplayMemberPath = "NameE";
                cmbComIdAccType.DisplayMemberPath = "NameE";
                cmbAccType.DisplayMemberPath = "NameE";
                cmbComIdStabilizationState.DisplayMemberPath = "NameE";
            }
            // Each combo selects its first item, or nothing (-1) when its list is empty.
            cmbCountryId.SelectedIndex = cmbCountryId.Items.Count > 0 ? 0 : -1;
            cmbComIdStabilizationState.SelectedIndex = cmbComIdStabilizationState.Items.Count > 0 ? 0 : -1;
            cmbCurId.SelectedIndex = cmbCurId.Items.Count > 0 ? 0 : -1;
            cmbComIdDays.SelectedIndex = cmbComIdDays.Items.Count > 0 ? 0 : -1;
            sp1cmbComIdDaysName.SelectedIndex = sp1cmbComIdDaysName.Items.Count > 0 ? 0 : -1;
            cmbComIdAccType.SelectedIndex = cmbComIdAccType.Items.Count > 0 ? 0 : -1;
            cmbAccType.SelectedIndex = cmbAccType.Items.Count > 0 ? 0 : -1;

            // Started only after every combo has been bound, so the salesman and account loads
            // follow the lookups.
            RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient vAsync = 
                RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient>();
            vAsync.ListEnabledInvSalesManCompleted += new System.EventHandler<RENVAREX.Silverlight.AccChartOfAccountsService.ListEnabledInvSalesManCompletedEventArgs>(this.ListEnabledInvSalesMan_Completed);
            vAsync.ListEnabledInvSalesManAsync();
        }

        /// <summary>
        /// Fill Tree
        /// </summary>
        /// <param name="e"></param>
        public void FillTree(global::RENVAREX.Silverlight.AccChartOfAccountsService.ListAccAccountCompletedEventArgs e)
        {
            // Builds the tree from the flat account list. A row whose Acc_Id equals its
            // Acc_Main_Id becomes a top-level node, and vAccMainIdW keeps the id of the latest
            // such root. A later row is attached by the loop only when its Acc_Main_Id equals that
            // latest root, so a root's direct children must come after it and before the next
            // root. Example: rows 1 (main 1), 2 (main 1), 3 (main 2) give root 1 with child 2;
            // AddNode places 3 under 2, and the loop then skips 3 because its main id 2 is not the
            // current root.
            decimal? vAccMainIdW = 0;
            treeView1.Items.Clear();
            // Placeholder node. It is replaced when the first root row is met, and that is always
            // row 0 because of the fix-up below.
            TreeViewItem tnode = new TreeViewItem();
            AccAccountsAll = e.Result;
            // With no accounts the tree stays empty, while the buttons and busy indicator are
            // still reset as on a normal load.
            if (AccAccountsAll.Count == 0)
            {
                EnableBtnFields(false);
                MybusyIndicator.IsBusy = false;
                return;
            }
            // Forces the first row to be a root. AccAccountsAll refers to the same collection
            // object as e.Result, so AddNode sees this change too.
            if (AccAccountsAll[0].Acc_Main_Id != AccAccountsAll[0].Acc_Id)
            {
                AccAccountsAll[0].Acc_Main_Id = AccAccountsAll[0].Acc_Id;
            }
            for (int i = 0; i < AccAccountsAll.Count; i++)
            {
                if (AccAccountsAll[i].Acc_Id == AccAccountsAll[i].Acc_Main_Id)
                {
                    tnode = new TreeViewItem();
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        // Headers take the form number.name, for example "1101." followed by the
                        // name, and Tag holds the Acc_Id. For a language other than Arabic or
                        // English, the root header stays unset and the loop adds no children.
                        tnode.Header = AccAccountsAll[i].Acc_Num + "." + AccAccountsAll[i].Acc_Name_A;
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        tnode.Header = AccAccountsAll[i].Acc_Num + "." + AccAccountsAll[i].Acc_Name_E;
                    }
                    tnode.Tag = AccAccountsAll[i].Acc_Id;
                    treeView1.Items.Add(tnode);
                    vAccMainIdW = AccAccountsAll[i].Acc_Id;
                }
                else if (vAccMainIdW == AccAccountsAll[i].Acc_Main_Id)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        AddNode(AccAccountsAll[i].Acc_Id, AccAccountsAll[i].Acc_Num + "." + AccAccountsAll[i].Acc_Name_A, tnode, e);
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        AddNode(AccAccountsAll[i].Acc_Id, AccAccountsAll[i].Acc_Num + "." + AccAccountsAll[i].Acc_Name_E, tnode, e);
                    }
                }
            }
            EnableBtnFields(false);
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Add Node
        /// </summary>
        /// <param name="vAccId"></param>
        /// <param name="vAccCode"></param>
        /// <param name="ti"></param>
        /// <param name="e"></param>
        private void AddNode(decimal? vAccId, string vAccCode, TreeViewItem ti,
           global::RENVAREX.Silverlight.AccChartOfAccountsService.ListAccAccountCompletedEventArgs e)
        {
            // Adds one node under ti, then scans the whole result list for rows whose Acc_Main_Id
            // is this account's id and recurses into each one. The tree therefore reaches any
            // depth, but every node costs a full pass over the list.
            TreeViewItem n = new TreeViewItem();
            n.Header = vAccCode;
            n.Tag = vAccId;
            ti.Items.Add(n);
            // Root rows are never matched here, because a root's own id is never passed in as
            // vAccId.
            foreach (var vAccAcc in e.Result)
            {
                if (vAccAcc.Acc_Main_Id == vAccId)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        AddNode(vAccAcc.Acc_Id, vAccAcc.Acc_Num + "." + vAccAcc.Acc_Name_A, n, e);
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        AddNode(vAccAcc.Acc_Id, vAccAcc.Acc_Num + "." + vAccAcc.Acc_Name_E, n, e);
                    }
                }
            }
        }
    }
}

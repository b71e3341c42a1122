/*
 * Lets a user be assigned account guides (Tab1) and cost centers (Tab2) on the user-settings page,
 * using lookup searches and grid add, edit and delete actions that call the reference service
 * asynchronously. Lost-focus handlers open a search only when _TextChangedFlag shows the text was
 * changed. A search result fills the id field and the number and name boxes, and the add button
 * builds an entity from them. The completion handlers then update the observable collections bound
 * to dg1 and dg2. The edit buttons load a grid row into the fields and record its index and id,
 * which switches the next save from insert to update. ClearFieldSp1 and ClearFieldSp2 reset that
 * state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.Reference;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.RefReferenceService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.Setting;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Search;

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgUserSetting : Page
    {

        #region Sp1
        /*============================================================================================*/
        //==================================Search From DbFirst Search====================================
        private void sp1txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // A search runs only when the text was edited since the flag was last reset, so moving
            // focus in and out without typing does nothing.
            if (_TextChangedFlag.Value)
            {
                // The flag is reset before searching so that a focus change while the search
                // window opens does not start a second search.
                _TextChangedFlag.Value = false;
                // SelectedValue is null-coalesced to 0, so an empty symbol combo falls to the
                // "SUB" branch. Only these four symbol values use the "MAIN" search mode.
                if (ToolsShare.Nvl(cmbSymName.SelectedValue, (decimal)0) == 100169 ||
                    ToolsShare.Nvl(cmbSymName.SelectedValue, (decimal)0) == 100163 ||
                    ToolsShare.Nvl(cmbSymName.SelectedValue, (decimal)0) == 100102 ||
                    ToolsShare.Nvl(cmbSymName.SelectedValue, (decimal)0) == 100103)
                {
                    SearchAcc(false, "Num_sp1", "MAIN");
                }
                else
                {
                    SearchAcc(false, "Num_sp1", "SUB");
                }
            }

        }
        /// <summary>
        /// Mirrors sp1txtAccNum_LostFocus but searches by account name. The "Name_SP1" key is
        /// passed to SearchAcc as it stands.
        /// </summary>
        private void sp1txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                if (ToolsShare.Nvl(cmbSymName.SelectedValue, (decimal)0) == 100169 ||
                    ToolsShare.Nvl(cmbSymName.SelectedValue, (decimal)0) == 100163 ||
                    ToolsShare.Nvl(cmbSymName.SelectedValue, (decimal)0) == 100102 ||
                    ToolsShare.Nvl(cmbSymName.SelectedValue, (decimal)0) == 100103)
                {
                    SearchAcc(false, "Name_SP1", "MAIN");
                }
                else
                {
                    SearchAcc(false, "Name_SP1", "SUB");
                }
            }
        }

        //</===End===>
        /*============================================================================================*/
        #endregion

        #region Sp2

        private void SearchCostCenter(bool vIsEmpty, string vType)
        {
            // Each search column is described by a SearchColumnInfo. COST_CENTER_ID has width 0,
            // so it has no visible width, yet it is still read back by that key in
            // frmSearchCostCenter_Closed.
            List<SearchColumnInfo> vCols1 = new List<SearchColumnInfo>();
            vCols1.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_ID", ColWidth = 0 });
            vCols1.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            FloatingWindow1 vFloatWindows = new FloatingWindow1();

            RENVAREX.Silverlight.Search.SearchLargeData frmSearch = null;
            // vType is compared case-insensitively by upper-casing both sides, so "name", "Name"
            // and "NAME" all choose this branch. Only "Name" or "Num" create a search form here.
            if (vType.ToUpper() == "Name".ToUpper())
            {
                // In the Name search, only the name column is marked searchable in text mode. The
                // Num branch below reverses which column is searchable.
                vCols1.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                vCols1.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_NAME_A", ColNameE = "COST_CENTER_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });

                frmSearch = new RENVAREX.Silverlight.Search.SearchLargeData("COST_CENTER", "ALL", "COST_CENTER_ID", vCols1);
                // When vIsEmpty is false, the trimmed box text becomes the initial filter. When it
                // is true, the search opens unfiltered.
                if (!vIsEmpty) { frmSearch.SearchValue = sp2txtCostCenterName.Text.Trim(); }
                //-------------------------------------------------------------
                frmSearch.FocusedControlAfterClosed = sp2txtCostCenterName;
                //-------------------------------------------------------------
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                vCols1.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
                vCols1.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_NAME_A", ColNameE = "COST_CENTER_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

                frmSearch = new RENVAREX.Silverlight.Search.SearchLargeData("COST_CENTER", "ALL", "COST_CENTER_ID", vCols1);
                if (!vIsEmpty) { frmSearch.SearchValue = sp2txtCostCenterNum.Text.Trim(); }
                //-------------------------------------------------------------
                frmSearch.FocusedControlAfterClosed = sp2txtCostCenterName;
                //-------------------------------------------------------------
            }

            // UserState carries the upper-cased search type to frmSearchCostCenter_Closed, which
            // acts only for "NUM" or "NAME".
            frmSearch.UserState = vType.ToUpper();
            // The search control is hosted in a 400 by 400 FloatingWindow1 that is registered in
            // FloatingWinHst before it is shown.
            frmSearch.FloatingWindowHosted = vFloatWindows;
            vFloatWindows.rootGrid.Children.Add(frmSearch);
            vFloatWindows.Width = 400;
            vFloatWindows.Height = 400;
            FloatingWinHst.Add(vFloatWindows);
            string seachTitle = "Window ";
            vFloatWindows.Title = seachTitle;
            // The Closed handler is attached before the search is shown, so a search that closes
            // at once on a single match still reports back.
            frmSearch.Closed += new EventHandler(frmSearchCostCenter_Closed);

            frmSearch.ShowAndCloseIfOneRowFound();

        }

        /// <summary>
        /// Applies a cost-center search result to the Tab2 fields. A confirmed search sets the id,
        /// number and name, while a cancelled one clears all three, so the boxes never show a cost
        /// center that _sp2CostCenterId does not match.
        /// </summary>
        void frmSearchCostCenter_Closed(object sender, EventArgs e)
        {
            SearchBasic s = sender as SearchBasic;

            if (s.DialogResult == true)
            {
                if (s.UserState.ToString().ToUpper() == "Num".ToUpper() || s.UserState.ToString().ToUpper() == "Name".ToUpper())
                {

                    _sp2CostCenterId = ToolsShare.Nvl(s.ReValueDic["COST_CENTER_ID"], (decimal)0);
                    sp2txtCostCenterNum.Text = ToolsShare.Nvl(s.ReValueDic["COST_CENTER_NUM"], "");
                    // The name column returned depends on the UI language: the Arabic name when
                    // _Lng is Arabic, otherwise the English name.
                    sp2txtCostCenterName.Text = ToolsShare.Nvl(s.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E")], "");
                }
            }
            else
            {
                if (s.UserState.ToString().ToUpper() == "Num".ToUpper() || s.UserState.ToString().ToUpper() == "Name".ToUpper())
                {
                    // Cancelling also resets the id to 0. That is the value btnAddRow2_Click would
                    // then save as Cost_Center_Id.
                    _sp2CostCenterId = 0;
                    sp2txtCostCenterNum.Text = "";
                    sp2txtCostCenterName.Text = "";
                }
            }
        }

        /// <summary>
        /// Same changed-text gate as the Sp1 handlers. It starts a search filtered by the typed
        /// cost-center number.
        /// </summary>
        private void sp2txtCostCenterNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchCostCenter(false, "Num");
            }
        }

        /// <summary>
        /// Starts a cost-center search filtered by the typed name, under the same changed-text
        /// gate.
        /// </summary>
        private void sp2txtCostCenterName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchCostCenter(false, "Name");
            }
        }

        #endregion

        #region Tab1

        /*////////////////TAB1-AccountsGuidesUser/////////////*/
        /*============================================================================================*/
        //==================================btnAddRow=====================================================
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // With no user selected, the click is ignored silently, before any validation message
            // is raised.
            if (ToolsShare.Nvl(cmbLogUserId.SelectedValue, (decimal)0) == 0) { return; }
            // Raises the validation state of the user combo and both account boxes so the
            // validation summary reflects them before it is checked.
            cmbLogUserId.RaiseValidationErrorCmb();
            sp1txtAccNum.RaiseValidationError();
            sp1txtAccName.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            // Text in the account boxes is not enough. An account id must have been set, for
            // example by the account search, or the row is refused with a message.
            if (_sp1AccId == 0)
            {
                MessageBox.Show(HITMessages.YouHaveToEnterAccountNumber);
                return;
            }
            else
            {
                // _AccountsGuidesUser is the display row kept in a field until
                // SaveAccountsGuidesUser_Completed adds it to, or replaces it in, the grid
                // collection. An Acc_Guides_User_Id of 0 marks a new row, and a nonzero id, set by
                // the edit button, marks an update.
                _AccountsGuidesUser = new AccountsGuidesUser();
                _AccountsGuidesUser.Acc_Guides_User_Id = ToolsShare.Nvl(_sp1AccGuidesUserId, (decimal)0);
                _AccountsGuidesUser.Acc_Guides_User_Sym_Serial = ToolsShare.Nvl(cmbSymName.SelectedValue, 0);
                _AccountsGuidesUser.User_Id = (decimal)ToolsShare.Nvl(cmbLogUserId.SelectedValue, 0);
                _AccountsGuidesUser.Acc_Id = (decimal)ToolsShare.Nvl(_sp1AccId, 0);
                _AccountsGuidesUser.Acc_Num = ToolsShare.Nvl(sp1txtAccNum.Text, "");
                _AccountsGuidesUser.Acc_Name_A = ToolsShare.Nvl(sp1txtAccName.Text, "");
                // Both name properties receive the same text box value, whatever the UI language.
                _AccountsGuidesUser.Acc_Name_E = ToolsShare.Nvl(sp1txtAccName.Text, "");

                // genAccountsGuidesUser is what is sent to the service. It carries only the ids
                // and symbol serial, not the number or names.
                RENVAREX.Entities.Reference.GenAccountsGuidesUser genAccountsGuidesUser = new RENVAREX.Entities.Reference.GenAccountsGuidesUser();
                genAccountsGuidesUser.Acc_Guides_User_Id = ToolsShare.Nvl(_sp1AccGuidesUserId, (decimal)0);
                genAccountsGuidesUser.Acc_Guides_User_Sym_Serial = ToolsShare.Nvl(cmbSymName.SelectedValue, 0);
                genAccountsGuidesUser.User_Id = (decimal)ToolsShare.Nvl(cmbLogUserId.SelectedValue, 0);
                genAccountsGuidesUser.Acc_Id = (decimal)ToolsShare.Nvl(_sp1AccId, 0);
                // A new client is created and subscribed for each save, so each completion handler
                // is tied to a single request.
                svcReferenceClient svcRef = HitWcfFactory.Create<svcReferenceClient>();
                svcRef.SaveAccountsGuidesUserCompleted += new EventHandler<SaveAccountsGuidesUserCompletedEventArgs>(SaveAccountsGuidesUser_Completed);
                svcRef.SaveAccountsGuidesUserAsync(genAccountsGuidesUser);

                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
            }
        }
        /// <summary>
        /// Interprets the save reply. Tools.IsErrorEntity returns "CONTINUE" when the result is not
        /// an error, and any other text is shown to the user. A positive result is treated as the
        /// saved row id.
        /// </summary>
        void SaveAccountsGuidesUser_Completed(object sender, SaveAccountsGuidesUserCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            string msg = Tools.IsErrorEntity(e.Result);
            if (msg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(msg); return;
            }

            if (e.Result > 0)
            {
                // An id of 0 means the row was being added, so the returned id is stored on the
                // display row before it is appended. For example, a reply of 57 gives the new row
                // Acc_Guides_User_Id 57.
                if (_sp1AccGuidesUserId == 0)
                {
                    _AccountsGuidesUser.Acc_Guides_User_Id = e.Result;
                    _UserSettingEntity.ObsAccountsGuidesUser.Add(_AccountsGuidesUser);
                }
                else
                {
                    // In edit mode, _sp1RowIndex holds the grid index as a string. For example "2"
                    // replaces item 2. The slot is set to null and then reassigned with the
                    // rebuilt row. An empty index skips the grid update.
                    if (_sp1RowIndex.Length > 0)
                    {
                        _UserSettingEntity.ObsAccountsGuidesUser[ToolsShare.Nvl(_sp1RowIndex, 0)] = null;
                        _UserSettingEntity.ObsAccountsGuidesUser[ToolsShare.Nvl(_sp1RowIndex, 0)] = _AccountsGuidesUser;
                    }
                }
                dg1.ItemsSource = _UserSettingEntity.ObsAccountsGuidesUser;
            }
            else
            {
                MessageBox.Show(HITMessages.SaveError);
            }

            // Unlike the Tab2 handler, the fields are cleared whether the save succeeded or not.
            ClearFieldSp1();
            btnAddRow.Focus();
        }
        /// <summary>
        /// Returns Sp1 to add mode: the empty row index and zero ids make the next save an insert,
        /// and the button caption returns to AddRow.
        /// </summary>
        private void ClearFieldSp1()
        {
            _sp1RowIndex = "";
            _sp1AccId = 0;
            _sp1AccGuidesUserId = 0;
            sp1txtAccNum.Text = "";
            sp1txtAccName.Text = "";

            Tools.ClearStackPanelFields(sp1);//Clear sp
            btlAddRow.Text = HITMessages.AddRow;
            validationSummary.Errors.Clear();
        }
        //</===End===>
        /*============================================================================================*/

        /*============================================================================================*/
        //==================================btnCancelRow==================================================
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            // Cancelling an edit or entry only clears the fields; nothing is sent to the service.
            ClearFieldSp1();
        }
        //</===End===>
        /*============================================================================================*/

        /*============================================================================================*/
        //===================================dgbtnDelete==================================================
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Selecting the clicked button's row makes dg1.SelectedIndex point at it. The
            // confirmation callback and the shared delete handler both read that index.
            dg1.SelectedItem = ((FrameworkElement)sender).DataContext;
            MessageBoxPopUp msgBox = new MessageBoxPopUp();
            // The delete request is built inside the dialog's Closed callback, so it is sent only
            // on a Yes answer.
            msgBox.Closed += (object sender1, EventArgs e1) =>
            {
                if (msgBox.DialogResult == true)
                {
                    // A delete is described by entity name, key column and key value, taken from
                    // the selected row's Acc_Guides_User_Id.
                    DeletedEntityInfo vdeletedEntityInfo = new DeletedEntityInfo();
                    vdeletedEntityInfo.EntityName = "GenAccountsGuidesUser";
                    vdeletedEntityInfo.ColumnName = "Acc_Guides_User_Id";
                    vdeletedEntityInfo.ColumnData = ToolsShare.Nvl(_UserSettingEntity.ObsAccountsGuidesUser[dg1.SelectedIndex].Acc_Guides_User_Id, (decimal)0);

                    ObservableCollection<DeletedEntityInfo> allDeleteInfo = new ObservableCollection<DeletedEntityInfo>();

                    allDeleteInfo.Add(vdeletedEntityInfo);

                    svcReferenceClient svcRef = HitWcfFactory.Create<svcReferenceClient>();
                    svcRef.DeleteUserSettingCompleted += new EventHandler<DeleteUserSettingCompletedEventArgs>(DeleteUserSetting_Completed);
                    // The "AccountsGuidesUser" user-state string tells the shared
                    // DeleteUserSetting_Completed which collection and grid to update.
                    svcRef.DeleteUserSettingAsync(allDeleteInfo, "AccountsGuidesUser");

                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                }
            };
            msgBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);
        }
        /// <summary>
        /// Shared completion handler for deletes from every tab of this page. It routes on the
        /// user-state string and acts only when the result equals 1 (one row deleted). Rows are
        /// removed at the grid's current SelectedIndex, so the selection set when delete was
        /// clicked must still be in place when the reply arrives.
        /// </summary>
        void DeleteUserSetting_Completed(object sender, DeleteUserSettingCompletedEventArgs e)
        {
            const int deletedSuccessfullyRowNum = 1;
            string msg = Tools.IsErrorEntity(e.Result);
            if (msg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(msg); return;
            }

            MybusyIndicator.IsBusy = false;
            try
            {
                // Any result other than 1 leaves the collections untouched and shows no message.
                if (e.Result == deletedSuccessfullyRowNum)
                {
                    if (ToolsShare.Nvl(e.UserState, "") == "AccountsGuidesUser")
                    {
                        // Removes the item at dg1's selected index and clears _sp1RowIndex, which
                        // ends any edit that was pointing at a row index.
                        _UserSettingEntity.ObsAccountsGuidesUser.Remove(_UserSettingEntity.ObsAccountsGuidesUser[dg1.SelectedIndex]);
                        _sp1RowIndex = "";
                    }
                    else if (ToolsShare.Nvl(e.UserState, "") == "CostCentersUser")
                    {
                        _UserSettingEntity.ObsCostCentersUser.Remove(_UserSettingEntity.ObsCostCentersUser[dg2.SelectedIndex]);
                        _sp2RowIndex = "";
                    }
                    else if (ToolsShare.Nvl(e.UserState, "") == "AccountsUser")
                    {
                        _UserSettingEntity.ObsAccountsUser.Remove(_UserSettingEntity.ObsAccountsUser[dg3.SelectedIndex]);
                        _sp3RowIndex = "";
                    }

                    else if (ToolsShare.Nvl(e.UserState, "") == "SalesManUser")
                    {
                        _UserSettingEntity.ObsSalesManUser.Remove(_UserSettingEntity.ObsSalesManUser[dg6.SelectedIndex]);
                        _sp6RowIndex = "";
                    }

                    else if (ToolsShare.Nvl(e.UserState, "") == "StorUser")
                    {
                        _UserSettingEntity.ObsStorUser.Remove(_UserSettingEntity.ObsStorUser[dg7.SelectedIndex]);
                        _sp7RowIndex = "";
                    }

                    else if (ToolsShare.Nvl(e.UserState, "") == "UserSupervisor")
                    {
                        _UserSettingEntity.ObsLogUserSupervisor.Remove(_UserSettingEntity.ObsLogUserSupervisor[dg8.SelectedIndex]);
                        _sp8RowIndex = "";
                    }

                    else if (ToolsShare.Nvl(e.UserState, "") == "LogUserApprovalsSupervisor")
                    {
                        // For approvals supervisors, the combo list is refilled after removal, and
                        // no row index is reset.
                        _UserSettingEntity.ObsLogUserApprovalsSupervisor.Remove(_UserSettingEntity.ObsLogUserApprovalsSupervisor[dg9.SelectedIndex]);
                        FillSp9CmbLogUserApprovalsSupervisor();
                    }
                    else if (ToolsShare.Nvl(e.UserState, "") == "GenSettingUser")
                    {
                        // For GenSettingUser nothing is removed. The grid scrolls to the value
                        // column and enters edit mode, and _sp4RowIndex is cleared.
                        _sp4RowIndex = "";
                        dg4.ScrollIntoView(_UserSettingEntity.ObsSettingUserDeffintion, dg4.Columns[Tools.GetColIndexFromColName(dg4, "dg4txtSetUserValue")]);
                        dg4.Focus();
                        dg4.BeginEdit();
                    }
                    else if (ToolsShare.Nvl(e.UserState, "") == "GenBranchUser")
                    {
                        _UserSettingEntity.ObsGenBranchUser.Remove(_UserSettingEntity.ObsGenBranchUser[dg5.SelectedIndex]);
                    }
                    else if (ToolsShare.Nvl(e.UserState, "") == "GenApprovalsSupervisorSetting")
                    {
                        // This tab keeps its row index as a number, so -1 rather than an empty
                        // string marks no row.
                        _sp10RowIndex = -1;
                        dg10.ScrollIntoView(_UserSettingEntity.ObsApprovalsSupervisorSettingDef_Value, dg10.Columns[Tools.GetColIndexFromColName(dg10, "dg10txtSetApprSupervisorValue")]);
                        dg10.Focus();
                        dg10.BeginEdit();
                    }
                    else if (ToolsShare.Nvl(e.UserState, "") == "GenApprovalsSupervisorSettingAll")
                    {
                        // The "All" delete resets every approvals-supervisor setting in place,
                        // unchecking it and blanking its value, instead of removing rows.
                        foreach (ApprovalsSupervisorSettingDef_Value item in _UserSettingEntity.ObsApprovalsSupervisorSettingDef_Value)
                        {
                            item.Is_Check = 0;
                            item.Set_Appr_Supervisor_Value = "";
                        }
                    }
                }
            }
            catch {}
            finally { MybusyIndicator.IsBusy = false; }

        }
        //</===End===>
        /*============================================================================================*/

        /*============================================================================================*/
        //===================================dgbtnEdit====================================================
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Loads the clicked row into the Sp1 fields and switches to edit mode. The stored row
            // index and nonzero Acc_Guides_User_Id make the next save replace this row instead of
            // adding one.
            dg1.SelectedItem = ((FrameworkElement)sender).DataContext;
            // The index is converted to a string, for example 3 becomes "3".
            // SaveAccountsGuidesUser_Completed converts it back with Nvl.
            _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, "");
            _sp1AccGuidesUserId = ToolsShare.Nvl(_UserSettingEntity.ObsAccountsGuidesUser[dg1.SelectedIndex].Acc_Guides_User_Id, (decimal)0);

            _sp1AccId = ToolsShare.Nvl(_UserSettingEntity.ObsAccountsGuidesUser[dg1.SelectedIndex].Acc_Id, (decimal)0);
            sp1txtAccNum.Text = ToolsShare.Nvl(_UserSettingEntity.ObsAccountsGuidesUser[dg1.SelectedIndex].Acc_Num, "");
            // The name box is filled from the Arabic name, whatever the UI language.
            sp1txtAccName.Text = ToolsShare.Nvl(_UserSettingEntity.ObsAccountsGuidesUser[dg1.SelectedIndex].Acc_Name_A, "");
            btlAddRow.Text = HITMessages.Edit;
        }
        //</===End===>
        /*============================================================================================*/

        #endregion
        #region Tab2

        /*////////////////TAB2-CostCentersUser/////////////*/
        /*============================================================================================*/
        //==================================btnAddRow2====================================================
        private void btnAddRow2_Click(object sender, RoutedEventArgs e)
        {
            // Same early exit and validation as Tab1. Unlike Tab1, there is no check that a cost
            // center id was picked; only the validation summary gates the save.
            if (ToolsShare.Nvl(cmbLogUserId.SelectedValue, (decimal)0) == 0) { return; }
            cmbLogUserId.RaiseValidationErrorCmb();
            sp2txtCostCenterNum.RaiseValidationError();
            sp2txtCostCenterName.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors == true)
            {
                return;
            }

            // _CostCentersUser is the display row kept for SaveCostCentersUser_Completed. A
            // nonzero _sp2CostCenterUserId, set by the edit button, makes the save an update.
            _CostCentersUser = new CostCentersUser();
            _CostCentersUser.Cost_Center_User_Id = ToolsShare.Nvl(_sp2CostCenterUserId, (decimal)0);
            _CostCentersUser.User_Id = (decimal)ToolsShare.Nvl(cmbLogUserId.SelectedValue, 0);
            _CostCentersUser.Cost_Center_Id = (decimal)ToolsShare.Nvl(_sp2CostCenterId, 0);
            _CostCentersUser.Cost_Center_Num = ToolsShare.Nvl(sp2txtCostCenterNum.Text, "");
            _CostCentersUser.Cost_Center_Name_A = ToolsShare.Nvl(sp2txtCostCenterName.Text, "");
            _CostCentersUser.Cost_Center_Name_E = ToolsShare.Nvl(sp2txtCostCenterName.Text, "");

            // The service entity carries only the user-center link id, the user id and the cost
            // center id.
            GenCostCentersUser genCostCentersUser = new GenCostCentersUser();
            genCostCentersUser.Cost_Center_User_Id = ToolsShare.Nvl(_sp2CostCenterUserId, (decimal)0);
            genCostCentersUser.User_Id = (decimal)ToolsShare.Nvl(cmbLogUserId.SelectedValue, 0);
            genCostCentersUser.Cost_Center_Id = (decimal)ToolsShare.Nvl(_sp2CostCenterId, 0);

            svcReferenceClient svcRef = HitWcfFactory.Create<svcReferenceClient>();
            svcRef.SaveCostCentersUserCompleted += new EventHandler<SaveCostCentersUserCompletedEventArgs>(SaveCostCentersUser_Completed);
            svcRef.SaveCostCentersUserAsync(genCostCentersUser);

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
        }
        /// <summary>
        /// Same result handling as SaveAccountsGuidesUser_Completed: "CONTINUE" means no error, and
        /// a positive result is the saved id.
        /// </summary>
        void SaveCostCentersUser_Completed(object sender, SaveCostCentersUserCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            string msg = Tools.IsErrorEntity(e.Result);
            if (msg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(msg); return;
            }

            if (e.Result > 0)
            {
                // A zero link id means a new row. The returned id is stored on it before it is
                // appended to ObsCostCentersUser.
                if (_sp2CostCenterUserId == 0)
                {
                    _CostCentersUser.Cost_Center_User_Id = e.Result;
                    _UserSettingEntity.ObsCostCentersUser.Add(_CostCentersUser);
                }
                else
                {
                    // In edit mode, the row at the stored string index is nulled and then replaced
                    // with the rebuilt row.
                    if (_sp2RowIndex.Length > 0)
                    {
                        _UserSettingEntity.ObsCostCentersUser[ToolsShare.Nvl(_sp2RowIndex, 0)] = null;
                        _UserSettingEntity.ObsCostCentersUser[ToolsShare.Nvl(_sp2RowIndex, 0)] = _CostCentersUser;
                    }
                }


                // The fields are cleared only on success here. After a failed save the entered
                // values stay for another attempt.
                ClearFieldSp2();
                dg2.ItemsSource = _UserSettingEntity.ObsCostCentersUser;
            }
            else
            {
                MessageBox.Show(HITMessages.SaveError);
            }
            btnAddRow2.Focus();
        }
        /// <summary>
        /// Returns Sp2 to add mode by clearing the row index, both ids, the text boxes and
        /// validation errors, and restoring the AddRow caption.
        /// </summary>
        void ClearFieldSp2()
        {
            _sp2RowIndex = "";
            _sp2CostCenterUserId = 0;
            _sp2CostCenterId = 0;
            sp2txtCostCenterNum.Text = "";
            sp2txtCostCenterName.Text = "";

            validationSummary.Errors.Clear();
            Tools.ClearStackPanelFields(sp2);//Clear sp
            btlAddRow2.Text = HITMessages.AddRow;
        }
        //</===End===>
        /*============================================================================================*/
        /*============================================================================================*/
        //==================================btnCancelRow2=================================================
        private void btnCancelRow2_Click(object sender, RoutedEventArgs e)
        {
            // Discards the current Sp2 entry or edit without calling the service.
            ClearFieldSp2();
        }
        //</===End===>
        /*============================================================================================*/

        /*============================================================================================*/
        //===================================dg2btnDelete=================================================
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Makes dg2.SelectedIndex match the clicked row, because both the confirmation
            // callback and DeleteUserSetting_Completed index ObsCostCentersUser with it.
            dg2.SelectedItem = ((FrameworkElement)sender).DataContext;
            MessageBoxPopUp msgBox = new MessageBoxPopUp();
            msgBox.Closed += (object sender1, EventArgs e1) =>
            {
                if (msgBox.DialogResult == true)
                {
                    DeletedEntityInfo vdeletedEntityInfo = new DeletedEntityInfo();
                    vdeletedEntityInfo.EntityName = "GenCostCentersUser";
                    vdeletedEntityInfo.ColumnName = "Cost_Center_User_Id";
                    // The key sent for deletion is the link row's Cost_Center_User_Id, not the
                    // cost center id itself.
                    vdeletedEntityInfo.ColumnData = ToolsShare.Nvl(_UserSettingEntity.ObsCostCentersUser[dg2.SelectedIndex].Cost_Center_User_Id, (decimal)0);

                    ObservableCollection<DeletedEntityInfo> allDeleteInfo = new ObservableCollection<DeletedEntityInfo>();

                    allDeleteInfo.Add(vdeletedEntityInfo);

                    svcReferenceClient svcRef = HitWcfFactory.Create<svcReferenceClient>();
                    svcRef.DeleteUserSettingCompleted += new EventHandler<DeleteUserSettingCompletedEventArgs>(DeleteUserSetting_Completed);
                    // "CostCentersUser" routes the shared delete handler to remove from
                    // ObsCostCentersUser at dg2's selected index.
                    svcRef.DeleteUserSettingAsync(allDeleteInfo, "CostCentersUser");

                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                }
           };
            msgBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);
        }
        //</===End===>
        /*============================================================================================*/

        /*============================================================================================*/
        //===================================dg2btnEdit====================================================
        private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Loads the clicked cost-center row into the Sp2 fields and records its index and link
            // id, so the next save replaces this row.
            dg2.SelectedItem = ((FrameworkElement)sender).DataContext;

            _sp2RowIndex = ToolsShare.Nvl(dg2.SelectedIndex, "");
            _sp2CostCenterUserId = ToolsShare.Nvl(_UserSettingEntity.ObsCostCentersUser[dg2.SelectedIndex].Cost_Center_User_Id, (decimal)0);

            _sp2CostCenterId = ToolsShare.Nvl(_UserSettingEntity.ObsCostCentersUser[dg2.SelectedIndex].Cost_Center_Id, (decimal)0);
            sp2txtCostCenterNum.Text = ToolsShare.Nvl(_UserSettingEntity.ObsCostCentersUser[dg2.SelectedIndex].Cost_Center_Num, "");
            // As in Tab1, the name box shows the Arabic name, whatever the UI language.
            sp2txtCostCenterName.Text = ToolsShare.Nvl(_UserSettingEntity.ObsCostCentersUser[dg2.SelectedIndex].Cost_Center_Name_A, "");
            btlAddRow2.Text = HITMessages.Edit;
        }
        //</===End===>
        /*============================================================================================*/
        #endregion
    }
}

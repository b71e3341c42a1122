/*
 * Maintains three sections of a user-settings page: the accounts assigned to a user (form sp3 with
 * grid dg3), per-user setting values (grid dg4) and the branches linked to a user (grid dg5). Each
 * action builds an entity from the user picked in cmbLogUserId and the section's inputs, then
 * calls svcReferenceClient asynchronously while MybusyIndicator is shown. A completion handler
 * then updates the matching collection inside _UserSettingEntity, which the grids are bound to.
 * Row positions are kept as strings in _sp3RowIndex and _sp4RowIndex between a grid event and its
 * asynchronous completion, so those handlers rely on the index still naming the same row when the
 * reply arrives.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.RefReferenceService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.Setting;
using RENVAREX.Entities.Reference;

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgUserSetting : Page
    {
        /// <summary>
        /// Reloads the whole settings entity for the selected user and the selected cmbSymName
        /// value; GetUserSettingEntity_Completed receives the result. Either id falls back to zero
        /// when nothing is selected.
        /// </summary>
        private void cmbSymName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Returns at once while _FirstLoad is false, so selection changes made before that
            // flag is set start no service call.
            if (_FirstLoad == false) { return; }
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcReferenceClient client = RenvarexWcfFactory.Create<svcReferenceClient>();
            client.GetUserSettingEntityCompleted += new EventHandler<GetUserSettingEntityCompletedEventArgs>(GetUserSettingEntity_Completed);
            client.GetUserSettingEntityAsync(cmbLogUserId.SelectedValue.Nvl(decimal.Zero), cmbSymName.SelectedValue.Nvl(decimal.Zero));
        }

        /// <summary>
        /// Searches only when _TextChangedFlag says the text was edited. The flag is cleared before
        /// the search, so leaving the box again without typing does not repeat it.
        /// </summary>
        private void sp3txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == false)
            {
                return;
            }
            _TextChangedFlag.Value = false;
            SearchAcc(false, "Num_sp3", "SUB");
        }
        /// <summary>
        /// Same pattern as the account-number box, but passes the "Name_sp3" key to SearchAcc.
        /// </summary>
        private void sp3txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == false)
            {
                return;
            }
            _TextChangedFlag.Value = false;
            SearchAcc(false, "Name_sp3", "SUB");
        }
        /// <summary>
        /// Adds or updates one account row for the selected user. _sp3AccUserId decides which: zero
        /// (after ClearFieldSp3) means a new row, and a value loaded by dg3btnEditDGRow_Click means
        /// an update of that row.
        /// </summary>
        private void btnAddRow3_Click(object sender, RoutedEventArgs e)
        {
            // With no user selected the click does nothing, not even validation.
            if (cmbLogUserId.SelectedValue.Nvl(decimal.Zero) == 0) { return; }
            cmbLogUserId.RaiseValidationErrorCmb();
            sp3txtAccNum.RaiseValidationError();
            sp3txtAccName.RaiseValidationError();
            sp3txtAccUserFromAmount.RaiseValidationError();
            sp3txtAccUserToAmount.RaiseValidationError();
            // Any error raised by the five validation calls above stops the save.
            if (validationSummary.HasDisplayedErrors == true)
            {
                return;
            }
            // _sp3AccId is zero after ClearFieldSp3 until an account id is assigned, so a typed
            // account number alone is not enough to save.
            if (_sp3AccId == 0)
            {
                MessageBox.Show(RENVAREXMessages.YouHaveToEnterAccountNumber);
                return;
            }
            // Two objects are built. _AccountsUser is the display row, kept in a field so
            // SaveAccAccountsUser_Completed can put it into the grid. _AccUser, without number or
            // names, is what is sent to the service. Both name fields of the display row take the
            // same text.
            _AccountsUser = new AccountsUser();
            _AccountsUser.Acc_User_Id = _sp3AccUserId.Nvl(decimal.Zero);
            // The type is stored as the combo item's name in the current language, not its id; the
            // edit handler maps it back by matching either language's name.
            _AccountsUser.Acc_User_Type = _Lng == RENVAREXLaneguage.Arabic ? ((ListOfCombo)sp3cmbAccUserType.SelectedItem).NameA.Nvl("") : ((ListOfCombo)sp3cmbAccUserType.SelectedItem).NameE.Nvl("");
            _AccountsUser.User_Id = cmbLogUserId.SelectedValue.Nvl(0);
            _AccountsUser.Acc_Id = _sp3AccId.Nvl(0);
            _AccountsUser.Acc_Num = sp3txtAccNum.Text.Nvl("");
            _AccountsUser.Acc_Name_A = sp3txtAccName.Text.Nvl("");
            _AccountsUser.Acc_Name_E = sp3txtAccName.Text.Nvl("");
            _AccountsUser.Acc_User_Amount = sp3txtAccUserAmount.Text.Nvl("");
            // The amount boxes are read as numbers with 0d as the fallback.
            _AccountsUser.Acc_User_From_Amount = sp3txtAccUserFromAmount.Text.Nvl(0d);
            _AccountsUser.Acc_User_To_Amount = sp3txtAccUserToAmount.Text.Nvl(0d);
            AccAccountsUser _AccUser = new AccAccountsUser();
            _AccUser.Acc_User_Id = _sp3AccUserId.Nvl(decimal.Zero);
            _AccUser.Acc_User_Type = _Lng == RENVAREXLaneguage.Arabic ? ((ListOfCombo)sp3cmbAccUserType.SelectedItem).NameA.Nvl("") : ((ListOfCombo)sp3cmbAccUserType.SelectedItem).NameE.Nvl("");
            _AccUser.User_Id = cmbLogUserId.SelectedValue.Nvl(0);
            _AccUser.Acc_Id = _sp3AccId.Nvl(0);
            _AccUser.Acc_User_Amount = sp3txtAccUserAmount.Text.Nvl("");
            _AccUser.Acc_User_From_Amount = sp3txtAccUserFromAmount.Text.Nvl(0d);
            _AccUser.Acc_User_To_Amount = sp3txtAccUserToAmount.Text.Nvl(0d);
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcReferenceClient client = RenvarexWcfFactory.Create<svcReferenceClient>();
            client.SaveAccAccountsUserCompleted += new System.EventHandler<SaveAccAccountsUserCompletedEventArgs>(SaveAccAccountsUser_Completed);
            client.SaveAccAccountsUserAsync(_AccUser);
        }
        /// <summary>
        /// Handles the reply to btnAddRow3_Click, whose result is the saved row id.
        /// </summary>
        void SaveAccAccountsUser_Completed(object sender, SaveAccAccountsUserCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            // Tools.IsErrorEntity returns "CONTINUE" for a normal result; any other text is shown
            // to the user, and the form is left filled in.
            if (Tools.IsErrorEntity(e.Result) != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Tools.IsErrorEntity(e.Result));
                return;
            }
            if (e.Result > 0)
            {
                // A new row gets the id from the service and is appended. An edited row replaces
                // the object at the index recorded by the edit click, so the grid shows the new
                // values in the same position.
                if (_sp3AccUserId == 0)
                {
                    _AccountsUser.Acc_User_Id = e.Result;
                    _UserSettingEntity.ObsAccountsUser.Add(_AccountsUser);
                }
                else if (_sp3RowIndex.Length > 0)
                {
                    _UserSettingEntity.ObsAccountsUser[_sp3RowIndex.Nvl(0)] = null;
                    _UserSettingEntity.ObsAccountsUser[_sp3RowIndex.Nvl(0)] = _AccountsUser;
                }
                dg3.ItemsSource = _UserSettingEntity.ObsAccountsUser;
            }
            else
            {
                MessageBox.Show(RENVAREXMessages.SaveError);
            }
            // The form is reset after both a success and a non-positive result, which returns the
            // section to add mode.
            ClearFieldSp3();
            btnAddRow3.Focus();
        }
        /// <summary>
        /// Returns the sp3 form to add mode. Clearing the row index and both ids means the next
        /// btnAddRow3_Click inserts instead of updating, and the button caption goes back to
        /// AddRow.
        /// </summary>
        private void ClearFieldSp3()
        {
            _sp3RowIndex = "";
            _sp3AccId = 0;
            _sp3AccUserId = 0;
            sp3txtAccNum.Text = "";
            sp3txtAccName.Text = "";
            sp3txtAccUserAmount.Text = "";
            sp3txtAccUserFromAmount.Text = "";
            sp3txtAccUserToAmount.Text = "";
            sp3cmbAccUserType.SelectedIndex = 0;
            Tools.ClearStackPanelFields(sp3);
            btlAddRow3.Text = RENVAREXMessages.AddRow;
            validationSummary.Errors.Clear();
        }
        private void btnCancelRow3_Click(object sender, RoutedEventArgs e)
        {
            ClearFieldSp3();
        }
        /// <summary>
        /// Selects the row that owns the clicked button so SelectedIndex points at it. The delete
        /// request is sent only when the dialog closes with a Yes result.
        /// </summary>
        private void dg3btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg3.SelectedItem = ((FrameworkElement)sender).DataContext;
            MessageBoxPopUp msgBox = new MessageBoxPopUp();
            msgBox.Closed += delegate(object sender1, EventArgs e1)
            {
                if (msgBox.DialogResult == true)
                {
                    DeletedEntityInfo _del = new DeletedEntityInfo();
                    _del.EntityName = "AccAccountsUser";
                    _del.ColumnName = "Acc_User_Id";
                    // The row is read by SelectedIndex when the dialog closes, not when the button
                    // was clicked.
                    _del.ColumnData = _UserSettingEntity.ObsAccountsUser[dg3.SelectedIndex].Acc_User_Id.Nvl(decimal.Zero);
                    ObservableCollection<DeletedEntityInfo> _LstDel = new ObservableCollection<DeletedEntityInfo>();
                    _LstDel.Add(_del);
                    svcReferenceClient client = RenvarexWcfFactory.Create<svcReferenceClient>();
                    client.DeleteUserSettingCompleted += new System.EventHandler<DeleteUserSettingCompletedEventArgs>(DeleteUserSetting_Completed);
                    // The entity name and key column identify the row to delete.
                    // DeleteUserSetting_Completed is shared by all three delete paths, and the
                    // second argument tells them apart.
                    client.DeleteUserSettingAsync(_LstDel, "AccountsUser");
                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                }
            };
            msgBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);
        }
        /// <summary>
        /// Loads the clicked row into the sp3 form and records its index and ids, which turns the
        /// next btnAddRow3_Click into an update. Amounts are shown with CommonValues.DigitFormat.
        /// The name shown follows the current language.
        /// </summary>
        private void dg3btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg3.SelectedItem = ((FrameworkElement)sender).DataContext;
            _sp3RowIndex = dg3.SelectedIndex.Nvl("");
            _sp3AccId = _UserSettingEntity.ObsAccountsUser[dg3.SelectedIndex].Acc_Id.Nvl(decimal.Zero);
            _sp3AccUserId = _UserSettingEntity.ObsAccountsUser[dg3.SelectedIndex].Acc_User_Id.Nvl(decimal.Zero);
            sp3txtAccNum.Text = _UserSettingEntity.ObsAccountsUser[dg3.SelectedIndex].Acc_Num.Nvl("");
            sp3txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? _UserSettingEntity.ObsAccountsUser[dg3.SelectedIndex].Acc_Name_A.Nvl("") : _UserSettingEntity.ObsAccountsUser[dg3.SelectedIndex].Acc_Name_E.Nvl("");
            sp3txtAccUserAmount.Text = _UserSettingEntity.ObsAccountsUser[dg3.SelectedIndex].Acc_User_Amount.Nvl("");
            sp3txtAccUserFromAmount.Text = _UserSettingEntity.ObsAccountsUser[dg3.SelectedIndex].Acc_User_From_Amount.Nvl(0d).ToString(CommonValues.DigitFormat);
            sp3txtAccUserToAmount.Text = _UserSettingEntity.ObsAccountsUser[dg3.SelectedIndex].Acc_User_To_Amount.Nvl(0d).ToString(CommonValues.DigitFormat);
            // Finds the combo item whose Arabic or English name equals the stored type text; the
            // first match wins. With no match, the combo keeps its current selection.
            foreach (ListOfCombo _ctrl in _LstAccUserType)
            {
                if (_ctrl.NameA.Nvl("") == _UserSettingEntity.ObsAccountsUser[dg3.SelectedIndex].Acc_User_Type.Nvl("") ||
                    _ctrl.NameE.Nvl("") == _UserSettingEntity.ObsAccountsUser[dg3.SelectedIndex].Acc_User_Type.Nvl(""))
                {
                    sp3cmbAccUserType.SelectedValue = _ctrl.Id.Nvl(decimal.Zero);
                    break;
                }
            }
            btlAddRow3.Text = RENVAREXMessages.Edit;
        }
        /// <summary>
        /// Validates the edited amount and, only when no error is displayed, rewrites it with
        /// CommonValues.DigitFormat. For example, a valid "1500" is shown in that format, while
        /// invalid text is left as typed.
        /// </summary>
        private void sp3txtAccUserFromAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == false)
            {
                return;
            }
            _TextChangedFlag.Value = false;
            sp3txtAccUserFromAmount.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors == true)
            {
                return;
            }
            sp3txtAccUserFromAmount.Text = sp3txtAccUserFromAmount.Text.Nvl(0d).ToString(CommonValues.DigitFormat);
        }
        /// <summary>
        /// Same validate-then-format pattern as the From amount box.
        /// </summary>
        private void sp3txtAccUserToAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == false)
            {
                return;
            }
            _TextChangedFlag.Value = false;
            sp3txtAccUserToAmount.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors == true)
            {
                return;
            }
            sp3txtAccUserToAmount.Text = sp3txtAccUserToAmount.Text.Nvl(0d).ToString(CommonValues.DigitFormat);
        }
        /// <summary>
        /// Runs UpdateLayout only on the first focus of the tab; _IsUpdatedTab4 then stays 1.
        /// </summary>
        private void ItmTab4_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab4 == 0)
            {
                ItmTab4.UpdateLayout();
                _IsUpdatedTab4 = 1;
            }
        }
        /// <summary>
        /// Saves a setting value only when typing began in the value column (_StartInput4 is set by
        /// dg4_TextInputStart) and the row is checked. Ending an edit in any other column just
        /// forgets the recorded row.
        /// </summary>
        private void dg4_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (_StartInput4 == 1)
            {
                _StartInput4 = 0;
                if ((string)dg4.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg4txtSetUserValue")
                {
                    if (_UserSettingEntity.ObsSettingUserDeffintion[_sp4RowIndex.Nvl(0)].Is_Check == 1 && _sp4RowIndex.Length > 0)
                    {
                        SaveSettingUser(_sp4RowIndex.Nvl(0));
                    }
                }
                else
                {
                    _sp4RowIndex = "";
                }
            }
        }
        /// <summary>
        /// Records that typing started in the value column, and on which row, for
        /// dg4_CellEditEnded. Nothing is recorded when the grid has no rows.
        /// </summary>
        private void dg4_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            if (_UserSettingEntity.ObsSettingUserDeffintion.Count == 0)
            {
                return;
            }
            if ((string)dg4.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg4txtSetUserValue")
            {
                _StartInput4 = 1;
                _sp4RowIndex = dg4.SelectedIndex.Nvl("");
            }
        }
        /// <summary>
        /// Moves the grid into edit mode when the current cell lands on the value column. Any
        /// exception raised while doing so is ignored, so a cell change never shows an error.
        /// </summary>
        private void dg4_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (_UserSettingEntity.ObsSettingUserDeffintion != null && _UserSettingEntity.ObsSettingUserDeffintion.Count > 0)
                {
                    dg4BeginEdit();
                }
            }
            catch
            {
            }
        }
        private void dg4BeginEdit()
        {
            if ((string)dg4.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg4txtSetUserValue")
            {
                dg4.BeginEdit();
            }
        }
        /// <summary>
        /// A click on the check column toggles the row. A checked row is set to 0 and its stored
        /// setting is deleted; an unchecked row is set to 1 and saved. _sp4RowIndex keeps the row
        /// for SaveSettingUser_Completed.
        /// </summary>
        private void dg4_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (dg4.CurrentColumn != null)
            {
                string str = dg4.CurrentColumn.GetValue(FrameworkElement.NameProperty).Nvl("");
                if (dg4.SelectedItem != null && str == "dg4ckbIsCheck")
                {
                    _sp4RowIndex = dg4.SelectedIndex.Nvl("");
                    if (_UserSettingEntity.ObsSettingUserDeffintion[_sp4RowIndex.Nvl(0)].Is_Check.Nvl(false) == true)
                    {
                        _UserSettingEntity.ObsSettingUserDeffintion[_sp4RowIndex.Nvl(0)].Is_Check = 0;
                        DeleteSettingUser(_sp4RowIndex.Nvl(0));
                    }
                    else
                    {
                        _UserSettingEntity.ObsSettingUserDeffintion[_sp4RowIndex.Nvl(0)].Is_Check = 1;
                        SaveSettingUser(_sp4RowIndex.Nvl(0));
                    }
                }
            }
        }
        /// <summary>
        /// Sends the row at index for the selected user. A row that has never been saved carries a
        /// Set_User_Id of zero. The completion handler writes the returned id back through
        /// _sp4RowIndex, not through this parameter, so both must name the same row.
        /// </summary>
        private void SaveSettingUser(int index)
        {
            GenSettingUser _SetUser = new GenSettingUser();
            _SetUser.Set_User_Id = _UserSettingEntity.ObsSettingUserDeffintion[index].Set_User_Id.Nvl(decimal.Zero);
            _SetUser.User_Id = cmbLogUserId.SelectedValue.Nvl(decimal.Zero);
            _SetUser.Set_User_Def_Field_Name = _UserSettingEntity.ObsSettingUserDeffintion[index].Set_User_Def_Field_Name.Nvl("");
            _SetUser.Set_User_Value = _UserSettingEntity.ObsSettingUserDeffintion[index].Set_User_Value.Nvl("");
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcReferenceClient client = RenvarexWcfFactory.Create<svcReferenceClient>();
            client.SaveSettingUserCompleted += new EventHandler<SaveSettingUserCompletedEventArgs>(SaveSettingUser_Completed);
            client.SaveSettingUserAsync(_SetUser);
        }
        /// <summary>
        /// A positive result is the saved id, zero means the user lacks permission, and any other
        /// value is a save error.
        /// </summary>
        void SaveSettingUser_Completed(object sender, SaveSettingUserCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (Tools.IsErrorEntity(e.Result) != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Tools.IsErrorEntity(e.Result));
                return;
            }
            if (e.Result > 0)
            {
                _UserSettingEntity.ObsSettingUserDeffintion[_sp4RowIndex.Nvl(0)].Set_User_Id = e.Result.Nvl(decimal.Zero);
                dg4.ItemsSource = _UserSettingEntity.ObsSettingUserDeffintion;
            }
            else if (e.Result == decimal.Zero)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.DoNotHavePermission);
            }
            else
            {
                MessageBoxPopUp.Show(RENVAREXMessages.SaveError);
            }
            MybusyIndicator.IsBusy = false;
            // After any result the recorded row is forgotten, and the grid is focused and put back
            // into edit mode so typing can continue in the value column.
            _sp4RowIndex = "";
            dg4.ScrollIntoView(_UserSettingEntity.ObsSettingUserDeffintion, dg4.Columns[Tools.GetColIndexFromColName(dg4, "dg4txtSetUserValue")]);
            dg4.Focus();
            dg4.BeginEdit();
        }
        /// <summary>
        /// Deletes the stored setting of the row at index by its Set_User_Id. The busy indicator is
        /// turned on after the request is sent, and DeleteUserSetting_Completed handles the reply.
        /// </summary>
        private void DeleteSettingUser(int index)
        {
            DeletedEntityInfo _del = new DeletedEntityInfo();
            _del.EntityName = "GenSettingUser";
            _del.ColumnName = "Set_User_Id";
            _del.ColumnData = _UserSettingEntity.ObsSettingUserDeffintion[index].Set_User_Id.Nvl(decimal.Zero);
            ObservableCollection<DeletedEntityInfo> _LstDel = new ObservableCollection<DeletedEntityInfo>();
            _LstDel.Add(_del);
            svcReferenceClient client = RenvarexWcfFactory.Create<svcReferenceClient>();
            client.DeleteUserSettingCompleted += new System.EventHandler<DeleteUserSettingCompletedEventArgs>(DeleteUserSetting_Completed);
            client.DeleteUserSettingAsync(_LstDel, "GenSettingUser");

            MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;

        }
        /// <summary>
        /// Always creates a new branch link, since Brnch_User_Id is set to 0. The user and branch
        /// ids fall back to zero when nothing is selected; no validation runs first.
        /// </summary>
        private void btnAddRow5_Click(object sender, RoutedEventArgs e)
        {
            _GenBranchUser = new GenBranchUser();
            _GenBranchUser.Brnch_User_Id = 0;
            _GenBranchUser.User_Id = cmbLogUserId.SelectedValue.Nvl(0);
            _GenBranchUser.Brnch_Id = sp5cmbBrnchId.SelectedValue.Nvl(decimal.Zero);
            svcReferenceClient client = RenvarexWcfFactory.Create<svcReferenceClient>();
            client.SaveBranchUserCompleted += new System.EventHandler<SaveBranchUserCompletedEventArgs>(SaveBranchUser_Completed);
            client.SaveBranchUserAsync(_GenBranchUser);
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
        }
        /// <summary>
        /// On success, the object built by btnAddRow5_Click takes the returned id and is appended
        /// to the branch grid. The branch combo keeps its selection for the next add.
        /// </summary>
        void SaveBranchUser_Completed(object sender, SaveBranchUserCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (Tools.IsErrorEntity(e.Result) != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Tools.IsErrorEntity(e.Result));
                return;
            }
            if (e.Result > 0)
            {
                _GenBranchUser.Brnch_User_Id = e.Result;
                _UserSettingEntity.ObsGenBranchUser.Add(_GenBranchUser);
                dg5.ItemsSource = _UserSettingEntity.ObsGenBranchUser;
            }
            else
            {
                MessageBox.Show(RENVAREXMessages.SaveError);
            }
            btnAddRow5.Focus();
        }
        /// <summary>
        /// On the tab's first focus only, updates the layout and links sv5, dg5 and sp5 through
        /// ConnectScrolls; _IsUpdatedTab5 prevents a second link.
        /// </summary>
        private void ItmTab5_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab5 == 0)
            {
                ItmTab5.UpdateLayout();
                ScrollViewConnect = new ConnectScrolls(sv5, dg5, sp5);
                _IsUpdatedTab5 = 1;
            }
        }
        /// <summary>
        /// Same confirm-then-delete pattern as the account grid, keyed on Brnch_User_Id. The row is
        /// read by SelectedIndex when the dialog closes.
        /// </summary>
        private void dg5btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg5.SelectedItem = ((FrameworkElement)sender).DataContext;
            MessageBoxPopUp msgBox = new MessageBoxPopUp();
            msgBox.Closed += delegate(object sender1, EventArgs e1)
            {
                if (msgBox.DialogResult == true)
                {
                    DeletedEntityInfo _del = new DeletedEntityInfo();
                    _del.EntityName = "GenBranchUser";
                    _del.ColumnName = "Brnch_User_Id";
                    _del.ColumnData = _UserSettingEntity.ObsGenBranchUser[dg5.SelectedIndex].Brnch_User_Id.Nvl(decimal.Zero);
                    ObservableCollection<DeletedEntityInfo> _LstDel = new ObservableCollection<DeletedEntityInfo>();
                    _LstDel.Add(_del);
                    svcReferenceClient client = RenvarexWcfFactory.Create<svcReferenceClient>();
                    client.DeleteUserSettingCompleted += new System.EventHandler<DeleteUserSettingCompletedEventArgs>(DeleteUserSetting_Completed);
                    client.DeleteUserSettingAsync(_LstDel, "GenBranchUser");

                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                }
            };
            msgBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);

        }
    }
}

/*
 * Runs the toolbar actions of the logistics bill page: new, edit, save, delete, search and cancel.
 * Saving is a chain of async steps. btnSave_Click validates the fields. It may first ask the
 * service whether the bill was already transferred. It may then fetch the client's debit balance
 * to check the credit limit. btnSaveClick then checks totals and expense lines, copies the fields
 * into the entity and calls Save. The handlers share _LgsBillAccountsOne, the snapshots
 * _LgsBlIdOld, _LgsBlNet and _BlTransFlag, and the _obsDeletedEntitiesInfo list.
 * HITCommonDic.SpecialSetting flags switch several steps on or off.
 */
#region///////////////////////////////// Namespaces //////////////////////////////

using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.ComponentModel.DataAnnotations;
using System.Windows.Controls.Primitives;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.LgsLgsService;
using RENVAREX.Silverlight.AccVouchersService;
using RENVAREX.Silverlight.Utilities;

#endregion

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsBills : Page
    {
        /// <summary>
        /// Remembers the id of the bill on screen in _LgsBlIdOld, or 0 when there is none, so
        /// btnCancel_Click can reload that bill instead of jumping to the last one.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            if (_LgsBillAccountsOne != null)
                _LgsBlIdOld = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, 0m);
            else
                _LgsBlIdOld = 0m;

            // Drops any deletion entries left from an earlier delete so they are not sent again
            // with the next delete request.
            _obsDeletedEntitiesInfo.Clear();

            // Reuses the existing entity by clearing its fields, or creates one on first use.
            if (_LgsBillAccountsOne == null)
                _LgsBillAccountsOne = new LgsBillAccounts();
            else
                Tools.ClearFields<LgsBillAccounts>(_LgsBillAccountsOne);

            _obsDeletedEntitiesInfo.Clear();
            // Replaces every child collection with a new empty one so the detail, loading and spec
            // grids of the new bill start empty.
            _LgsBillAccountsOne.ObsLgsBillDAccounts = new ObservableCollection<LgsBillDAccounts>();
            _LgsBillAccountsOne.ObsLgsBillsLdUnld = new ObservableCollection<LgsBillsLdUnld>();
            _LgsBillAccountsOne.ObsLgsBld_ContainerSpecs = new ObservableCollection<LgsBld_ContainerSpecs>();
            _LgsBillAccountsOne.ObsLgsBld_TruckSpecs = new ObservableCollection<LgsBld_TruckSpecs>();
            _LgsBillAccountsOne.ObsLgsBld_PalletSpecs = new ObservableCollection<LgsBld_PalletSpecs>();
            _LgsBillAccountsOne.ObsLgsBld_ItmSpecs = new ObservableCollection<LgsBld_ItmSpecs>();

            ClearFields();
            dtpLgsBlDate.SelectedDate = DateTime.Today.Date;
            if (HITCommonDic.SpecialSetting["Activate_Auto_Ref_Clearance_Bill"] == 1)
                dtpLgsRefDate.SelectedDate = DateTime.Today.Date;

            // The next bill number comes back asynchronously. When Active_Branch_Sub_Num is 1 it
            // is scoped to the selected branch (0 if none) and the bill type; otherwise only to
            // the type.
            svcLgsClient lgsClient = HitWcfFactory.Create<svcLgsClient>();
            if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num"] == 1)
            {
                lgsClient.GetMaxLgsBlSubNumCompleted += GetMaxLgsBlSubNum_Completed;
                lgsClient.GetMaxLgsBlSubNumAsync(ToolsShare.Nvl(cmbBrnchId.SelectedValue, 0m), ToolsShare.Nvl(_Type, ""));
            }
            else
            {
                lgsClient.GetMaxLgsBlNumCompleted += GetMaxLgsBlNum_Completed;
                lgsClient.GetMaxLgsBlNumAsync(ToolsShare.Nvl(_Type, ""));
            }

            // -1 in the cash-account combo marks the bill as debit rather than cash; the save path
            // tests for this value.
            if (HITCommonDic.SpecialSetting["Activate_Debit_Credit_Clearance_Bill"] == 1)
                cmbAccIdCashAccount.SelectedValue = -1m;

            EnableBtnFields(true);
        }

        /// <summary>
        /// Refuses to edit when there is no bill number on screen or the loaded bill has no id,
        /// meaning it was never saved.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            if (txtLgsBlNum.Text.Trim().Length == 0 || ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, 0m) == 0m)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                    MessageBox.Show("لا يوجد شيئ للتعديل");
                if (_Lng == RENVAREXLaneguage.English)
                    MessageBox.Show("There is nothing to edit");
                return;
            }

            // Snapshots the bill as loaded. GetDebitBalance_Completed uses the old net and old
            // transfer flag to take this bill's previous effect out of the client balance.
            _LgsBlIdOld = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, 0m);
            _LgsBlNet = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Net, 0d);
            // With the transfer-flag feature off, the bill is treated as already transferred (1).
            // FillBillFromFields also forces the checkbox on in that mode.
            if (HITCommonDic.SpecialSetting["Activate_Transfer_Flag_Bill"] == 1)
                _BlTransFlag = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Trans_Flag, 0);
            else
                _BlTransFlag = 1;

            EnableBtnFields(true);
            txtLgsBlNum.Focus();
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Shows a debit or cash notice before validation; it does not stop the save.
            if (HITCommonDic.SpecialSetting["Active_Debit_Msg_Clr"] == 1)
            {
                if (ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, 0m) == -1m)
                    MessageBoxPopUp.Show(HITMessages.LgsInvIsDebit);
                else
                    MessageBoxPopUp.Show(HITMessages.LgsInvIsCach);
            }

            // Clears old errors, then raises errors on the required controls. Any displayed error
            // stops the save.
            validationSummary.Errors.Clear();
            Extensions.RaiseValidationError(txtLgsBlNum);
            Extensions.RaiseValidationErrorDtp(dtpLgsBlDate);
            // The reference number is required only when its box is visible and the bill type is
            // not OFFER.
            if (txtLgsRefNum.Visibility == Visibility.Visible && _Type.ToUpper() != "OFFER")
                Extensions.RaiseValidationError(txtLgsRefNum);
            Extensions.RaiseValidationError(txtClnNumClient);
            Extensions.RaiseValidationError(txtClnNameClient);
            if (validationSummary.HasDisplayedErrors)
                return;

            // Unless _BillTransFlag is -1, the server's transfer flag for the bill is fetched
            // first. The save then continues in GetBillTransFlag_Completed.
            if (_BillTransFlag != -1)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcLgsClient lgsClient = HitWcfFactory.Create<svcLgsClient>();
                lgsClient.GetBillTransFlagCompleted += GetBillTransFlag_Completed;
                lgsClient.GetBillTransFlagAsync(ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, 0m));
                return;
            }

            if (MustCheckFinancialCeiling())
            {
                RequestDebitBalance();
                return;
            }

            btnSaveClick();
        }

        /// <summary>
        /// The credit-limit check applies only when the setting is on, the bill is debit (-1) and a
        /// client is selected.
        /// </summary>
        private bool MustCheckFinancialCeiling()
        {
            return HITCommonDic.SpecialSetting["Check_Financial_Ceiling"] == 1
                && ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, 0m) == -1m
                && ToolsShare.Nvl(_ClnIdClient, 0m) != 0m;
        }

        /// <summary>
        /// Asks for the client's balance over the common date range. The busy indicator stays on
        /// until the completion handler or a later step clears it.
        /// </summary>
        private void RequestDebitBalance()
        {
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcVouchersClient vouchersClient = HitWcfFactory.Create<svcVouchersClient>();
            vouchersClient.GetDebitBalanceCompleted += GetDebitBalance_Completed;
            vouchersClient.GetDebitBalanceAsync(CommonValues.FromDate, CommonValues.ToDate, _ClnIdClient, HITCommonDic.SpecialSetting["Activate_Transfer_Flag_Bill"]);
        }

        /// <summary>
        /// Tools.IsErrorEntity returns "CONTINUE" when the reply holds no error; any other text is
        /// shown to the user and stops the save.
        /// </summary>
        private void GetBillTransFlag_Completed(object sender, GetBillTransFlagCompletedEventArgs e)
        {
            try
            {
                string result = Tools.IsErrorEntity(e.Result);
                if (result != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(result);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            // A flag of 0 means the bill is not yet transferred, so the save goes on through the
            // same ceiling check as btnSave_Click. Any other value blocks the save.
            if (ToolsShare.Nvl(e.Result, 0) == 0)
            {
                if (MustCheckFinancialCeiling())
                {
                    RequestDebitBalance();
                    return;
                }
                btnSaveClick();
                return;
            }

            MybusyIndicator.IsBusy = false;
            MessageBoxPopUp.Show(HITMessages.Vchr_is_trans);
        }

        private void GetDebitBalance_Completed(object sender, GetDebitBalanceCompletedEventArgs e)
        {
            try
            {
                string result = Tools.IsErrorEntity(e.Result);
                if (result != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(result);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            Dictionary<string, object> values = e.Result;
            // Starts from the reported balance plus any untransferred bill net the service adds
            // under Lgs_Bl_Net_Note_Trans.
            double balance = ToolsShare.Nvl(values["Balance"], 0d);
            if (values.ContainsKey("Lgs_Bl_Net_Note_Trans"))
                balance += ToolsShare.Nvl(values["Lgs_Bl_Net_Note_Trans"], 0d);

            // Adjusts the balance for this bill's own effect. Saved, transferred before and still
            // checked: the old net is swapped for the new one (balance 1000, old net 200, new 300
            // gives 1100). Saved, untransferred before, now checked: the new net is added. Saved,
            // transferred before, now unchecked: the old net is removed. Saved and untransferred
            // both times: no change. An unsaved bill adds its new net.
            bool isSaved = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, 0m) > 0m;
            if (isSaved && _BlTransFlag == 1 && ckbLgsBlTransFlag.IsChecked.Value)
                balance = balance - _LgsBlNet + ToolsShare.Nvl(txtLgsBlNet.Text, 0d);
            else if (isSaved && _BlTransFlag == 0 && ckbLgsBlTransFlag.IsChecked.Value)
                balance += ToolsShare.Nvl(txtLgsBlNet.Text, 0d);
            else if (isSaved && _BlTransFlag == 1 && !ckbLgsBlTransFlag.IsChecked.Value)
                balance -= _LgsBlNet;
            else if (!(isSaved && _BlTransFlag == 0 && !ckbLgsBlTransFlag.IsChecked.Value))
                balance += ToolsShare.Nvl(txtLgsBlNet.Text, 0d);

            // Blocks the save when the balance exceeds the credit limit. A limit of 1000 against a
            // balance of 1100 gives -100 and stops it.
            if (ToolsShare.Nvl(values["Credit_Limit"], 0d) - balance < 0d)
            {
                MessageBoxPopUp.Show(HITMessages.AccBalaceAboveCeiling);
                MybusyIndicator.IsBusy = false;
                return;
            }

            btnSaveClick();
        }

        /// <summary>
        /// Sums amount and expenses over all detail lines to spot a bill with no value at all.
        /// </summary>
        private void btnSaveClick()
        {
            double totalAmount = 0d;
            double totalExpenses = 0d;
            foreach (LgsBillDAccounts detail in _LgsBillAccountsOne.ObsLgsBillDAccounts)
            {
                totalAmount += ToolsShare.Nvl(detail.Lgs_Bld_Amount, 0d);
                totalExpenses += ToolsShare.Nvl(detail.Lgs_Bld_Expenses, 0d);
            }

            // When the detail totals and both net fields are all zero, the save needs a Yes on a
            // confirmation dialog.
            if (totalAmount == 0d && totalExpenses == 0d && ToolsShare.Nvl(txtLgsBlNet.Text, 0d) == 0d && ToolsShare.Nvl(txtLgsBlExNet.Text, 0d) == 0d)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed += (sender1, e1) =>
                {
                    // On Yes the same path runs as for a non-zero bill. On No only the busy
                    // indicator is cleared.
                    if (messageBox.DialogResult == true)
                    {
                        FillBillFromFields();

                        foreach (LgsBillDAccounts detail in _LgsBillAccountsOne.ObsLgsBillDAccounts)
                        {
                            // A line with a positive expense must have an expense account and a
                            // credit voucher date; otherwise nothing is saved.
                            if (ToolsShare.Nvl(detail.Lgs_Bld_Expenses, 0d) > 0d
                                && (ToolsShare.Nvl(detail.Acc_Id_Ex, 0m) == 0m || ToolsShare.Nvl(detail.Lgs_Bld_Vchr_Date_Ex_Credit, "").Length == 0))
                            {
                                MessageBox.Show(HITMessages.MustEnterExpDateAndAcc);
                                return;
                            }
                        }

                        Save();
                        return;
                    }
                    MybusyIndicator.IsBusy = false;
                };
                messageBox.Show(HITMessages.Alert, HITMessages.SaveInvoiceWithZeroValue, Buttons.YesNo);
                return;
            }

            FillBillFromFields();
            // The same expense-line check as the zero-value path above.
            foreach (LgsBillDAccounts detail in _LgsBillAccountsOne.ObsLgsBillDAccounts)
            {
                if (ToolsShare.Nvl(detail.Lgs_Bld_Expenses, 0d) > 0d
                    && (ToolsShare.Nvl(detail.Acc_Id_Ex, 0m) == 0m || ToolsShare.Nvl(detail.Lgs_Bld_Vchr_Date_Ex_Credit, "").Length == 0))
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBox.Show(HITMessages.MustEnterExpDateAndAcc);
                    return;
                }
            }
            Save();
        }

        /// <summary>
        /// Copies the header fields from the controls into the entity just before Save. Empty text
        /// becomes 0 or "".
        /// </summary>
        private void FillBillFromFields()
        {
            _LgsBillAccountsOne.Cln_Id_Client = _ClnIdClient;
            _LgsBillAccountsOne.Lgs_Bl_Date = ToolsShare.Date_To_Char(dtpLgsBlDate.Text);
            _LgsBillAccountsOne.Lgs_Bl_Discount = ToolsShare.Nvl(txtLgsBlDiscount.Text, 0d);
            _LgsBillAccountsOne.Lgs_Bl_Ex_Net = ToolsShare.Nvl(txtLgsBlExNet.Text, 0d);
            _LgsBillAccountsOne.Lgs_Bl_Net = ToolsShare.Nvl(txtLgsBlNet.Text, 0d);

            // With the transfer-flag feature off, the checkbox is forced on, so every bill is
            // saved with transfer flag 1.
            if (HITCommonDic.SpecialSetting["Activate_Transfer_Flag_Bill"] == 0)
                ckbLgsBlTransFlag.IsChecked = true;

            if (ckbLgsBlTransFlag.IsChecked == true)
                _LgsBillAccountsOne.Lgs_Bl_Trans_Flag = 1;
            else
                _LgsBillAccountsOne.Lgs_Bl_Trans_Flag = 0;

            _LgsBillAccountsOne.Lgs_Bl_Note = ToolsShare.Nvl(txtLgsBlNote.Text, "");
            _LgsBillAccountsOne.Lgs_Bl_Attached = ToolsShare.Nvl(txtLgsBlAttached.Text, "");
            _LgsBillAccountsOne.Lgs_Bl_Num = ToolsShare.Nvl(txtLgsBlNum.Text, "");
            _LgsBillAccountsOne.Lgs_Bl_Sub_Num = ToolsShare.Nvl(_LgsBlSubNum, 0);
            _LgsBillAccountsOne.Lgs_Bl_Total = ToolsShare.Nvl(txtLgsBlTotal.Text, 0d);

            // With the debit/credit feature off, the cash account is stored as -1 whatever the
            // combo shows.
            if (HITCommonDic.SpecialSetting["Activate_Debit_Credit_Clearance_Bill"] == 1)
                _LgsBillAccountsOne.Acc_Guide_Id_Cash_Acc = ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, 0m);
            else
                _LgsBillAccountsOne.Acc_Guide_Id_Cash_Acc = -1m;
        }

        /// <summary>
        /// A bill with any detail line carrying expenses cannot be deleted from here.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (_LgsBillAccountsOne.ObsLgsBillDAccounts != null)
            {
                foreach (LgsBillDAccounts detail in _LgsBillAccountsOne.ObsLgsBillDAccounts)
                {
                    if (ToolsShare.Nvl(detail.Lgs_Bld_Expenses, 0) > 0)
                    {
                        MessageBoxPopUp.Show(HITMessages.CanNotDellExpFound);
                        return;
                    }
                }
            }

            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += messageBox_Closed_All;
            // Only Yes goes ahead; No and Cancel both leave the bill untouched in
            // messageBox_Closed_All.
            messageBox.Show("تحذير", HITMessages.DeleteSure, Buttons.YesNoCancel);
        }

        private void messageBox_Closed_All(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult != true)
                return;

            // An unsaved bill (id 0) has nothing on the server to delete.
            if (ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, 0m) == 0m)
                return;

            AddDellItems();

            // Queues the bill itself for deletion by its Lgs_Bl_Id. When auto-reference is on, its
            // linked reference is queued by Lgs_Ref_Id too.
            DeletedEntityInfo deletedInfo = new DeletedEntityInfo();
            deletedInfo.EntityName = "Bills";
            deletedInfo.ColumnName = "Lgs_Bl_Id";
            deletedInfo.ColumnData = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, 0m);
            _obsDeletedEntitiesInfo.Add(deletedInfo);

            if (HITCommonDic.SpecialSetting["Activate_Auto_Ref_Clearance_Bill"] == 1)
            {
                deletedInfo = new DeletedEntityInfo();
                deletedInfo.EntityName = "LgsRef";
                deletedInfo.ColumnName = "Lgs_Ref_Id";
                deletedInfo.ColumnData = ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Ref_Id, 0m);
                _obsDeletedEntitiesInfo.Add(deletedInfo);
            }

            MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;
            svcLgsClient lgsClient = HitWcfFactory.Create<svcLgsClient>();
            lgsClient.DeleteLgsBillCompleted += DeleteLgsBill_Completed;
            // Sends the whole queued list with the bill type in one request.
            lgsClient.DeleteLgsBillAsync(_obsDeletedEntitiesInfo, _Type);
        }

        private void DeleteLgsBill_Completed(object sender, DeleteLgsBillCompletedEventArgs e)
        {
            try
            {
                string result = Tools.IsErrorEntity(e.Result);
                if (result != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(result);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            // A result of 1 means the bill was deleted: the entity and its details are cleared and
            // the page moves to the previous bill.
            if (e.Result == 1m && _LgsBillAccountsOne.ObsLgsBillDAccounts != null)
            {
                _LgsBillAccountsOne.ObsLgsBillDAccounts.Clear();
                Tools.ClearFields<LgsBillAccounts>(_LgsBillAccountsOne);
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                Navigation("PREVIOUS");
            }

            MybusyIndicator.IsBusy = false;
            // A result of -1 means the server refused the delete.
            if (e.Result == -1m)
                MessageBox.Show(HITMessages.CanNotDeleted);
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchBill(ToolsShare.Nvl(_Type, ""));
        }

        /// <summary>
        /// Restores the state from before New or Edit: it reloads the bill remembered in
        /// _LgsBlIdOld, or goes to the last bill when none was remembered, then locks the fields.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.CancelInProcess;
            MybusyIndicator.IsBusy = true;
            if (_LgsBlIdOld != 0m)
            {
                svcLgsClient lgsClient = HitWcfFactory.Create<svcLgsClient>();
                lgsClient.GetLgsBillFromLgsIdCompleted += GetLgsBillFromLgsId_Completed;
                lgsClient.GetLgsBillFromLgsIdAsync(_LgsBlIdOld);
            }
            else
            {
                Navigation("LAST");
            }
            EnableBtnFields(false);
        }

        /// <summary>
        /// Starts the reference search, passing "btn" to SearchRef as the caller.
        /// </summary>
        private void btnLgsRefNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchRef("btn");
        }
    }
}

/*
 * Handles part of a receipt and payment voucher page: it checks the balance of voucher detail
 * rows, answers completed service calls, routes the navigation buttons and saves the voucher
 * header. Service calls go through a proxy from RenvarexWcfFactory, and each completion handler is
 * wired before its async call starts. Each handler first passes e.Result through
 * Tools.IsErrorEntity and stops on anything other than "CONTINUE". A string user state passed with
 * each async call tells the handler which follow-up step to run. Handlers share the page's
 * voucher, grid collections and busy indicator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.ACC;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.AccReceiptsService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts : Page
    {
        /// <summary>
        /// Returns 1 when the cash rows balance and 0 otherwise. An early return keeps vReturn at
        /// 0. If the screen type matches no branch, or no cash row is found, every sum stays 0 and
        /// the method returns 1.
        /// </summary>
        public int CheckSumDebitEqualSumCreditAndOneAccIdCmbCach(ObservableCollection<VouchersD_Cheques> vVouchersD_Cheques)
        {
            int vReturn = 0;
            decimal _OneIndexAccIdForContinsPR = 0;
            decimal _OneIndexAccId2ForContinsPR = 0;
            double _VchrdDebit = 0;
            double _VchrdCredit = 0;
            double _VchrdDebitCons = 0;
            int vGetRows = 0; int vFinishCheckCountLstAcc = 0; int vCashCheq = 0;
            int RowsG = vVouchersD_Cheques.Count;

            // For receipts, a cash row is a debit with no cheque number. Example: a cash debit of
            // 100 on account 5, which the combo list pairs with Acc_Id2 7, a cash debit of 50 on
            // account 7, and a cash credit of 150. That gives 100 + 50 == 150, so the method
            // returns 1.
            if (_VchrTypeWindowScreen == "Receipt" || _VchrTypeWindowScreen == "ReceiptCase") //قبض حساب...... - قبض نقدي
            {
                foreach (VouchersD_Cheques vVoucherDCheques in vVouchersD_Cheques)
                {
                    if (ToolsShare.Nvl(vVoucherDCheques.Vchrd_Debit, 0d) > 0 && ToolsShare.Nvl(vVoucherDCheques.Chq_Num, "").Length == 0) { vCashCheq = 1; } //نقدي
                    // A cheque debit row whose account is not in _lstAccountsGuidesAccounts2 fails
                    // the whole check at once.
                    if (
                        ToolsShare.Nvl(vVoucherDCheques.Vchrd_Debit, 0d) > 0 &&
                        ToolsShare.Nvl(vVoucherDCheques.Chq_Num, "").Length > 0 &&
                        ToolsShare.Nvl(_lstAccountsGuidesAccounts2.Where(c => c.Id == vVoucherDCheques.Acc_Id).Count(), 0) == 0
                        )
                    {
                        return vReturn;
                    }
                }

                // Picks the reference account from the first cash debit row whose account is in
                // _lstAccountsGuidesAccounts. The flag stops later rows from changing it. Within
                // that row, if several combo items share the Id, the last one wins.
                for (int i = 0; i < RowsG; i++)
                {
                    if (vFinishCheckCountLstAcc != 1)
                        foreach (ListOfCombo item in _lstAccountsGuidesAccounts)
                            if (vVouchersD_Cheques[i].Vchrd_Debit > 0 && ToolsShare.Nvl(vVouchersD_Cheques[i].Chq_Num, "").Length == 0)
                                if (item.Id == vVouchersD_Cheques[i].Acc_Id)
                                {
                                    vFinishCheckCountLstAcc = 1;
                                    _OneIndexAccIdForContinsPR = ToolsShare.Nvl(vVouchersD_Cheques[i].Acc_Id, 0m);
                                    // The matching combo item's "Acc_Id2" entry is a second
                                    // account. Cash debits on it are allowed and are summed on
                                    // their own into _VchrdDebitCons.
                                    _OneIndexAccId2ForContinsPR = ToolsShare.Nvl(item.Other["Acc_Id2"], 0m);
                                }
                }
                if (vCashCheq == 1)
                {
                    for (int i = 0; i < RowsG; i++)
                    {
                        // Rows with a cheque number are left out of both sums, so cheque credits
                        // never count toward the balance.
                        if (ToolsShare.Nvl(vVouchersD_Cheques[i].Chq_Num, "").Length == 0)
                        {
                            if (vVouchersD_Cheques[i].Vchrd_Debit > 0)
                            {
                                // A cash debit on any account other than the reference account or
                                // its paired account makes the voucher fail.
                                if (vVouchersD_Cheques[i].Acc_Id == _OneIndexAccIdForContinsPR) { _VchrdDebit += ToolsShare.Nvl(vVouchersD_Cheques[i].Vchrd_Debit, 0d); }
                                else if (vVouchersD_Cheques[i].Acc_Id == _OneIndexAccId2ForContinsPR) { _VchrdDebitCons += ToolsShare.Nvl(vVouchersD_Cheques[i].Vchrd_Debit, 0d); }
                                else return vReturn;
                            }
                            if (vVouchersD_Cheques[i].Vchrd_Credit > 0) { _VchrdCredit += ToolsShare.Nvl(vVouchersD_Cheques[i].Vchrd_Credit, 0d); }
                        }
                    }
                }
            }

            // Payment mirrors the receipt branch with debit and credit swapped. Cash credits must
            // all sit on one reference account, and there is no paired second account.
            if (_VchrTypeWindowScreen == "Payment") //يوجد حساب
            {
                foreach (VouchersD_Cheques vVoucherDCheques in vVouchersD_Cheques)
                {
                    if (ToolsShare.Nvl(vVoucherDCheques.Vchrd_Credit, 0d) > 0 && ToolsShare.Nvl(vVoucherDCheques.Chq_Num, "").Length == 0) { vCashCheq = 1; } //نقدي
                    // A cheque credit row whose account is not in _lstAccountsGuidesAccounts2
                    // makes the check return 0 at once.
                    if (
                        ToolsShare.Nvl(vVoucherDCheques.Vchrd_Credit, 0d) > 0 &&
                        ToolsShare.Nvl(vVoucherDCheques.Chq_Num, "").Length > 0 &&
                        ToolsShare.Nvl(_lstAccountsGuidesAccounts2.Where(c => c.Id == vVoucherDCheques.Acc_Id).Count(), 0) == 0
                        )
                    {
                        return vReturn;
                    }
                }

                for (int i = 0; i < RowsG; i++)
                {
                    if (vFinishCheckCountLstAcc != 1)

                        foreach (ListOfCombo item in _lstAccountsGuidesAccounts)
                            if (vVouchersD_Cheques[i].Vchrd_Credit > 0 && ToolsShare.Nvl(vVouchersD_Cheques[i].Chq_Num, "").Length == 0)
                                if (item.Id == vVouchersD_Cheques[i].Acc_Id)
                                {
                                    vFinishCheckCountLstAcc = 1;
                                    _OneIndexAccIdForContinsPR = ToolsShare.Nvl(vVouchersD_Cheques[i].Acc_Id, 0m);
                                }
                }

                if (vCashCheq == 1) //نقدي
                {
                    for (int i = 0; i < RowsG; i++)
                    {
                        if (ToolsShare.Nvl(vVouchersD_Cheques[i].Chq_Num, "").Length == 0)
                        {
                            if (vVouchersD_Cheques[i].Vchrd_Credit > 0)
                            {
                                // Only credits on the chosen account are summed. A cash credit on
                                // any other account returns 0.
                                if (vVouchersD_Cheques[i].Acc_Id == _OneIndexAccIdForContinsPR) { _VchrdCredit += ToolsShare.Nvl(vVouchersD_Cheques[i].Vchrd_Credit, 0d); }
                                else return vReturn;
                            }
                            if (vVouchersD_Cheques[i].Vchrd_Debit > 0) { _VchrdDebit += ToolsShare.Nvl(vVouchersD_Cheques[i].Vchrd_Debit, 0d); }
                        }
                    }
                }
            }



            // The two debit totals are compared with the credit total using exact double equality.
            if ((_VchrdDebit + _VchrdDebitCons) == _VchrdCredit)
            {
                vReturn = 1;
            }
            else
            {
                vReturn = 0;
            }


            return vReturn;
        }

        #region Events

        #region Inits

        #region Navigation_Completed
        /// <summary>
        /// Opens the page's voucher once the navigation service call returns, then raises the busy
        /// indicator until the voucher arrives in GetVoucherFromVchrId_Completed.
        /// </summary>
        public void Navigation_Completed(object sender, NavigationCompletedEventArgs e)
        {
            try
            {
                string vMsgErr = Tools.IsErrorEntity(e.Result);
                if (vMsgErr != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(vMsgErr); return; }
            }
            catch { MybusyIndicator.IsBusy = false; throw; }
            
            // When the Last button is collapsed, the voucher is requested with id -1 and plain
            // "LOAD", whatever the result was.
            if (btnLast.Visibility == System.Windows.Visibility.Collapsed)
            {
                svcReceiptsClient vRecptClient = RenvarexWcfFactory.Create<svcReceiptsClient>();
                vRecptClient.GetVoucherFromVchrIdCompleted += new EventHandler<GetVoucherFromVchrIdCompletedEventArgs>(GetVoucherFromVchrId_Completed);
                vRecptClient.GetVoucherFromVchrIdAsync(-1, "LOAD");
                
            }
            else if (e.Result != 0)
            {
                svcReceiptsClient vRecptClient = RenvarexWcfFactory.Create<svcReceiptsClient>();
                vRecptClient.GetVoucherFromVchrIdCompleted += new EventHandler<GetVoucherFromVchrIdCompletedEventArgs>(GetVoucherFromVchrId_Completed);
                vRecptClient.GetVoucherFromVchrIdAsync(e.Result, "LOAD");
            }
            else
            {
                // A zero result still requests id -1, but appends the navigation user state to
                // "LOAD#" so the server can tell which move found nothing.
                svcReceiptsClient vRecptClient = RenvarexWcfFactory.Create<svcReceiptsClient>();
                vRecptClient.GetVoucherFromVchrIdCompleted += new EventHandler<GetVoucherFromVchrIdCompletedEventArgs>(GetVoucherFromVchrId_Completed);
                vRecptClient.GetVoucherFromVchrIdAsync(-1, "LOAD#" + e.UserState.ToString());
                
            }
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // Marks that a first load has run. Other parts of the page read this flag.
            _FirtTime = 1;
        }
        #endregion

        #endregion

        #region Deletes

        #region Delete_Completed
        /// <summary>
        /// Runs after a delete call. The user state ("DET", "DET2", "MAIN" or "OtherSide") selects
        /// the follow-up step, matched without regard to case.
        /// </summary>
        public void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            try
            {
                string vMsgErr = Tools.IsErrorEntity(e.Result.ToString());
                if (vMsgErr != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(vMsgErr); return; }
            }
            catch { MybusyIndicator.IsBusy = false; throw; }

            if (ToolsShare.Nvl(e.UserState, "").ToUpper() == "DET".ToUpper())
            {
                // Removes the row at dg1's current selection, so the grid selection must still
                // point at the deleted row. SumVoucher then recomputes the totals.
                _obsVouchersDCheques.Remove(_obsVouchersDCheques[dg1.SelectedIndex]);
                SumVoucher();
                MybusyIndicator.IsBusy = false;
            }
            else if (ToolsShare.Nvl(e.UserState, "").ToUpper() == "DET2".ToUpper())
            {
                _obsVouchersDCheques2.Remove(_obsVouchersDCheques2[dg2.SelectedIndex]);
                SumVoucher();
                MybusyIndicator.IsBusy = false;
            }
            else if (ToolsShare.Nvl(e.UserState, "").ToUpper() == "MAIN".ToUpper())
            {
                // After the whole voucher is deleted, grid 1 is cleared and the page moves to the
                // previous voucher. If no voucher is loaded, it only clears the busy indicator.
                if (_OneAccVoucher != null)
                {
                    _obsVouchersDCheques.Clear();

                    Navigation("PREVIOUS");
                }
                else
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
            else if (ToolsShare.Nvl(e.UserState, "").ToUpper() == "OtherSide".ToUpper())
            {
                // Clears the list of other-side rows marked for deletion, then saves the
                // other-side rows under the current voucher id. _OneAccVoucher must not be null at
                // this point.
                _obsDeletedEntitiesInfoOtherSide.Clear();
                SaveDOtherSideAll(ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0));
            }
        }
        #endregion

        #endregion

        #region Navigations

        #region btnFirst_Click
        /// <summary>
        /// Each navigation button only passes its direction keyword to Navigation.
        /// </summary>
        private void btnFirst_Click(object sender, RoutedEventArgs e)
        {
            Navigation("FIRST");
        }
        #endregion

        #region btnPrevious_Click
        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            Navigation("PREVIOUS");
        }
        #endregion

        #region btnNext_Click
        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            Navigation("NEXT");
        }
        #endregion

        #region btnLast_Click
        private void btnLast_Click(object sender, RoutedEventArgs e)
        {
            Navigation("LAST");
        }
        #endregion

        #endregion

        #region SaveM
        /// <summary>
        /// Runs after the saved flag is written on the server. It marks the voucher as not
        /// completed locally, then carries on with the row operation named in the user state.
        /// </summary>
        public void SavSavedFlag_Completed(object sender, SavSavedFlagCompletedEventArgs e)
        {

            try
            {
                string vMsgErr = Tools.IsErrorEntity(e.Result);
                if (vMsgErr != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(vMsgErr); return; }
            }
            catch { MybusyIndicator.IsBusy = false; throw; }

            _OneAccVoucher.Vchr_Saved_Flag = 0;
            // The label shows the completed or uncompleted text in the page language. Since the
            // flag was just set to 0, the uncompleted text is what appears.
            lblContSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? (ToolsShare.Nvl(_OneAccVoucher.Vchr_Saved_Flag, 0) == 1 ? "مكتمل" : "غير مكتمل") : (ToolsShare.Nvl(_OneAccVoucher.Vchr_Saved_Flag, 0) == 1 ? "Compleated" : "Uncompleted");

            #region if
            // Adding a row goes on to save the grid 1 or grid 2 details under the current voucher
            // id.
            if ((e.UserState as string) == "ADD_ROW")
            {
                SaveD(ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0m));
            }
            else if ((e.UserState as string) == "ADD_ROW2")
            {
                SaveD2(ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0m));
            }
            else if ((e.UserState as string) == "DEL_ROW")
            {
                // Deleting a row is only sent to the server when the result is non-zero. Otherwise
                // the busy indicator is cleared and nothing is deleted.
                if (ToolsShare.Nvl(e.Result, 0m) != 0)
                {
                    svcReceiptsClient vRec = RenvarexWcfFactory.Create<svcReceiptsClient>();
                    vRec.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                    // "DET" makes Delete_Completed remove the selected dg1 row. The DEL_ROW2 path
                    // sends "DET2" for dg2 in the same way.
                    vRec.DeleteAsync(_obsDeletedEntitiesInfo, "DET");
                }
                else
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
            else if ((e.UserState as string) == "DEL_ROW2")
            {
                if (ToolsShare.Nvl(e.Result, 0m) != 0)
                {
                    svcReceiptsClient vRec = RenvarexWcfFactory.Create<svcReceiptsClient>();
                    vRec.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                    vRec.DeleteAsync(_obsDeletedEntitiesInfo, "DET2");
                }
                else
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
            #endregion
        }

        /// <summary>
        /// Builds a fresh voucher header from the form controls and sends it to SaveMAsync. The
        /// result goes to SaveM_Completed along with the upper-cased user state.
        /// </summary>
        private void SaveM(string vUserState, string vMode)
        {
            // Starts each save with an empty deleted-entities list.
            _obsDeletedEntitiesInfo.Clear();
            ObservableCollection<AccVouchersD> vAccVouchersD = new ObservableCollection<AccVouchersD>();
            AccVouchers vOneAccVouchers = new AccVouchers();

            vOneAccVouchers.Vchr_Id = ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0m);
            vOneAccVouchers.Sales_Man_Id = ToolsShare.Nvl(cmbSalesManId.SelectedValue, 0m);
            vOneAccVouchers.Brnch_Id = ToolsShare.Nvl(cmbBrnchId.SelectedValue, 0m);
            vOneAccVouchers.Vchr_Type_Id = ToolsShare.Nvl(cmbVchrType.SelectedValue, 0m);
            vOneAccVouchers.Vchr_Num = txtVchrNum.Text;
            vOneAccVouchers.Vchr_Sub_Num = _OneAccVoucher.Vchr_Sub_Num;
            vOneAccVouchers.Vchr_Date = ToolsShare.Date_To_Char(dtpVchrDate.Text);
            // Flags the voucher as having cheques when grid 2 has any rows, or any other-side row
            // has a non-blank cheque number.
            if (_obsVouchersDCheques2.Count>0 || ToolsShare.Nvl(_obsVouchersDChequesOtherAll.Where(s => ToolsShare.Nvl(s.Chq_Num, "").Trim().Length > 0).Count(), 0) > 0)
            { 
                vOneAccVouchers.Vchr_Cheque_Flag = 1;
            }
            else
            {
                vOneAccVouchers.Vchr_Cheque_Flag = 0;
            }
            vOneAccVouchers.Vchr_Note = txtVchrNote.Text;
            vOneAccVouchers.Vchr_Num_Reserved = txtVchrNumReserved.Text;
            vOneAccVouchers.Vchr_Disappear_Flag = 0;
            // A save that only adds a detail row keeps the voucher uncompleted (0). Any other save
            // marks it completed (1), on both the new header and the current one.
            if (vUserState == "ADD_ROW" || vUserState == "ADD_ROW2")
            {
                vOneAccVouchers.Vchr_Saved_Flag = 0;
                _OneAccVoucher.Vchr_Saved_Flag = 0;
            }
            else
            {
                vOneAccVouchers.Vchr_Saved_Flag = 1;
                _OneAccVoucher.Vchr_Saved_Flag = 1;
            }

            vOneAccVouchers.Enabled_Flag = 1;
            vOneAccVouchers.Creation_Date = ToolsShare.Date_To_Char(dtpVchrDate.Text);

            // The current voucher is replaced by the new header before the call, so the completion
            // handlers work with these values.
            _OneAccVoucher = vOneAccVouchers;

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            svcReceiptsClient vRec = RenvarexWcfFactory.Create<svcReceiptsClient>();
            vRec.SaveMCompleted += new EventHandler<SaveMCompletedEventArgs>(SaveM_Completed);
            // The third argument is 0 while txtAccName is visible and 1 while it is hidden.
            vRec.SaveMAsync(vOneAccVouchers, _AccId, txtAccName.Visibility == Visibility.Visible ? 0 : 1, vMode, vUserState.ToUpper()); // vUserState here to return on UserState on result
        }
        #endregion

        /// <summary>
        /// Returns 1 when the rows in grid 1 and grid 2 do not all share one account, and 0 when
        /// both grids are empty. The reference account is taken from grid 1's first row, or from
        /// grid 2's first row when grid 1 is empty.
        /// </summary>
        private int CheckIfDiffAccount()
        {
            int vIsDiffrent = 0;
            decimal _AccIdController = 0;
            if (_obsVouchersDCheques.Count > 0)
            {
                _AccIdController = ToolsShare.Nvl(_obsVouchersDCheques[0].Acc_Id, 0m);
                foreach (VouchersD_Cheques vVouchersD_Cheques in _obsVouchersDCheques) { if (vVouchersD_Cheques.Acc_Id != _AccIdController) { vIsDiffrent = 1; } }
            }
            if (_obsVouchersDCheques2.Count > 0)
            {
                if (_obsVouchersDCheques.Count == 0) _AccIdController = ToolsShare.Nvl(_obsVouchersDCheques2[0].Acc_Id, 0m);
                foreach (VouchersD_Cheques vVouchersD_Cheques in _obsVouchersDCheques2) { if (vVouchersD_Cheques.Acc_Id != _AccIdController) { vIsDiffrent = 1; } }
            }
            return vIsDiffrent;
        }

        #endregion
    }
}

/*
 * Handles the receipts/payments voucher page's reply to a save, its New button and the enabling of
 * its controls. CheckSumOfCachAndOtherPay compares the totals of the cheque grid with the totals
 * of the other-payment rows, and the side it compares depends on the voucher type. SaveM_Completed
 * takes the save result from the service. An error resets the saved flag and shows a message. A
 * positive result reloads the voucher or its cheque lines through a receipts service client,
 * clears the values handed over from other screens and can queue a delayed direct print. A result
 * of -999 either sends the user back to the sub-number or asks GetMaxVchrNum for a new number,
 * carrying the original user state. btnNew_Click resets the shared collections and fields, then
 * requests a number, saves at once or loads a voucher passed from another screen. EnableBtnFields
 * switches the editing controls against the navigation buttons, and several special settings
 * override that switch.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.ServiceModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using RENVAREX.Entities.ACC;
using System.Linq.Expressions;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.AccReceiptsService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;

using SilverFlow.Controls;


namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts : Page
    {
        //===========================================================

        private int CheckSumOfCachAndOtherPay()
        {
            // 1 means the totals match and it becomes 0 only on a mismatch, so with no
            // other-payment rows, or with a window type other than Payment, Receipt or
            // ReceiptCase, the method returns 1.
            int ResultSum = 1;

            double sumDebitCach = 0;
            double sumCreditCach = 0;
            
            double sumDebitOtherPay = 0;
            double sumCreditOtherPay = 0;

            if (_obsVouchersDCheques != null)
            {
                foreach (VouchersD_Cheques rec in _obsVouchersDCheques)
                {
                    sumDebitCach = sumDebitCach + ToolsShare.Nvl(rec.Vchrd_Debit, 0d);
                    sumCreditCach = sumCreditCach + ToolsShare.Nvl(rec.Vchrd_Credit, 0d);
                }
            }
            
            // The comparison runs only when other-payment rows exist; cheque-grid totals alone
            // never produce a mismatch.
            if (_obsVouchersDChequesOtherAll.Count > 0)
            {
                foreach (VouchersD_Cheques rec in _obsVouchersDChequesOtherAll)
                {
                    sumDebitOtherPay = sumDebitOtherPay + ToolsShare.Nvl(rec.Vchrd_Debit, 0d);
                    sumCreditOtherPay = sumCreditOtherPay + ToolsShare.Nvl(rec.Vchrd_Credit, 0d);
                }
                // Both sides are rounded to 9 decimals before the exact != comparison, so tiny
                // floating error from repeated addition does not count as a mismatch; for example
                // 0.1 + 0.2 sums to 0.30000000000000004, which rounds to 0.3 and then equals a
                // cheque total of 0.3.
                sumDebitOtherPay = System.Math.Round(sumDebitOtherPay, 9);
                sumCreditOtherPay = System.Math.Round(sumCreditOtherPay, 9);
                
                sumDebitCach = System.Math.Round(sumDebitCach, 9);
                sumCreditCach = System.Math.Round(sumCreditCach, 9);

                // Payment checks other-payment credit against cheque debit; Receipt and
                // ReceiptCase check the opposite sides (other-payment debit against cheque
                // credit).
                if (_VchrTypeWindowScreen == "Payment")
                {
                    if (ToolsShare.Nvl(sumCreditOtherPay, 0d) != ToolsShare.Nvl(sumDebitCach, 0d))
                    {
                        ResultSum = 0;
                    }
                }
                else if (_VchrTypeWindowScreen == "Receipt" || _VchrTypeWindowScreen == "ReceiptCase")
                {
                    if (ToolsShare.Nvl(sumDebitOtherPay, 0d) != ToolsShare.Nvl(sumCreditCach, 0d))
                    {
                        ResultSum = 0;
                    }
                }

                
            }
            return ResultSum;
        }


        private void SaveM_Completed(object sender, SaveMCompletedEventArgs e)
        {
            string ErrStr;
            try
            {
                // -999 skips the entity error check here because the else branch further down
                // handles it.
                if (ToolsShare.Nvl(e.Result, 0) != -999)
                {
                    // Any text other than "CONTINUE" counts as an error: the voucher is marked
                    // unsaved, the busy indicator is released and the text is shown before
                    // returning.
                    ErrStr = Tools.IsErrorEntity(e.Result);
                    if (ErrStr != "CONTINUE")
                    {
                        _OneAccVoucher.Vchr_Saved_Flag = 0;
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(ErrStr);
                        return;
                    }
                }
            }
            catch
            {
                // Even when the error check throws, the saved flag and busy indicator are reset
                // before the rethrow, so the page is not left stuck busy.
                _OneAccVoucher.Vchr_Saved_Flag = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }

            // A positive result is later passed to GetVoucherFromVchrIdAsync as the voucher id;
            // zero or a negative result other than -999 falls through with no action.
            if (e.Result > 0)
            {
                // Label shows the completion state from Vchr_Saved_Flag (1 = complete) in Arabic
                // or English according to _Lng.
                lblContSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_OneAccVoucher.Vchr_Saved_Flag, 0) == 1 ? "مكتمل" : "غير مكتمل" : ToolsShare.Nvl(_OneAccVoucher.Vchr_Saved_Flag, 0) == 1 ? "Compleated" : "Uncompleted";
                // Resetting this lets the number-changed notice in the -999 branch appear again on
                // a later save.
                _ChangeVchrNum = 0;

                RENVAREX.Silverlight.AccReceiptsService.svcReceiptsClient svcb = HitWcfFactory.Create<RENVAREX.Silverlight.AccReceiptsService.svcReceiptsClient>();
                
                // ADD_ROW and ADD_ROW2 reload the whole voucher by the returned id, and the user
                // state is passed on so GetVoucherFromVchrId_Completed can tell which flow started
                // it.
                if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW" || ToolsShare.Nvl(e.UserState, "") == "ADD_ROW2")
                {
                    svcb.GetVoucherFromVchrIdCompleted += new EventHandler<GetVoucherFromVchrIdCompletedEventArgs>(GetVoucherFromVchrId_Completed);
                    svcb.GetVoucherFromVchrIdAsync(ToolsShare.Nvl(e.Result, 0m), ToolsShare.Nvl(e.UserState, ""));
                }
                else
                {
                    // When CheckIfDiffAccount returns 0, the header account _AccId is written onto
                    // every row of both cheque grids, but only if it is nonzero.
                    if (CheckIfDiffAccount() == 0)
                    {
                        if (_obsVouchersDCheques.Count > 0 && ToolsShare.Nvl(_AccId, 0m) != 0)
                        {
                            foreach (VouchersD_Cheques rec in _obsVouchersDCheques)
                            {
                                rec.Acc_Id = _AccId;
                            }
                        }

                        if (_obsVouchersDCheques2.Count > 0 && ToolsShare.Nvl(_AccId, 0m) != 0)
                        {
                            foreach (VouchersD_Cheques rec in _obsVouchersDCheques2)
                            {
                                rec.Acc_Id = _AccId;
                            }
                        }
                    }

                    //====================
                    _VchrNumFromOtherScreen = "";
                    // The hand-off values from another screen are cleared so the next New does not
                    // reuse them; the account hand-off is kept when Get_User_Receipt_Acc is 1.
                    _VchrIdOtherScreen = 0;
                    if (HITCommonDic.SpecialSetting["Get_User_Receipt_Acc"] != 1)
                    {
                        _AccIdFromOtherScreen = 0;
                        _AccNumFromOtherScreen = "";
                        _AccNameFromOtherScreen = "";
                    }
                    
                    //================================================
                    if (_VchrTypeWindowScreen == "Receipt" && btnPrint.Visibility == System.Windows.Visibility.Collapsed && HITCommonDic.SpecialSetting["Direct_Print_After_Save_In_Receipt"] == 1)
                    {
                        // The id is stored before the delay because Direct_Print_Command runs
                        // about 2000 ms later, on the UI thread through Dispatcher.BeginInvoke,
                        // since the pool thread cannot touch controls.
                        _VchrId_DirectPrint = ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0m);

                        ThreadPool.QueueUserWorkItem(delegate(Object state)
                        {
                            int t = 2000;
                            Thread.Sleep(t);
                            this.Dispatcher.BeginInvoke(() =>
                            {
                                Direct_Print_Command("");
                            });
                        });
                    }

                    //=================================================
                    MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                    // The busy indicator stays on until the cheque lines come back under the
                    // "RELOAD" state.
                    MybusyIndicator.IsBusy = true;
                    svcb.GetVouchersD_ChequesFromVchrIdCompleted += new EventHandler<GetVouchersD_ChequesFromVchrIdCompletedEventArgs>(GetVouchersD_ChequesFromVchrId_Completed);
                    svcb.GetVouchersD_ChequesFromVchrIdAsync(_OneAccVoucher.Vchr_Id, "RELOAD");
                }

            }
            else
            {
                // -999 is the only result that reaches the numbering messages; any other
                // non-positive value does nothing here.
                if (ToolsShare.Nvl(e.Result, 0) == -999)
                {
                    if (HITCommonDic.SpecialSetting["Active_Show_Sub_Num"] == 1)
                    {
                        // With branch sub-numbering, or salesman sub-numbering on receipts, the
                        // number is not regenerated; the user gets the re-add or re-save message
                        // and focus moves to the sub-number with its text selected.
                        if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num"] == 1 || (_VchrTypeWindowScreen == "Receipt" && HITCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1))
                        {
                            if (e.UserState == "ADD_ROW" || e.UserState == "ADD_ROW2")
                            {
                                MessageBox.Show(HITMessages.NumFoundReadd);
                            }
                            else
                            {
                                MessageBox.Show(HITMessages.NumFoundResave);
                            }

                            MybusyIndicator.IsBusy = false;
                            this.txtVchrSubNum.Focus(); this.txtVchrSubNum.SelectAll();
                            return;
                        }
                    }


                    // When the main number is numeric, a fresh one is requested with the state
                    // prefixed, e.g. "ChangeNum#ADD_ROW", so the original save flow travels with
                    // the request.
                    if (ToolsShare.IsNumeric(txtVchrNum.Text))
                    {
                        // _ChangeVchrNum shows the notice only once until a successful save resets
                        // it.
                        if (_ChangeVchrNum == 0)
                        {
                            _ChangeVchrNum = 1;
                            MessageBox.Show(HITMessages.NumFoundChanged);
                        }

                        GetMaxVchrNum("ChangeNum#" + ToolsShare.Nvl(e.UserState, ""), "");
                    }
                    else
                    {
                        // A non-numeric number cannot be regenerated, so the same
                        // message-and-focus path as sub-numbering is used.
                        if (e.UserState == "ADD_ROW" || e.UserState == "ADD_ROW2")
                        {
                            MessageBox.Show(HITMessages.NumFoundReadd);
                        }
                        else
                        {
                            MessageBox.Show(HITMessages.NumFoundResave);
                        }

                        MybusyIndicator.IsBusy = false;
                        this.txtVchrSubNum.Focus(); this.txtVchrSubNum.SelectAll();
                    }
                }
            }
        }

        #region Events

        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            #region
            // _State is set to "NEW" before any other step below runs.
            _State = "NEW";
            
            #region =============================
            // Busy indicators for the account panels are released only once their account lists
            // have been loaded.
            if (_lstAccountsGuidesAccounts.Count() > 0)
            {
                MybusyIndicator3.IsBusy = false;
            }
            if (_lstAccountsGuidesAccounts2.Count() > 0)
            {
                MybusyIndicator2.IsBusy = false;
            }

            #endregion
            #region ==============================
            if (_OneAccVoucher == null)
            {
                _OneAccVoucher = new AccVouchers();
            }

            // The old id is captured here, before _OneAccVoucher is replaced further down.
            _OldVchrId = ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0m);    //---for doubleClick----

            // Deletions recorded for the previous voucher are cleared so they do not carry over to
            // the new one.
            _obsDeletedEntitiesInfo.Clear();
            _obsDeletedEntitiesInfoOtherSide.Clear();

            _obsVouchersDChequesOtherAll.Clear();
            _obsOtherInfo.Clear();

            ClearFields();

            //====
            if (_AccIdFromOtherScreen != 0)
            {
                // An account handed over from another screen fills the header and both split
                // panels, and their allowed debit period days are reset to "0".
                this._AccId = _AccIdFromOtherScreen;
                this.txtAccNum.Text = _AccNumFromOtherScreen;
                this.txtAccName.Text = _AccNameFromOtherScreen;

                this._sp1AccId = _AccIdFromOtherScreen;
                this.sp1txtAccNum.Text = _AccNumFromOtherScreen;
                this.sp1txtAccName.Text = _AccNameFromOtherScreen;
                this.sp1txtVchrdAllowDebitPeriodChqDays.Text = "0";

                this._sp2AccId = _AccIdFromOtherScreen;
                this.sp2txtAccNum.Text = _AccNumFromOtherScreen;
                this.sp2txtAccName.Text = _AccNameFromOtherScreen;
                this.sp2txtVchrdAllowDebitPeriodChqDays.Text = "0";
            }

            // The collections are created if missing, otherwise cleared, so the same instances are
            // kept rather than replaced.
            if (_obsVouchersDCheques == null)
            {
                _obsVouchersDCheques = new ObservableCollection<VouchersD_Cheques>();
            }
            if (_obsVouchersDCheques.Count > 0)
            {
                _obsVouchersDCheques.Clear();
            }

            if (_obsVouchersDCheques2 == null)
            {
                _obsVouchersDCheques2 = new ObservableCollection<VouchersD_Cheques>();
            }
            if (_obsVouchersDCheques2.Count > 0)
            {
                _obsVouchersDCheques2.Clear();
            }

            //===============Special setting Qu_TrkPayNum=======================
            if (_DicV != null && _DicV.ContainsKey("Qu_TrkPayNum") && ToolsShare.Nvl(_DicV["Qu_TrkPayNum"], "") != "")
            {
                // The note is built from the message template and the tracking number, then the
                // entry is blanked so it applies to one new voucher only.
                txtVchrNote.Text = string.Format(ToolsShare.Nvl(HITMessages.QuReceiptsNote, ""), ToolsShare.Nvl(_DicV["Qu_TrkPayNum"], ""));
                _DicV["Qu_TrkPayNum"] = "";
            }
            //=============================================================
            EnableBtnFields(true);
            #endregion
            #region
            // A new voucher object is created and the date is set to today's date.
            _OneAccVoucher = new AccVouchers();
            dtpVchrDate.SelectedDate = DateTime.Today.Date;
            
            // With no account from another screen, the next number is requested and the Save
            // button becomes Cancel, with _CancelWithNoRows set to 1.
            if (this._AccIdFromOtherScreen == 0)
            {
                    GetMaxVchrNum("", "NEW");
                    this.txtVchrNum.Focus();
                    this._CancelWithNoRows = 1;

                    imgSave.Source = new BitmapImage(new System.Uri("/HIT.Silverlight;component/Images/Cancel.png", UriKind.RelativeOrAbsolute));
                    btlSave.Text = HITMessages.Cancel;
            }
            else
            {
                // A receipt opened from another screen with sub-numbering or ACTIVE_NEW_BTN saves
                // at once through btnSave_Click(null, null), after clearing the flag so this does
                // not repeat; otherwise it fetches a number and disables New.
                if (_VchrTypeWindowScreen == "Receipt" && ToolsShare.Nvl(_OpenNewFromOtherScreenFlag, 0) == 1)
                {
                    if (HITCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1 || HITCommonDic.SpecialSetting["Active_Branch_Sub_Num"] == 1 || (_DicV != null && _DicV.ContainsKey("ACTIVE_NEW_BTN")))
                    {
                        MybusyIndicator.IsBusy = false;
                        this._CancelWithNoRows = 1;
                        this._OpenNewFromOtherScreenFlag = 0;

                        this.btnSave_Click(null, null);
                    }
                    else
                    {
                        GetMaxVchrNum("", "NEW");
                        btnNew.IsEnabled = false;
                    }

                    btlSave.Text = HITMessages.Save;
                }
                else
                {
                    // With a voucher id from another screen the page enters edit mode and loads
                    // that voucher under "LOAD"; with only a number it binds the empty grids; with
                    // neither it asks for a number tagged "OpenFromOtherScreen".
                    FillBillDefaultValue();

                    if (_VchrIdOtherScreen != 0)
                    {
                        btnEdit_Click(null, null);

                        RENVAREX.Silverlight.AccReceiptsService.svcReceiptsClient svcb = HitWcfFactory.Create<RENVAREX.Silverlight.AccReceiptsService.svcReceiptsClient>();
                        svcb.GetVoucherFromVchrIdCompleted += new EventHandler<GetVoucherFromVchrIdCompletedEventArgs>(GetVoucherFromVchrId_Completed);
                        svcb.GetVoucherFromVchrIdAsync(_VchrIdOtherScreen, "LOAD");
                    }
                    else
                    {
                        if (_VchrNumFromOtherScreen != "" && _VchrNumFromOtherScreen != "0")
                        {
                            txtVchrNum.Text = _VchrNumFromOtherScreen;

                            // The grids are rebound to the cleared collections before totals and
                            // the multiple-account state are recomputed.
                            this.dg1.ItemsSource = _obsVouchersDCheques;
                            this.dg2.ItemsSource = _obsVouchersDCheques2;
                            SumVoucher();
                            MultipleAcc();
                            MybusyIndicator.IsBusy = false;

                            this.txtVchrNum.Focus();
                            this._CancelWithNoRows = 1;

                            imgSave.Source = new BitmapImage(new System.Uri("/HIT.Silverlight;component/Images/Cancel.png", UriKind.RelativeOrAbsolute));
                            btlSave.Text = HITMessages.Cancel;
                        }
                        else
                        {
                            // داخلة من شاشة غير مغلقة تطلب الدالة الجديدة
                            GetMaxVchrNum("OpenFromOtherScreen", "NEW");
                        }
                    }
                }
            }
            #endregion ================================
            #endregion
        }

        private void EnableBtnFields(bool vVal)
        {
            // The requested state is kept in _EnableBtnFields.
            _EnableBtnFields = vVal;

            // With branch sub-numbering the branch combo is inverted: it is enabled only when the
            // editing fields are off.
            if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num"] == 1)
                {
                    cmbBrnchId.IsEnabled = !vVal;
                }
                else
                {
                    cmbBrnchId.IsEnabled = vVal;
                }

                // The salesman combo follows the same inversion when salesman sub-numbering is on.
                if (HITCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1)
                {
                    cmbSalesManId.IsEnabled = !vVal;
                }
                else
                {
                    cmbSalesManId.IsEnabled = vVal;
                }

            //============================
            if (_VchrTypeWindowScreen == "Receipt" && HITCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1 || HITCommonDic.SpecialSetting["Active_Branch_Sub_Num"] == 1)
            {
                // && binds tighter than ||, so the condition reads (Receipt and salesman
                // sub-number) or branch sub-number; branch sub-numbering therefore locks the
                // number on every voucher type.
                txtVchrNum.IsEnabled = false;
            }
            else
            {
                txtVchrNum.IsEnabled = vVal;
            }

            //================
            txtVchrSubNum.IsEnabled = vVal;
            dtpVchrDate.IsEnabled = vVal;

            txtAccNum.IsEnabled = vVal;
            txtAccName.IsEnabled = vVal;

            // A configured user receipt account locks the account fields even while editing is
            // enabled.
            if (HITCommonDic.SpecialSetting["Get_User_Receipt_Acc"] == 1 && _lsUserReceiptAcc != null && _lsUserReceiptAcc.Count > 0)
            {
                txtAccNum.IsEnabled = false;
                txtAccName.IsEnabled = false;
            }
            cmbAccId.IsEnabled = vVal;
            cmbAccId2.IsEnabled = vVal;

            //------------
            txtVchrNote.IsEnabled = vVal;

            txtVchrNumReserved.IsEnabled = vVal;
            ckbRepeat.IsEnabled = vVal;
            ckbMultiple.IsEnabled = vVal;

            //==========
            sv1.IsEnabled = vVal;
            sv2.IsEnabled = vVal;

            //--------------
            btnSave.IsEnabled = vVal;

            // When the page is opened from another screen or ACTIVE_NEW_BTN is present, delete,
            // edit, search and navigation stay disabled; only the type combo, New and Print follow
            // the inverse of vVal.
            if ((ToolsShare.Nvl(_OpenNewFromOtherScreenFlag, 0) == 1) || (_DicV != null && _DicV.ContainsKey("ACTIVE_NEW_BTN")))
            {
                cmbVchrType.IsEnabled = !vVal;

                btnNew.IsEnabled = !vVal;
                btnPrint.IsEnabled = !vVal;

                btnDelete.IsEnabled = false;
                btnEdit.IsEnabled = false;
                btnSearch.IsEnabled = false;

                btnFirst.IsEnabled = false;
                btnPrevious.IsEnabled = false;
                btnNext.IsEnabled = false;
                btnLast.IsEnabled = false;
            }
            else
            {
                cmbVchrType.IsEnabled = !vVal;

                btnNew.IsEnabled = !vVal;

                btnDelete.IsEnabled = !vVal;
                btnEdit.IsEnabled = !vVal;
                btnPrint.IsEnabled = !vVal;
                btnSearch.IsEnabled = !vVal;

                btnFirst.IsEnabled = !vVal;
                btnPrevious.IsEnabled = !vVal;
                btnNext.IsEnabled = !vVal;
                btnLast.IsEnabled = !vVal;
            }

            //=============================
            if ((HITCommonDic.SpecialSetting["ConnectReceiptAndPaymentWithCls"] == 1 && _VchrTypeWindowScreen == "Receipt" && _DicV != null)
                || _VchrTypeWindowScreen == "Receipt" && _DicV != null && _DicV.ContainsKey("Qu") && ToolsShare.Nvl(_DicV["Qu"], "") == "NoNewBtn")
            {
                // This runs after the branches above, so it overrides their enabling of New.
                btnNew.IsEnabled = false;
            }
            // Draft vouchers lock the number field last, overriding the earlier choices for it.
            if (HITCommonDic.SpecialSetting["ActiveAccDraftVoucher"] == 1)
            {
                txtVchrNum.IsEnabled = false;
            }



            // Runs after all the toggling above, so nothing in this method overwrites what it
            // sets.
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");
        }
        #endregion

    }
}

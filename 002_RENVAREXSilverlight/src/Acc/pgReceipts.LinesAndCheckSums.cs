/*
 * Handles the server reply that lists a voucher's detail rows and shows them on the receipt or
 * payment page. Two checks run first: a cheque check and a cash check. The rows are then sorted
 * into cash rows, cheque rows and unmatched other-side rows, and shown through FillData and the
 * dg3 grid. When the reply carries the "RELOAD" state, the result goes to the attached caller:
 * SubmitClicked gets either per-Cls_Id credit sums or a voucher summary, and when only Closed is
 * attached a return dictionary is prepared. Event_Closed raises Closed only while IsClosed is
 * false. The page-level collections are shared with the rest of the partial class and are cleared
 * and refilled on every reply.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Silverlight.Controls;
using System.Threading;


using RENVAREX.Entities;
using RENVAREX.Entities.OtherEntities;

using System.Windows.Browser;
using SilverFlow.Controls;
using RENVAREX.Silverlight.AccReceiptsService;

using System.ServiceModel;

using System.Net.Http;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using RENVAREX.Silverlight.AccService;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts : Page
    {

        #region EVENTS

        /// <summary>
        /// Completion handler for the asynchronous GetVouchersD_ChequesFromVchrId call. e.UserState
        /// tells a plain load apart from a "RELOAD" made after saving, and only a reload passes a
        /// result back to a SubmitClicked or Closed subscriber.
        /// </summary>
        public void GetVouchersD_ChequesFromVchrId_Completed(object sender, GetVouchersD_ChequesFromVchrIdCompletedEventArgs e)
        {


            // The first row of the result may be an error entity. Tools.IsErrorEntity returns
            // "CONTINUE" when it is not one, and anything else is text to show the user.
            try
            {
                // Show the error message that was received from the server
                String _Result = Tools.IsErrorEntity(e.Result.FirstOrDefault());

                // On an error the busy indicator is cleared before returning, so the page does not
                // stay locked.
                if (_Result != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Result);
                    return;
                }
            }
            catch
            {
                // If reading the result throws, the busy indicator is still cleared before the
                // exception is passed on unchanged.
                MybusyIndicator.IsBusy = false;
                throw;
            }
            // These stay null unless Cls linking is on, and the restore step further down checks
            // for null before using them.
            Dictionary<int, decimal> Cls_IdV = null;
            Dictionary<int, decimal> Cls_IdV2 = null;
            // Remembers each row's positive Cls_Id by its position, because FillData rebuilds both
            // cheque collections and the Cls_Id values are written back by index afterwards. For
            // example, rows with Cls_Id 0, 7, 0, 9 give {1:7, 3:9}.
            if (RENVAREXCommonDic.SpecialSetting["ConnectReceiptAndPaymentWithCls"] == 1 && _DicV != null)
            {
                Cls_IdV = new Dictionary<int, decimal>();
                Cls_IdV2 = new Dictionary<int, decimal>();

                int NewI = 0;
                foreach (VouchersD_Cheques item in _obsVouchersDCheques)
                {
                    if (ToolsShare.Nvl(item.Cls_Id, 0M) > 0)
                    {
                        Cls_IdV.Add(NewI, ToolsShare.Nvl(item.Cls_Id, 0M));
                    }
                    NewI += 1;
                }

                NewI = 0;
                foreach (VouchersD_Cheques item in _obsVouchersDCheques2)
                {
                    if (ToolsShare.Nvl(item.Cls_Id, 0M) > 0)
                    {
                        Cls_IdV2.Add(NewI, ToolsShare.Nvl(item.Cls_Id, 0M));
                    }
                    NewI += 1;
                }
            }


            // Each collection is created if missing and otherwise cleared rather than replaced, so
            // any binding that holds the existing instance sees the change.
            if (_obsVouchersDCheques == null)
            {
                _obsVouchersDCheques = new ObservableCollection<VouchersD_Cheques>();
            }
            else
            {
                _obsVouchersDCheques.Clear();
            }

            if (_obsVouchersDCheques2 == null)
            {
                _obsVouchersDCheques2 = new ObservableCollection<VouchersD_Cheques>();
            }
            else
            {
                _obsVouchersDCheques2.Clear();
            }

            _obsDeletedEntitiesInfoOtherSide.Clear();


            // _obsVouchersDChequesAll is cleared here but is then reassigned to e.Result when rows
            // arrive, and later cleared and refilled with the sorted rows.
            _obsVouchersDChequesAll.Clear();
            _obsVouchersDChequesOtherAll.Clear();

            // Working lists: Credit collects cash rows (blank cheque number), Other collects
            // cheque rows, and Debit holds whatever the Fill helpers return.
            ObservableCollection<VouchersD_Cheques> _obsVouchersDChequesDebit = null;
            ObservableCollection<VouchersD_Cheques> _obsVouchersDChequesCredit = new ObservableCollection<VouchersD_Cheques>();
            ObservableCollection<VouchersD_Cheques> _obsVouchersDChequesOther = new ObservableCollection<VouchersD_Cheques>();

            if (e.Result.Count > 0)
            {
                _obsVouchersDChequesAll = e.Result;

                // A 0 from the cheque check means the cheque debit and cheque credit amounts
                // differ. The two cheque areas are then covered with the CanNotOpenInReceipt
                // message and no cheque rows are copied.
                if (CheckSumDebitEqualSumCreditAndOneAccIdCmbChq(_obsVouchersDChequesAll) == 0)
                {
                    MybusyIndicator3.BusyContent = RENVAREXMessages.CanNotOpenInReceipt;
                    MybusyIndicator3.IsBusy = true;
                    MybusyIndicator2.BusyContent = RENVAREXMessages.CanNotOpenInReceipt;
                    MybusyIndicator2.IsBusy = true;
                }
                else
                {
                    _obsVouchersDChequesDebit = null;
                    // For results 1 and 2 the helper's list is scanned, and only rows with a
                    // non-blank cheque number are copied on the side that matches the screen.
                    // Receipt screens take credit rows and Payment screens take debit rows.
                    _obsVouchersDChequesDebit = FillDeletedEntitiesInfoAndOtherSideChq(_obsVouchersDChequesAll);

                    VouchersD_Cheques OneVouchersD_Cheques = null;
                    if (_obsVouchersDChequesDebit.Count > 0)
                    {
                        foreach (VouchersD_Cheques item in _obsVouchersDChequesDebit)
                        {
                            if (ToolsShare.Nvl(item.Chq_Num, "").Trim().Length > 0)
                            {
                                OneVouchersD_Cheques = new VouchersD_Cheques();
                                // The row is copied into a new entity, so later edits in the grid
                                // do not change the objects in the helper's list.
                                Tools.CopyEntity<VouchersD_Cheques>(OneVouchersD_Cheques, item);

                                if (_VchrTypeWindowScreen == "Receipt" || _VchrTypeWindowScreen == "ReceiptCase")
                                {
                                    if (ToolsShare.Nvl(item.Vchrd_Credit, 0D) > 0)
                                    {
                                        _obsVouchersDChequesOther.Add(OneVouchersD_Cheques);
                                    }
                                }
                                else if (_VchrTypeWindowScreen == "Payment")
                                {
                                    if (ToolsShare.Nvl(item.Vchrd_Debit, 0D) > 0)
                                    {
                                        _obsVouchersDChequesOther.Add(OneVouchersD_Cheques);
                                    }
                                }
                            }
                        }
                    }
                }

                // A 0 from the cash check starts the other-side pass. Rows on the opposite side
                // that have no cheque counterpart in Other are collected into
                // _obsVouchersDChequesOtherAll and shown in dg3.
                if (CheckSumDebitEqualSumCreditAndOneAccIdCmbCach(_obsVouchersDChequesAll) == 0)
                {
                    foreach (VouchersD_Cheques item in _obsVouchersDChequesAll)
                    {
                        if (_VchrTypeWindowScreen == "Receipt" || _VchrTypeWindowScreen == "ReceiptCase")
                        {
                            // A Receipt debit row counts as matched only when some Other row has a
                            // credit equal to this debit and the same cheque number, due date and
                            // drawer. For example, a debit of 500 with cheque "12" matches a
                            // credit of 500 with cheque "12" on the same date and drawer; a debit
                            // of 500 with no such row is kept as unmatched.
                            if (ToolsShare.Nvl(item.Vchrd_Debit, 0D) > 0 &&
                              ToolsShare.Nvl(_obsVouchersDChequesOther.Count(c => ToolsShare.Nvl(c.Vchrd_Credit, 0D) == ToolsShare.Nvl(item.Vchrd_Debit, 0D) &&
                                  ToolsShare.Nvl(c.Chq_Num, "") == ToolsShare.Nvl(item.Chq_Num, "") &&
                                  ToolsShare.Nvl(c.Chq_Due_Date, "") == ToolsShare.Nvl(item.Chq_Due_Date, "") &&
                                  ToolsShare.Nvl(c.Chq_Drawer_Id, 0M) == ToolsShare.Nvl(item.Chq_Drawer_Id, 0M)), 0) == 0)
                            {
                                _obsVouchersDChequesOtherAll.Add(item);
                            }
                        }
                        else if (_VchrTypeWindowScreen == "Payment")
                        {
                            // This is the Payment mirror of the Receipt test: a credit row is kept
                            // when no Other row has an equal debit with the same cheque number,
                            // due date and drawer.
                            if (ToolsShare.Nvl(item.Vchrd_Credit, 0D) > 0 &&
                            ToolsShare.Nvl(_obsVouchersDChequesOther.Count(c => ToolsShare.Nvl(c.Vchrd_Debit, 0D) == ToolsShare.Nvl(item.Vchrd_Credit, 0D) &&
                                 ToolsShare.Nvl(c.Chq_Num, "") == ToolsShare.Nvl(item.Chq_Num, "") &&
                                 ToolsShare.Nvl(c.Chq_Due_Date, "") == ToolsShare.Nvl(item.Chq_Due_Date, "") &&
                                 ToolsShare.Nvl(c.Chq_Drawer_Id, 0M) == ToolsShare.Nvl(item.Chq_Drawer_Id, 0M)), 0) == 0)
                            {
                                _obsVouchersDChequesOtherAll.Add(item);
                            }
                        }
                    }
                    _obsVouchersDChequesDebit = null;
                    // The flag 1 is passed to the cash helper in this branch. The returned rows
                    // with a blank cheque number are then filtered by side, just like the cheque
                    // rows.
                    _obsVouchersDChequesDebit = FillDeletedEntitiesInfoAndOtherSideCach(_obsVouchersDChequesAll, 1);
                    VouchersD_Cheques OneVouchersD_Cheques = null;
                    if (_obsVouchersDChequesDebit.Count > 0)
                    {
                        foreach (VouchersD_Cheques item in _obsVouchersDChequesDebit)
                        {
                            if (ToolsShare.Nvl(item.Chq_Num, "").Trim().Length == 0)
                            {
                                OneVouchersD_Cheques = new VouchersD_Cheques();
                                Tools.CopyEntity<VouchersD_Cheques>(OneVouchersD_Cheques, item);

                                if (_VchrTypeWindowScreen == "Receipt" || _VchrTypeWindowScreen == "ReceiptCase")
                                {
                                    if (ToolsShare.Nvl(item.Vchrd_Credit, 0D) > 0)
                                    {
                                        _obsVouchersDChequesCredit.Add(OneVouchersD_Cheques);
                                    }
                                }
                                else if (_VchrTypeWindowScreen == "Payment")
                                {
                                    if (ToolsShare.Nvl(item.Vchrd_Debit, 0D) > 0)
                                    {
                                        _obsVouchersDChequesCredit.Add(OneVouchersD_Cheques);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    _obsVouchersDChequesDebit = null;
                    // When the cash check is not 0, the helper is called with flag 0 and every
                    // returned row with a blank cheque number is taken regardless of its debit or
                    // credit side.
                    _obsVouchersDChequesDebit = FillDeletedEntitiesInfoAndOtherSideCach(_obsVouchersDChequesAll, 0);
                    VouchersD_Cheques OneVouchersD_Cheques = null;
                    if (_obsVouchersDChequesDebit.Count > 0)
                    {
                        foreach (VouchersD_Cheques item in _obsVouchersDChequesDebit)
                        {
                            if (ToolsShare.Nvl(item.Chq_Num, "").Trim().Length == 0)
                            {
                                OneVouchersD_Cheques = new VouchersD_Cheques();
                                Tools.CopyEntity<VouchersD_Cheques>(OneVouchersD_Cheques, item);

                                _obsVouchersDChequesCredit.Add(OneVouchersD_Cheques);
                            }
                        }
                    }
                }
            }

            // The combined list is rebuilt with cash rows first and cheque rows after them.
            // FillData receives the rows in that order.
            _obsVouchersDChequesAll.Clear();
            foreach (VouchersD_Cheques item in _obsVouchersDChequesCredit)
            {
                _obsVouchersDChequesAll.Add(item);
            }
            foreach (VouchersD_Cheques item in _obsVouchersDChequesOther)
            {
                _obsVouchersDChequesAll.Add(item);
            }

            // Unmatched other-side rows are turned into OtherInfo lines for dg3. The amount is the
            // debit when it is positive and the credit otherwise, so a row with debit 0 and credit
            // 300 shows 300.
            if (_obsVouchersDChequesOtherAll.Count > 0)
            {
                _obsOtherInfo.Clear();
                OtherInfo OneOtherInfo = null;
                foreach (VouchersD_Cheques item in _obsVouchersDChequesOtherAll)
                {
                    OneOtherInfo = new OtherInfo();
                    OneOtherInfo.Acc_Num = ToolsShare.Nvl(item.Acc_Num, "");
                    OneOtherInfo.Acc_Name_A = ToolsShare.Nvl(item.Acc_Name_A, "");
                    OneOtherInfo.Acc_Name_E = ToolsShare.Nvl(item.Acc_Name_E, "");
                    OneOtherInfo.Amount = ToolsShare.Nvl(item.Vchrd_Debit, 0D) > 0 ? ToolsShare.Nvl(item.Vchrd_Debit, 0D) : ToolsShare.Nvl(item.Vchrd_Credit, 0D);
                    OneOtherInfo.Chq_Num = ToolsShare.Nvl(item.Chq_Num, "");
                    _obsOtherInfo.Add(OneOtherInfo);
                }

                // When other-side rows exist, cmbAccId is given the value -1M.
                cmbAccId.SelectedValue = -1M;
            }
            else
            {
                _obsOtherInfo.Clear();
            }

            // dg3 is bound again even when _obsOtherInfo was only cleared, so the grid always
            // shows the current list.
            dg3.ItemsSource = _obsOtherInfo;
            // FillData has to run before the Cls_Id restore below, because that restore indexes
            // into the cheque collections that FillData fills.
            FillData(_OneAccVoucher, _obsVouchersDChequesAll);

            // Only a reload after saving continues: the form is locked, the busy state ends, and
            // the result goes to the caller.
            if (e.UserState == "RELOAD")
            {
                EnableBtnFields(false);

                MybusyIndicator.IsBusy = false;
                btnNew.Focus();

                if (SubmitClicked != null)
                {
                    // With Cls linking on, SubmitClicked receives a dictionary of strings. Each
                    // key is a Cls_Id and its value is the summed credit for that Cls_Id, followed
                    // by the voucher keys.
                    if (RENVAREXCommonDic.SpecialSetting["ConnectReceiptAndPaymentWithCls"] == 1)
                    {
                        #region Vouchers seter
                        

                        // Writes the remembered Cls_Id values back by position. This depends on
                        // FillData producing at least as many rows in the same order as before.
                        if (Cls_IdV != null )
                        {
                            foreach (KeyValuePair<int,decimal> item in Cls_IdV)
                            {
                                _obsVouchersDCheques[item.Key].Cls_Id = item.Value;
                            }
                        }

                        if (Cls_IdV2 != null)
                        {
                            foreach (KeyValuePair<int, decimal> item in Cls_IdV2)
                            {
                                _obsVouchersDCheques2[item.Key].Cls_Id = item.Value;
                            }
                        }
                        #endregion


                        #region CheckSums

                        // Keys are Cls_Id values converted to strings, and values are running
                        // credit totals also stored as strings. _ZakoDiffyrencesybSum is the total
                        // of all credits that have a Cls_Id.
                        Dictionary<String, String> _ClsSumV = new Dictionary<string, string>();
                        double _ZakoDiffyrencesybSum = 0;

                        //Colection1

                        // first find credit (if there is) and make groups of by cls_id and make sum
                        //  and add the sum to the difference
                        foreach (VouchersD_Cheques item in _obsVouchersDCheques)
                        {
                            // Rows without a positive Cls_Id are not grouped and do not count
                            // towards the sum.
                            if (ToolsShare.Nvl(item.Cls_Id, 0M) > 0)
                            {
                                if (_ClsSumV.ContainsKey(ToolsShare.Nvl(item.Cls_Id, "")))
                                {
                                    // An existing total is read back as a number, the row's credit
                                    // is added, and the result is stored as a string again.
                                    _ClsSumV[ToolsShare.Nvl(item.Cls_Id, "")] = ToolsShare.Nvl(ToolsShare.Nvl(_ClsSumV[ToolsShare.Nvl(item.Cls_Id, "")], 0D) + ToolsShare.Nvl(item.Vchrd_Credit, 0D), "");
                                }
                                else
                                {
                                    _ClsSumV.Add(ToolsShare.Nvl(item.Cls_Id, ""), ToolsShare.Nvl(item.Vchrd_Credit, ""));
                                }
                                _ZakoDiffyrencesybSum += ToolsShare.Nvl(item.Vchrd_Credit, 0D);
                            }
                        }
                        //Colection2
                        foreach (VouchersD_Cheques item in _obsVouchersDCheques2)
                        {
                            if (ToolsShare.Nvl(item.Cls_Id, 0M) > 0)
                            {
                                if (_ClsSumV.ContainsKey(ToolsShare.Nvl(item.Cls_Id, "")))
                                {
                                    _ClsSumV[ToolsShare.Nvl(item.Cls_Id, "")] = ToolsShare.Nvl(ToolsShare.Nvl(_ClsSumV[ToolsShare.Nvl(item.Cls_Id, "")], 0D) + ToolsShare.Nvl(item.Vchrd_Credit, 0D), "");
                                }
                                else
                                {
                                    _ClsSumV.Add(ToolsShare.Nvl(item.Cls_Id, ""), ToolsShare.Nvl(item.Vchrd_Credit, ""));
                                }
                                _ZakoDiffyrencesybSum += ToolsShare.Nvl(item.Vchrd_Credit, 0D);
                            }
                        }
                        // Any part of the voucher total not covered by Cls_Id groups goes under
                        // the empty-string key. For example, groups {"5":"150","7":"30"} with a
                        // total of 200 add "":"20"; with a total of 180 or less, no entry is
                        // added.
                        if (ToolsShare.Nvl(txtTotal.Text, 0D) > ToolsShare.Nvl(_ZakoDiffyrencesybSum, 0D))
                        {
                            _ClsSumV.Add("", ToolsShare.Nvl(ToolsShare.Nvl(txtTotal.Text, 0D) - ToolsShare.Nvl(_ZakoDiffyrencesybSum, 0D), ""));
                        }
                        
                        #endregion

                        // The voucher keys are added after the Cls_Id keys. Cls_Id keys come from
                        // positive numbers, so they cannot clash with these names.
                        _ClsSumV.Add("VCHR_ID", ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, ""));
                        _ClsSumV.Add("VCHR_DATE", ToolsShare.Date_To_Char(ToolsShare.Nvl(dtpVchrDate.Text, "")));
                        _ClsSumV.Add("VCHR_NUM", ToolsShare.Nvl(txtVchrNum.Text, ""));
                     
                        
                        // This return skips the Qu_TrkPayPayment and Closed branches below.
                        SubmitClicked(_ClsSumV, new EventArgs());
                        return;
                    }

                    // Without Cls linking, SubmitClicked is raised only when the caller's _DicV
                    // contains Qu_TrkPayPayment. Its payload holds the voucher id as a decimal and
                    // the total as DEBIT_PAYMENT_DIF.
                    if (_DicV != null && _DicV.ContainsKey("Qu_TrkPayPayment"))
                    {
                        Dictionary<String, Object> baseSet = new Dictionary<string, object>();

                        baseSet.Add("VCHR_ID", ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0M));
                        baseSet.Add("VCHR_DATE", ToolsShare.Date_To_Char(ToolsShare.Nvl(dtpVchrDate.Text, "")));
                        baseSet.Add("DEBIT_PAYMENT_DIF", ToolsShare.Nvl(txtTotal.Text, 0D));
                        baseSet.Add("VCHR_NUM", ToolsShare.Nvl(txtVchrNum.Text, ""));

                        _Result = true;
                        SubmitClicked(baseSet, new EventArgs());
                        return;
                    }

                }
                // if called from another page of search then call the closed event to close the page and return the result
                else if (Closed != null)
                {
                    // With no SubmitClicked subscriber, the result is stored in _DicReVal for the
                    // page that opened this one. Closed itself is raised by Event_Closed, not
                    // here.
                    _Result = true;
                    _DicReVal = new Dictionary<string, object>();
                    _DicReVal.Add("VCHR_ID", ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0M));
                    _DicReVal.Add("VCHR_DATE", ToolsShare.Date_To_Char(ToolsShare.Nvl(dtpVchrDate.Text, "")));
                    _DicReVal.Add("DEBIT_PAYMENT_DIF", ToolsShare.Nvl(txtTotal.Text, 0D));
                    _DicReVal.Add("VCHR_NUM", ToolsShare.Nvl(txtVchrNum.Text, ""));
                    // Only this return dictionary also carries the selected voucher type.
                    _DicReVal.Add("VCHR_TYPE_ID", ToolsShare.Nvl(cmbVchrType.SelectedValue,""));

                    // take focus back to caller page
                    try
                    {
                        // Focus is given back from a worker thread after a 200 ms pause. Focus
                        // must be set on the UI thread, so it is sent through
                        // Dispatcher.BeginInvoke.
                        if (FocusedControlAfterClosed != null)
                        {
                            ThreadPool.QueueUserWorkItem(state =>
                       {
                           // suspends this thread to let ui thread navigate
                           Thread.Sleep(200);

                           this.Dispatcher.BeginInvoke(() =>
                           {
                               FocusedControlAfterClosed.Focus();
                           });
                       });

                        }
                    }
                    catch { }

                }

            }
        }

        /// <summary>
        /// Raises Closed only once: IsClosed is set before the call, so a handler that leads back
        /// here does not raise it a second time.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (!IsClosed && Closed != null)
            {
                IsClosed = true;

                Closed(this, new RoutedEventArgs());
            }
        }


        /// <summary>
        /// Returns 1 when the chosen cheque debit and cheque credit are equal and not zero, 2 when
        /// both are zero, and 0 otherwise. It also returns 2 for a screen type that is neither
        /// Receipt, ReceiptCase nor Payment, because both values stay 0.
        /// </summary>
        public int CheckSumDebitEqualSumCreditAndOneAccIdCmbChq(ObservableCollection<VouchersD_Cheques> vVouchersD_Cheques)
        {
            int bSumDeCrEqual = 0;
            decimal vOneAccId = 0;
            double vDebitSum = 0;
            double vCreditSum = 0;

            ObservableCollection<VouchersD_Cheques> vInRowData = vVouchersD_Cheques;

            int vFlagOneAccId = 0;
            int vCountVchCh = vInRowData.Count;


            // On Receipt screens the cheque voucher is identified by a debit row that has a cheque
            // number and whose Acc_Id appears in _lstAccountsGuidesAccounts2. Here the cheque
            // number is not trimmed, unlike in the caller.
            int vFlagIsChVoucher = 0;
            if (_VchrTypeWindowScreen == "Receipt" || _VchrTypeWindowScreen == "ReceiptCase")
            {
                foreach (VouchersD_Cheques item in vInRowData)
                {
                    if (ToolsShare.Nvl(item.Vchrd_Debit, 0D) > 0 && ToolsShare.Nvl(item.Chq_Num, "").Length > 0)
                    {
                        if (ToolsShare.Nvl(_lstAccountsGuidesAccounts2.Count(c => c.Id == item.Acc_Id), 0) > 0)
                        {
                            vFlagIsChVoucher = 1;
                        }
                    }
                }

                // vOneAccId becomes the Acc_Id of the first such debit row in row order. After the
                // flag is set, later rows are no longer checked.
                for (int ii = 0; ii < vCountVchCh; ii++)
                {
                    if (vFlagOneAccId != 1)
                    {
                        foreach (ListOfCombo item in _lstAccountsGuidesAccounts2)
                        {
                            // Vchrd_Debit is compared without Nvl; a null amount makes the
                            // comparison false, so those rows are skipped.
                            if (vInRowData[ii].Vchrd_Debit > 0D && ToolsShare.Nvl(vInRowData[ii].Chq_Num, "").Length > 0)
                            {
                                if (item.Id == vInRowData[ii].Acc_Id)
                                {
                                    vFlagOneAccId = 1;
                                    vOneAccId = ToolsShare.Nvl(vInRowData[ii].Acc_Id, 0M);
                                }
                            }
                        }
                    }
                }

                // The amounts are assigned, not added: vDebitSum ends as the last cheque debit on
                // vOneAccId, and vCreditSum as the last cheque credit on any account. For example,
                // a debit of 500 on the listed account and a credit of 500 give 1, while a credit
                // of 400 gives 0.
                if (vFlagIsChVoucher == 1)
                {
                    for (int ii = 0; ii < vCountVchCh; ii++)
                    {
                        //for show voucher credit Cach column
                        if (ToolsShare.Nvl(vInRowData[ii].Chq_Num, "").Length > 0)
                        {
                            if (vInRowData[ii].Vchrd_Debit > 0D)
                            {
                                if (vInRowData[ii].Acc_Id == vOneAccId)
                                {
                                    vDebitSum = ToolsShare.Nvl(vInRowData[ii].Vchrd_Debit, 0D);
                                }
                            }

                            if (vInRowData[ii].Vchrd_Credit > 0D)
                            {
                                vCreditSum = ToolsShare.Nvl(vInRowData[ii].Vchrd_Credit, 0D);
                            }
                        }
                    }
                }
            }

            // Payment screens use the mirror rule: the listed account is found on a cheque credit
            // row, and the cheque debit rows supply the value it is compared against.
            if (_VchrTypeWindowScreen == "Payment")
            {
                foreach (VouchersD_Cheques item in vInRowData)
                {
                    if (ToolsShare.Nvl(item.Vchrd_Credit, 0D) > 0 && ToolsShare.Nvl(item.Chq_Num, "").Length > 0)
                    {
                        if (ToolsShare.Nvl(_lstAccountsGuidesAccounts2.Count(c => c.Id == item.Acc_Id), 0) > 0)
                        {
                            vFlagIsChVoucher = 1;
                        }
                    }
                }

                for (int ii = 0; ii < vCountVchCh; ii++)
                {
                    if (vFlagOneAccId != 1)
                    {
                        foreach (ListOfCombo item in _lstAccountsGuidesAccounts2)
                        {
                            if (vInRowData[ii].Vchrd_Credit > 0D && ToolsShare.Nvl(vInRowData[ii].Chq_Num, "").Length > 0)
                            {
                                if (item.Id == vInRowData[ii].Acc_Id)
                                {
                                    vFlagOneAccId = 1;
                                    vOneAccId = ToolsShare.Nvl(vInRowData[ii].Acc_Id, 0M);
                                }
                            }
                        }
                    }
                }

                // As on Receipt screens, each match replaces the stored amount, so only the last
                // matching credit and the last cheque debit are compared.
                if (vFlagIsChVoucher == 1)
                {
                    for (int ii = 0; ii < vCountVchCh; ii++)
                    {
                        //for show voucher debit Cach column
                        if (ToolsShare.Nvl(vInRowData[ii].Chq_Num, "").Length > 0)
                        {
                            if (vInRowData[ii].Vchrd_Credit > 0D)
                            {
                                if (vInRowData[ii].Acc_Id == vOneAccId)
                                {
                                    vCreditSum = ToolsShare.Nvl(vInRowData[ii].Vchrd_Credit, 0D);
                                }
                            }

                            if (vInRowData[ii].Vchrd_Debit > 0D)
                            {
                                vDebitSum = ToolsShare.Nvl(vInRowData[ii].Vchrd_Debit, 0D);
                            }
                        }
                    }
                }
            }

            // With no cheque row on a listed account, both amounts stay 0 and the result is 2,
            // which the caller treats like 1 and goes on to copy cheque rows.
            if (vDebitSum == vCreditSum && vCreditSum != 0)
            {
                bSumDeCrEqual = 1;
            }
            else if (vDebitSum == vCreditSum && vCreditSum == 0)
            {
                bSumDeCrEqual = 2;
            }

            return bSumDeCrEqual;
        }
        #endregion

    }
}

/*
 * Validates the grid row being edited on the payment page, turns it into entity objects for
 * saving, and handles the asynchronous replies that link a row to a receipt voucher. In "Mnt" mode
 * the row becomes an MntMaintenanceD and, when a payment is entered, an MntPayment; in any other
 * mode it becomes an InstInstalmentD and, when paid, an InstPayment.
 * GetVchrIdInstPayment_Completed takes the service's voucher lookup and does one of three things:
 * fills the row, opens the receipts page, or shows a list window whose closing can re-issue the
 * lookup. pgReceipts_Closed and FillReceiptsAll write the chosen voucher back into the rows, and
 * FillReceiptsAll can spread one receipt amount over several instalments. The fields
 * _RowIndexStart, _VchrId, _DebitPaymentDif and _MybusyIndicatorCount carry state between these
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel.DataAnnotations;

using RENVAREX.Silverlight.MntMaintenanceService; 

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;


using SilverFlow.Controls;
using RENVAREX.Silverlight.FixStrings;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Acc;
namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgMntPayment : Page
  {
        #region validat


        /// <summary>
        /// Returns true when the row at _RowIndexStart passes every check, leaving the built
        /// entities in the four entity fields for the caller to read. It returns false at the first
        /// failing check, and entities built before that point stay set.
        /// </summary>
        private bool IsValidateSave()
        {   
            // Clearing the four fields first means a field still null afterwards was not built in
            // this pass, for example _MntPayment when no payment was entered.
            _MntMaintenanceD = null;
            _MntPayment = null;
            _InstInstalmentD = null;
            _InstPayment = null;

            // The old errors are cleared so that only this pass's grid validation counts, and any
            // error it displays aborts at once.
            validationSummary.Errors.Clear();
            _ToolsSearch1.CheckValidationBeforSave(dg1);
            if (validationSummary.HasDisplayedErrors)
            {
                return false;
            }
            _OneDicStringObj = _ToolsSearch1.asyncVirtualC.NewEmptyDic();
            // The row is read from the virtual collection at _RowIndexStart; later steps write
            // dates back into the same row.
            _OneDicStringObj = _ToolsSearch1.asyncVirtualC[_RowIndexStart];
            // Any non-zero status from Tools.IsLoadingOrDeleted ends validation with false before
            // any entity is built.
            if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0) { return false; }


            if (_PageMode == "Mnt")
            {
                // Both dates go through Date_To_Char and are compared as numbers, with 0 used for
                // an empty value. The comparison runs only when a visit date is present.
                if (ToolsShare.Nvl(_OneDicStringObj["MNT_D_VISIT_DATE"], "").Trim().Length != 0
                   && ToolsShare.Nvl(ToolsShare.Date_To_Char(ToolsShare.Nvl(_OneDicStringObj["MNT_D_VISIT_DATE"], "")), 0)
                   < ToolsShare.Nvl(ToolsShare.Date_To_Char(ToolsShare.Nvl(_OneDicStringObj["MNT_D_DATE"], "")), 0))
                {
                    MessageBoxPopUp.Show(HITMessages.VisitDateSmallerThanMntDate);
                    return false;
                }

                // A next pay date with no visit date shows a warning, but unlike the date check
                // above the method does not return here and validation continues.
                if (ToolsShare.Nvl(_OneDicStringObj["MNT_D_NEXT_PAY_DATE"], "").Trim().Length != 0 && ToolsShare.Nvl(_OneDicStringObj["MNT_D_VISIT_DATE"], "").Trim().Length == 0)
                {
                    MessageBoxPopUp.Show(HITMessages.MntDVisitDateEmpty);

                }

                #region MntMaintenanceD_Entry
                // The maintenance detail entity is built for every Mnt row that reaches this
                // point, whether or not a payment was entered. Missing cells default to 0 or the
                // empty string.
                _MntMaintenanceD = new RENVAREX.Entities.MNT.MntMaintenanceD();
                _MntMaintenanceD.Mnt_D_Id = ToolsShare.Nvl(_OneDicStringObj["MNT_D_ID"], 0.0M);
                _MntMaintenanceD.Mnt_D_Amount = ToolsShare.Nvl(_OneDicStringObj["MNT_D_AMOUNT"], 0.0);
                _MntMaintenanceD.Mnt_D_Visit_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(_OneDicStringObj["MNT_D_VISIT_DATE"], ""));
                _MntMaintenanceD.Mnt_D_Note = ToolsShare.Nvl(_OneDicStringObj["MNT_D_NOTE"], "");
                _MntMaintenanceD.Mnt_D_Note2 = ToolsShare.Nvl(_OneDicStringObj["MNT_D_NOTE2"], "");
                _MntMaintenanceD.Mnt_D_Next_Pay_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(_OneDicStringObj["MNT_D_NEXT_PAY_DATE"], ""));
                _MntMaintenanceD.Mnt_D_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(_OneDicStringObj["MNT_D_DATE"], ""));
                #endregion
                // A payment record is built only for a payment above zero, so a zero or blank
                // payment leaves _MntPayment null.
                if (ToolsShare.Nvl(_OneDicStringObj["MNT_PAY_PAYMENT"], 0.0) > 0.0)
                {
                    // A payment requires a positive detail amount, otherwise validation fails.
                    if (ToolsShare.Nvl(_OneDicStringObj["MNT_D_AMOUNT"], 0.0) <= 0.0 )
                    {
                        MessageBoxPopUp.Show(HITMessages.HaveToFillAmount);
                        return false;
                }

                    // All three values are rounded to 9 decimals and the payment is compared with
                    // amount minus the sum already paid. Example: amount 100, paid sum 70, payment
                    // 40 gives 40 > 30, so PayGraterAmount is shown. In this branch the method
                    // then goes on and still builds the payment.
                    if (Math.Round(ToolsShare.Nvl(_OneDicStringObj["MNT_PAY_PAYMENT"], 0.0),9) >
                        (Math.Round(ToolsShare.Nvl(_OneDicStringObj["MNT_D_AMOUNT"], 0.0),9) - Math.Round(ToolsShare.Nvl(_OneDicStringObj["MNT_PAY_PAYMENT_SUM"], 0.0), 9)))
                    {
                        MessageBoxPopUp.Show(HITMessages.PayGraterAmount);
                
                    }

                    #region InstInstalmentD_entry
                    _MntPayment = new RENVAREX.Entities.MNT.MntPayment();
                    _MntPayment.Mnt_D_Id = ToolsShare.Nvl(_OneDicStringObj["MNT_D_ID"], 0.0M);
                    _MntPayment.Mnt_Pay_Payment = ToolsShare.Nvl(_OneDicStringObj["MNT_PAY_PAYMENT"], 0.0);
                    // _VchrId and _InvId hold the voucher and invoice chosen by the earlier lookup
                    // or receipts page; an unset value becomes 0.
                    _MntPayment.Vchr_Id = ToolsShare.Nvl(_VchrId, 0.0M);
                    _MntPayment.Inv_Id = ToolsShare.Nvl(_InvId, 0.0M);
                    // When the row's pay date converts to a non-empty value it is used; otherwise
                    // today's short date string is converted and used.
                    if (Tools.Date_To_Char_To_Date(ToolsShare.Nvl(_OneDicStringObj["MNT_PAY_DATE"], "")) != "")
                    { _MntPayment.Mnt_Pay_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(_OneDicStringObj["MNT_PAY_DATE"], "")); }
                    else
                    { _MntPayment.Mnt_Pay_Date = ToolsShare.Date_To_Char(DateTime.Today.Date.ToShortDateString()); }
                    // Writing the chosen date back keeps the grid showing the same date the saved
                    // entity carries.
                    _ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_PAY_DATE"] = Tools.Char_To_Date(_MntPayment.Mnt_Pay_Date);
                    #endregion
                      
                }
            }
            else
            {
                #region InstInstalmentD_entry
                // Every non-Mnt row that reaches this point gets an instalment detail entity, paid
                // or not.
                _InstInstalmentD = new RENVAREX.Entities.MNT.InstInstalmentD();
                _InstInstalmentD.Inst_D_Id = ToolsShare.Nvl(_OneDicStringObj["INST_D_ID"],0.0M);
                _InstInstalmentD.Inst_D_Note = ToolsShare.Nvl(_OneDicStringObj["INST_D_NOTE"], "");
                _InstInstalmentD.Inst_D_Next_Pay_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(_OneDicStringObj["INST_D_NEXT_PAY_DATE"], ""));
                #endregion
                if (ToolsShare.Nvl(_OneDicStringObj["INST_PAY_PAYMENT"], 0.0) > 0.0)
                {
                    // The payment may not exceed the instalment value minus what is already paid.
                    // Example: value 500, paid sum 300, payment 250 gives 250 > 200, so validation
                    // returns false.
                    if (ToolsShare.Nvl(_OneDicStringObj["INST_PAY_PAYMENT"], 0.0) > (ToolsShare.Nvl(_OneDicStringObj["INST_D_VALUE"], 0.0) - ToolsShare.Nvl(_OneDicStringObj["INST_PAY_PAYMENT_SUM"], 0.0)))
                    {
                        MessageBoxPopUp.Show(HITMessages.PayGraterAmount);
                        return false;
                    }
                    // _DebitPaymentDif is the DEBIT_PAYMENT_DIF stored by the last voucher lookup
                    // or receipts page. A payment above it fails in either case. With no receipt
                    // number the EnterReceipts message is shown; otherwise PayGraterDebit shows
                    // both amounts. Example: no voucher linked yet (0) and a payment of 50 with a
                    // blank receipt number gives EnterReceipts.
                    if (ToolsShare.Nvl(_OneDicStringObj["INST_PAY_PAYMENT"], 0.0) > ToolsShare.Nvl(_DebitPaymentDif, 0.0))
                    {
                        if (ToolsShare.Nvl(_OneDicStringObj["INST_PAY_NUM"], "").Trim() == "")
                        {
                            MessageBoxPopUp.Show(HITMessages.EnterReceipts);
                            return false;
                        }


                       MessageBoxPopUp.Show(string.Format(HITMessages.PayGraterDebit, ToolsShare.Nvl(_OneDicStringObj["INST_PAY_PAYMENT"], 0.0), ToolsShare.Nvl(_DebitPaymentDif, 0.0)));
                        return false;
                    }

                    // A receipt number or an invoice number must be present. When both are empty
                    // the thrown exception is caught here and false is returned without a message.
                    try
                    {
                        if (ToolsShare.Nvl(_OneDicStringObj["INST_PAY_NUM"], "") == ""
                            && ToolsShare.Nvl(_OneDicStringObj["INST_PAY_NUM_INV"], "") == "")
                        {
                            throw new Exception();
                        }}
                    catch(Exception)
                    {
                        return false;
                    }


                    #region InstInstalmentD_entry
                    // Unlike the Mnt branch, the instalment pay date is not defaulted to today.
                    // Whatever Date_To_Char produces is stored and written back to the row.
                    _InstPayment = new RENVAREX.Entities.MNT.InstPayment();
                    _InstPayment.Inst_D_Id = ToolsShare.Nvl(_OneDicStringObj["INST_D_ID"], 0.0M);
                    _InstPayment.Vchr_Id = ToolsShare.Nvl(_VchrId, 0.0M);
                    _InstPayment.Inv_Id = ToolsShare.Nvl(_InvId, 0.0M);
                    _InstPayment.Inst_Pay_Payment = ToolsShare.Nvl(_OneDicStringObj["INST_PAY_PAYMENT"], 0.0);
                    _InstPayment.Inst_Pay_Num = ToolsShare.Nvl(_OneDicStringObj["INST_PAY_NUM"], "");
                    _InstPayment.Inst_Pay_Num_Inv = ToolsShare.Nvl(_OneDicStringObj["INST_PAY_NUM_INV"], "");
                    _InstPayment.Inst_Pay_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(_OneDicStringObj["INST_PAY_DATE"], ""));
                    _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_DATE"] = Tools.Char_To_Date(_InstPayment.Inst_Pay_Date);
                    #endregion
                        
                         
                }
            }







            return true;
           
        }


        #endregion
        
        /// <summary>
        /// Handles the reply to GetVchrIdInstPaymentAsync. e.UserState identifies the request:
        /// "TXT" is sent by pgListVeiw_Closed, and button states are matched with
        /// Contains("BTN_MAIN") or StartsWith("BTN"). Each exit path either clears the busy
        /// indicator or hands off to a page that manages it.
        /// </summary>
        private void GetVchrIdInstPayment_Completed(object sender, GetVchrIdInstPaymentCompletedEventArgs e)
        {
            try
            {
                // IsErrorEntity returns "CONTINUE" for a normal result; any other text is shown as
                // the error. An exception during the check just clears the busy indicator.
                string vHasErr = Tools.IsErrorEntity(e.Result);
                if (vHasErr != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(vHasErr); return; }
            }
            catch { MybusyIndicator.IsBusy = false; return; }
            // A null result only turns the busy indicator off.
            if (e.Result != null)//1
            {
                // With a VCHR_ID key the reply describes a single voucher lookup. Without one, the
                // reply is read as a numbered candidate list in the else branch.
                if (e.Result.ContainsKey("VCHR_ID"))//2
                {
                    // For a typed number ("TXT") on a row that already has an invoice number other
                    // than blank or "0", the typed receipt number is cleared and nothing else
                    // happens.
                    if (ToolsShare.Nvl(e.UserState, "") == "TXT" && ToolsShare.Nvl(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM_INV"], "").Trim(), "0") != "0")
                    {
                        _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM"] = "";
                        MybusyIndicator.IsBusy = false;
                        return;
                    }
                    // A VCHR_ID of zero means no voucher matched. A BTN_MAIN request then opens
                    // the receipts page for _AccId with no number and no options.
                    if (ToolsShare.Nvl(e.Result["VCHR_ID"], 0.0M) == 0.0M)//3
                    {
                        if (ToolsShare.Nvl(e.UserState, "").Contains("BTN_MAIN") )
                        {
                            OpenPgReceipts(ToolsShare.Nvl(_AccId, 0.0M), "", null, "BTN_MAIN");
                            return;
                        }

                        // The receipts page is opened only while the instalment still has a
                        // balance (value minus paid sum above zero); otherwise the busy indicator
                        // is cleared.
                        if (ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_D_VALUE"], 0.0) - ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_PAYMENT_SUM"], 0.0) > 0.0)
                        {

                            // When either special setting equals 1, a typed number with no
                            // matching voucher is rejected. The number is cleared and
                            // NoVoucherForThisNum is shown instead of opening the receipts page.
                            if (HITCommonDic.SpecialSetting["InInstalmentsPaymentScreenShowReceiptBtn"] == 1
                                || HITCommonDic.SpecialSetting["ShowInvoiceInInstalmentsPaymentScreen"] == 1)
                            {
                                if (ToolsShare.Nvl(e.UserState, "") == "TXT"
                                    && ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM"], "0").Trim() != "0")
                                {
                                    _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM"] = "";
                                    MessageBoxPopUp.Show(HITMessages.NoVoucherForThisNum);
                                    MybusyIndicator.IsBusy = false;
                                    return;
                                }
                            }
                            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                            MybusyIndicator.IsBusy = true;
                            Dictionary<string, string> dic1 = new Dictionary<string, string>();
                            // Button requests also pass OPEN_NEW_FROM_OTHER_SCREEN and the row's
                            // cost center to the receipts page; typed requests pass an empty
                            // dictionary.
                            if(ToolsShare.Nvl(e.UserState, "").StartsWith("BTN"))
                            {
                                dic1.Add("OPEN_NEW_FROM_OTHER_SCREEN", "1");
                                dic1.Add("COST_CENTER_ID", ToolsShare.Nvl(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["COST_CENTER_ID"], 0.0M), ""));
                            }
                            OpenPgReceipts(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["ACC_ID"], 0.0M), ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM"], ""), dic1, "");
        
                        }
                        else
                        { MybusyIndicator.IsBusy = false; }
                        return;

                        
                    }
                    // A found voucher with an empty-cell DEBIT_PAYMENT_DIF, a "#####" date or a
                    // zero difference is reported as already paid, and the row values are cleared
                    // by ClearVal.
                    if (ToolsShare.Nvl(e.Result["DEBIT_PAYMENT_DIF"], "") == DataStrings.EmptyCellDic || ToolsShare.Nvl(e.Result["VCHR_DATE"], "") == "#####"
                        || ToolsShare.Nvl(e.Result["DEBIT_PAYMENT_DIF"], 0.0) == 0.0)
                    {
                        MessageBoxPopUp.Show(HITMessages.VoucherOrInvoiceAmountHadPaid);
                        ClearVal();
                    }else
                    {
                        
                        // Otherwise the row takes the voucher date, and the payment is prefilled
                        // with the whole DEBIT_PAYMENT_DIF. The same value, rounded to 9 decimals,
                        // becomes the limit that IsValidateSave checks instalment payments
                        // against.
                        _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_DATE"] = Tools.Char_To_Date(ToolsShare.Nvl(e.Result["VCHR_DATE"], ""));
                        _VchrId = ToolsShare.Nvl(e.Result["VCHR_ID"], 0.0M);
                        _DebitPaymentDif = Math.Round(ToolsShare.Nvl(e.Result["DEBIT_PAYMENT_DIF"], 0.0),9);
                        _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_PAYMENT"] = ToolsShare.Nvl(e.Result["DEBIT_PAYMENT_DIF"], 0.0);
                        // The label shows a fixed prefix followed by the row's receipt number.
                        lblLastVchrNum.Content = "رقم القبض الاخير:" + ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM"], "");
                    }
                    MybusyIndicator.IsBusy = false;
                            // After either outcome the handler sets _StartInput1 to 1 and pauses
                            // the current thread for 300 ms. It then puts the grid into edit mode
                            // on the INST_PAY_PAYMENT column.
                            _StartInput1 = 1;
                            System.Threading.Thread.Sleep(300);
                            dg1.CurrentColumn = dg1.Columns[Tools.GetColIndexFromColName(dg1, "INST_PAY_PAYMENT")];
                    dg1.Focus();
                    dg1.BeginEdit();
                }//2
                else
                {
                    // In the list branch a BTN_MAIN request opens the receipts page for _AccId
                    // with OPEN_NEW_FROM_OTHER_SCREEN and ACTIVE_NEW_BTN set.
                    if (ToolsShare.Nvl(e.UserState, "").Contains("BTN_MAIN"))
                    {
                        Dictionary<string, string> dic1 = new Dictionary<string, string>();
                        dic1.Add("OPEN_NEW_FROM_OTHER_SCREEN", "1");
                        dic1.Add("ACTIVE_NEW_BTN", "1");
                        OpenPgReceipts(ToolsShare.Nvl(_AccId, 0.0M), "", dic1, "BTN_MAIN");
                        return;
                    }

                        // As in the zero-voucher case, nothing opens unless the instalment still
                        // has a positive balance.
                        if (ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_D_VALUE"], 0.0) - ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_PAYMENT_SUM"], 0.0) > 0.0)
                        {

                            // Button requests open the receipts page directly with the row's
                            // account and cost center; other requests show the candidate list from
                            // the reply.
                            if (ToolsShare.Nvl(e.UserState, "").StartsWith("BTN"))
                            {
                                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                                MybusyIndicator.IsBusy = true;
                                Dictionary<string, string> dic1 = new Dictionary<string, string>();
                                dic1.Add("OPEN_NEW_FROM_OTHER_SCREEN", "1");
                                dic1.Add("ACTIVE_NEW_BTN", "1");
                                dic1.Add("COST_CENTER_ID", ToolsShare.Nvl(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["COST_CENTER_ID"], 0.0M), ""));
                                OpenPgReceipts(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["ACC_ID"], 0.0M), ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM"], ""), dic1, "");
                                return;
                            }
                            OpenpgListVeiw(e.Result,ToolsShare.Nvl(e.UserState,""));
                        }
                        else
                        { MybusyIndicator.IsBusy = false; } 
                    
                }
                return;
            }
            else//1
            { MybusyIndicator.IsBusy = false;   return; }
            
 
        } // GetVchrIdInstPayment_Completed

        /// <summary>
        /// Builds ComboItems from the numbered keys ID1, ID2 and so on, stopping at the first
        /// missing ID. Example: ID1 and ID2 present but ID3 absent gives two items. NAME_A and
        /// NAME_E with the same number are read through the dictionary indexer, so each listed ID
        /// needs both. An empty reply still opens the window, with an empty list.
        /// </summary>
        private void OpenpgListVeiw(Dictionary<string, object> dicResult, string userState)
        {
            ObservableCollection<RENVAREX.Silverlight.Controls.ComboItem> lstResult = new ObservableCollection<RENVAREX.Silverlight.Controls.ComboItem>();
            ComboItem objComboItem;
            int I = 1;
            while (I != 0)
            {
                if (dicResult.ContainsKey("ID" + I))
                {
                    objComboItem = new ComboItem();
                    objComboItem.Num = ToolsShare.Nvl(dicResult["ID" + I], "");
                    objComboItem.NameA = ToolsShare.Nvl(dicResult["NAME_A" + I], "");
                    objComboItem.NameE = ToolsShare.Nvl(dicResult["NAME_E" + I], "");
                    lstResult.Add(objComboItem);
                    I++;
                }
                else
                {
                    I = 0;
                }
            }
            // The list page is hosted in a 400×400 FloatingWindow registered in FloatingWinHst.
            // Closing the window forwards to the page's Event_Closed, and the page's own Closed
            // event reaches pgListVeiw_Closed.
            FloatingWindow1 objFloatingWindow = new FloatingWindow1();
            pgListVeiw objCustomers = null;
            // Add the Tab
            objCustomers = new pgListVeiw(lstResult);
            objCustomers.FloatingWindowHosted = objFloatingWindow;
            objFloatingWindow.rootGrid.Children.Add(objCustomers);
            // The request's UserState is handed to the list page so it travels with the selection.
            objCustomers.UserState = ToolsShare.Nvl(userState, "");
            objFloatingWindow.Closed += new EventHandler(objCustomers.Event_Closed);
            objFloatingWindow.Width = 400;
            objFloatingWindow.Height = 400;

            // Show the window
            FloatingWinHst.Add(objFloatingWindow);
            objFloatingWindow.Title = "Window ";
            objFloatingWindow.Show();
            objCustomers.Closed += new System.EventHandler(pgListVeiw_Closed);
          
        }
        /// <summary>
        /// Runs when the candidate list page closes. In Mnt mode the selection is not used, and the
        /// receipts page opens for the row's account with number "0" and state "DG".
        /// </summary>
        private void pgListVeiw_Closed(object sender, EventArgs e)
        {
            int MntPayment = 8;
            pgListVeiw objListVeiw1 = sender as pgListVeiw;

            if (_PageMode == "Mnt")
            {
                Dictionary<string, string> dic1 = new Dictionary<string, string>();
                dic1.Add("OPEN_NEW_FROM_OTHER_SCREEN", "1");
                // ACTIVE_NEW_BTN is added when _lstVchrTypeId holds an entry whose Id equals the
                // local value MntPayment.
                foreach (RENVAREX.Entities.OtherEntities.ListOfCombo obj in _lstVchrTypeId)
                {
                    if (obj.Id == MntPayment)
                    { dic1.Add("ACTIVE_NEW_BTN", "1"); break; }
                }
                OpenPgReceipts(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["ACC_ID"], 0.0M), "0", dic1,"DG");
                return;
            }

            // In instalment mode, an accepted selection on a row with a receipt number other than
            // blank or "0" re-issues the lookup with the chosen item's Num and state "TXT". The
            // reply comes back to GetVchrIdInstPayment_Completed.
            if (ToolsShare.Nvl(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM"], "").Trim(),"0") != "0")
            {
                if (objListVeiw1.DialogResult == true)
                {
                    svcMaintenanceClient objSvc = HitWcfFactory.Create<svcMaintenanceClient>();
                    objSvc.GetVchrIdInstPaymentCompleted += new EventHandler<GetVchrIdInstPaymentCompletedEventArgs>(this.GetVchrIdInstPayment_Completed);
                    objSvc.GetVchrIdInstPaymentAsync(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM"], ""), ToolsShare.Nvl(objListVeiw1.ReValueDic["Num"], 0.0M),"TXT");
                    return;
                }
            }
            // In every other case the row values are cleared and the busy indicator is turned off.
            ClearVal();
            MybusyIndicator.IsBusy = false;
        }


        /// <summary>
        /// Runs when the receipts page closes. In Mnt mode an accepted receipt with returned values
        /// is saved as a link entity tying the voucher and its type to the row's maintenance
        /// detail. An accepted receipt with no values resets _VchrId.
        /// </summary>
        private void pgReceipts_Closed(object sender, EventArgs e)
        {
            if (_PageMode == "Mnt")
            {
                pgReceipts objpgReceipts = sender as pgReceipts;
                if (ToolsShare.Nvl(objpgReceipts.Result, false))
                {
                    if (objpgReceipts.DicReVal != null)
                    {
                        RENVAREX.Entities.MNT.MntMaintenanceDInvAcc objMaintenanceDInvAcc = new RENVAREX.Entities.MNT.MntMaintenanceDInvAcc();
                        objMaintenanceDInvAcc.Vchr_Id = ToolsShare.Nvl(objpgReceipts.DicReVal["VCHR_ID"], 0.0M);
                        objMaintenanceDInvAcc.Mnt_D_Id = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_ID"], 0.0M);
                        objMaintenanceDInvAcc.Mnt_D_Inv_Acc_Type = ToolsShare.Nvl(objpgReceipts.DicReVal["VCHR_TYPE_ID"], "");


                        // The counter is raised before the asynchronous save, so
                        // SaveMntMaintenanceDInvAcc_Completed can tell when every pending link
                        // save has replied.
                        _MybusyIndicatorCount += 1;
                        svcMaintenanceClient objSvc = HitWcfFactory.Create<svcMaintenanceClient>();
                        objSvc.SaveMntMaintenanceDInvAccCompleted += new EventHandler<SaveMntMaintenanceDInvAccCompletedEventArgs>(this.SaveMntMaintenanceDInvAcc_Completed);
                        objSvc.SaveMntMaintenanceDInvAccAsync(objMaintenanceDInvAcc);

                        lblLastVchrNum.Content = "رقم القبض الاخير:" + ToolsShare.Nvl(objpgReceipts.DicReVal["VCHR_NUM"], "");
                    }
                    else
                    {
                        _VchrId = 0.0M;
                    }
                }
         
                MybusyIndicator.IsBusy = false;
                _FloatingWindow1 = null;
                // _RowIndexStart is taken again from the grid's selected row, because the
                // selection may have changed while the page was open.
                _RowIndexStart = dg1.SelectedIndex;
                return;
            }
            else
            {
                pgReceipts objpgReceipts = sender as pgReceipts;


                // A BTN_MAIN receipt is spread over all matching rows by FillReceiptsAll. The
                // method returns before the single-row handling and the grid focus steps.
                if (ToolsShare.Nvl(objpgReceipts.UserState,"")=="BTN_MAIN" )
                {
                    FillReceiptsAll(objpgReceipts.Result, objpgReceipts.DicReVal);
                    return;
                }

                if (ToolsShare.Nvl(objpgReceipts.Result, false))
                {
                    // An accepted receipt fills the row the same way a successful lookup does:
                    // date, voucher id, payment and _DebitPaymentDif from DEBIT_PAYMENT_DIF, and
                    // the receipt number. Here the difference is stored without rounding.
                    if (objpgReceipts.DicReVal != null)
                    {
                        _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_DATE"] = Tools.Char_To_Date(ToolsShare.Nvl(objpgReceipts.DicReVal["VCHR_DATE"], ""));
                        _VchrId = ToolsShare.Nvl(objpgReceipts.DicReVal["VCHR_ID"], 0.0M);
                        _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_PAYMENT"] = ToolsShare.Nvl(objpgReceipts.DicReVal["DEBIT_PAYMENT_DIF"], 0.0);
                        _DebitPaymentDif = ToolsShare.Nvl(objpgReceipts.DicReVal["DEBIT_PAYMENT_DIF"], 0.0);
                        _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM"] = ToolsShare.Nvl(objpgReceipts.DicReVal["VCHR_NUM"], "");
                        lblLastVchrNum.Content = "رقم القبض الاخير:" + ToolsShare.Nvl(objpgReceipts.DicReVal["VCHR_NUM"], "");
                    }
                    else
                    {
                        // An accepted result without values clears the row's receipt fields and
                        // resets the voucher id and the stored difference.
                        _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_DATE"] ="";
                        _VchrId = 0.0M;
                        _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_PAYMENT"] = "";
                        _DebitPaymentDif =  0.0;
                        _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM"] = "";
                    }
                }
                // Whether or not a receipt was accepted, the instalment branch ends by returning
                // the grid to edit mode on the payment column.
                MybusyIndicator.IsBusy = false;
                _FloatingWindow1 = null;
                    _RowIndexStart = dg1.SelectedIndex;
                    _StartInput1 = 1;
                    System.Threading.Thread.Sleep(300);
                    dg1.CurrentColumn = dg1.Columns[Tools.GetColIndexFromColName(dg1, "INST_PAY_PAYMENT")];
                    dg1.Focus();
                    dg1.BeginEdit();
            }

        
        }

        /// <summary>
        /// Spreads one receipt over the rows belonging to _AccId. A false result or an empty
        /// dictionary clears the grid through ClearDg1 and resets _VchrId. Otherwise the voucher
        /// number, id and date are stored first, and the amount is allocated in row order.
        /// </summary>
        private void FillReceiptsAll(bool result, Dictionary<string, object> dicReVal)
        {
            if (ToolsShare.Nvl(result, false))
            {
                if (dicReVal != null && dicReVal.Count>0)
                {
                    ClearDg1();
                    string EntryDate = "";
                    if (dicReVal.Count > 0)
                    {
                        _VchrNum = ToolsShare.Nvl(dicReVal["VCHR_NUM"], "");
                        _VchrId = ToolsShare.Nvl(dicReVal["VCHR_ID"], 0.0M);
                        EntryDate = ToolsShare.Nvl(dicReVal["VCHR_DATE"], "");
                    }
                    double TotalSum = 0;
                    // Every key except DEBIT_PAYMENT_DIF is skipped. Dictionary keys are unique,
                    // so at most one entry is allocated and TotalSum ends up equal to that amount.
                    foreach (KeyValuePair<string, object> dd in dicReVal)
                    {
                        if (ToolsShare.Nvl(dd.Key,"") != "DEBIT_PAYMENT_DIF")
                        { 
                            continue; 
                        
                        }

                        double dthis = ToolsShare.Nvl(dd.Value, 0.0);
                        TotalSum += ToolsShare.Nvl(dd.Value, 0.0);
                        // With no rows in the search collection the amount still counts toward
                        // TotalSum, but nothing is allocated.
                        if (_ToolsSearch1.Count == 0) { continue; }
                        for (int I = 0; I < _ToolsSearch1.Count; I++)
                        {
                            if (ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[I]["ACC_ID"], 0.0M) != ToolsShare.Nvl(_AccId, 0.0M))
                            {
                                continue;
                            }
                            // Each matching row takes the smaller of its remaining need and the
                            // amount left. Example: 250 over rows needing 100 and 200 gives the
                            // first row 100 (150 left) and the second 150 (0 left). The next
                            // matching row then hits the break.
                            double MybalanceNeed = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[I]["INST_D_VALUE"], 0.0) - ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[I]["INST_PAY_PAYMENT_SUM"], 0.0);
                            if (ToolsShare.Nvl(dthis, 0.0) <= 0.0)
                            { break; }
                            if (MybalanceNeed < ToolsShare.Nvl(dthis, 0.0))
                            {
                                _ToolsSearch1.asyncVirtualC[I]["INST_PAY_PAYMENT"] = ToolsShare.Nvl(MybalanceNeed, 0.0);
                                dthis = dthis - ToolsShare.Nvl(MybalanceNeed, 0.0);

                            }
                            else if (MybalanceNeed >= ToolsShare.Nvl(dthis, 0.0))
                            {
                                _ToolsSearch1.asyncVirtualC[I]["INST_PAY_PAYMENT"] = ToolsShare.Nvl(dthis, 0.0);
                                dthis = dthis - ToolsShare.Nvl(dthis, 0.0);
                            }
                        
                             // Each row the loop reaches before the amount runs out is stamped
                             // with the voucher date and number.
                             _ToolsSearch1.asyncVirtualC[I]["INST_PAY_DATE"] = Tools.Char_To_Date(ToolsShare.Nvl(dicReVal["VCHR_DATE"], ""));
                             _ToolsSearch1.asyncVirtualC[I]["INST_PAY_NUM"] = ToolsShare.Nvl(_VchrNum, "");
                        }
                    }

                   // ShowReceiptsMain receives the total and the voucher date.
                   ShowReceiptsMain(true, TotalSum, EntryDate);
                  
                }
                else
                { ClearDg1();
                    _VchrId = 0.0M;
                }
            }
            else
            {
                ClearDg1();
                _VchrId = 0.0M;
            }



            MybusyIndicator.IsBusy = false;
              
        }
        /// <summary>
        /// Handles the reply to the maintenance-detail link save. An error or exception sets the
        /// pending counter to zero and turns the busy indicator off at once.
        /// </summary>
        private void SaveMntMaintenanceDInvAcc_Completed(object sender, SaveMntMaintenanceDInvAccCompletedEventArgs e)
        {
            try
            {
                string vHasErr = Tools.IsErrorEntity(e.Result);
                if (vHasErr != "CONTINUE") { _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(vHasErr); return; }
            }
            catch { _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false; return; }

            // A positive id in the result is reported as saved, anything else as a save error.
            // Both outcomes then count as one finished request.
            if (ToolsShare.Nvl(e.Result, 0.0M) > 0.0M)
            {
                MessageBox.Show(HITMessages.SaveDone);

            }
            else
            {
                MessageBox.Show(HITMessages.SaveError);
            }


            // The busy indicator stays on until every pending link save has completed. An error
            // resets the count to zero and does not reach this decrement.
            lock (this)
            {
                _MybusyIndicatorCount -= 1;
                // When the last pending save has replied, focus moves to txtAccNum.
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                    txtAccNum.Focus();
                }
            }
        }
        
    }
}

/*
 * Finishes saving and loading an invoice on this page through asynchronous service calls, where
 * each completion handler starts the next step. SaveMainAccRef sends the account ids of the
 * pending voucher rows to fetch their order keys. Its handler adds a balancing credit/debit row
 * pair for each match between a row's key and a main-reference account, then sends the header,
 * detail rows, quantity movements, voucher rows and deletions together in one SaveM call.
 * SaveM_Completed writes the returned ids back, reports quantity differences, and on a duplicate
 * voucher number fetches the next number and resubmits through SaveM. The busy indicator is shared
 * through _MybusyIndicatorCount, which each save raises and the handlers lower, while other
 * handlers load an invoice's header and details or refresh expense voucher rows before
 * recalculating totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Windows.Data;
using RENVAREX.Silverlight.HosInvoices2Service;
using RENVAREX.Entities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.ACC;
using RENVAREX.Silverlight.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.AccVouchersService;
using RENVAREX.Silverlight.Utilities;
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgHosInvoices2 : Page
    {
        /// <summary>
        /// Does nothing when there are no pending voucher rows, so no save starts from here in that
        /// case. Otherwise the save continues in GetAccOrderkeyFromAccId_Completed once the order
        /// keys arrive.
        /// </summary>
        void SaveMainAccRef()
        {
            if (_ObsAccVouchersDMainAccRef != null && _ObsAccVouchersDMainAccRef.Count > 0)
            {
                string _Acc_Id = "";
                foreach (var cItemExpensesRow in _ObsAccVouchersDMainAccRef)
                {
                    // A null Acc_Id is sent as 0, so every row keeps a place in the list.
                    _Acc_Id += "," + ToolsShare.Nvl(cItemExpensesRow.Acc_Id,0M);
                }
                // For ids 10, null and 25 the loop builds ",10,0,25", and Substring(1) drops the
                // leading comma to give "10,0,25".
                _Acc_Id = _Acc_Id.Substring(1);
                RENVAREX.Silverlight.AccVouchersService.svcVouchersClient svcVouchers = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                svcVouchers.GetAccOrderkeyFromAccIdCompleted += new EventHandler<GetAccOrderkeyFromAccIdCompletedEventArgs>(GetAccOrderkeyFromAccId_Completed);
                svcVouchers.GetAccOrderkeyFromAccIdAsync(_Acc_Id);
            }
        }
        private void GetAccOrderkeyFromAccId_Completed(object sender, GetAccOrderkeyFromAccIdCompletedEventArgs e)
        {
            // On a service error the busy indicator is hidden and nothing is saved. Otherwise the
            // result maps each account id, as a string, to its order key.
            string strError = Tools.IsErrorEntity(e.Result);
            if (strError != MessagesCenter.CONTINUE)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strError);
                return;
            }

            if (e.Result != null)
            {
                Dictionary<string,object> _dicAccrunting = e.Result;
                int Vchrd_Serial = 0;
                AccVouchersD cAccVouchersD = null;
                // Generated rows gather in a separate collection and are appended only after the
                // loop, because adding to _ObsAccVouchersDMainAccRef while the foreach walks it
                // would throw.
                ObservableCollection<AccVouchersD> _obsAccVouchersDMainRef = new ObservableCollection<AccVouchersD>();
                foreach (var cItem in _ObsAccVouchersDMainAccRef)
                {
                    // Only rows with a positive credit spawn new rows. Each one is checked against
                    // every main-reference account, so a row whose order key starts with several
                    // Acc_Orderkey_Main prefixes gets a pair for each of them.
                    if (cItem.Vchrd_Credit > 0)
                    {
                        foreach (var cItemMainRef in _obsGenAccMainRefAccounts)
                        {
                            if (ToolsShare.Nvl(_dicAccrunting[ToolsShare.Nvl(cItem.Acc_Id,"")], "").StartsWith(cItemMainRef.Acc_Orderkey_Main))
                            {
                                // Credit 
                                if (Vchrd_Serial == 0)
                                {
                                    // The serial base is taken once, on the first match, from the
                                    // rows as they were before any were added. Every later row, in
                                    // this pair or in later pairs, counts up from there.
                                    Vchrd_Serial = Tools.GetMaxSerial(_ObsAccVouchersDMainAccRef.AsEnumerable(), "Vchrd_Serial");
                                }
                                else
                                {
                                    Vchrd_Serial++;
                                }
                                cAccVouchersD = new AccVouchersD()
                                {
                                    Vchrd_Id = 0,
                                    Vchr_Id = cItem.Vchr_Id,
                                    Vchrd_Out_Of_Cost = cItem.Vchrd_Out_Of_Cost,
                                    Vchrd_Customs_Value_Flag = cItem.Vchrd_Customs_Value_Flag,
                                    Vchrd_Serial = Vchrd_Serial,
                                    Acc_Id = cItemMainRef.Acc_Id_Main_Ref_Credit,
                                    Cost_Center_Id = cItem.Cost_Center_Id,
                                    Cur_Id = cItem.Cur_Id,
                                    Rate_Amount = cItem.Rate_Amount,
                                    Vchrd_F_Debit = cItem.Vchrd_F_Debit,
                                    Vchrd_F_Credit = cItem.Vchrd_F_Credit,
                                    Vchrd_Debit = cItem.Vchrd_Debit,
                                    Vchrd_Credit = cItem.Vchrd_Credit,
                                    Vchrd_Note = cItem.Vchrd_Note,
                                    Creation_Date = cItem.Creation_Date,
                                    Enabled_Flag = 1
                                };
                                // The flag comes from the source amounts: "D" when debit is at
                                // least credit, otherwise "C". Because this branch needs credit
                                // above 0, a source with debit 0 and credit 500 gives "C", while
                                // equal amounts such as 300 and 300 give "D".
                                if (cItem.Vchrd_Debit >= cItem.Vchrd_Credit)
                                {
                                    cAccVouchersD.Vchrd_Credit_Debit_Flag = "D";
                                }
                                if (cItem.Vchrd_Debit < cItem.Vchrd_Credit)
                                {
                                    cAccVouchersD.Vchrd_Credit_Debit_Flag = "C";
                                }
                                _obsAccVouchersDMainRef.Add(cAccVouchersD);


                                // Each match adds two rows, so it uses two serials. The debit row
                                // below swaps the source amounts: Vchrd_Debit takes Vchrd_Credit,
                                // and the same for the foreign amounts. That makes the pair cancel
                                // out. Each row takes its D/C flag from its own amounts. For
                                // example, a source with debit 0 and credit 500 gives credit row
                                // 0/500 flagged "C" and debit row 500/0 flagged "D".
                                Vchrd_Serial++;
                                // Debit
                                cAccVouchersD = new AccVouchersD()
                                {
                                    Vchrd_Id = 0,
                                    Vchr_Id = cItem.Vchr_Id,
                                    Vchrd_Out_Of_Cost = cItem.Vchrd_Out_Of_Cost,
                                    Vchrd_Customs_Value_Flag = cItem.Vchrd_Customs_Value_Flag,
                                    Vchrd_Serial = Vchrd_Serial,
                                    Acc_Id = cItemMainRef.Acc_Id_Main_Ref_Debit,
                                    Cost_Center_Id = cItem.Cost_Center_Id,
                                    Cur_Id = cItem.Cur_Id,
                                    Rate_Amount = cItem.Rate_Amount,
                                    Vchrd_F_Debit = cItem.Vchrd_F_Credit,
                                    Vchrd_F_Credit = cItem.Vchrd_F_Debit,
                                    Vchrd_Debit = cItem.Vchrd_Credit,
                                    Vchrd_Credit = cItem.Vchrd_Debit,
                                    Vchrd_Note = cItem.Vchrd_Note,
                                    Creation_Date = cItem.Creation_Date,
                                    Enabled_Flag = 1
                                };
                                if (cItem.Vchrd_Credit >= cItem.Vchrd_Debit)
                                {
                                    cAccVouchersD.Vchrd_Credit_Debit_Flag = "D";
                                }
                                if (cItem.Vchrd_Credit < cItem.Vchrd_Debit)
                                {
                                    cAccVouchersD.Vchrd_Credit_Debit_Flag = "C";
                                }
                                _obsAccVouchersDMainRef.Add(cAccVouchersD);
                            }
                        }
                    }
                }
                // Appending the generated rows to the pending collection makes them part of the
                // SaveMAsync call below.
                foreach (var cItem in _obsAccVouchersDMainRef)
                {
                    _ObsAccVouchersDMainAccRef.Add(cItem);
                }
            }


            // This runs even when the order-key result is null, so the save then goes ahead with
            // the rows as they were. SaveM_Completed lowers the count raised here, and the
            // duplicate-number path lowers it before it resubmits.
            _MybusyIndicatorCount++;
            RENVAREX.Silverlight.HosInvoices2Service.svcHosInvoices2Client oHosInvoices2Service = RenvarexWcfFactory.Create<RENVAREX.Silverlight.HosInvoices2Service.svcHosInvoices2Client>();
            oHosInvoices2Service.SaveMCompleted += new EventHandler<RENVAREX.Silverlight.HosInvoices2Service.SaveMCompletedEventArgs>(SaveM_Completed);
            // Both timeouts are set to 20 minutes, so a single call that carries the whole invoice
            // can run that long before the binding gives up.
            oHosInvoices2Service.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            oHosInvoices2Service.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            // When _DoNotSaveEveryOneRow is 1, the collected quantity movements go with the save
            // and the flag argument is 1. Otherwise the movements are cleared first and the
            // argument is 0. Store ids default to 0 when no store is selected, and the
            // store-effect value comes from the selected voucher type's Other dictionary. The user
            // state is uppercased because SaveM_Completed compares it with uppercase literals such
            // as "ADD_ROW".
            if (_DoNotSaveEveryOneRow == 1)
            {
                oHosInvoices2Service.SaveMAsync(_InvoiceMainAccRef, _ObsInvInvoicesDMainAccRef, _obsQuantityMovement, _CostCalculatFlagMainAccRef, _ObsAccVouchersDMainAccRef, _obsDeletedEntitiesInfo, ToolsShare.Nvl(cmbStorId.SelectedValue, 0M), ToolsShare.Nvl(cmbStorId2.SelectedValue, 0M), ToolsShare.Nvl((((ListOfCombo)cmbVchrTypeId.SelectedItem).Other)["Vchr_Type_Store_Effect"], 0), 1, _InOutInWordAutoFillPriceMainAccRef, _UserStateMainAccRef.ToUpper());
            }
            else
            {
                _obsQuantityMovement.Clear();
                oHosInvoices2Service.SaveMAsync(_InvoiceMainAccRef, _ObsInvInvoicesDMainAccRef, _obsQuantityMovement, _CostCalculatFlagMainAccRef, _ObsAccVouchersDMainAccRef, _obsDeletedEntitiesInfo, ToolsShare.Nvl(cmbStorId.SelectedValue, 0M), ToolsShare.Nvl(cmbStorId2.SelectedValue, 0M), ToolsShare.Nvl((((ListOfCombo)cmbVchrTypeId.SelectedItem).Other)["Vchr_Type_Store_Effect"], 0), 0, _InOutInWordAutoFillPriceMainAccRef, _UserStateMainAccRef.ToUpper());
            }
        }

        void SaveM_Completed(object sender, RENVAREX.Silverlight.HosInvoices2Service.SaveMCompletedEventArgs e)
        {
            string strError = Tools.IsErrorEntity(e.Result);
            // Any error other than CONTINUE or DUPLICATE_KEY lowers the busy count, shows the
            // message and stops.
            if (strError != MessagesCenter.CONTINUE && strError != MessagesCenter.DUPLICATE_KEY)
            {
                // The count is clamped at 0 so extra decrements cannot leave it negative, and the
                // indicator is hidden only when no save is still being counted.
                lock (this)
                {
                    _MybusyIndicatorCount--;
                    if (_MybusyIndicatorCount <= 0)
                    {
                        _MybusyIndicatorCount = 0;
                        MybusyIndicator.IsBusy = false;
                    }
                }
                MessageBoxPopUp.Show(strError);
                return;
            }

            Dictionary<string, object> _returnData = e.Result;
            if (strError == MessagesCenter.CONTINUE)
            {

                // A success with an ID above 0 resets _ChangeInvVchrNum, so the next duplicate
                // shows its notice again. With an ID of 0 or less, none of the branches below run.
                if (ToolsShare.Nvl(_returnData["ID"],0M) > 0)
                {

                    _ChangeInvVchrNum = 0;

                    // For ADD_ROW the new invoice id is stored and the chain continues in SaveD,
                    // without lowering the busy count here. GET_REVENUE and GET_INV_DATA take no
                    // further step.
                    if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW")
                    {
                        _OneInvoiceAcc.Inv_Id = ToolsShare.Nvl(_returnData["ID"], 0M);

                        SaveD();
                    }
                    else if (ToolsShare.Nvl(e.UserState, "") == "GET_REVENUE" || ToolsShare.Nvl(e.UserState, "") == "GET_INV_DATA")
                    {
                    }
                    else if (ToolsShare.Nvl(e.UserState, "") == "ADD_VCHR_ROW")
                    {
                        _OneInvoiceAcc.Inv_Id = ToolsShare.Nvl(_returnData["ID"], 0M);

                        // ADD_VCHR_ROW hides the indicator directly and then replays the second
                        // add-row button's click, with the new invoice id already in place.
                        MybusyIndicator.IsBusy = false;
                        btnAddRow2_Click(null, null);
                    }
                    else
                    {
                        _OneInvoiceAcc.Inv_Id = ToolsShare.Nvl(_returnData["ID"], 0M);

                        string AlertDetails = "";
                        int msgD = 0;
                        InvoicesD_Items cItemExpensesRow = new InvoicesD_Items();
                        // Besides "ID", the returned dictionary carries keyed entries. A "QTY" key
                        // looks like "QTY#3@12": the part after '#', split at '@', gives row index
                        // 3 and divisor 12.
                        foreach (var cItem in _returnData)
                        {
                            if (cItem.Key.Contains("QTY"))
                            {
                                string[] xStrTmp = ToolsShare.Nvl(cItem.Key, "").Split('#')[1].Split('@');
                                cItemExpensesRow = _obsInvoicesDItems[ToolsShare.Nvl(xStrTmp[0], 0)];
                                // A row is listed only when the quantity the server returned
                                // differs from the one recorded in
                                // _dicCurrentQtyOnLostFocusBonusQuantity under
                                // "index#Itm_Id#Invd_Id_Ref". Each line shows the 1-based
                                // position, the item number, the name in the page language, and
                                // the returned value divided by the divisor, so a value of 24 with
                                // divisor 12 shows "(2)".
                                if (cItemExpensesRow != null && _dicCurrentQtyOnLostFocusBonusQuantity[ToolsShare.Nvl(xStrTmp[0], 0) + "#" + cItemExpensesRow.Itm_Id + "#" + cItemExpensesRow.Invd_Id_Ref] != ToolsShare.Nvl(cItem.Value, 0d))
                                {
                                    AlertDetails += _obsInvoicesDItems.IndexOf(cItemExpensesRow) + 1 + "   " + cItemExpensesRow.Itm_Num + "   " + (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(cItemExpensesRow.Itm_Name_A, "") : ToolsShare.Nvl(cItemExpensesRow.Itm_Name_E, "")) + "\n "
                                          + "(" + (ToolsShare.Nvl(cItem.Value, 0d) / ToolsShare.Nvl(xStrTmp[1], 0d)) + ")" + "\n ";
                                }
                                // msgD is set for every QTY key, even one that is not listed, so
                                // the popup needs both msgD and non-empty text.
                                msgD = 1;
                            }

                            // An "SRL" key carries a detail serial after '#', and its value is the
                            // saved detail id. For "SRL#5" with value 880, the row with
                            // Invd_Serial 5 gets Invd_Id 880 and the new invoice id. A serial with
                            // no matching row is skipped.
                            if (cItem.Key.Contains("SRL"))
                            {
                                string[] xStrTmp = ToolsShare.Nvl(cItem.Key, "").Split('#');
                                cItemExpensesRow = ((IEnumerable<InvoicesD_Items>)_obsInvoicesDItems).Where(p => p.Invd_Serial == ToolsShare.Nvl(xStrTmp[1], 0)).FirstOrDefault();
                                if (cItemExpensesRow != null)
                                {
                                    cItemExpensesRow.Invd_Id = ToolsShare.Nvl(cItem.Value, 0M);
                                    cItemExpensesRow.Inv_Id = ToolsShare.Nvl(_returnData["ID"], 0M);
                                }

                            }

                        }
                        if (msgD == 1 && AlertDetails.Length>0)
                        {

                            MessageBoxPopUp _message = new MessageBoxPopUp();
                            // Msg_Closed runs when the user dismisses the quantity alert.
                            _message.Closed += new EventHandler(Msg_Closed);
                            if (_DoNotSaveEveryOneRow == 1)
                            {
                                _message.Show(RENVAREXMessages.Alert, string.Format(RENVAREXMessages.AfterSaveQuantityGreaterThanInStore ,AlertDetails), Buttons.Ok);
                            }
                            else
                            {
                                _message.Show(RENVAREXMessages.Alert, string.Format(RENVAREXMessages.AfterSaveQuantityGreaterThanInStore, AlertDetails), Buttons.Ok);
                            }
                        }

                        // Copies the header store selections onto the detail rows. msgDStor1 and
                        // msgDStor2 stay 1 once any row already matches store 1 or store 2. The
                        // loop stops as soon as both are set, so later rows keep their stores. For
                        // example, if the first row already matches both stores, no row is
                        // changed.
                        int msgDStor1 = 0;
                        int msgDStor2 = 0;
                        foreach (InvoicesD_Items cInvoicesD_Items in _obsInvoicesDItems)
                        {
                            if (cInvoicesD_Items.Stor_Id_Details == ToolsShare.Nvl(cmbStorId.SelectedValue, 0M))
                            {
                                if(msgDStor1==0)
                                msgDStor1 = 1;
                            }
                            else
                            {
                                cInvoicesD_Items.Stor_Id_Details = ToolsShare.Nvl(cmbStorId.SelectedValue, 0M);
                            }

                            if (cInvoicesD_Items.Stor_Id_Details2 == ToolsShare.Nvl(cmbStorId2.SelectedValue, 0M))
                            {
                                if (msgDStor2 == 0)
                                    msgDStor2 = 1;
                            }
                            else
                            {
                                cInvoicesD_Items.Stor_Id_Details2 = ToolsShare.Nvl(cmbStorId2.SelectedValue, 0M);
                            }
                            if(msgDStor1==1 && msgDStor2 == 1)
                            {
                                break;
                            }
                        }
                        // With _DoNotSaveEveryOneRow at 1, the deletions went out with this save,
                        // so the list is emptied, or created when null, for the next save.
                        // Quantity movements are cleared in either mode.
                        if (_DoNotSaveEveryOneRow == 1)
                        {
                            if (_obsDeletedEntitiesInfo == null)
                                _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
                            else
                                _obsDeletedEntitiesInfo.Clear();
                        }
                        _obsQuantityMovement.Clear();


                        lock (this)
                        {
                            // Same clamped decrement as in the error branch, so the indicator
                            // closes only after the last counted save finishes.
                            _MybusyIndicatorCount--;
                            if (_MybusyIndicatorCount <= 0)
                            {
                                _MybusyIndicatorCount = 0;
                                MybusyIndicator.IsBusy = false;
                            }
                        }

                        if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW")
                        {
                            btnAddRow.Focus();
                            return;
                        }
                        if (ToolsShare.Nvl(e.UserState, "") == "GET_INV_DATA")
                        {
                            return;
                        }

                        // After a normal save the fields are disabled and focus moves to the New
                        // button.
                        EnableBtnFields(false);
                        btnNew.Focus();
                    }
                }
            }
            else if (strError == MessagesCenter.DUPLICATE_KEY)
            {
                // With a numeric voucher number, a duplicate is replaced automatically by a
                // fetched one. With a non-numeric number, the user is asked to change it by hand.
                if (ToolsShare.IsNumeric(txtInvVchrNum.Text))
                {
                    // The notice appears only on the first duplicate in a row. Automatic retries
                    // that renvarex another duplicate change the number silently.
                    if (_ChangeInvVchrNum == 0)
                    {
                        _ChangeInvVchrNum = 1;
                        MessageBox.Show( "الرقم المدخل موجود مسبقا و سيتم تغيره");
                    }
                    // The save is sent again once the new number arrives, and counts itself anew.
                    _MybusyIndicatorCount--;
                    // When Active_Salesman_Sub_Num is 1, the salesman's highest sub-number is
                    // fetched; otherwise the highest voucher number for this screen's voucher type
                    // is fetched. The user state becomes "ChangeNum#" plus the original state, for
                    // example "ChangeNum#ADD_ROW", so the handler knows to resubmit and with which
                    // state.
                    if (RENVAREXCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1)
                    {
                        RENVAREX.Silverlight.HosInvoices2Service.svcHosInvoices2Client oHosInvoices2Service = RenvarexWcfFactory.Create<RENVAREX.Silverlight.HosInvoices2Service.svcHosInvoices2Client>();
                        oHosInvoices2Service.GetMaxInvVchrSubNumCompleted += new EventHandler<RENVAREX.Silverlight.HosInvoices2Service.GetMaxInvVchrSubNumCompletedEventArgs>(GetMaxInvVchrSubNum_Completed);
                        oHosInvoices2Service.GetMaxInvVchrSubNumAsync(_OneInvoiceAcc.Sales_Man_Id, _VchrTypeWindowScreen, "ChangeNum" + "#" + ToolsShare.Nvl(e.UserState, ""));
                    }
                    else
                    {
                        RENVAREX.Silverlight.HosInvoices2Service.svcHosInvoices2Client oHosInvoices2Service = RenvarexWcfFactory.Create<RENVAREX.Silverlight.HosInvoices2Service.svcHosInvoices2Client>();
                        oHosInvoices2Service.GetMaxInvVchrNumCompleted += new EventHandler<RENVAREX.Silverlight.HosInvoices2Service.GetMaxInvVchrNumCompletedEventArgs>(GetMaxInvVchrNum_Completed);
                        oHosInvoices2Service.GetMaxInvVchrNumAsync(_VchrTypeWindowScreen, "ChangeNum" + "#" + ToolsShare.Nvl(e.UserState, ""));
                    }
                }
                else
                {
                    // With a non-numeric number, the count is lowered and a message is chosen by
                    // the user state.
                    lock (this)
                    {
                        _MybusyIndicatorCount--;
                        if (_MybusyIndicatorCount <= 0)
                        {
                            _MybusyIndicatorCount = 0;
                            MybusyIndicator.IsBusy = false;
                        }
                    }
                    if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW")
                    {
                        MessageBox.Show("الرقم المدخل موجود مسبقا  يرجى تغيره و الاضافة مرة اخري");
                    }
                    if (ToolsShare.Nvl(e.UserState, "") == "GET_INV_DATA")
                    {
                        MessageBox.Show("الرقم المدخل موجود مسبقا  يرجى تغيره و الجلب مرة اخري");
                    }
                    else
                    {
                        MessageBox.Show("الرقم المدخل موجود مسبقا  يرجى تغيره و الحفظ مرة اخري");
                    }
                }
            }
        }
        private void GetMaxInvVchrNum_Completed(object sender, RENVAREX.Silverlight.HosInvoices2Service.GetMaxInvVchrNumCompletedEventArgs e)
        {
            // On an error the count is reset to 0 outright, not decremented, which also drops any
            // other pending save's share before the indicator is hidden.
            string strError = Tools.IsErrorEntity(e.Result);
            if (strError != MessagesCenter.CONTINUE)
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strError);
                return;
            }

            // The next number is the highest plus one, so 41 gives "42". A result of 0 means no
            // number exists yet, so the field becomes "1".
            if (e.Result != 0)
            {
                txtInvVchrNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            }
            else
            {
                txtInvVchrNum.Text = "1";
            }


            // Only "ChangeNum" states resubmit, passing the original state back, so
            // "ChangeNum#ADD_ROW" calls SaveM("ADD_ROW"). Any other state only refreshes the text
            // field.
            string[] cStrTmp = ToolsShare.Nvl(e.UserState, "").Split('#');
            if (cStrTmp[0] == "ChangeNum")
            {
                SaveM(cStrTmp[1].Trim());
            }
        }
        private void GetMaxInvVchrSubNum_Completed(object sender, RENVAREX.Silverlight.HosInvoices2Service.GetMaxInvVchrSubNumCompletedEventArgs e)
        {
            string strError = Tools.IsErrorEntity(e.Result);
            if (strError != MessagesCenter.CONTINUE)
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strError);
                return;
            }


            // The sub-number becomes the highest plus one, so 0 gives 1. txtInvVchrNum is left
            // unchanged before the same resubmit check below.
            _OneInvoiceAcc.Inv_Vchr_Sub_Num = ToolsShare.Nvl(e.Result, 0) + 1;

            string[] cStrTmp = ToolsShare.Nvl(e.UserState, "").Split('#');
            if (cStrTmp[0] == "ChangeNum")
            {
                SaveM(cStrTmp[1].Trim());
            }
        }

        private void GetInvoice_Completed(object sender, RENVAREX.Silverlight.HosInvoices2Service.GetInvoiceCompletedEventArgs e)
        {
            // Errors reset the busy count to 0. Otherwise the user state is split on '#', and its
            // second segment, when present, names a navigation direction.
            string strError = Tools.IsErrorEntity(e.Result);
            if (strError != MessagesCenter.CONTINUE)
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strError);
                return;
            }

            string[] xStr = e.UserState.ToString().Split('#');
            // When no invoice comes back, the fields and _OneInvoiceAcc are cleared, or
            // _OneInvoiceAcc is created when null. Stepping NEXT past the end moves to LAST and
            // PREVIOUS moves to FIRST. Any other second segment loads details for id -1, and with
            // no second segment details are requested for the current Inv_Id, or -1 when it is
            // null.
            if (e.Result == null)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.NoRecords;
                ClearFields();
                if (_OneInvoiceAcc == null)
                {
                    _OneInvoiceAcc = new Invoice_Acc();
                }
                else
                {
                    Tools.ClearFields(_OneInvoiceAcc);
                }

                if (xStr.Count() > 1)
                {
                    if (xStr[1].ToUpper() == "NEXT")
                    {
                        Navigation("LAST");
                    }
                    else if (xStr[1].ToUpper() == "PREVIOUS")
                    {
                        Navigation("FIRST");
                    }
                    else
                    {
                        RENVAREX.Silverlight.HosInvoices2Service.svcHosInvoices2Client oHosInvoices2Service = RenvarexWcfFactory.Create<RENVAREX.Silverlight.HosInvoices2Service.svcHosInvoices2Client>();
                        oHosInvoices2Service.GetInvoiceDCompleted += new EventHandler<RENVAREX.Silverlight.HosInvoices2Service.GetInvoiceDCompletedEventArgs>(GetInvoiceD_Completed);
                        oHosInvoices2Service.GetInvoiceDAsync(-1M, GetSpitialSettingDic());
                    }
                }
                else
                {
                    RENVAREX.Silverlight.HosInvoices2Service.svcHosInvoices2Client oHosInvoices2Service = RenvarexWcfFactory.Create<RENVAREX.Silverlight.HosInvoices2Service.svcHosInvoices2Client>();
                    oHosInvoices2Service.GetInvoiceDCompleted += new EventHandler<RENVAREX.Silverlight.HosInvoices2Service.GetInvoiceDCompletedEventArgs>(GetInvoiceD_Completed);
                    oHosInvoices2Service.GetInvoiceDAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, -1M), GetSpitialSettingDic());
                }
            }
            else
            {
                // A found invoice becomes the current header. ADD_ROW continues with SaveD, LOAD
                // fetches its details using the id (0 when null), and any other state only stores
                // the header.
                _OneInvoiceAcc = e.Result;
                if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW")
                {
                    SaveD();
                }
                else if (ToolsShare.Nvl(e.UserState, "") == "LOAD")
                {
                    RENVAREX.Silverlight.HosInvoices2Service.svcHosInvoices2Client oHosInvoices2Service = RenvarexWcfFactory.Create<RENVAREX.Silverlight.HosInvoices2Service.svcHosInvoices2Client>();
                    oHosInvoices2Service.GetInvoiceDCompleted += new EventHandler<RENVAREX.Silverlight.HosInvoices2Service.GetInvoiceDCompletedEventArgs>(GetInvoiceD_Completed);
                    oHosInvoices2Service.GetInvoiceDAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0M), GetSpitialSettingDic());
                    
                }
            }
        }

        private void GetVouchersFromInvoiceIdExpenses_Completed(object sender, RENVAREX.Silverlight.AccVouchersService.GetVouchersFromInvoiceIdExpensesCompletedEventArgs e)
        {
            // The error check reads only the first returned row, so an empty result passes it and
            // reaches the empty branch below.
            string strError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (strError != MessagesCenter.CONTINUE)
            {
                MessageBoxPopUp.Show(strError);
                return;
            }

            // A non-empty result replaces _obsVouchersD. An empty one leaves an empty collection,
            // created when null, so the recalculation below always has a collection to read.
            // Detail totals are then recalculated before the header totals.
            if (e.Result.Count > 0)
            {
                _obsVouchersD = e.Result;
            }
            else
            {
                if (_obsVouchersD == null)
                    _obsVouchersD = new ObservableCollection<Vouchers_VouchersD_Cheques>();
                else
                    _obsVouchersD.Clear();
            }
            CalculatDetailAll("");
            CalculatMain("");
        }

    }
}

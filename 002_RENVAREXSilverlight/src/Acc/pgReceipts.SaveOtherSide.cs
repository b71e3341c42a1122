/*
 * Prepares the balancing entries of a receipt or payment voucher, sends every detail and cheque
 * row of the voucher to the receipts service, and then handles the service's reply.
 * SaveDOtherSideAll gathers rows from the page's entry collections and renumbers their serials. On
 * receipt and payment screens it also adds a counter row beside each entered row, chosen by
 * _VchrTypeWindowScreen and the selected accounts, and then passes the set to SaveAllToDet.
 * SaveAllToDet turns each row into a voucher detail and a cheque entry, following the visibility
 * of the currency and foreign amount fields, and calls SaveDAsync with a user state.
 * SaveD_Completed branches on that state: ONE_ROW and ONE_ROW2 update the matching grid and entry
 * panel after a single-row save, and ALL_ROWS moves on to SaveM.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Imaging;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Browser;
using SilverFlow.Controls;
using RENVAREX.Silverlight.AccReceiptsService;
using System.Windows.Data;
using System.Windows.Threading;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Data;

using RENVAREX.Silverlight;

using System.IO;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts : Page
    {
        private void SaveDOtherSideAll(decimal vVchr_Id)
        {
            // Both working collections are rebuilt from scratch on each call, so a repeated save
            // does not pile up rows from an earlier attempt.
            _obsVouchersDChequesForSave.Clear();

            _obsVouchersDChequesAll.Clear();

            RENVAREX.Entities.OtherEntities.VouchersD_Cheques AddRow = null;

            // Rows of the first collection are gathered only when _obsVouchersDChequesOtherAll is
            // empty; otherwise only the second collection's rows get counter rows, and the
            // OtherAll rows are appended as they are at the end. _obsVouchersDChequesAll holds the
            // same row objects, not copies, so the renumbering below shows through in it.
            if (_obsVouchersDCheques != null && _obsVouchersDChequesOtherAll.Count == 0)
                foreach (RENVAREX.Entities.OtherEntities.VouchersD_Cheques Row in _obsVouchersDCheques)
                {
                    _obsVouchersDChequesAll.Add(Row);
                }
            if (_obsVouchersDCheques2 != null)
                foreach (RENVAREX.Entities.OtherEntities.VouchersD_Cheques Row in _obsVouchersDCheques2)
                {
                    _obsVouchersDChequesAll.Add(Row);
                }

            // The two blocks below leave MaxSerial and MaxSerial2 both equal to the largest of the
            // three GetMaxSerial results; for example, results 6, 10 and 4 put 10 in both, and
            // results 10, 6 and 14 put 14 in both.
            Int32 MaxSerial = 0;
            Int32 MaxSerial2 = 0;
            MaxSerial = Tools.GetMaxSerial<RENVAREX.Entities.OtherEntities.VouchersD_Cheques>(_obsVouchersDCheques, "Vchrd_Serial", 2);
            MaxSerial2 = Tools.GetMaxSerial<RENVAREX.Entities.OtherEntities.VouchersD_Cheques>(_obsVouchersDCheques2, "Vchrd_Serial", 2);

            if (MaxSerial < MaxSerial2)
            { MaxSerial = MaxSerial2; }
            else
            {
                MaxSerial2 = MaxSerial;
            }
            MaxSerial = Tools.GetMaxSerial<RENVAREX.Entities.OtherEntities.VouchersD_Cheques>(_obsVouchersDChequesOtherAll, "Vchrd_Serial", 2);
            if (MaxSerial < MaxSerial2)
            { MaxSerial = MaxSerial2; }
            else
            {
                MaxSerial2 = MaxSerial;
            }

           
            // Renumbers the entered grid rows in place, two apart, starting at that maximum: first
            // the first collection, then the second continues the count. The rows sent for saving
            // get their own serials in the next loop.
            foreach (RENVAREX.Entities.OtherEntities.VouchersD_Cheques VC in _obsVouchersDCheques)
            {
                VC.Vchrd_Serial = MaxSerial2;
                MaxSerial2 = MaxSerial2 + 2;
            }


            foreach (RENVAREX.Entities.OtherEntities.VouchersD_Cheques VC in _obsVouchersDCheques2)
            {
                VC.Vchrd_Serial = MaxSerial2;
                MaxSerial2 = MaxSerial2 + 2;
            }
            // Each gathered row is copied into a new row, so the grid row itself is not sent. The
            // copies get serials three apart starting at MaxSerial, which leaves gaps for a
            // counter row at -1 and a split row at -2 on receipts, or at +1 on payments. Example:
            // a start of 10 with two rows gives 10 and 13; a receipt then fills 9, 8, 12 and 11,
            // and a payment adds 11 and 14.
            foreach (RENVAREX.Entities.OtherEntities.VouchersD_Cheques VC in _obsVouchersDChequesAll)
            {
                AddRow = new RENVAREX.Entities.OtherEntities.VouchersD_Cheques();

                Tools.CopyEntity<RENVAREX.Entities.OtherEntities.VouchersD_Cheques>(AddRow, VC);


                AddRow.Vchrd_Serial = MaxSerial;
                _obsVouchersDChequesForSave.Add(AddRow);

                MaxSerial = MaxSerial + 3;
            }

            // iCounter moves in step with this loop, so _obsVouchersDChequesForSave[iCounter] is
            // the copy made above for the same VC. Rows appended inside this loop land after those
            // first entries and never shift their indexes. The counter grows for every row, so a
            // screen type other than these three adds no counter row but keeps the pairing intact.
            Int32 iCounter = 0;
            foreach (RENVAREX.Entities.OtherEntities.VouchersD_Cheques VC in _obsVouchersDChequesAll)
            {
                // On receipt screens the counter row is a debit equal to the row's credit. Rows
                // with a blank cheque number go to cmbAccId's account, and cheque rows go to
                // cmbAccId2's.
                if (_VchrTypeWindowScreen == "Receipt"
                   || _VchrTypeWindowScreen == "ReceiptCase")
                {
                    AddRow = new RENVAREX.Entities.OtherEntities.VouchersD_Cheques();

                    Tools.CopyEntity<RENVAREX.Entities.OtherEntities.VouchersD_Cheques>(AddRow, VC);



                    AddRow.Vchrd_Serial = _obsVouchersDChequesForSave[iCounter].Vchrd_Serial - 1;


                    if (ToolsShare.Nvl(VC.Chq_Num, "").Trim().Length ==0)
                    {
                        AddRow.Acc_Id = ToolsShare.Nvl(cmbAccId.SelectedValue, (decimal)0);
                    }
                    else
                    {
                        AddRow.Acc_Id = ToolsShare.Nvl(cmbAccId2.SelectedValue, (decimal)0);
                    }


                    // When the setting is 1, cost centers are cleared on this counter row only.
                    // The entered row keeps its own, and so does the split row below, because that
                    // row is copied fresh from VC.
                    if(HITCommonDic.SpecialSetting["Cost_Center_Just_Details_ACC"]==1)
                    {
                     AddRow.Cost_Center_Id=0;
                      AddRow.Cost_Center_Id2=0;
                       AddRow.Cost_Center_Id3=0;
                       AddRow.Cost_Center_Id4=0;
                        AddRow.Cost_Center_Id5 = 0;
                    
                    }
                    // The split applies only to rows with a blank cheque number whose selected
                    // cmbAccId item has a positive Acc_Id2 and a positive Acc_Id2_Percent. Because
                    // of && the item is read only after the cheque test passes. Example: a credit
                    // of 1000 with a percent of 0.2 gives an 800 debit here and 200 on Acc_Id2
                    // below.
                    if (ToolsShare.Nvl(VC.Chq_Num, "").Trim().Length == 0
                        && ToolsShare.Nvl(((ListOfCombo)cmbAccId.SelectedItem).Other["Acc_Id2"], (decimal)0) > 0
                        && ToolsShare.Nvl(((ListOfCombo)cmbAccId.SelectedItem).Other["Acc_Id2_Percent"], (double)0) > 0
                    )
                    {
                        AddRow.Vchrd_Debit = (VC.Vchrd_Credit * (1 - ToolsShare.Nvl(((ListOfCombo)cmbAccId.SelectedItem).Other["Acc_Id2_Percent"], (double)0)));
                    }
                    else
                    {
                        AddRow.Vchrd_Debit = VC.Vchrd_Credit;
                    }
                    AddRow.Vchrd_Credit = 0;
                    // The same test splits the foreign amount, so local and foreign debits are
                    // divided by the same fraction.
                    if (ToolsShare.Nvl(VC.Chq_Num, "").Trim().Length ==0
                           && ToolsShare.Nvl(((ListOfCombo)cmbAccId.SelectedItem).Other["Acc_Id2"], (decimal)0) > 0
                        && ToolsShare.Nvl(((ListOfCombo)cmbAccId.SelectedItem).Other["Acc_Id2_Percent"], (double)0) > 0
                    )
                    {
                        AddRow.Vchrd_F_Debit = (VC.Vchrd_F_Credit * (1 - ToolsShare.Nvl(((ListOfCombo)cmbAccId.SelectedItem).Other["Acc_Id2_Percent"], (double)0)));
                    }
                    else
                    {
                        AddRow.Vchrd_F_Debit = VC.Vchrd_F_Credit;
                    }
                    AddRow.Vchrd_F_Credit = 0;
                    // Resetting the ids means the counter row does not carry the detail and cheque
                    // ids of the row it was copied from.
                    AddRow.Vchrd_Id = 0;
                    AddRow.Vchrd_Credit_Debit_Flag = "D";
                    AddRow.Chq_Id = 0;
                    _obsVouchersDChequesForSave.Add(AddRow);

                    if (ToolsShare.Nvl(VC.Chq_Num, "").Trim().Length == 0
                        && ToolsShare.Nvl(((ListOfCombo)cmbAccId.SelectedItem).Other["Acc_Id2"], (decimal)0) > 0
                        && ToolsShare.Nvl(((ListOfCombo)cmbAccId.SelectedItem).Other["Acc_Id2_Percent"], (double)0) > 0
                    )
                    {
                        // The split row goes at serial -2 on Acc_Id2 and takes the percent share,
                        // so the two debits add up to the row's credit.
                        AddRow = new RENVAREX.Entities.OtherEntities.VouchersD_Cheques();

                        Tools.CopyEntity<RENVAREX.Entities.OtherEntities.VouchersD_Cheques>(AddRow, VC);

                        AddRow.Vchrd_Serial = _obsVouchersDChequesForSave[iCounter].Vchrd_Serial - 2;

                        AddRow.Acc_Id = ToolsShare.Nvl(((ListOfCombo)cmbAccId.SelectedItem).Other["Acc_Id2"], (decimal)0);
                        AddRow.Vchrd_Debit = (VC.Vchrd_Credit * ToolsShare.Nvl(((ListOfCombo)cmbAccId.SelectedItem).Other["Acc_Id2_Percent"], (double)0));
                        AddRow.Vchrd_Credit = 0;

                        AddRow.Vchrd_F_Debit = (VC.Vchrd_F_Credit * ToolsShare.Nvl(((ListOfCombo)cmbAccId.SelectedItem).Other["Acc_Id2_Percent"], (double)0));
                        AddRow.Vchrd_F_Credit = 0;
                        
                        
                        AddRow.Vchrd_Id = 0;
                        AddRow.Vchrd_Credit_Debit_Flag = "D";
                        AddRow.Chq_Id = 0;
                        _obsVouchersDChequesForSave.Add(AddRow);
                    
                    }


                    
                }
                // Payment screens mirror the receipt case without any split: a credit equal to the
                // row's debit, placed at serial +1.
                if (_VchrTypeWindowScreen == "Payment")
                {
                    AddRow = new RENVAREX.Entities.OtherEntities.VouchersD_Cheques();

                    Tools.CopyEntity<RENVAREX.Entities.OtherEntities.VouchersD_Cheques>(AddRow, VC);


                    AddRow.Vchrd_Serial = _obsVouchersDChequesForSave[iCounter].Vchrd_Serial + 1;

                   
                    if (ToolsShare.Nvl(VC.Chq_Num, "").Trim().Length == 0)
                    {
                        AddRow.Acc_Id = ToolsShare.Nvl(cmbAccId.SelectedValue, (decimal)0);
                    }
                    else
                    {
                        AddRow.Acc_Id = ToolsShare.Nvl(cmbAccId2.SelectedValue, (decimal)0);
                    }

                    if (HITCommonDic.SpecialSetting["Cost_Center_Just_Details_ACC"] == 1)
                    {
                        AddRow.Cost_Center_Id = 0;
                        AddRow.Cost_Center_Id2 = 0;
                        AddRow.Cost_Center_Id3 = 0;
                        AddRow.Cost_Center_Id4 = 0;
                        AddRow.Cost_Center_Id5 = 0;

                    }


                    AddRow.Vchrd_Credit = VC.Vchrd_Debit;
                    AddRow.Vchrd_Debit = 0;

                    AddRow.Vchrd_F_Credit = VC.Vchrd_F_Debit;
                    AddRow.Vchrd_F_Debit = 0;
                    AddRow.Vchrd_Id = 0;
                    AddRow.Vchrd_Credit_Debit_Flag = "C";
                    AddRow.Chq_Id = 0;
                    _obsVouchersDChequesForSave.Add(AddRow);
                }



              

                iCounter = iCounter + 1;
            }

            // OtherAll rows are appended last as copies. Their serials run two apart from
            // MaxSerial, which by now equals the start plus three for each gathered row. Only
            // Vchrd_Id is reset on them; their amounts and Chq_Id stay as copied.
            if (_obsVouchersDChequesOtherAll.Count > 0)
            {
                foreach (RENVAREX.Entities.OtherEntities.VouchersD_Cheques VC in _obsVouchersDChequesOtherAll)
                {
                    AddRow = new RENVAREX.Entities.OtherEntities.VouchersD_Cheques();

                    Tools.CopyEntity<RENVAREX.Entities.OtherEntities.VouchersD_Cheques>(AddRow, VC);


                    AddRow.Vchrd_Serial = MaxSerial;
                    AddRow.Vchrd_Id = 0;
                    _obsVouchersDChequesForSave.Add(AddRow);

                    MaxSerial = MaxSerial + 2;
                }
            }

            // "ALL_ROWS" tells SaveD_Completed to go on to SaveM once the service answers.
            SaveAllToDet(vVchr_Id, _obsVouchersDChequesForSave, "ALL_ROWS");
        }

        /// <summary>
        /// Each iteration adds exactly one detail to _obsVchrD and one cheque entry to _obsChq, so
        /// the two lists stay index-aligned with the input rows. The fields _OneVchrD and _OneChq
        /// get a new object each pass, so the list entries are distinct. vUserState is handed
        /// through the service call unchanged and comes back to SaveD_Completed.
        /// </summary>
        private void SaveAllToDet(decimal vVchr_Id, ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques> vobsVouchersDChequesForSave, string vUserState)
        {


            _obsVchrD.Clear();
            _obsChq.Clear();

            foreach (RENVAREX.Entities.OtherEntities.VouchersD_Cheques row in vobsVouchersDChequesForSave)
            {
                _OneVchrD = new RENVAREX.Entities.ACC.AccVouchersD();
                _OneVchrD.Vchrd_Id = row.Vchrd_Id;
                _OneVchrD.Vchr_Id = vVchr_Id;


                _OneVchrD.Vchrd_Serial = row.Vchrd_Serial;

                _OneVchrD.Emp_Id_Donors = (row.Emp_Id_Donors);
                _OneVchrD.Donor_Id = row.Donor_Id;
                _OneVchrD.Acc_Id = row.Acc_Id;

                // Bl_Id and Inv_Id are copied only when nonzero; a null or zero value leaves the
                // new detail's default in place.
                if (ToolsShare.Nvl(row.Bl_Id, (decimal)0) != 0)
                {
                    _OneVchrD.Bl_Id = row.Bl_Id;
                }

                if (ToolsShare.Nvl(row.Inv_Id, (decimal)0) != 0)
                {
                    _OneVchrD.Inv_Id = row.Inv_Id;
                }


                _OneVchrD.Cost_Center_Id = (row.Cost_Center_Id);
                _OneVchrD.Cost_Center_Id2 = (row.Cost_Center_Id2);
                _OneVchrD.Cost_Center_Id3 = (row.Cost_Center_Id3);
                _OneVchrD.Cost_Center_Id4 = (row.Cost_Center_Id4);
                _OneVchrD.Cost_Center_Id5 = (row.Cost_Center_Id5);

                // Hidden currency fields mean a single-currency voucher, which is sent with
                // currency 0 and rate 1.
                if (sp1cmbCurId.Visibility == Visibility.Collapsed)
                {
                    _OneVchrD.Cur_Id = (decimal)0;
                }
                else
                {
                    _OneVchrD.Cur_Id = (row.Cur_Id);
                }

                if (sp1txtRateAmount.Visibility == Visibility.Collapsed)
                {
                    _OneVchrD.Rate_Amount = 1;
                }
                else
                {
                    _OneVchrD.Rate_Amount = (row.Rate_Amount);
                }



                // When both foreign amount fields are hidden, the foreign amounts mirror the local
                // ones. For example, debit 500 and credit 0 are sent with foreign debit 500 and
                // foreign credit 0.
                if (sp1txtVchrdFDebit.Visibility == Visibility.Collapsed && sp1txtVchrdFCredit.Visibility == Visibility.Collapsed)
                {
                    _OneVchrD.Vchrd_F_Debit = (row.Vchrd_Debit);
                }
                else
                {
                    _OneVchrD.Vchrd_F_Debit = (row.Vchrd_F_Debit);
                }

                if (sp1txtVchrdFCredit.Visibility == Visibility.Collapsed && sp1txtVchrdFDebit.Visibility == Visibility.Collapsed)
                {
                    _OneVchrD.Vchrd_F_Credit = (row.Vchrd_Credit);
                }
                else
                {
                    _OneVchrD.Vchrd_F_Credit = (row.Vchrd_F_Credit);
                }


                _OneVchrD.Vchrd_Debit = (row.Vchrd_Debit);
                _OneVchrD.Vchrd_Credit = (row.Vchrd_Credit);
                _OneVchrD.Vchrd_Note = (row.Vchrd_Note);




                _OneVchrD.Vchrd_Rcpt_Num = ToolsShare.Nvl(row.Vchrd_Rcpt_Num, "");




                // The flag is recomputed from the amounts here, whatever flag the row carried
                // before. Equal amounts, including both zero, give D; a null amount leaves the
                // flag unset.
                if (row.Vchrd_Debit >= row.Vchrd_Credit && row.Vchrd_Debit != null && row.Vchrd_Credit != null)
                {
                    _OneVchrD.Vchrd_Credit_Debit_Flag = "D";
                } if (row.Vchrd_Debit < row.Vchrd_Credit && row.Vchrd_Debit != null && row.Vchrd_Credit != null)
                {
                    _OneVchrD.Vchrd_Credit_Debit_Flag = "C";
                }

                _OneVchrD.Vchrd_Allow_Debit_Period_Chq_Days = row.Vchrd_Allow_Debit_Period_Chq_Days;

                // The creation date comes from the voucher date picker's text, not from the clock.
                _OneVchrD.Creation_Date = ToolsShare.Date_To_Char(dtpVchrDate.Text);
                _OneVchrD.Enabled_Flag = 1;
                // Cls_Id is sent only when the setting is 1, the row has a positive Cls_Id and the
                // screen is Payment; otherwise it keeps its default.
                if (HITCommonDic.SpecialSetting["ConnectReceiptAndPaymentWithCls"] == 1
                             && ToolsShare.Nvl(row.Cls_Id, (decimal)0) > 0
                             && _VchrTypeWindowScreen == "Payment")
                {
                    _OneVchrD.Cls_Id = (ToolsShare.Nvl(row.Cls_Id, (decimal)0));
                }
                _obsVchrD.Add(_OneVchrD);
                // A cheque entry is built for every row, including rows with no cheque number. It
                // carries the row's Vchrd_Id, which is 0 for counter rows, and uses the same D/C
                // rule.
                _OneChq = new RENVAREX.Entities.ACC.AccCheques();
                _OneChq.Chq_Id = row.Chq_Id;
                _OneChq.Vchrd_Id = row.Vchrd_Id;
                _OneChq.Chq_Num = row.Chq_Num;
                _OneChq.Chq_To_Order = row.Chq_To_Order;
                _OneChq.Chq_Note_Drawer = row.Chq_Note_Drawer;
                _OneChq.Chq_Amount = row.Chq_Amount;
                _OneChq.Bank_Id = row.Bank_Id;
                _OneChq.Bank_Sub_Id = row.Bank_Sub_Id;
                _OneChq.Chq_Due_Date = row.Chq_Due_Date;
                _OneChq.Chq_States_Id = row.Chq_States_Id;
                _OneChq.Chq_Drawer_Id = row.Chq_Drawer_Id;


                if (row.Vchrd_Debit >= row.Vchrd_Credit && row.Vchrd_Debit != null && row.Vchrd_Credit != null)
                {
                    _OneChq.Credit_Debit_Flag = "D";
                } if (row.Vchrd_Debit < row.Vchrd_Credit && row.Vchrd_Debit != null && row.Vchrd_Credit != null)
                {
                    _OneChq.Credit_Debit_Flag = "C";
                }


                _OneChq.Creation_Date = ToolsShare.Date_To_Char(dtpVchrDate.Text);
                _OneChq.Enabled_Flag = 1;

                _obsChq.Add(_OneChq);
            }
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            // A new client is created on each call, so SaveD_Completed is attached once per
            // request. Both timeouts are raised to 20 minutes for this request, and
            // _obsDeletedEntitiesInfo is sent along with the rows.
            RENVAREX.Silverlight.AccReceiptsService.svcReceiptsClient ws = Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccReceiptsService.svcReceiptsClient>();

            ws.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            ws.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);

            ws.SaveDCompleted += new EventHandler<RENVAREX.Silverlight.AccReceiptsService.SaveDCompletedEventArgs>(SaveD_Completed);
            ws.SaveDAsync(vVchr_Id, _obsVchrD, _obsChq, _obsDeletedEntitiesInfo, vUserState);
        }

        /// <summary>
        /// Handles the reply for all three user states: first the error check, then row handling
        /// only when the result is positive.
        /// </summary>
        private void SaveD_Completed(object sender, RENVAREX.Silverlight.AccReceiptsService.SaveDCompletedEventArgs e)
        {
            try
            {
                // A message other than "CONTINUE" from Tools.IsErrorEntity is shown to the user
                // and ends the handler. Any exception here, such as one raised on reading Result
                // of a failed call, also clears the busy indicator before it is rethrown, so the
                // page does not stay blocked.
                string Msg = Tools.IsErrorEntity(e.Result);
                if (Msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }

          



            // A positive result is used by the single-row branches as the Vchrd_Id of a newly
            // added row. A null or non-positive result skips the row handling, but ALL_ROWS goes
            // on to SaveM either way.
            if (ToolsShare.Nvl(e.Result, (decimal)0) > 0)
            {

                _EditProcessFlag = 0;


                // ONE_ROW is a single row saved from panel sp1. An empty sp1txtRowIndex means a
                // new row. Otherwise the text holds the index of the grid row being edited, and
                // that row is replaced in place without taking Vchrd_Id from the result.
                if (e.UserState == "ONE_ROW")
                {
                    if (HITCommonDic.SpecialSetting["ConnectReceiptAndPaymentWithCls"] == 1
                                && _DicV != null
                                && ToolsShare.Nvl(_sp1ClsId, (decimal)0) > 0)
                    {
                        _VouchersDChequesOne.Cls_Id = (_sp1ClsId);
                    }
                    if (ToolsShare.Nvl(this.sp1txtRowIndex.Text, "").Length == 0)
                    {
                        _VouchersDChequesOne.Vchrd_Id = ToolsShare.Nvl(e.Result, (decimal)0);


                        _obsVouchersDCheques.Add(_VouchersDChequesOne);
                        // When the first row enters an empty grid, _CancelWithNoRows is reset and
                        // the save button switches back to the Save image and text.
                        if (_obsVouchersDCheques.Count == 1)
                        {
                            _CancelWithNoRows = 0;
                            imgSave.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Save.png", UriKind.Relative));
                            btlSave.Text = HITMessages.Save;
                        }


                    }
                    else if (ToolsShare.Nvl(this.sp1txtRowIndex.Text, "").Length > 0)
                    {
                        _obsVouchersDCheques[ToolsShare.Nvl(this.sp1txtRowIndex.Text, 0)] = _VouchersDChequesOne;
                    }
                    MybusyIndicator.IsBusy = false;
                    // The grid scrolls to the end only for a new row, to bring it into view. A
                    // failing scroll is ignored because the save has already succeeded.
                    if (ToolsShare.Nvl(this.sp1txtRowIndex.Text, "").Length == 0)
                    {
                        try
                        {
                            this.dg1.ScrollToPercent(ScrollMode.Vertical,
                                   ScrollViewConnect.sbVDataGrid.Maximum);
                        }
                        catch
                        {
                        }

                    }

                    // Clearing the index returns the panel to add mode. The fields are then
                    // cleared, defaults are applied and SumVoucher recomputes the totals.
                    this.sp1txtRowIndex.Text = "";

                    Tools.ClearStackPanelFields(sp1);
                    DefaultValueSp1();

                    btlAddRow.Text = HITMessages.btnAddRow;
                    SumVoucher();

                    this.btnAddRow.Focus();
                    return;
                }

                // ONE_ROW2 takes the same steps for panel sp2, using dg2 and
                // _obsVouchersDCheques2.
                if (e.UserState == "ONE_ROW2")
                {
                    if (HITCommonDic.SpecialSetting["ConnectReceiptAndPaymentWithCls"] == 1
            && _DicV != null
            && ToolsShare.Nvl(_sp2ClsId, (decimal)0) > 0)
                    {
                        _VouchersDCheques2One.Cls_Id = (_sp2ClsId);
                    }
                    if (ToolsShare.Nvl(this.sp2txtRowIndex.Text, "").Length == 0)
                    {
                        _VouchersDCheques2One.Vchrd_Id = ToolsShare.Nvl(e.Result, (decimal)0);


                        _obsVouchersDCheques2.Add(_VouchersDCheques2One);
                        if (_obsVouchersDCheques2.Count == 1)
                        {
                            _CancelWithNoRows = 0;
                            imgSave.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Save.png", UriKind.Relative));
                            btlSave.Text = HITMessages.Save;
                        }


                    }
                    else if (ToolsShare.Nvl(this.sp2txtRowIndex.Text, "").Length > 0)
                    {
                        _obsVouchersDCheques2[ToolsShare.Nvl(this.sp2txtRowIndex.Text, 0)] = _VouchersDCheques2One;
                    }
                    MybusyIndicator.IsBusy = false;
                    if (ToolsShare.Nvl(this.sp2txtRowIndex.Text, "").Length == 0)
                    {
                        try
                        {
                            this.dg2.ScrollToPercent(ScrollMode.Vertical,
                                   ScrollViewConnect2.sbVDataGrid.Maximum);
                        }
                        catch
                        {
                        }

                    }

                    this.sp2txtRowIndex.Text = "";

                    Tools.ClearStackPanelFields(sp2);
                    DefaultValueSp2();

                    btlAddRow2.Text = HITMessages.btnAddRow;
                    SumVoucher();

                    this.btnAddRow2.Focus();
                    return;
                }



                // The busy indicator is left as it is here and control passes to SaveM with the
                // page's current _State.
                if (e.UserState == "ALL_ROWS")
                {

                    SaveM("", _State);

                }




            }
            else
            {
                // A full save still proceeds to SaveM when the detail save returns no positive
                // result.
                if (e.UserState == "ALL_ROWS")
                {
                    SaveM("", _State);

                }
            }
        }


}
}

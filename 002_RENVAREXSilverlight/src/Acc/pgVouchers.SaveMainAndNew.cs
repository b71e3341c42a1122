/*
 * Saves a voucher and starts a new one on a Silverlight accounting page, using asynchronous WCF
 * calls whose completion handlers drive each next step. SaveMainAccRef checks that the grid's
 * detail rows balance and drops stored rows posted to main-reference accounts. For each debit row
 * under a main-reference account prefix it builds a pair of offsetting rows with cheque records,
 * then sends them with SaveDAsync, or falls back to SaveM when there is nothing to add.
 * SaveM_Completed reads the returned voucher Id, reports errors, reloads the voucher according to
 * the caller's user-state tag, or requests a fresh number on a duplicate.
 * InsertVouchersD177_Completed restores the Save button and reloads the detail rows, and
 * btnNew_Click resets page state for a blank or repeated voucher and fetches its next number;
 * shared fields such as _obsVouchersDCheques, _OneAccVoucher and the busy indicator tie these
 * steps together.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.OtherEntities;
using System.ServiceModel;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.AccVouchersService;
using System.Windows.Controls.Primitives;


namespace RENVAREX.Silverlight.Acc
{
    public partial class pgVouchers : Page
    {


        // Save Branch
        #region  SaveMainAccRef

        private void SaveMainAccRef()
        {

            // Only a voucher with detail rows goes through the reference-account pass; one with
            // none goes straight to SaveM in the else branch at the end.
            if (_obsVouchersDCheques != null && _obsVouchersDCheques.Count > 0)
            {

                // Rounding to three decimals lets tiny leftovers count as balanced: a difference
                // of 0.0004 rounds to 0 and passes, while 0.002 stays 0.002 and stops the save
                // with a message. Nvl supplies 0.0 as the fallback for the difference text.
                if ((Math.Round(ToolsShare.Nvl(txtDifference.Text, 0.0), 3)) != 0)          // must be blance 
                {
                    MessageBox.Show(RENVAREXMessages.ThereAreDif);
                    return;
                }


                // Step I - Delete RefAcc that in effectual 
                _obsDeletedEntitiesInfo.Clear();
                // The deletion list, generated rows and cheques are rebuilt from scratch on each
                // call, so a repeated save does not resend entries from an earlier attempt.
                _obsVchrD.Clear();
                _obsChq.Clear();

                // MaxSerial stays 0 until the first generated row needs a serial; later rows then
                // count upward from it.
                int MaxSerial = 0;

                int i; i = 0;
                // The bound lives in a variable because rows are removed during the loop; a
                // foreach over the collection would throw once it was modified.
                int VouchersDChqsMax; VouchersDChqsMax = _obsVouchersDCheques.Count;

                while (i < VouchersDChqsMax)
                {
                    // Only rows already stored (nonzero Vchrd_Id) are deletion candidates; unsaved
                    // rows have nothing to delete on the server.
                    if (ToolsShare.Nvl(_obsVouchersDCheques[i].Vchrd_Id, 0) != 0)
                    {

                        // A stored row is dropped when its account is the debit or credit side of
                        // any main-reference pair, so rows written to those accounts earlier are
                        // replaced by the pairs generated below.
                        if ((
                              (from c in _obsGenAccMainRefAccounts where c.Acc_Id_Main_Ref_Debit == _obsVouchersDCheques[i].Acc_Id select c).Count() > 0
                              ||
                              (from c in _obsGenAccMainRefAccounts where c.Acc_Id_Main_Ref_Credit == _obsVouchersDCheques[i].Acc_Id select c).Count() > 0
                              
                             
                            )) // delete A/C
                        {
                            // Two deletion records keyed by the same Vchrd_Id are queued, the
                            // cheque first and then the detail row; both travel with the SaveD
                            // call.
                            DeletedEntityInfo _DeletedEntityInfo = new DeletedEntityInfo();
                            _DeletedEntityInfo.EntityName = "AccCheques";
                            _DeletedEntityInfo.ColumnName = "Vchrd_Id";
                            _DeletedEntityInfo.ColumnData = ToolsShare.Nvl(_obsVouchersDCheques[i].Vchrd_Id, 0);
                            _obsDeletedEntitiesInfo.Add(_DeletedEntityInfo);

                            _DeletedEntityInfo = new DeletedEntityInfo();
                            _DeletedEntityInfo.EntityName = "AccVouchersD";
                            _DeletedEntityInfo.ColumnName = "Vchrd_Id";
                            _DeletedEntityInfo.ColumnData = ToolsShare.Nvl(_obsVouchersDCheques[i].Vchrd_Id, 0);
                            _obsDeletedEntitiesInfo.Add(_DeletedEntityInfo);

                            // Removing index i slides the next row into i, so the bound shrinks
                            // and continue skips the increment; for rows A, B, C with B removed at
                            // i=1, C is examined next at i=1 with bound 2.
                            _obsVouchersDCheques.Remove(_obsVouchersDCheques[i]);
                            VouchersDChqsMax--;
                            continue;
                        }
                    }

                    ++i;
                }







                // step 2-  move perant to s/c
                foreach (VouchersD_Cheques _One in _obsVouchersDCheques)
                {

                    // Only rows with a positive local debit produce reference entries; credit-only
                    // rows pass through untouched.
                    if (_One.Vchrd_Debit > 0)
                    {

                        foreach (GenAccMainRefAccounts _OneMainRef in _obsGenAccMainRefAccounts)
                        {
                            // A row whose order key begins with a main-reference key (12 matches
                            // 1203 but not 2) gets a pair of entries, and a row matching several
                            // references gets one pair for each.
                            if (_One.Acc_Orderkey.StartsWith(_OneMainRef.Acc_Orderkey_Main))
                            {

                                // The first pair starts from Tools.GetMaxSerial over the grid rows
                                // and later pairs continue after it; if that returns 7, the first
                                // pair gets 7 and 8, the next 9 and 10.
                                if (MaxSerial == 0)
                                    MaxSerial = Tools.GetMaxSerial(_obsVouchersDCheques, "Vchrd_Serial");
                                else
                                    MaxSerial++;

                                // First entry of the pair: the credit-side reference account, with
                                // the source row's debit and credit copied unchanged.
                                _OneVchrD = new AccVouchersD();
                                _OneVchrD.Vchrd_Id = 0;
                                _OneVchrD.Vchr_Id = _One.Vchr_Id;
                                _OneVchrD.Vchrd_Out_Of_Cost = _One.Vchrd_Out_Of_Cost;
                                _OneVchrD.Vchrd_Customs_Value_Flag = _One.Vchrd_Customs_Value_Flag;
                                _OneVchrD.Vchrd_Serial = MaxSerial;
                                _OneVchrD.Acc_Id = _OneMainRef.Acc_Id_Main_Ref_Credit;
                                _OneVchrD.Cost_Center_Id = _One.Cost_Center_Id;
                                _OneVchrD.Cost_Center_Id2 = _One.Cost_Center_Id2;
                                _OneVchrD.Cost_Center_Id3 = _One.Cost_Center_Id3;
                                _OneVchrD.Cost_Center_Id4 = _One.Cost_Center_Id4;
                                _OneVchrD.Cost_Center_Id5 = _One.Cost_Center_Id5;

                                // When the currency or rate inputs are collapsed the row's values
                                // are ignored and the entry gets currency 0 and rate 1.
                                if (sp1cmbCurId.Visibility == Visibility.Collapsed)
                                { _OneVchrD.Cur_Id = 0; }
                                else
                                { _OneVchrD.Cur_Id = _One.Cur_Id; }

                                if (sp1txtRateAmount.Visibility == Visibility.Collapsed)
                                { _OneVchrD.Rate_Amount = 1; }
                                else
                                { _OneVchrD.Rate_Amount = _One.Rate_Amount; }


                                // With the foreign-amount columns hidden, the foreign debit and
                                // credit fall back to the local amounts.
                                if (sp1txtVchrdFDebit.Visibility == Visibility.Collapsed)
                                { _OneVchrD.Vchrd_F_Debit = _One.Vchrd_Debit; }
                                else
                                { _OneVchrD.Vchrd_F_Debit = _One.Vchrd_F_Debit; }

                                if (sp1txtVchrdFCredit.Visibility == Visibility.Collapsed)
                                { _OneVchrD.Vchrd_F_Credit = _One.Vchrd_Credit; }
                                else
                                { _OneVchrD.Vchrd_F_Credit = _One.Vchrd_F_Credit; }


                                _OneVchrD.Vchrd_Debit = _One.Vchrd_Debit;
                                _OneVchrD.Vchrd_Credit = _One.Vchrd_Credit;
                                _OneVchrD.Vchrd_Note = _One.Vchrd_Note;
                                _OneVchrD.Vchrd_Rcpt_Num = _One.Vchrd_Rcpt_Num;

                                // The flag is D when debit is at least credit, so an equal row
                                // counts as debit; the two tests are complementary and exactly one
                                // applies.
                                if (_One.Vchrd_Debit >= _One.Vchrd_Credit)
                                { _OneVchrD.Vchrd_Credit_Debit_Flag = "D"; }

                                if (_One.Vchrd_Debit < _One.Vchrd_Credit)
                                { _OneVchrD.Vchrd_Credit_Debit_Flag = "C"; }


                                // Creation date comes from the voucher date picker's text, not the
                                // current clock.
                                _OneVchrD.Creation_Date = ToolsShare.Date_To_Char(dtpVchrDate.Text);
                                _OneVchrD.Enabled_Flag = 1;
                                _obsVchrD.Add(_OneVchrD);


                                // Each generated detail row gets its own cheque copy with zero
                                // ids, added right after it, so _obsChq lines up one-to-one and in
                                // order with _obsVchrD.
                                _OneChq = new AccCheques();
                                _OneChq.Chq_Id = 0;
                                _OneChq.Vchrd_Id = 0;
                                _OneChq.Chq_Num = _One.Chq_Num;
                                _OneChq.Chq_To_Order = _One.Chq_To_Order;
                                _OneChq.Chq_Amount = _One.Chq_Amount;
                                _OneChq.Bank_Id = _One.Bank_Id;
                                _OneChq.Bank_Sub_Id = _One.Bank_Sub_Id;
                                _OneChq.Chq_Due_Date = _One.Chq_Due_Date;
                                _OneChq.Chq_States_Id = _One.Chq_States_Id;
                                _OneChq.Chq_Drawer_Id = _One.Chq_Drawer_Id;

                                if (_One.Vchrd_Debit >= _One.Vchrd_Credit)
                                { _OneChq.Credit_Debit_Flag = "D"; }

                                if (_One.Vchrd_Debit < _One.Vchrd_Credit)
                                { _OneChq.Credit_Debit_Flag = "C"; }

                                _OneChq.Creation_Date = ToolsShare.Date_To_Char(dtpVchrDate.Text);
                                _OneChq.Enabled_Flag = 1;
                                _obsChq.Add(_OneChq);

                                MaxSerial++;
                                // Second entry of the pair: the debit-side reference account with
                                // the source's debit and credit swapped, so the two offset; a
                                // source of 500 debit, 0 credit gives 500/0 on the credit-side
                                // account and 0/500 here.
                                _OneVchrD = new AccVouchersD();
                                _OneVchrD.Vchrd_Id = 0;
                                _OneVchrD.Vchr_Id = _One.Vchr_Id;
                                _OneVchrD.Vchrd_Out_Of_Cost = _One.Vchrd_Out_Of_Cost;
                                _OneVchrD.Vchrd_Customs_Value_Flag = _One.Vchrd_Customs_Value_Flag;
                                _OneVchrD.Vchrd_Serial = MaxSerial;
                                _OneVchrD.Acc_Id = _OneMainRef.Acc_Id_Main_Ref_Debit;
                                _OneVchrD.Cost_Center_Id = _One.Cost_Center_Id;
                                _OneVchrD.Cost_Center_Id2 = _One.Cost_Center_Id2;
                                _OneVchrD.Cost_Center_Id3 = _One.Cost_Center_Id3;
                                _OneVchrD.Cost_Center_Id4 = _One.Cost_Center_Id4;
                                _OneVchrD.Cost_Center_Id5 = _One.Cost_Center_Id5;

                                if (sp1cmbCurId.Visibility == Visibility.Collapsed)
                                { _OneVchrD.Cur_Id = 0; }
                                else
                                { _OneVchrD.Cur_Id = _One.Cur_Id; }

                                if (sp1txtRateAmount.Visibility == Visibility.Collapsed)
                                { _OneVchrD.Rate_Amount = 1; }
                                else
                                { _OneVchrD.Rate_Amount = _One.Rate_Amount; }



                                // Foreign amounts are swapped the same way, again falling back to
                                // local amounts when the foreign columns are hidden.
                                if (sp1txtVchrdFDebit.Visibility == Visibility.Collapsed)
                                { _OneVchrD.Vchrd_F_Debit = _One.Vchrd_Credit; }
                                else
                                { _OneVchrD.Vchrd_F_Debit = _One.Vchrd_F_Credit; }

                                if (sp1txtVchrdFCredit.Visibility == Visibility.Collapsed)
                                { _OneVchrD.Vchrd_F_Credit = _One.Vchrd_Debit; }
                                else
                                { _OneVchrD.Vchrd_F_Credit = _One.Vchrd_F_Debit; }

                                _OneVchrD.Vchrd_Debit = _One.Vchrd_Credit;
                                _OneVchrD.Vchrd_Credit = _One.Vchrd_Debit;
                                _OneVchrD.Vchrd_Note = _One.Vchrd_Note;
                                _OneVchrD.Vchrd_Rcpt_Num = _One.Vchrd_Rcpt_Num;

                                // This flag still tests the source row, not the swapped amounts,
                                // so both detail entries of a pair carry the same flag.
                                if (_One.Vchrd_Debit >= _One.Vchrd_Credit)
                                { _OneVchrD.Vchrd_Credit_Debit_Flag = "D"; }

                                if (_One.Vchrd_Debit < _One.Vchrd_Credit)
                                { _OneVchrD.Vchrd_Credit_Debit_Flag = "C"; }



                                _OneVchrD.Creation_Date = ToolsShare.Date_To_Char(dtpVchrDate.Text);
                                _OneVchrD.Enabled_Flag = 1;
                                _obsVchrD.Add(_OneVchrD);


                                _OneChq = new AccCheques();
                                _OneChq.Chq_Id = 0;
                                _OneChq.Vchrd_Id = 0;
                                _OneChq.Chq_Num = _One.Chq_Num;
                                _OneChq.Chq_To_Order = _One.Chq_To_Order;
                                _OneChq.Chq_Amount = _One.Chq_Amount;
                                _OneChq.Bank_Id = _One.Bank_Id;
                                _OneChq.Bank_Sub_Id = _One.Bank_Sub_Id;
                                _OneChq.Chq_Due_Date = _One.Chq_Due_Date;
                                _OneChq.Chq_States_Id = _One.Chq_States_Id;
                                _OneChq.Chq_Drawer_Id = _One.Chq_Drawer_Id;


                                // Unlike the row flag, the cheque flag here uses the reversed
                                // test: D when the source debit does not exceed its credit, C
                                // otherwise.
                                if (_One.Vchrd_Debit <= _One.Vchrd_Credit)
                                { _OneChq.Credit_Debit_Flag = "D"; }

                                if (_One.Vchrd_Debit > _One.Vchrd_Credit)
                                { _OneChq.Credit_Debit_Flag = "C"; }


                                _OneChq.Creation_Date = ToolsShare.Date_To_Char(dtpVchrDate.Text);
                                _OneChq.Enabled_Flag = 1;
                                _obsChq.Add(_OneChq);



                            }
                        }

                    }


                }



                //***********************************************************************************
                if (_obsVouchersDCheques.Count > 0)
                {
                    if (_obsVchrD == null || _obsVchrD.Count == 0)
                    {
                        SaveM("", null);              // Save Main the file only                        
                    }
                    else
                    {
                        
                        // The busy indicator is raised before the asynchronous call; nothing in
                        // this method lowers it again.
                        MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                        MybusyIndicator.IsBusy = true;

                        svcVouchersClient _VchrClient= RenvarexWcfFactory.Create<svcVouchersClient>();
                        _VchrClient.SaveDCompleted += new EventHandler<SaveDCompletedEventArgs>(SaveD_Completed);
                        // The voucher id comes from the first remaining grid row, and the SAVE_M
                        // tag is handed back to SaveD_Completed with the result.
                        _VchrClient.SaveDAsync(
                                               ToolsShare.Nvl(_obsVouchersDCheques[0].Vchr_Id, 0)
                                               , _obsVchrD
                                               , _obsChq
                                               , _obsDeletedEntitiesInfo
                                               , "SAVE_M"                            // that mean save main done
                                               );
                    }

                }


            }
            else              // Bill not has branch
            {
                SaveM("", null);   // Save Main the file only        
            }

        }
       
        #endregion
       


        // Save Branch


        // Save IN DataBase

        #region The Result of Saving
        // Handle the SaveM completed event.
        private void SaveM_Completed(object sender, SaveMCompletedEventArgs e)
        {

            // The returned Id decides everything that follows: -999 means the number already
            // exists, and any other value is screened by Tools.IsErrorEntity first.
            VoucherSaveReturn RetMainVoucher = e.Result;
            svcVouchersClient _Client;
            string strMsgError;

            try
            {

                // -999 skips the error screen so the duplicate-number branch further down can
                // handle it.
                if (ToolsShare.Nvl(RetMainVoucher.Id, 0) != -999) //check the primary key repeater  
                {
                    strMsgError = Tools.IsErrorEntity(RetMainVoucher.Id);
                    // Anything but the CONTINUE sentinel is an error message; the voucher is
                    // marked unsaved (flag 0) and the handler stops.
                    if (strMsgError != "CONTINUE")
                    {
                        _OneAccVoucher.Vchr_Saved_Flag = 0;
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(strMsgError);
                        return;
                    }
                }

            }
            catch
            {
                //Save Code 0 - uncompleted
                _OneAccVoucher.Vchr_Saved_Flag = 0;
                // The flag and busy indicator are reset before rethrowing so the page is not left
                // busy.
                MybusyIndicator.IsBusy = false;
                throw;
            }




            _Client = RenvarexWcfFactory.Create<svcVouchersClient>();
            // A positive Id means the header was stored; any other Id that got past the error
            // screen and is not -999 falls through both branches with nothing done.
            if (RetMainVoucher.Id > 0)
            {
  
                
                // The status label shows the completed text in the page language when
                // Vchr_Saved_Flag is 1, and the uncompleted text for any other or missing value.
                lblContSavedFlag.Content = (_Lng == RENVAREXLaneguage.Arabic) ? ((ToolsShare.Nvl(_OneAccVoucher.Vchr_Saved_Flag, 0) == 1) ? "مكتمل" : "غير مكتمل")
                                                                        : ((ToolsShare.Nvl(_OneAccVoucher.Vchr_Saved_Flag, 0) == 1) ? "Compleated" : "Uncompleted");

                // A successful save resets _ChangeVchrNum, so the duplicate-number message can
                // appear again on a later clash.
                _ChangeVchrNum = 0;

                // The caller's user-state tag picks the follow-up: each tagged branch reloads the
                // voucher by its new Id, passes the same tag on to GetVoucherFromVchrId_Completed
                // and returns with the busy indicator still raised.
                if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW")
                {
                    _Client.GetVoucherFromVchrIdCompleted +=new EventHandler<GetVoucherFromVchrIdCompletedEventArgs>(GetVoucherFromVchrId_Completed);
                    _Client.GetVoucherFromVchrIdAsync(ToolsShare.Nvl(RetMainVoucher.Id, 0), "ADD_ROW");
                    return;
                }
               
                else if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW_WITH_REPEAT")
                {
                    _Client.GetVoucherFromVchrIdCompleted += new EventHandler<GetVoucherFromVchrIdCompletedEventArgs>(GetVoucherFromVchrId_Completed);
                    _Client.GetVoucherFromVchrIdAsync(ToolsShare.Nvl(RetMainVoucher.Id, 0), "ADD_ROW_WITH_REPEAT");
                    return;
                }
                else if (ToolsShare.Nvl(e.UserState, "") == "LOAD")
                {
                    // LOAD also clears and disables the fields while the reload runs; LOAD_177
                    // below only clears them.
                    _Client.GetVoucherFromVchrIdCompleted += new EventHandler<GetVoucherFromVchrIdCompletedEventArgs>(GetVoucherFromVchrId_Completed);
                    _Client.GetVoucherFromVchrIdAsync(ToolsShare.Nvl(RetMainVoucher.Id, 0), "LOAD");
                    ClearFields();
                    EnableBtnFields(false);

                    return;
                }
                else if (ToolsShare.Nvl(e.UserState, "") == "LOAD_177")
                {
                    _Client.GetVoucherFromVchrIdCompleted += new EventHandler<GetVoucherFromVchrIdCompletedEventArgs>(GetVoucherFromVchrId_Completed);
                    _Client.GetVoucherFromVchrIdAsync(ToolsShare.Nvl(RetMainVoucher.Id, 0), "LOAD_177");
                    ClearFields();
                    return;
                }
                else
                {

                    // An untagged save returns the page to idle with New focused and _H_Vchr_Id at
                    // 0.
                    EnableBtnFields(false);
                    ClearFields();
                    MybusyIndicator.IsBusy = false;

                    btnNew.Focus();
                    _H_Vchr_Id = 0;
                }

            }
            //check primary key error
            else if (ToolsShare.Nvl(RetMainVoucher.Id, 0) == -999)
            {

               
                // On a duplicate, a numeric voucher number is replaced automatically; a
                // non-numeric one is left for the user to change.
                if (ToolsShare.IsNumeric(txtVchrNum.Text))
                {
                    // The message shows once per run of clashes until a successful save resets the
                    // flag.
                    if (_ChangeVchrNum == 0)
                    {
                        _ChangeVchrNum = 1;
                        MessageBox.Show(RENVAREXMessages.NumFoundChanged);
                    }


                    //for generate a voucher number by branch
                    if (RENVAREXCommonDic.SpecialSetting["ActiveBranchSubNumInAccVoucher"] == 1 && ContinueActiveBranchSubNum())
                    {
                        // The retry tag is ChangeNum# followed by the original tag, e.g.
                        // ChangeNum#ADD_ROW, so the failed save path travels with the new-number
                        // request; the branch test matches the one in btnNew_Click.
                        _Client.GetMaxVchrSubNumCompleted +=
                            new EventHandler<GetMaxVchrSubNumCompletedEventArgs>(GetMaxVchrSubNum_Completed);
                        _Client.GetMaxVchrSubNumAsync(ToolsShare.Nvl(cmbBrnchId.SelectedValue, 0),
                                                   ToolsShare.Nvl(cmbVchrType.SelectedValue, 0),
                                                   "ChangeNum#" + ToolsShare.Nvl(e.UserState, ""));
                    }
                    else
                    {
                        GetMaxVchrNum("ChangeNum#" + ToolsShare.Nvl(e.UserState, ""), "");
                    }


                }
                else
                {
                    // ADD_ROW gets a message to add the row again; every other tag gets a message
                    // to save again.
                    if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW")
                    {
                        MessageBox.Show(RENVAREXMessages.NumFoundReadd);

                    }
                    else
                        MessageBox.Show(RENVAREXMessages.NumFoundResave);
                }
            }

        }

        #endregion


        // Save IN DataBase



        // Handle the InsertVouchersD177 completed event.
        private void InsertVouchersD177_Completed(object sender, InsertVouchersD177CompletedEventArgs e)
        {


            string strMsgError;

            try
            {
                // The result is screened like the header save: anything but CONTINUE is shown as
                // an error and ends the handler.
                strMsgError = Tools.IsErrorEntity(e.Result);
                if (strMsgError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strMsgError);
                    return;
                }

            }
            catch
            {
                // The busy indicator is lowered before rethrowing so the page does not stay
                // blocked.
                MybusyIndicator.IsBusy = false;
                throw;
            }



            // Success turns the Save button back from the Cancel look that btnNew_Click gives a
            // blank voucher.
            imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute));
            btlSave.Text = RENVAREXMessages.Save;


            svcVouchersClient _Client = RenvarexWcfFactory.Create<svcVouchersClient>();
            _Client.GetVouchersD_ChequesFromVchrDIdCompleted +=new EventHandler<GetVouchersD_ChequesFromVchrDIdCompletedEventArgs>(GetVouchersD_ChequesFromVchrDId_Completed);
            // Detail rows and cheques are reloaded for the current voucher; the second argument is
            // 1 only when _VchrTypeWindowScreen is 78, else 0.
            _Client.GetVouchersD_ChequesFromVchrDIdAsync(ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0), (_VchrTypeWindowScreen == 78 ? 1 : 0));


        }

        #region Click on NEW
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            
            _State = "NEW";      // Adding new voucher
            _H_Vchr_Id = 0;

            // IsChecked.Value reads the nullable state directly, so these checkboxes must hold
            // true or false, never null.
            ShowChequeFields(ckbVchrChequeFlag.IsChecked.Value);
            EnableBtnFields(true);

            // The previous voucher id is kept before the header is cleared or reused, 0 when there
            // was none.
            if (_OneAccVoucher != null)
                _OldVchrId = ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0);
            else
                _OldVchrId = 0;

            // The Repeat checkbox decides throughout: unchecked starts blank, checked keeps the
            // last voucher's content as a template.
            if (ckbRepeat.IsChecked.Value == false)
            {
                ClearFields();
            }

            if (_obsVouchersDCheques == null)
            {
                _obsVouchersDCheques = new ObservableCollection<VouchersD_Cheques>();
            }

            if (_obsVouchersDCheques.Count > 0)
            {
                if (ckbRepeat.IsChecked.Value == false)
                {
                    _obsVouchersDCheques.Clear();
                }
                else
                {
                    // Repeated rows keep amounts and accounts but lose their ids, so
                    // SaveMainAccRef treats them as unsaved and never queues them for deletion.
                    foreach (VouchersD_Cheques _One in _obsVouchersDCheques)
                    {
                        _One.Vchrd_Id = 0;
                        _One.Vchr_Id = 0;
                        _One.Chq_Id = 0;
                    }

                }

            }

            if (_OneAccVoucher == null)
            {
                _OneAccVoucher = new AccVouchers();
            }
            else
            {
                if (ckbRepeat.IsChecked.Value == false)
                {
                    Tools.ClearFields<AccVouchers>(_OneAccVoucher);
                }
                else
                {
                    // A repeated header keeps its fields but gets id 0 and saved flag 0, so it no
                    // longer points at the stored voucher and shows as uncompleted.
                    _OneAccVoucher.Vchr_Id = 0;
                    _OneAccVoucher.Vchr_Saved_Flag = 0;
                }
                
            }

            dtpVchrDate.SelectedDate = DateTime.Today.Date;
            dtpVchrFromDate.Text = "";
            dtpVchrToDate.Text = "";


            rdbVchrEvaluative.IsChecked = true;
            rdbVchrActual.IsChecked = false;

            txtVchrNumReserved.Text = "";

            // The next number comes from the branch sub-number service when the setting is 1 and
            // ContinueActiveBranchSubNum() allows it, otherwise from GetMaxVchrNum with the NEW
            // tag; unlike the retry in SaveM_Completed, no user state goes with the sub-number
            // call.
            if (RENVAREXCommonDic.SpecialSetting["ActiveBranchSubNumInAccVoucher"] == 1 && ContinueActiveBranchSubNum() )
            {
                svcVouchersClient _Client = RenvarexWcfFactory.Create<svcVouchersClient>();
                _Client.GetMaxVchrSubNumCompleted +=
                    new EventHandler<GetMaxVchrSubNumCompletedEventArgs>(GetMaxVchrSubNum_Completed);
                _Client.GetMaxVchrSubNumAsync(ToolsShare.Nvl(cmbBrnchId.SelectedValue, 0),
                                              ToolsShare.Nvl(cmbVchrType.SelectedValue, 0));
            }
            else
            {
                GetMaxVchrNum("", "NEW");
            }

            // Focus and selection are set right after the asynchronous number request starts,
            // before its result arrives.
            txtVchrNum.Focus();
            txtVchrNum.SelectAll();

            if (ckbRepeat.IsChecked.Value == false)
            {
                // Totals reset to zero only for a blank voucher; a repeated one keeps its rows and
                // so keeps its totals.
                txtTotalDebit.Text = 0.ToString(CommonValues.DigitFormat);
                txtTotalCredit.Text = 0.ToString(CommonValues.DigitFormat);
                txtDifference.Text = 0.ToString(CommonValues.DigitFormat);
            }

            // ---------------------
            if (_InvIdExpenses != 0)
            {
                // A voucher opened for invoice expenses keeps that link: the invoice number and id
                // go onto the new header and the grid is rebound to the row collection.
                txtInvVchrNum.Text = _InvNumExpenses;
                _OneAccVoucher.Inv_Id_Expenses = _InvIdExpenses;
                dg1.ItemsSource = _obsVouchersDCheques;
                _FirtTime = 1;
            }

            //-------------------

            if (ckbRepeat.IsChecked.Value == false)
            {

                // A blank voucher starts with _CancelWithNoRows at 1 and the Save button showing
                // Cancel, which InsertVouchersD177_Completed later switches back.
                this._CancelWithNoRows = 1;
                imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Cancel.png", UriKind.RelativeOrAbsolute));
                btlSave.Text = RENVAREXMessages.Cancel;

            }
            // _DoNotSaveVouchers returns to 0 for every new voucher, repeated or not.
            _DoNotSaveVouchers = 0;
        }

        #endregion




    }


}

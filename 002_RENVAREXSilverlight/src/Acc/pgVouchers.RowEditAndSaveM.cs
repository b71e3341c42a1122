/*
 * Part of the voucher page that edits and deletes voucher detail rows and saves the voucher
 * header. The edit button copies the selected row of _obsVouchersDCheques into the sp1 entry
 * fields and switches the page into edit mode. The delete button asks for confirmation, then
 * either drops an unsaved row locally or sends a delete request. For a voucher marked as saved,
 * that request waits until SavSavedFlag_Completed has reset the saved flag. SaveM builds a new
 * header from the form controls, replaces _OneAccVoucher with it and sends it through SaveMAsync,
 * which returns to SaveM_Completed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using Microsoft.Win32;
using SilverFlow.Controls;

using RENVAREX.Entities.ACC;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Acc

{
    public partial class pgVouchers : Page
    {

		/// <summary>
		/// Runs only while _EnableBtnFields is true. Every value is read from the row at
		/// dg1.SelectedIndex, and missing values fall back to the default passed to ToolsShare.Nvl.
		/// Setting _EditProcessFlag to 1 blocks the row delete button until that flag returns to 0.
		/// </summary>
		private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {

            if (_EnableBtnFields == true)
            {

                // The insert index box is cleared and disabled because an edit replaces an
                // existing row rather than inserting at a chosen position.
                txtDspInsertIndex.Text = "";
                _EditProcessFlag = 1;
                imgAddRow.Source = _imgAddRowEdit;

                txtDspInsertIndex.IsEnabled = false;
                // The row index is kept as text in _sp1RowIndex, and the row's Vchrd_Id in
                // _sp1VchrdId. A Vchrd_Id of 0 marks a row that has no saved detail id; the delete
                // handler below treats it the same way.
                _sp1RowIndex = dg1.SelectedIndex.ToString();

                _sp1VchrdId = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Vchrd_Id, 0m);

                sp1txtAccId.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Acc_Id, "");
                // The order key is loaded only on screen type 78 and is left as it was on every
                // other screen.
                if (_VchrTypeWindowScreen == 78)
                {
                    _OrderKey = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Acc_Orderkey, "");
                }

                // Integer flags become checkbox states through NvlIntToBool, with unchecked used
                // when the value is missing.
                sp1ckbVchrdOutOfCost.IsChecked = ToolsShare.NvlIntToBool(_obsVouchersDCheques[dg1.SelectedIndex].Vchrd_Out_Of_Cost, false);
                sp1ckbVchrdCustomsValueFlag.IsChecked = ToolsShare.NvlIntToBool(_obsVouchersDCheques[dg1.SelectedIndex].Vchrd_Customs_Value_Flag, false);

              
                sp1txtAccNum.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Acc_Num, "");

                // A missing day count is first replaced by 0 before the outer Nvl turns it into
                // the text for the box.
                sp1txtVchrdAllowDebitPeriodChqDays.Text = ToolsShare.Nvl(ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Vchrd_Allow_Debit_Period_Chq_Days, 0),"");
                sp1txtVchrdRcptNum.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Vchrd_Rcpt_Num, "");





                // The name comes from _Lng. For any language other than Arabic or English, the
                // name box keeps whatever text it already held.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    sp1txtAccName.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Acc_Name_A, "");

                }
                else if(_Lng == RENVAREXLaneguage.English)
                {
                    sp1txtAccName.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Acc_Name_E, "");
                
                }
                  
              
               // All five cost-center levels are filled the same way, with an empty string when a
               // number is missing.
               sp1txtCostCenterNum.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Cost_Center_Num, "");
               sp1txtCostCenter2Num.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Cost_Center2_Num, "");
               sp1txtCostCenter3Num.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Cost_Center3_Num, "");
               sp1txtCostCenter4Num.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Cost_Center4_Num, "");
               sp1txtCostCenter5Num.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Cost_Center5_Num, "");


               // The same language rule as the account name applies, so for another language all
               // five name boxes keep their old text.
               if (_Lng == RENVAREXLaneguage.Arabic)
               {
                   sp1txtCostCenterName.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Cost_Center_Name_A, "");
                   sp1txtCostCenter2Name.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Cost_Center2_Name_A, "");
                   sp1txtCostCenter3Name.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Cost_Center3_Name_A, "");
                   sp1txtCostCenter4Name.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Cost_Center4_Name_A, "");
                   sp1txtCostCenter5Name.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Cost_Center5_Name_A, "");


               }
               else if (_Lng == RENVAREXLaneguage.English)
               {
                    sp1txtCostCenterName.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Cost_Center_Name_E, "");
                    sp1txtCostCenter2Name.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Cost_Center2_Name_E, "");
                    sp1txtCostCenter3Name.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Cost_Center3_Name_E, "");
                    sp1txtCostCenter4Name.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Cost_Center4_Name_E, "");
                    sp1txtCostCenter5Name.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Cost_Center5_Name_E, "");


               }
                 
                  
                  
        
                // Cost-center ids are kept in fields rather than shown, with 0 for a missing id.
                // The ActiveContract lookup below reads _sp1CostCenterId.
                _sp1CostCenterId = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Cost_Center_Id, Convert.ToDecimal("0.0"));
                _sp1CostCenterId2 = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Cost_Center_Id2, Convert.ToDecimal("0.0"));
                _sp1CostCenterId3 = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Cost_Center_Id3, Convert.ToDecimal("0.0"));
                _sp1CostCenterId4 = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Cost_Center_Id4, Convert.ToDecimal("0.0"));
                _sp1CostCenterId5 = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Cost_Center_Id5, Convert.ToDecimal("0.0"));
           

                // The combo boxes are positioned by id, with 0 passed when the row has none.
                sp1cmbCurId.SelectedValue = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Cur_Id, Convert.ToDecimal("0.0"));

                // The rate defaults to 1 when the row has no rate.
                sp1txtRateAmount.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Rate_Amount, 1d).ToString();


                // Both the F-prefixed pair and the plain debit/credit pair are formatted with
                // CommonValues.DigitFormat, and a missing amount shows as 0.
                sp1txtVchrdFDebit.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Vchrd_F_Debit, 0d).ToString(CommonValues.DigitFormat);
                sp1txtVchrdFCredit.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Vchrd_F_Credit, 0d).ToString(CommonValues.DigitFormat);

                sp1txtVchrdDebit.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Vchrd_Debit, 0d).ToString(CommonValues.DigitFormat);
                sp1txtVchrdCredit.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Vchrd_Credit, 0d).ToString(CommonValues.DigitFormat);
                
                sp1txtVchrdNote.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Vchrd_Note, "");
              
                sp1txtChqId.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Chq_Id, "");
                sp1txtChqNum.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Chq_Num, "");

                // The drawer id is held in _sp1ChqDrawerId, while only its number and
                // language-specific name are displayed.
                _sp1ChqDrawerId = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Chq_Drawer_Id, Convert.ToDecimal("0.0"));
                sp1txtChqDrawerNum.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Chq_Drawer_Num, "");
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    sp1txtChqDrawerName.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Chq_Drawer_Name_A, "");

                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    sp1txtChqDrawerName.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Chq_Drawer_Name_E, "");

                }
             

                sp1txtChqNoteDrawer.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Chq_Note_Drawer, "");
             
                sp1txtChqToOrder.Text = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Chq_To_Order, "");

                // A missing or empty due date makes the picker show today. Otherwise the stored
                // character date is converted with Tools.Char_To_Date and assigned as the picker
                // text.
                if (ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Chq_Due_Date, "") == "")
                {
                    sp1dtpChqDueDate.SelectedDate = DateTime.Today.Date;

                }
                else
                {
                    sp1dtpChqDueDate.Text = Tools.Char_To_Date(_obsVouchersDCheques[dg1.SelectedIndex].Chq_Due_Date);
                }
                sp1cmbChqStatesName.SelectedValue = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Chq_States_Id, Convert.ToDecimal("0.0"));

                sp1cmbBankName.SelectedValue = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Bank_Id, Convert.ToDecimal("0.0"));

                sp1cmbBankSubName.SelectedValue = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Bank_Sub_Id, Convert.ToDecimal("0.0"));




            
                // The add-row caption and image switch to their edit variants so the next confirm
                // acts as an edit.
                txbAddRow.Text = RENVAREXMessages.Edit;
                imgAddRow.Source = _imgAddRowEdit;

                // When the ActiveAccBalace setting is 1, the busy indicator is shown and a balance
                // lookup is sent. The options dictionary is reset to a single "Balance" key, and
                // the request carries CommonValues.FromDate, the voucher date as yyyyMMdd and the
                // account id from sp1txtAccId. The reply goes to GetDebitBalanceOptions_Completed.
                if (RENVAREXCommonDic.SpecialSetting["ActiveAccBalace"] == 1)
                {
                    MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                    MybusyIndicator.IsBusy = true;

                    _dicDebitBalanceOptions.Clear();
                    _dicDebitBalanceOptions.Add("Balance", "");
                    var cln = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                    cln.GetDebitBalanceOptionsCompleted +=new EventHandler<RENVAREX.Silverlight.AccVouchersService.GetDebitBalanceOptionsCompletedEventArgs>(GetDebitBalanceOptions_Completed);
                    cln.GetDebitBalanceOptionsAsync(CommonValues.FromDate, ToolsShare.Nvl((Convert.ToDateTime(dtpVchrDate.SelectedDate)).ToString("yyyyMMdd"), ""), ToolsShare.Nvl(sp1txtAccId.Text,0m), _dicDebitBalanceOptions, "ACC");

                }



                // When ActiveContract is 1, a second lookup is sent that also carries the row's
                // cost-center id. If both settings are 1, two requests go out. Both use the same
                // _dicDebitBalanceOptions, which is cleared and refilled before the second call,
                // and both replies go to the same handler.
                if (RENVAREXCommonDic.SpecialSetting["ActiveContract"] == 1)
                {

                    MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                    MybusyIndicator.IsBusy = true;

                    _dicDebitBalanceOptions.Clear();
                    _dicDebitBalanceOptions.Add("BalanceCostCenter", "");
                    // The cost-center id is passed as text, with 0 used when it is missing.
                    _dicDebitBalanceOptions.Add("CostCenter", ToolsShare.Nvl(ToolsShare.Nvl(_sp1CostCenterId, 0m), ""));
                    _dicDebitBalanceOptions.Add("Balance", "");

                    var cln1 = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                    cln1.GetDebitBalanceOptionsCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.GetDebitBalanceOptionsCompletedEventArgs>(GetDebitBalanceOptions_Completed);
                    cln1.GetDebitBalanceOptionsAsync(CommonValues.FromDate, ToolsShare.Nvl((Convert.ToDateTime(dtpVchrDate.SelectedDate)).ToString("yyyyMMdd"), ""), ToolsShare.Nvl(sp1txtAccId.Text,0m), _dicDebitBalanceOptions, "ACC");

                
                }


                // Focus moves to the account number with its text selected, so the first keystroke
                // replaces it.
                sp1txtAccNum.Focus();
                sp1txtAccNum.SelectAll();
            }
        }

        /// <summary>
        /// Deletion is offered only while buttons are enabled and no row edit is in progress
        /// (_EditProcessFlag 0). The Yes/No/Cancel answer is handled in messageBoxD_Closed.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == true && _EditProcessFlag == 0)
            {
                MessageBoxPopUp messageBoxD = new MessageBoxPopUp();
                messageBoxD.Closed += new EventHandler(messageBoxD_Closed);
                messageBoxD.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
            }
        }

        private void messageBoxD_Closed(object sender, EventArgs e)
        {
            var msg = sender as MessageBoxPopUp;
            // Only a true DialogResult continues, so No and Cancel leave the row untouched.
            if (msg.DialogResult == true)
            {



                // A row whose Vchrd_Id is 0 or missing is removed from the collection only, and no
                // service call is made.
                if (ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Vchrd_Id, 0m) == 0)
                {
                    _obsVouchersDCheques.RemoveAt(dg1.SelectedIndex);

                }
                else
                {



                    // The deletion list is rebuilt with exactly two entries that share the row's
                    // Vchrd_Id, AccCheques first and then AccVouchersD. The same list is sent
                    // either here or later from SavSavedFlag_Completed.
                    _obsDeletedEntitiesInfo.Clear();

                    DeletedEntityInfo DelEntityCheques = new DeletedEntityInfo();
                    DelEntityCheques.EntityName = "AccCheques";
                    DelEntityCheques.ColumnName = "Vchrd_Id";
                    DelEntityCheques.ColumnData = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Vchrd_Id, 0m);

                    _obsDeletedEntitiesInfo.Add(DelEntityCheques);


                    DeletedEntityInfo DelEntityD = new DeletedEntityInfo();
                    DelEntityD.EntityName = "AccVouchersD";
                    DelEntityD.ColumnName = "Vchrd_Id";
                    DelEntityD.ColumnData = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Vchrd_Id, 0m);

                    _obsDeletedEntitiesInfo.Add(DelEntityD);

                    // If the voucher is marked saved (flag 1) and the screen is not type 101, the
                    // saved flag is first reset to 0 with user state DEL_ROW.
                    // SavSavedFlag_Completed then sends the delete request. In every other case
                    // the delete is sent at once.
                    if (_VchrTypeWindowScreen != 101 && _OneAccVoucher.Vchr_Saved_Flag == 1)
                    {
                        var cln = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                        cln.SavSavedFlagCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.SavSavedFlagCompletedEventArgs>(SavSavedFlag_Completed);


                        cln.SavSavedFlagAsync(ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0m), 0, "DEL_ROW");


                    }
                    else
                    {


                        var cln = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                        cln.DeleteCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.DeleteCompletedEventArgs>(Delete_Completed);

                        // Send and receive timeouts are raised to 20 minutes for the delete call.
                        cln.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                        cln.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                        cln.DeleteAsync(_obsDeletedEntitiesInfo, "DET");

                    }


                    // The busy indicator is raised only on the server path; a local removal needs
                    // none.
                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                }


            }

        }



        /// <summary>
        /// A result of -999 skips the error check. Any other result goes through
        /// Tools.IsErrorEntity, and an answer other than "CONTINUE" hides the busy indicator, shows
        /// the message and stops. An exception during the check also hides the indicator before it
        /// is rethrown.
        /// </summary>
        public void SavSavedFlag_Completed(object sender, RENVAREX.Silverlight.AccVouchersService.SavSavedFlagCompletedEventArgs e)
        {

            try
            {

                if (ToolsShare.Nvl(e.Result, 0) != -999)
                {
                    string returnRes = Tools.IsErrorEntity(e.Result);
                    if (returnRes != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(returnRes);
                        return;

                    }

                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }



            // Only a positive result counts as success; zero, a negative value or -999 ends in the
            // generic error message. On success the local saved flag becomes 0, and the user state
            // decides the follow-up step: ADD_ROW calls SaveD, DEL_ROW sends the pending delete
            // and SAVED_DG1 calls SaveDFronDg1.
            if (ToolsShare.Nvl(e.Result, 0) > 0)
            {
                _OneAccVoucher.Vchr_Saved_Flag = 0;
                // Because the flag was just set to 0, this always picks the uncompleted text, in
                // Arabic or English according to _Lng.
                lblContSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? (ToolsShare.Nvl(_OneAccVoucher.Vchr_Saved_Flag, 0) == 1 ? "مكتمل" : "غير مكتمل") : (ToolsShare.Nvl(_OneAccVoucher.Vchr_Saved_Flag, 0) == 1 ? "Compleated" : "Uncompleted");
                if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW")
                {
                    SaveD(ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0m), 0);

                }
                else if (ToolsShare.Nvl(e.UserState, "") == "DEL_ROW")
                {

                    if (ToolsShare.Nvl(e.Result, 0m) != 0)
                    {
                        var cln = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                        cln.DeleteCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.DeleteCompletedEventArgs>(Delete_Completed);

                        cln.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                        cln.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                        cln.DeleteAsync(_obsDeletedEntitiesInfo, "DET");



                    }
                    else
                    {
                        MybusyIndicator.IsBusy = false;
                    }

                }
                else if (ToolsShare.Nvl(e.UserState, "") == "SAVED_DG1")
                {
                    SaveDFronDg1();

                }



            }

            else
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(RENVAREXMessages.ErrorInProcess);
            }
        }




        /// <summary>
        /// vUserState controls the saved flag and is passed upper-cased as the user state for
        /// SaveM_Completed, while vMode is passed through unchanged. The header is always a new
        /// AccVouchers object built from the controls, not an update of the existing instance.
        /// </summary>
        private void SaveM(string vUserState, string vMode)
        {

            AccVouchers cln = new AccVouchers();

            cln.Vchr_Id = ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0m);

            // An expenses invoice id of 0 or null is sent as null rather than 0.
            cln.Inv_Id_Expenses = ToolsShare.Nvl(_OneAccVoucher.Inv_Id_Expenses, 0m) == 0 ? (decimal?)null : ToolsShare.Nvl(_OneAccVoucher.Inv_Id_Expenses, 0m);

            // The salesman is taken from the combo only when the AccActiveSalesmanInAcc setting is
            // 1, and a null setting counts as 0. Otherwise the id is forced to 0.
            if (Convert.ToInt32(RENVAREXCommonDic.SpecialSetting["AccActiveSalesmanInAcc"] == null ? 0 : RENVAREXCommonDic.SpecialSetting["AccActiveSalesmanInAcc"]) == 1)
            {

                cln.Sales_Man_Id =  ToolsShare.Nvl(cmbSalesManId.SelectedValue,0m);

            }
            else
            {
                cln.Sales_Man_Id = 0;

            }



            // The branch follows the same rule with the ActiveBranchSubNumInAccVoucher setting.
            if (Convert.ToInt32(RENVAREXCommonDic.SpecialSetting["ActiveBranchSubNumInAccVoucher"] == null ? 0 : RENVAREXCommonDic.SpecialSetting["ActiveBranchSubNumInAccVoucher"]) == 1)
            {
                cln.Brnch_Id = ToolsShare.Nvl(cmbBrnchId.SelectedValue,0m);

            }
            else
            {

                cln.Brnch_Id = 0;
            }







            cln.Vchr_Num_Reserved = txtVchrNumReserved.Text.Trim();
            cln.Vchr_Type_Id = ToolsShare.Nvl(cmbVchrType.SelectedValue,0m);
            cln.Vchr_Num = txtVchrNum.Text.Trim();
            cln.Vchr_Note = txtVchrNote.Text.Trim();

            // Screen type 101 uses CommonValues.FromDate as the voucher date. Other screens
            // convert the picker text with Date_To_Char.
            if (_VchrTypeWindowScreen == 101)
            {
              cln.Vchr_Date=CommonValues.FromDate;
            }
            else
            {
               cln.Vchr_Date = ToolsShare.Date_To_Char(dtpVchrDate.Text); 
            
            }
           
          
            cln.Vchr_From_Date = ToolsShare.Date_To_Char(dtpVchrFromDate.Text);
            cln.Vchr_To_Date = ToolsShare.Date_To_Char(dtpVchrToDate.Text);


            // Evaluative maps to 0 and actual maps to 1. If neither radio button is checked,
            // Vchr_Actual_Flag is not assigned here.
            if (rdbVchrEvaluative.IsChecked == true)
            {
                cln.Vchr_Actual_Flag = 0;
            }
            else if (rdbVchrActual.IsChecked == true)
            {
                cln.Vchr_Actual_Flag = 1;

            }


            
            if (ckbVchrChequeFlag.IsChecked == true)
            {
                cln.Vchr_Cheque_Flag = 1;

            }
            else
            {
                cln.Vchr_Cheque_Flag = 0;
            }

           

            // The disappear flag is always sent as 0.
            cln.Vchr_Disappear_Flag = 0;



            // ADD_ROW and LOAD_177 save the header as not completed (0), and every other state
            // saves it as completed (1). The value is written to both the new header and the
            // current _OneAccVoucher.
            if (vUserState == "ADD_ROW" || vUserState == "LOAD_177")
            {
                cln.Vchr_Saved_Flag = 0;
                _OneAccVoucher.Vchr_Saved_Flag = 0;

            }
            else
            {
                cln.Vchr_Saved_Flag = 1;
                _OneAccVoucher.Vchr_Saved_Flag = 1;

            }


            cln.Enabled_Flag = 1;

            // The creation date is taken from the voucher date picker even on screen type 101,
            // where Vchr_Date uses CommonValues.FromDate instead.
            cln.Creation_Date = ToolsShare.Date_To_Char(dtpVchrDate.Text);

            cln.Vchr_From_Date = ToolsShare.Date_To_Char(dtpVchrFromDate.Text);
            cln.Vchr_To_Date = ToolsShare.Date_To_Char(dtpVchrToDate.Text);


            if (rdbVchrEvaluative.IsChecked == true)
            {
                cln.Vchr_Actual_Flag = 0;
            }
            else if (rdbVchrActual.IsChecked == true)
            {
                cln.Vchr_Actual_Flag = 1;

            }




            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            // _OneAccVoucher is replaced before the request is sent, so later handlers read the
            // header exactly as it was built here.
            _OneAccVoucher = cln;
            var cln1 = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
            cln1.SaveMCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.SaveMCompletedEventArgs>(SaveM_Completed);

            // A new header (Vchr_Id 0) with more than one grid row triggers SaveDAll, and then
            // _obsVchrD and _obsChq travel with the header in one call. For example, a new voucher
            // with three rows goes in one combined request. An existing voucher, or a new one with
            // zero or one row, sends the header with null detail lists.
            if (_obsVouchersDCheques.Count > 1 && ToolsShare.Nvl(cln.Vchr_Id, 0m) == 0)
            {
                SaveDAll(_obsVouchersDCheques);
                cln1.SaveMAsync(cln, _obsVchrD, _obsChq, vMode, vUserState.ToUpper());
            }
            else
            {
                cln1.SaveMAsync(cln, null, null, vMode, vUserState.ToUpper());
            }



        }

   
    }
}

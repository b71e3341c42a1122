/*
 * Validates and starts saving a receipt voucher from the receipts page. btnSave_Click runs a fixed
 * chain of checks: the tracked payment amount, the monthly distribution, the cancel path, the edit
 * period, the sub-number length, cost-center ownership, the number and date, the payment account,
 * and the cash total. Any failing check shows a message and returns before the service is called.
 * Once every check passes, it shows the busy indicator and calls DeleteAsync for the removed
 * other-side entities. Delete_Completed carries on from there. The small predicates filter combo
 * lists, and dtpVchrDate_Loaded_1 doubles as a message-box Closed handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.AccReceiptsService;
using RENVAREX.Silverlight;
using System.ComponentModel.DataAnnotations;
using System.Windows.Data;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts : Page
    {
        /// <summary>
        /// The (object, EventArgs) signature lets this handler be attached to
        /// MessageBoxPopUp.Closed, as the edit-period check does, so focus returns to the date
        /// picker after the alert is dismissed.
        /// </summary>
        private void dtpVchrDate_Loaded_1(object sender1, EventArgs e1)
        {
            dtpVchrDate.Focus();
        }


        /// <summary>
        /// Predicate for Where over _lstCostCentersBrnch that keeps only entries whose IdName
        /// matches the selected branch value.
        /// </summary>
        private bool getBranchCombo(ListOfCombo c) { return c.IdName == ToolsShare.Nvl(cmbBrnchId.SelectedValue, ""); }
        /// <summary>
        /// Matches the first entry of _lstCostCentersUser, so that list must not be empty when this
        /// is called.
        /// </summary>
        private bool getCostC1(ListOfCombo c) { return c.Id == (decimal)ToolsShare.Nvl(_lstCostCentersUser[0].Id, 0); }
        /// <summary>
        /// Casts the selected branch item to ListOfCombo and reads its Cost_Center_Id, so a branch
        /// must be selected first.
        /// </summary>
        private bool getCostC2(ListOfCombo c) { return c.Id == (decimal)ToolsShare.Nvl(((ListOfCombo)cmbBrnchId.SelectedItem).Other["Cost_Center_Id"], 0); }
        /// <summary>
        /// Matches the cost center stored in _DicV under COST_CENTER_ID, with Nvl supplying 0 when
        /// it is null.
        /// </summary>
        private bool getCostC3(ListOfCombo c) { return c.Id == (decimal)ToolsShare.Nvl(_DicV["COST_CENTER_ID"], 0); }

        /// <summary>
        /// Plain data holder for an account number, two account names, an amount and a cheque
        /// number; it has no behavior.
        /// </summary>
        public class OtherInfo
        {
            public string Acc_Num { get; set; }
            public string Acc_Name_A { get; set; }
            public string Acc_Name_E { get; set; }
            public Double Amount { get; set; }
            public string Chq_Num { get; set; }
        }


        /// <summary>
        /// Puts keyboard focus on the delete button.
        /// </summary>
        private void btnDelete_Loaded_1(object sender1, EventArgs e1)
        {
            btnDelete.Focus();
        }

        #region ======Save && Delete Vch_T && Vch_D && Trnsctnlg && Check_T====
        /// <summary>
        /// Checks run in order and each one returns on failure. The save itself is asynchronous, so
        /// this method returns once the first service call has been sent.
        /// </summary>
        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {

            #region Check For Payment With Tracking
            //====== Check For Payment With Tracking =======

            if (_DicV != null && _DicV.ContainsKey("Qu_TrkPayPayment"))
            {
                // The total is read from the text box through Nvl, which defaults to 0.0 when
                // there is no value.
                var TotalPay = ToolsShare.Nvl(txtTotal.Text, 0.0);
                // The tracked payment must equal the total exactly. For example, with a tracked
                // amount of 500 and a total of 450, this branch shows PayLessAmount followed by
                // 500; with a total of 550, the next branch shows PayGraterAmount.
                if (ToolsShare.Nvl(_DicV["Qu_TrkPayPayment"], 0.0) > ToolsShare.Nvl(TotalPay, 0.0))
                {
                    MessageBoxPopUp sampleMessageBox = new MessageBoxPopUp();
                    sampleMessageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.PayLessAmount + ToolsShare.Nvl(_DicV["Qu_TrkPayPayment"], ""), Buttons.Ok);
                    sp1txtVchrdCredit.Focus();
                    return;
                }
                if (ToolsShare.Nvl(_DicV["Qu_TrkPayPayment"], 0.0) < ToolsShare.Nvl(TotalPay, 0.0))
                {
                    MessageBoxPopUp sampleMessageBox = new MessageBoxPopUp();
                    sampleMessageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.PayGraterAmount + ToolsShare.Nvl(_DicV["Qu_TrkPayPayment"], ""), Buttons.Ok);
                    sp1txtVchrdCredit.Focus();
                    return;
                }

            }

            #endregion


            // Runs only when distribution is active and the screen is Receipt. The busy indicator
            // is cleared here because the awaited check may have left it set.
            if (RENVAREXCommonDic.SpecialSetting["ActiveDstrbtionInwardOutwardFAM"] == 1 && _VchrTypeWindowScreen == "Receipt")
            {
                if (await IsVchrdEqualMnthPay() == false)
                { MybusyIndicator.IsBusy = false; return; }
            }

            #region CancelWithNoRows
            // A flag value of 1 turns Save into Cancel. If an old voucher exists, it is reloaded
            // with "LOAD". That reply comes back later, after the panels below have already been
            // cleared synchronously.
            if (this._CancelWithNoRows == 1)
            {
                if (_OldVchrId != 0)
                {
                    this.MybusyIndicator.BusyContent = RENVAREXMessages.CancelInProcess;
                    this.MybusyIndicator.IsBusy = true;
                    var client = RenvarexWcfFactory.Create<AccReceiptsService.svcReceiptsClient>();
                    client.GetVoucherFromVchrIdCompleted += new EventHandler<RENVAREX.Silverlight.AccReceiptsService.GetVoucherFromVchrIdCompletedEventArgs>(GetVoucherFromVchrId_Completed);
                    client.GetVoucherFromVchrIdAsync(_OldVchrId, "LOAD");
                }

                // Clears both panels, restores their defaults and disables the buttons and fields.
                Tools.ClearStackPanelFields(this.sp1);
                DefaultValueSp1();
                Tools.ClearStackPanelFields(this.sp2);
                DefaultValueSp2();
                EnableBtnFields(false);

                // Resetting the flag and restoring the Save image and caption makes the next click
                // a normal save.
                _CancelWithNoRows = 0;

                imgSave.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute));
                btlSave.Text = RENVAREXMessages.Save;
                return;

            }
            #endregion


            // The cancel branch always returns, so this block runs only when the flag is 0. Any
            // other flag value skips every check and the save.
            if (this._CancelWithNoRows == 0)
            {

                #region CheckValidDatesNo
                // The date is checked only when text is present. An empty date falls through to
                // the later number-and-date check. The converted date is compared numerically
                // against the editable period bounds.
                if (dtpVchrDate.Text.Length > 0)
                {
                    if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpVchrDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) ||
                        ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpVchrDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
                    {
                        MessageBoxPopUp sampleMessageBox = new MessageBoxPopUp();
                        sampleMessageBox.Closed += new EventHandler(dtpVchrDate_Loaded_1);
                        sampleMessageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.CantEditOutEditPeriod, Buttons.Ok);
                        return;
                    }
                }
                #endregion

                #region CheckValidSubNum
                // Because && binds tighter than ||, this reads as (Receipt and salesman numbering)
                // or branch numbering. Branch numbering therefore applies on any screen type.
                if (_VchrTypeWindowScreen == "Receipt" && RENVAREXCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1 || RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num"] == 1)
                {
                    if (RENVAREXCommonDic.SpecialSetting["Active_Show_Sub_Num"] == 1)
                    {
                        // Any validation error raised on the sub-number box stops the save before
                        // its length is checked.
                        txtVchrSubNum.RaiseValidationError();
                        if (validationSummary.HasDisplayedErrors) { return; }
                        // The salesman limit takes priority over the branch limit. For example,
                        // with Sales_Man_Dighit_Len 4 and a sub-number of "12345", the trimmed
                        // length 5 exceeds 4 and NumOverMax is shown. A limit of 0 or less means
                        // no limit.
                        if (_VchrTypeWindowScreen == "Receipt" && RENVAREXCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1)
                        {
                            if (ToolsShare.Nvl(((ListOfCombo)cmbSalesManId.SelectedItem).Other["Sales_Man_Dighit_Len"], 0) > 0 &&
                                txtVchrSubNum.Text.Trim().Count() > ToolsShare.Nvl(((ListOfCombo)cmbSalesManId.SelectedItem).Other["Sales_Man_Dighit_Len"], 0))
                            {
                                MessageBoxPopUp.Show(RENVAREXMessages.NumOverMax); return;
                            }
                        }
                        else if ((RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num"] == 1))
                        {
                            if (ToolsShare.Nvl(((ListOfCombo)cmbBrnchId.SelectedItem).Other["Brnch_Dighit_Len"], 0) > 0 &&
                                     txtVchrSubNum.Text.Trim().Count() > ToolsShare.Nvl(((ListOfCombo)cmbBrnchId.SelectedItem).Other["Brnch_Dighit_Len"], 0))
                            {
                                MessageBoxPopUp.Show(RENVAREXMessages.NumOverMax); return;
                            }
                        }

                    }
                }
                #endregion

                #region HandleMultiCostCenter
                // The user restriction applies only when the user has cost centers. Each row's
                // primary cost center must be in the user's list. With multiple cost centers
                // active, Id2 to Id5 are checked as well, but a value of 0 or less counts as unset
                // and passes. For example, Id=10 (listed), Id2=0 and Id3=7 (not listed) fails.
                if (_lstCostCentersUser.Count > 0)
                {
                    foreach (var item in _obsVouchersDCheques)
                    {

                        if (RENVAREXCommonDic.SpecialSetting["ActivateMultiCostCenters"] == 1)
                        {
                            if (_lstCostCentersUser.Count(c => c.Id == (decimal)ToolsShare.Nvl(item.Cost_Center_Id, 0)) > 0 &&
                                ((ToolsShare.Nvl(item.Cost_Center_Id2, 0) <= 0 || _lstCostCentersUser.Count(c => c.Id == (decimal)ToolsShare.Nvl(item.Cost_Center_Id2, 0)) > 0) &&
                                (ToolsShare.Nvl(item.Cost_Center_Id3, 0) <= 0 || _lstCostCentersUser.Count(c => c.Id == (decimal)ToolsShare.Nvl(item.Cost_Center_Id3, 0)) > 0) &&
                                (ToolsShare.Nvl(item.Cost_Center_Id4, 0) <= 0 || _lstCostCentersUser.Count(c => c.Id == (decimal)ToolsShare.Nvl(item.Cost_Center_Id4, 0)) > 0) &&
                                (ToolsShare.Nvl(item.Cost_Center_Id5, 0) <= 0 || _lstCostCentersUser.Count(c => c.Id == (decimal)ToolsShare.Nvl(item.Cost_Center_Id5, 0)) > 0))
                                )
                            { }
                            else
                            {
                                MessageBoxPopUp.Show(RENVAREXMessages.CstCntrOtherUser); return;
                            }
                        }
                        else
                        {
                            if (_lstCostCentersUser.Count(c => c.Id == (decimal)ToolsShare.Nvl(item.Cost_Center_Id, 0)) > 0)
                            { }
                            else
                            {
                                MessageBoxPopUp.Show(RENVAREXMessages.CstCntrOtherUser); return;
                            }
                        }


                    }
                    // Applies the same user cost-center rule to the second cheque collection.
                    foreach (var item in _obsVouchersDCheques2)
                    {
                        if (RENVAREXCommonDic.SpecialSetting["ActivateMultiCostCenters"] == 1)
                        {
                            if (_lstCostCentersUser.Count(c => c.Id == (decimal)ToolsShare.Nvl(item.Cost_Center_Id, 0)) > 0 &&
                                ((ToolsShare.Nvl(item.Cost_Center_Id2, 0) <= 0 || _lstCostCentersUser.Count(c => c.Id == (decimal)ToolsShare.Nvl(item.Cost_Center_Id2, 0)) > 0) &&
                                (ToolsShare.Nvl(item.Cost_Center_Id3, 0) <= 0 || _lstCostCentersUser.Count(c => c.Id == (decimal)ToolsShare.Nvl(item.Cost_Center_Id3, 0)) > 0) &&
                                (ToolsShare.Nvl(item.Cost_Center_Id4, 0) <= 0 || _lstCostCentersUser.Count(c => c.Id == (decimal)ToolsShare.Nvl(item.Cost_Center_Id4, 0)) > 0) &&
                                (ToolsShare.Nvl(item.Cost_Center_Id5, 0) <= 0 || _lstCostCentersUser.Count(c => c.Id == (decimal)ToolsShare.Nvl(item.Cost_Center_Id5, 0)) > 0))
                                )
                            { }
                            else
                            {
                                MessageBoxPopUp.Show(RENVAREXMessages.CstCntrOtherUser); return;
                            }
                        }
                        else
                        {
                            if (_lstCostCentersUser.Count(c => c.Id == (decimal)ToolsShare.Nvl(item.Cost_Center_Id, 0)) > 0)
                            { }
                            else
                            {
                                MessageBoxPopUp.Show(RENVAREXMessages.CstCntrOtherUser); return;
                            }
                        }
                    }

                }

                // The branch list is filtered once. Only each row's primary cost center is checked
                // against it, in both collections.
                if (_lstCostCentersBrnch.Count > 0)
                {
                    List<ListOfCombo> lst = _lstCostCentersBrnch.Where(getBranchCombo).ToList();
                    foreach (var item in _obsVouchersDCheques)
                    {
                        if (lst.Count(c => c.Id == (decimal)ToolsShare.Nvl(item.Cost_Center_Id, 0)) == 0)
                        {
                            MessageBoxPopUp.Show(RENVAREXMessages.CstCntrOtherBrnch); return;
                        }
                    }
                    foreach (var item in _obsVouchersDCheques2)
                    {
                        if (lst.Count(c => c.Id == (decimal)ToolsShare.Nvl(item.Cost_Center_Id, 0)) == 0)
                        {
                            MessageBoxPopUp.Show(RENVAREXMessages.CstCntrOtherBrnch); return;
                        }
                    }
                }
                #endregion

                // A voucher number and a date are both required.
                if (this.txtVchrNum.Text.Trim().Length == 0 || this.dtpVchrDate.Text.Trim().Length == 0)
                { MessageBox.Show(RENVAREXMessages.NoNumNoDate); return; }


                // A payment account of -1 is allowed only when other-payment rows exist.
                if (ToolsShare.Nvl(cmbAccId.SelectedValue, 0.0M) == -1 && this._obsVouchersDChequesOtherAll.Count == 0)
                {
                    this.MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(RENVAREXMessages.EmptyPaymentAcc);
                    return;
                }


                // A result of 0 from the cash-versus-other-payment comparison means the amounts
                // differ, so the save stops.
                if (CheckSumOfCachAndOtherPay() == 0) //cash and other payment
                {
                    MessageBox.Show(RENVAREXMessages.ThereAreDif);
                    return;
                }


                this.MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                this.MybusyIndicator.IsBusy = true;

                // A new service client is created for the save call.
                var client = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<AccReceiptsService.svcReceiptsClient>();

                // Send and receive timeouts of 20 minutes are set for the save call.
                client.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                client.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);

                // Saving starts by sending the deleted other-side entities tagged "OtherSide".
                // Delete_Completed continues the sequence when the reply arrives.
                client.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                client.DeleteAsync(_obsDeletedEntitiesInfoOtherSide, "OtherSide");

            }

        }

        #endregion

    }
}

/*
 * Handles the row-level actions of the receipts page and loads a stored voucher into it. FillData
 * splits the voucher's detail rows into two grids: rows with no cheque id go to dg1, and rows with
 * a cheque id go to dg2. The dg2 edit handler copies the selected row into the sp2 input panel and
 * sets _EditProcessFlag to 1. While that flag is non-zero, both delete handlers do nothing. A
 * delete builds one two-entry list in the shared _obsDeletedEntitiesInfo and sends one WCF request
 * per action; the result arrives in SavSavedFlag_Completed or Delete_Completed while the busy
 * indicator is shown.
 */
#region مكتبة Library
using System;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;

using System.Collections.ObjectModel;

#endregion
namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts : Page
    {
        #region dg2btnEditDGRow_Click
        /// <summary>
        /// Loads the selected cheque row of dg2 into the sp2 entry panel so it can be changed. It
        /// also fills the header account boxes and _AccId from the same row. Every value is read by
        /// index from _obsVouchersDCheques2, so the grid's selection must point at an existing row.
        /// </summary>
        private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // When _EnableBtnFields is false the click is ignored and nothing on the page changes.
            if (_EnableBtnFields)
            {
                // A value of 1 marks an edit in progress; both delete handlers refuse to run until
                // it returns to 0.
                _EditProcessFlag = 1;

                // The row index is kept as text in sp2txtRowIndex so later code can find which row
                // of the collection is being edited.
                sp2txtRowIndex.Text = dg2.SelectedIndex.ToString();
                // Each id field is passed through Nvl with 0, so a missing id in the row becomes 0
                // in the matching _sp2 field.
                _sp2VchrdId = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Vchrd_Id, 0);

                _AccId = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Acc_Id, 0);
                this.txtAccNum.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Acc_Num, "");
                // Name boxes follow the page language: Arabic uses the _A field and English the _E
                // field. For any other language value the box keeps its previous text.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    this.txtAccName.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Acc_Name_A, "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    this.txtAccName.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Acc_Name_E, "");
                }
                // _sp2AccId is also the account id that the balance requests below send to the
                // service.
                _sp2AccId = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Acc_Id, 0);
                this.sp2txtAccNum.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Acc_Num, "");
                // The inner Nvl turns a missing day count into 0, and the outer call yields the
                // text shown in the box, so an empty value displays as 0.
                this.sp2txtVchrdAllowDebitPeriodChqDays.Text = ToolsShare.Nvl(ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Vchrd_Allow_Debit_Period_Chq_Days, 0), "");
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    this.sp2txtAccName.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Acc_Name_A, "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    this.sp2txtAccName.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Acc_Name_E, "");
                }
                // The five cost center numbers are copied as they are. Only their names depend on
                // the language.
                this.sp2txtCostCenterNum.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Cost_Center_Num, "");
                this.sp2txtCostCenter2Num.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Cost_Center2_Num, "");
                this.sp2txtCostCenter3Num.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Cost_Center3_Num, "");
                this.sp2txtCostCenter4Num.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Cost_Center4_Num, "");
                this.sp2txtCostCenter5Num.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Cost_Center5_Num, "");
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    this.sp2txtCostCenterName.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Cost_Center_Name_A, "");
                    this.sp2txtCostCenter2Name.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Cost_Center2_Name_A, "");
                    this.sp2txtCostCenter3Name.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Cost_Center3_Name_A, "");
                    this.sp2txtCostCenter4Name.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Cost_Center4_Name_A, "");
                    this.sp2txtCostCenter5Name.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Cost_Center5_Name_A, "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    this.sp2txtCostCenterName.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Cost_Center_Name_E, "");
                    this.sp2txtCostCenter2Name.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Cost_Center2_Name_E, "");
                    this.sp2txtCostCenter3Name.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Cost_Center3_Name_E, "");
                    this.sp2txtCostCenter4Name.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Cost_Center4_Name_E, "");
                    this.sp2txtCostCenter5Name.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Cost_Center5_Name_E, "");
                }

                // Invoice, Cls and Bl links each keep their id in a _sp2 field and show only the
                // number in a text box.
                _sp2InvId = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Inv_Id, 0);
                this.sp2txtInvVchrNum.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Inv_Vchr_Num, "");

                _sp2ClsId = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Cls_Id, 0);
                this.sp2txtClsNum.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Cls_Num, "");

                _sp2BlId = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Bl_Id, 0);
                this.sp2txtBlNum.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Bl_Num, "");

                // Combo boxes are positioned by SelectedValue, so the id must match a value
                // already loaded in the combo's list for a row to be selected.
                this.sp2cmbCurId.SelectedValue = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Cur_Id, 0);
                // A missing rate defaults to 1, not 0, so the foreign and local amounts stay
                // consistent when the rate is absent.
                this.sp2txtRateAmount.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Rate_Amount, 1).ToString();
                // Foreign and local debit and credit amounts default to 0 and are shown with the
                // shared CommonValues.DigitFormat.
                this.sp2txtVchrdFDebit.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Vchrd_F_Debit, 0).ToString(CommonValues.DigitFormat);
                this.sp2txtVchrdFCredit.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Vchrd_F_Credit, 0).ToString(CommonValues.DigitFormat);
                this.sp2txtVchrdDebit.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Vchrd_Debit, 0).ToString(CommonValues.DigitFormat);
                this.sp2txtVchrdCredit.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Vchrd_Credit, 0).ToString(CommonValues.DigitFormat);
                this.sp2txtVchrdNote.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Vchrd_Note, "");
                this.sp2txtVchrdRcptNum.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Vchrd_Rcpt_Num, "");
                this.sp2txtChqId.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Chq_Id, "");
                this.sp2txtChqNum.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Chq_Num, "");

                _sp2ChqDrawerId = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Chq_Drawer_Id, 0);
                this.sp2txtChqDrawerNum.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Chq_Drawer_Num, "");
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    this.sp2txtChqDrawerName.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Chq_Drawer_Name_A, "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    this.sp2txtChqDrawerName.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Chq_Drawer_Name_E, "");
                }
                this.sp2txtChqNoteDrawer.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Chq_Note_Drawer, "");
                this.sp2txtChqToOrder.Text = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Chq_To_Order, "");

                // A row with no due date shows today's date in the picker instead of an empty
                // date.
                if (ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Chq_Due_Date, "") == "")
                {
                    this.sp2dtpChqDueDate.SelectedDate = DateTime.Today.Date;
                }
                else
                {
                    // The stored due date is text, so Tools.Char_To_Date converts it before it is
                    // assigned to the picker's Text.
                    this.sp2dtpChqDueDate.Text = Tools.Char_To_Date(_obsVouchersDCheques2[dg2.SelectedIndex].Chq_Due_Date);
                }

                // Cheque state, bank and bank branch are chosen by id in their combos, and a
                // missing id becomes 0.
                this.sp2cmbChqStatesName.SelectedValue = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Chq_States_Id, 0);
                this.sp2cmbBankName.SelectedValue = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Bank_Id, 0);
                this.sp2cmbBankSubName.SelectedValue = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Bank_Sub_Id, 0);

                // The add button's caption changes to the edit label, showing that the sp2 panel
                // now updates the existing row rather than adding a new one.
                btlAddRow2.Text = HITMessages.Edit;
                //استدعاء الأرصدة في حالة تفعيل دالة الأرصدة
                if (HITCommonDic.SpecialSetting["ActiveAccBalace"] == 1)
                {
                    MybusyIndicator.BusyContent = HITMessages.Process;
                    MybusyIndicator.IsBusy = true;
                    // _dicDebitBalanceOptions is a shared field that is cleared before each
                    // request. Only the keys added here are sent with the account balance request.
                    _dicDebitBalanceOptions.Clear();
                    _dicDebitBalanceOptions.Add("Balance", "");
                    RENVAREX.Silverlight.AccVouchersService.svcVouchersClient svcVchrB = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                    // The request sends the period start, the voucher date as eight-digit
                    // year-month-day text, and the account id, tagged "ACC".
                    // GetDebitBalanceOptions_Completed receives the result.
                    svcVchrB.GetDebitBalanceOptionsCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.GetDebitBalanceOptionsCompletedEventArgs>(GetDebitBalanceOptions_Completed); svcVchrB.GetDebitBalanceOptionsAsync(CommonValues.FromDate, ToolsShare.Nvl(Convert.ToDateTime(dtpVchrDate.SelectedDate).ToString("yyyyMMdd"), ""), ToolsShare.Nvl(_sp2AccId, 0), _dicDebitBalanceOptions, "ACC");
                }
                //استدعاء الأرصدة في حالة تفعيل دالة الأرصدة
                if (HITCommonDic.SpecialSetting["ActiveContract"] == 1)
                {
                    MybusyIndicator.BusyContent = HITMessages.Process;
                    MybusyIndicator.IsBusy = true;
                    // The contract variant adds a cost center balance key and the current
                    // _sp2CostCenterId. This handler does not set that id, and a missing id is
                    // sent as 0.
                    _dicDebitBalanceOptions.Clear();
                    _dicDebitBalanceOptions.Add("BalanceCostCenter", "");
                    _dicDebitBalanceOptions.Add("CostCenter", ToolsShare.Nvl(ToolsShare.Nvl(_sp2CostCenterId, 0), ""));
                    _dicDebitBalanceOptions.Add("Balance", "");
                    RENVAREX.Silverlight.AccVouchersService.svcVouchersClient svcVchrB = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                    // This request goes to the same completion handler as the account request but
                    // is tagged "ACC2".
                    svcVchrB.GetDebitBalanceOptionsCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.GetDebitBalanceOptionsCompletedEventArgs>(GetDebitBalanceOptions_Completed); svcVchrB.GetDebitBalanceOptionsAsync(CommonValues.FromDate, ToolsShare.Nvl(Convert.ToDateTime(dtpVchrDate.SelectedDate).ToString("yyyyMMdd"), ""), ToolsShare.Nvl(_sp2AccId, 0), _dicDebitBalanceOptions, "ACC2");
                }
                // The focus moves to the account number with its text selected, so typing replaces
                // it straight away.
                sp2txtAccNum.Focus(); sp2txtAccNum.SelectAll();
            }

        }
        #endregion

        #region dg1btnDelDGRow_Click
        /// <summary>
        /// Deletes the selected row of dg1 after a Yes/No/Cancel prompt, which is awaited. No and
        /// Cancel leave the row untouched.
        /// </summary>
        private async void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The delete is blocked while buttons are disabled or while a row is being edited
            // (_EditProcessFlag not 0).
            if (!_EnableBtnFields || _EditProcessFlag != 0) return;
            MessageBoxResult result = await MessageBoxPopUp.ShowAsync(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
            if (result == MessageBoxResult.Yes)
            {
                ContinueDelVchrD();
            }
        }

        /// <summary>
        /// Builds the delete request for the selected dg1 row. It holds two entries with the same
        /// Vchrd_Id key, one for AccCheques and one for AccVouchersD, in that order.
        /// dg1.SelectedIndex must still point at the row that was confirmed.
        /// </summary>
        private void ContinueDelVchrD()
        {
            // The shared list is cleared first, so only this row's two entries are sent and
            // nothing from an earlier delete remains.
            _obsDeletedEntitiesInfo.Clear();
            RENVAREX.BasicEntities.DeletedEntityInfo delTable = new RENVAREX.BasicEntities.DeletedEntityInfo();
            delTable.EntityName = "AccCheques";
            delTable.ColumnName = "Vchrd_Id";

            // A missing detail id becomes 0, and that 0 is what the delete entry uses as its key.
            delTable.ColumnData = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Vchrd_Id, 0);
            _obsDeletedEntitiesInfo.Add(delTable);

            RENVAREX.BasicEntities.DeletedEntityInfo delTable1 = new RENVAREX.BasicEntities.DeletedEntityInfo();
            delTable1.EntityName = "AccVouchersD";
            delTable1.ColumnName = "Vchrd_Id";
            delTable1.ColumnData = ToolsShare.Nvl(_obsVouchersDCheques[dg1.SelectedIndex].Vchrd_Id, 0);
            _obsDeletedEntitiesInfo.Add(delTable1);

            //في حالة هذا التسند مثبت يتم إلغاء ثبوته وحذف السطر
            if (_OneAccVoucher.Vchr_Saved_Flag == 1)
            {
                // For a saved voucher, only the voucher id, a flag value of 0 and the tag
                // "DEL_ROW" are sent. The prepared delete list stays in _obsDeletedEntitiesInfo
                // and is not part of this call.
                RENVAREX.Silverlight.AccReceiptsService.svcReceiptsClient svcTypesClient1 = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccReceiptsService.svcReceiptsClient>();
                svcTypesClient1.SavSavedFlagCompleted += new EventHandler<RENVAREX.Silverlight.AccReceiptsService.SavSavedFlagCompletedEventArgs>(SavSavedFlag_Completed); svcTypesClient1.SavSavedFlagAsync(ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0), 0, "DEL_ROW");
            }
            else
            {
                // For an unsaved voucher, the two entries are sent straight to DeleteAsync with
                // the tag "DET".
                RENVAREX.Silverlight.AccReceiptsService.svcReceiptsClient svc = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccReceiptsService.svcReceiptsClient>();
                svc.DeleteCompleted += new EventHandler<RENVAREX.Silverlight.AccReceiptsService.DeleteCompletedEventArgs>(Delete_Completed); svc.DeleteAsync(_obsDeletedEntitiesInfo, "DET");
            }
            // The busy indicator goes on after the request has started. The completion handler
            // receives the result.
            MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;
        }
        #endregion

        #region dg2btnDelDGRow_Click
        /// <summary>
        /// Same delete for the cheque grid dg2, with the same guard. Here the prompt is a
        /// MessageBoxPopUp instance whose Closed event carries on the work.
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields && _EditProcessFlag == 0)
            {
                // A new popup is made for each click, so each handler subscription belongs only to
                // that one dialog.
                MessageBoxPopUp messageBoxD2 = new MessageBoxPopUp();
                messageBoxD2.Closed += new EventHandler(messageBoxD2_Closed);
                messageBoxD2.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
            }
        }
        /// <summary>
        /// Runs when the dg2 delete prompt closes and deletes only when DialogResult is true. A
        /// false or null result does nothing.
        /// </summary>
        private void messageBoxD2_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {

                // Mirrors ContinueDelVchrD but reads the row from _obsVouchersDCheques2 at
                // dg2.SelectedIndex.
                _obsDeletedEntitiesInfo.Clear();
                RENVAREX.BasicEntities.DeletedEntityInfo delTable = new RENVAREX.BasicEntities.DeletedEntityInfo();
                delTable.EntityName = "AccCheques";
                delTable.ColumnName = "Vchrd_Id";

                delTable.ColumnData = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Vchrd_Id, 0);
                _obsDeletedEntitiesInfo.Add(delTable);

                RENVAREX.BasicEntities.DeletedEntityInfo delTable1 = new RENVAREX.BasicEntities.DeletedEntityInfo();
                delTable1.EntityName = "AccVouchersD";
                delTable1.ColumnName = "Vchrd_Id";
                delTable1.ColumnData = ToolsShare.Nvl(_obsVouchersDCheques2[dg2.SelectedIndex].Vchrd_Id, 0);
                _obsDeletedEntitiesInfo.Add(delTable1);

                //في حالة هذا التسند مثبت يتم إلغاء ثبوته وحذف السطر
                if (_OneAccVoucher.Vchr_Saved_Flag == 1)
                {
                    // The tags "DEL_ROW2" and "DET2" differ from the dg1 tags "DEL_ROW" and "DET",
                    // so the two grids' requests can be told apart.
                    RENVAREX.Silverlight.AccReceiptsService.svcReceiptsClient svcTypesClient1 = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccReceiptsService.svcReceiptsClient>();
                    svcTypesClient1.SavSavedFlagCompleted += new EventHandler<RENVAREX.Silverlight.AccReceiptsService.SavSavedFlagCompletedEventArgs>(SavSavedFlag_Completed); svcTypesClient1.SavSavedFlagAsync(ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0), 0, "DEL_ROW2");
                }
                else
                {
                    RENVAREX.Silverlight.AccReceiptsService.svcReceiptsClient svc = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccReceiptsService.svcReceiptsClient>();
                    svc.DeleteCompleted += new EventHandler<RENVAREX.Silverlight.AccReceiptsService.DeleteCompletedEventArgs>(Delete_Completed); svc.DeleteAsync(_obsDeletedEntitiesInfo, "DET2");
                }
                // The busy indicator is only shown when the delete was confirmed.
                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
            }
        }
        #endregion
        #region FillData
        /// <summary>
        /// Fills the header controls from vAccVchr and splits vVouchersD_Cheques between the two
        /// grids. It then refreshes the totals, clears the cost center inputs and turns off the
        /// busy indicator.
        /// </summary>
        private void FillData(RENVAREX.Entities.ACC.AccVouchers vAccVchr, ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques> vVouchersD_Cheques)
        {
            // _OldVchrId keeps the loaded voucher's id, and a missing id becomes 0.
            _OldVchrId = ToolsShare.Nvl(vAccVchr.Vchr_Id, 0);
            // _FirtTime is 0 only while the salesman and branch combos receive their stored
            // values, and it is set back to 1 straight after.
            _FirtTime = 0;
            // With salesman sub-numbering on, a salesman id of 0 leaves the combo as it was.
            // Otherwise the stored id, including 0, is always applied.
            if (HITCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1)
            {
                if (ToolsShare.Nvl(vAccVchr.Sales_Man_Id, 0) != 0)
                {
                    cmbSalesManId.SelectedValue = ToolsShare.Nvl(vAccVchr.Sales_Man_Id, 0);
                }
            }
            else
            {
                cmbSalesManId.SelectedValue = ToolsShare.Nvl(vAccVchr.Sales_Man_Id, 0);
            }
            cmbBrnchId.SelectedValue = ToolsShare.Nvl(vAccVchr.Brnch_Id, 0);
            _FirtTime = 1;
            // The voucher date is stored as text, so it is converted before it is placed in the
            // date picker.
            dtpVchrDate.Text = ToolsShare.Nvl(Tools.Char_To_Date(vAccVchr.Vchr_Date), "");
            txtVchrNum.Text = ToolsShare.Nvl(vAccVchr.Vchr_Num, "");
            txtVchrSubNum.Text = ToolsShare.Nvl(vAccVchr.Vchr_Sub_Num, "");
            if (_VchrTypeWindowScreen == "Receipt" && HITCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1)
            {
                // The sub number is left-padded with zeros to the selected salesman's digit
                // length. For example, "7" with length 4 becomes "0007". A length shorter than the
                // text leaves it unchanged.
                txtVchrSubNum.Text = ToolsShare.Nvl(txtVchrSubNum.Text, "").PadLeft(ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)cmbSalesManId.SelectedItem).Other["Sales_Man_Dighit_Len"], 0), '0');
            }
            else if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num"] == 1)
            {
                // The branch digit length is used only when the Receipt salesman case above does
                // not apply and branch sub-numbering is on.
                txtVchrSubNum.Text = ToolsShare.Nvl(txtVchrSubNum.Text, "").PadLeft(ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)cmbBrnchId.SelectedItem).Other["Brnch_Dighit_Len"], 0), '0');
            }

            txtVchrNote.Text = ToolsShare.Nvl(vAccVchr.Vchr_Note, "");
            txtVchrNumReserved.Text = ToolsShare.Nvl(vAccVchr.Vchr_Num_Reserved, "");
            // The existing collections are cleared and reused when they exist. They are created
            // only on the first load.
            if (_obsVouchersDCheques == null) _obsVouchersDCheques = new ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques>();
            else _obsVouchersDCheques.Clear();
            if (_obsVouchersDCheques2 == null) _obsVouchersDCheques2 = new ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques>();
            else _obsVouchersDCheques2.Clear();
            foreach (RENVAREX.Entities.OtherEntities.VouchersD_Cheques oAccV in vVouchersD_Cheques)
            {
                // A row whose Chq_Id is null or 0 goes to dg1's collection. Any other row goes to
                // dg2's, so each row appears in exactly one grid.
                if (ToolsShare.Nvl(oAccV.Chq_Id, 0) == 0) _obsVouchersDCheques.Add(oAccV);
                else
                    _obsVouchersDCheques2.Add(oAccV);
            }

            // A saved flag of 1 shows the completed label and any other value the uncompleted one.
            // Arabic text is used for Arabic, and English for every other language.
            lblContSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(vAccVchr.Vchr_Saved_Flag, 0) == 1 ? "مكتمل" : "غير مكتمل" :
                       ToolsShare.Nvl(vAccVchr.Vchr_Saved_Flag, 0) == 1 ? "Compleated" : "Uncompleted";

            // MultipleAcc runs after both collections are filled and before they are bound to the
            // grids.
            MultipleAcc();
            dg1.ItemsSource = _obsVouchersDCheques;
            dg2.ItemsSource = _obsVouchersDCheques2;
            //update total rec and total pay and diff
            SumVoucher();
            ///Cleared input CostCenter data
            CleareCostCenterName("ALL");
            // Clearing the busy indicator here ends the wait that began when the voucher was
            // requested.
            MybusyIndicator.IsBusy = false;
            txtVchrNum.Focus();
        }

        #endregion

    }
}

/*
 * Event handlers and small helpers for the accounting voucher page. They apply cost center search
 * results, launch report and cheque printing, check the voucher date and number after edits, and
 * ask the voucher and invoice services for balances, free numbers and cost calculation. The
 * LostFocus handlers share _TextChangedFlag: each one acts only when the flag is true and clears
 * it afterwards, so leaving a field that was not edited does nothing. Service calls are
 * asynchronous. Where a handler raises MybusyIndicator before a call, its completion handler
 * lowers it. _OneAccVoucher supplies the saved voucher id and saved flag that printing, images and
 * costing rely on.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Reference.Silverlight.Views.RefGenImages;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.AccVouchersService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Silverlight.Utilities;
using System.ServiceModel;
using System.Windows.Data;
using System.Windows.Controls.Primitives;
using System.Windows.Browser;
using System.Text;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgVouchers : Page
    {
       #region "Other Events"

        private void frmCostCenterNameSearch_Closed(object sender, EventArgs e)
        {
            var fSarch = sender as SearchBasic;
            // UserState records which of the five cost center slots opened the search. If it is
            // missing, Nvl gives 0 and no slot matches, so nothing is filled or cleared.
            var curTxtBox = ToolsShare.Nvl(fSarch.UserState, 0);

            if (fSarch.DialogResult == true)
            {
                // Slots 1 to 5 each copy the name, id and number into their own fields. The name
                // column follows the UI language: Arabic uses COST_CENTER_NAME_A and any other
                // language uses COST_CENTER_NAME_E.
                if (curTxtBox == 1)
                {
                    sp1txtCostCenterName.Text = ToolsShare.Nvl(fSarch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");
                    _sp1CostCenterId = ToolsShare.Nvl(fSarch.ReValueDic["COST_CENTER_ID"], decimal.Zero);
                    sp1txtCostCenterNum.Text = ToolsShare.Nvl(fSarch.ReValueDic["COST_CENTER_NUM"], "");
                }
                else if (curTxtBox == 2)
                {
                    sp1txtCostCenter2Name.Text = ToolsShare.Nvl(fSarch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");
                    _sp1CostCenterId2 = ToolsShare.Nvl(fSarch.ReValueDic["COST_CENTER_ID"], decimal.Zero);
                    sp1txtCostCenter2Num.Text = ToolsShare.Nvl(fSarch.ReValueDic["COST_CENTER_NUM"], "");
                }
                else if (curTxtBox == 3)
                {
                    sp1txtCostCenter3Name.Text = ToolsShare.Nvl(fSarch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");
                    _sp1CostCenterId3 = ToolsShare.Nvl(fSarch.ReValueDic["COST_CENTER_ID"], decimal.Zero);
                    sp1txtCostCenter3Num.Text = ToolsShare.Nvl(fSarch.ReValueDic["COST_CENTER_NUM"], "");
                }
                else if (curTxtBox == 4)
                {
                    sp1txtCostCenter4Name.Text = ToolsShare.Nvl(fSarch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");
                    _sp1CostCenterId4 = ToolsShare.Nvl(fSarch.ReValueDic["COST_CENTER_ID"], decimal.Zero);
                    sp1txtCostCenter4Num.Text = ToolsShare.Nvl(fSarch.ReValueDic["COST_CENTER_NUM"], "");
                }
                else if (curTxtBox == 5)
                {
                    sp1txtCostCenter5Name.Text = ToolsShare.Nvl(fSarch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");
                    _sp1CostCenterId5 = ToolsShare.Nvl(fSarch.ReValueDic["COST_CENTER_ID"], decimal.Zero);
                    sp1txtCostCenter5Num.Text = ToolsShare.Nvl(fSarch.ReValueDic["COST_CENTER_NUM"], "");
                }

                // Only slot 1, and only with ActiveContract enabled, asks the service for debit
                // balance options of the chosen cost center.
                if (HITCommonDic.SpecialSetting["ActiveContract"] == 1 && curTxtBox == 1)
                {
                    MybusyIndicator.BusyContent = (HITMessages.SaveingInProcess);
                    MybusyIndicator.IsBusy = true;

                    // The dictionary is cleared before refilling because Dictionary.Add throws on
                    // a duplicate key, which would happen on a second selection.
                    _dicDebitBalanceOptions.Clear();
                    _dicDebitBalanceOptions.Add("BalanceCostCenter", "");
                    _dicDebitBalanceOptions.Add("CostCenter", ToolsShare.Nvl(ToolsShare.Nvl(_sp1CostCenterId, decimal.Zero), ""));
                    _dicDebitBalanceOptions.Add("Balance", "");

                    svcVouchersClient vSvcVouchersClient = HitWcfFactory.Create<svcVouchersClient>();
                    vSvcVouchersClient.GetDebitBalanceOptionsCompleted += GetDebitBalanceOptions_Completed;
                    // The voucher date is sent as a yyyyMMdd string together with the account id
                    // and the cost center options. The last argument tags which field the reply
                    // belongs to.
                    vSvcVouchersClient.GetDebitBalanceOptionsAsync(CommonValues.FromDate, ToolsShare.Nvl(Convert.ToDateTime(dtpVchrDate.SelectedDate).ToString("yyyyMMdd"), ""), ToolsShare.Nvl(sp1txtAccId.Text, decimal.Zero), _dicDebitBalanceOptions, "sp1txtCostCenterName");
                }
            }
            else
            {
                // A cancelled or closed search resets the slot to the None caption, an empty
                // number and id 0.
                if (curTxtBox == 1)
                {
                    sp1txtCostCenterName.Text = HITMessages.None;
                    sp1txtCostCenterNum.Text = "";
                    _sp1CostCenterId = 0;
                }
                else if (curTxtBox == 2)
                {
                    sp1txtCostCenter2Name.Text = HITMessages.None;
                    sp1txtCostCenter2Num.Text = "";
                    _sp1CostCenterId2 = 0;
                }
                else if (curTxtBox == 3)
                {
                    sp1txtCostCenter3Name.Text = HITMessages.None;
                    sp1txtCostCenter3Num.Text = "";
                    _sp1CostCenterId3 = 0;
                }
                else if (curTxtBox == 4)
                {
                    sp1txtCostCenter4Name.Text = HITMessages.None;
                    sp1txtCostCenter4Num.Text = "";
                    _sp1CostCenterId4 = 0;
                }
                else if (curTxtBox == 5)
                {
                    sp1txtCostCenter5Name.Text = HITMessages.None;
                    sp1txtCostCenter5Num.Text = "";
                    _sp1CostCenterId5 = 0;
                }
            }
        }

        private void sp1btnCostCenterNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "NAME", 1);
        }

        private void sp1txtCostCenterNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // The number lookup runs only after an edit, so tabbing through the field does not
            // start a new search.
            if (_TextChangedFlag.Value == true)
            {
                SearchCostCenter(false, "NUM", 1);
                _TextChangedFlag.Value = false;
            }
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Printing is refused until the voucher has been saved; a missing flag counts as 0,
            // meaning unsaved.
            if (ToolsShare.Nvl(_OneAccVoucher.Vchr_Saved_Flag, 0) == 0)
            {
                MessageBoxPopUp.Show(HITMessages.UncompletedVchr);
                return;
            }

            var doc = HtmlPage.Document;
            HtmlElement body = doc.Body;

            // The r parameter takes the current tick count, which makes every report URL distinct.
            // The result looks like
            // AppFolder/ReportPage.aspx?r=ticks&RepScreen=pgVouchers&IsToExcel=flag&VchrId=id.
            StringBuilder strBnd = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            // ckbPrint2 takes priority over ckbPrint3 here, although the check handlers already
            // keep the two exclusive. With neither box checked, the default pgVouchers layout is
            // used.
            if (ckbPrint2.IsChecked == true)
            {
                strBnd.AppendFormat("{0}={1}&", "RepScreen", "pgVouchers2");
            }
            else if (ckbPrint3.IsChecked == true)
            {
                strBnd.AppendFormat("{0}={1}&", "RepScreen", "pgVouchers3");
            }
            else
            {
                strBnd.AppendFormat("{0}={1}&", "RepScreen", "pgVouchers");
            }


            // IsPrintOtherLng is sent only when the box is checked. When it is absent, the report
            // receives no such parameter at all.
            if (ckbPrintOtherLng.IsChecked == true)
            {
                strBnd.AppendFormat("{0}={1}&", "IsPrintOtherLng", ToolsShare.NvlBoolToInt(ckbPrintOtherLng.IsChecked, 0));
            }

            strBnd.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0));
            strBnd.AppendFormat("{0}={1}&", "VchrId", ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, decimal.Zero));

            // Every parameter is appended with a trailing ampersand, so the last one is removed
            // here.
            strBnd.Remove(strBnd.Length - 1, 1);

            // The form posts the request into a new browser window (target _blank).
            HtmlElement frm = doc.CreateElement("form");
            frm.SetAttribute("action", strBnd.ToString());
            frm.SetAttribute("method", "POST");
            frm.SetAttribute("target", "_blank");

            // The form is attached to the page body before submit is invoked, then detached again
            // so repeated prints do not pile up forms.
            body.AppendChild(frm);
            strBnd.Clear();

            frm.Invoke("submit");
            frm.Parent.RemoveChild(frm);
        }

        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            imgPrint.Source = _imgExcel;
        }

        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            imgPrint.Source = _imgPrint;
        }
      
        private void txtVchrNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                // Any edit to the number marks the voucher as changed, even when the branch
                // sub-number check is skipped.
                _OneAccVoucherChangeFlag = true;

                _TextChangedFlag.Value = false;

                if (HITCommonDic.SpecialSetting["ActiveBranchSubNumInAccVoucher"] == 1 && ContinueActiveBranchSubNum())
                {
                    // _DoNotSaveVouchers is set before the asynchronous sub-number check is sent,
                    // so the flag is already in place while the reply is pending.
                    _DoNotSaveVouchers = 1;

                    svcVouchersClient vSvcVouchersClient = HitWcfFactory.Create<svcVouchersClient>();
                    vSvcVouchersClient.GetMaxVchrSubNumValidCompleted += GetMaxVchrSubNumValid_Completed;
                    // The typed number, the branch and the voucher type are sent for validation;
                    // missing branch or type values fall back to zero.
                    vSvcVouchersClient.GetMaxVchrSubNumValidAsync(txtVchrNum.Text, ToolsShare.Nvl(cmbBrnchId.SelectedValue, decimal.Zero), ToolsShare.Nvl(cmbVchrType.SelectedValue, 0));
                }
            }
        }

        private void dtpVchrDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                if (dtpVchrDate.Text.Length > 0)
                {
                    // The typed date is converted to the same numeric form as
                    // CommonValues.FromDateEdit and ToDateEdit and compared against both bounds. A
                    // date on either bound is accepted.
                    if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpVchrDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpVchrDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
                    {
                        // The flag is cleared before the alert. When the message closes, focus
                        // returns to the picker, and leaving it again will not repeat the alert
                        // until the date is edited again.
                        _TextChangedFlag.Value = false;
                        MessageBoxPopUp vMessageBox = new MessageBoxPopUp();
                        vMessageBox.Closed += ((sender1, e1) => { dtpVchrDate.Focus(); });
                        vMessageBox.Show(HITMessages.Alert, HITMessages.CantEditOutEditPeriod, Buttons.Ok);
                        return;
                    }
                }

                // Automatic renumbering becomes active if any one of three rules applies: monthly
                // numbering or daily numbering for voucher type 1, or monthly payment/receipt
                // numbering for a VOUCHER-screen type whose window is Payment or Receipt.
                int vActiveAutoVchrNum = 0;

                if (HITCommonDic.SpecialSetting["ActiveVchrMonthlyNum"] == 1 && ToolsShare.Nvl(cmbVchrType.SelectedValue, 0) == 1)
                {
                    vActiveAutoVchrNum = 1;
                }

                if (HITCommonDic.SpecialSetting["ActiveVchrDailyNum"] == 1 && ToolsShare.Nvl(cmbVchrType.SelectedValue, 0) == 1)
                {
                    vActiveAutoVchrNum = 1;
                }

                if (HITCommonDic.SpecialSetting["ActivePaymentsAndReceiptMonthlyNum"] == 1 && ToolsShare.Nvl(((ListOfCombo)cmbVchrType.SelectedItem).Other["Vchr_Type_Screen"], "") == "VOUCHER")
                {
                    // Both sides are upper-cased, so the window name is matched without regard to
                    // case.
                    if (ToolsShare.Nvl(((ListOfCombo)cmbVchrType.SelectedItem).Other["Vchr_Type_Window"], "").ToUpper() == "Payment".ToUpper() || ToolsShare.Nvl(((ListOfCombo)cmbVchrType.SelectedItem).Other["Vchr_Type_Window"], "").ToUpper() == "Receipt".ToUpper())
                    {
                        vActiveAutoVchrNum = 1;
                    }
                }

                if (vActiveAutoVchrNum == 1)
                {
                    // A changed date can move the voucher into another numbering period, so the
                    // next number is requested again.
                    GetMaxVchrNum("ChangeDate", "");
                }

                // The voucher is marked as changed whether or not renumbering ran.
                _OneAccVoucherChangeFlag = true;
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1txtAccNum_GotFocus(object sender, RoutedEventArgs e)
        {
            Navigation("NONE");
        }

        private void dg1btnPrintChqDGRow_Click(object sender, RoutedEventArgs e)
        {
            // A cheque row with no due date cannot be printed, so the handler returns silently.
            if (Tools.Char_To_Date(_obsVouchersDCheques[ToolsShare.Nvl(dg1.SelectedIndex,0)].Chq_Due_Date).Length == 0)
                return;

            FloatingWindow1 frmPrint = new FloatingWindow1();
            // The cheque amount is the row's credit when it is greater than zero, otherwise its
            // debit. For example, credit 0 and debit 500 prints 500.
            var pgPrint = new pgPrintCheques(Tools.Char_To_Date(_obsVouchersDCheques[ToolsShare.Nvl(dg1.SelectedIndex, 0)].Chq_Due_Date), ToolsShare.Nvl(_obsVouchersDCheques[ToolsShare.Nvl(dg1.SelectedIndex, 0)].Chq_To_Order, ""), ToolsShare.Nvl(_obsVouchersDCheques[ToolsShare.Nvl(dg1.SelectedIndex, 0)].Vchrd_Credit, 0d) > 0d ? ToolsShare.Nvl(_obsVouchersDCheques[ToolsShare.Nvl(dg1.SelectedIndex, 0)].Vchrd_Credit, "") : ToolsShare.Nvl(_obsVouchersDCheques[ToolsShare.Nvl(dg1.SelectedIndex, 0)].Vchrd_Debit, ""));
            pgPrint.FloatingWindowHosted = frmPrint;
            frmPrint.rootGrid.Children.Add(pgPrint);
            frmPrint.Width = 600;
            frmPrint.Height = 350;
            // The window is registered in FloatingWinHst and the same list is handed to the page,
            // so both share the host's window list.
            FloatingWinHst.Add(frmPrint);
            pgPrint.FloatingWinHst = FloatingWinHst;
            frmPrint.Title = "Window ";
            frmPrint.Show();
        }
        
        private void sp1btnPrintChq_Click(object sender, RoutedEventArgs e)
        {

            FloatingWindow1 frmPrint = new FloatingWindow1();
            // Uses the editing panel's values instead of a grid row. The debit is preferred when
            // it is positive, otherwise the credit is used, which is the reverse of the row
            // button.
            var pgPrint = new pgPrintCheques(Tools.Char_To_Date(ToolsShare.Date_To_Char(sp1dtpChqDueDate.Text)), ToolsShare.Nvl(sp1txtChqToOrder.Text, ""), ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0d) > 0d ? ToolsShare.Nvl(sp1txtVchrdDebit.Text, "") : ToolsShare.Nvl(sp1txtVchrdCredit.Text, ""));
            pgPrint.FloatingWindowHosted = frmPrint;
            frmPrint.rootGrid.Children.Add(pgPrint);
            frmPrint.Width = 600;
            frmPrint.Height = 350;
            FloatingWinHst.Add(frmPrint);
            pgPrint.FloatingWinHst = FloatingWinHst;
            frmPrint.Title = "Window ";
            frmPrint.Show();
        }
        
        private void btnImgViewer_Click(object sender, RoutedEventArgs e)
        {
            // Images attach to a voucher id, so the voucher must be saved and have an id above
            // zero first.
            if (ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, decimal.Zero) <= decimal.Zero) { MessageBoxPopUp.Show(HITMessages.SaveBeforeAdd); return; }

            window = new FloatingWindow1();
            var ctrlImgViewer = new pgImageViewer(_OneAccVoucher.Vchr_Id, "AccVouchers", "AccVouchers");
            window.rootGrid.Children.Add(ctrlImgViewer);
            window.Width = 700;
            window.Height = 400;
            ctrlImgViewer.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(window);
            window.Show();
        }

        private void btnCalculatCost_Click(object sender, RoutedEventArgs e)
        {
            // The two price options are passed to the service as 1 or 0, taken from their special
            // settings.
            int vAutoFillJOPrice = 0;
            if (HITCommonDic.SpecialSetting["In_OutInWord_Auto_Fill_Price"] == 1)
            {
                vAutoFillJOPrice = 1;
            }

            int vDeduceSalesFromPurch = 0;
            if (HITCommonDic.SpecialSetting["In_OutInWord_Auto_Fill_Price62"] == 1)
            {
                vDeduceSalesFromPurch = 1;
            }

            string vCalMethod = "WEIGHT_AVG_INV_PROC";

            MybusyIndicator.IsBusy = true;
            MybusyIndicator.BusyContent = HITMessages.Process;

            svcInvoicesClient vSvcInvoicesClient = HitWcfFactory.Create<svcInvoicesClient>();
            vSvcInvoicesClient.CalculateCostCompleted += CalculateCost_Completed;
            // TimeSpan(1, 60, 0) normalises to two hours, which allows the long cost calculation
            // to finish before the send timeout.
            vSvcInvoicesClient.Endpoint.Binding.SendTimeout = new TimeSpan(1, 60, 00);
            // The voucher id, the setting flags, the weighted-average method name and a zero final
            // argument go to CalculateCostAsync. CalculateCost_Completed lowers the busy
            // indicator.
            vSvcInvoicesClient.CalculateCostAsync(ToolsShare.Nvl(ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, decimal.Zero), ""), vAutoFillJOPrice, vDeduceSalesFromPurch, HITCommonDic.SpecialSetting["ActiveCollectDirect"], HITCommonDic.SpecialSetting["Active_Expiration_Date"], vCalMethod, decimal.Zero);
        }

        private void CalculateCost_Completed(object sender, CalculateCostCompletedEventArgs e)
        {
            string vError = "";

            try
            {
                // IsErrorEntity returns NULL_VALUE or CONTINUE for results that are not errors;
                // any other text is shown to the user as the error.
                vError = Tools.IsErrorEntity(e.Result);

                if (vError != "NULL_VALUE" && vError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vError); return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; throw; }

            MybusyIndicator.IsBusy = false;
        }
        
        private void sp1txtVchrdNote_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                // With MoveVchrDNoteToChqNoteDrawer enabled, an edited line note is copied into
                // the cheque drawer note, overwriting whatever was there.
                if (HITCommonDic.SpecialSetting["MoveVchrDNoteToChqNoteDrawer"] == 1)
                {
                    sp1txtChqNoteDrawer.Text = sp1txtVchrdNote.Text;
                }

                _TextChangedFlag.Value = false;
            }
        }

        #endregion
       
       #region "Other Functions"

        private void btnNumberNotUsed_Click(object sender, RoutedEventArgs e)
        {
            svcVouchersClient vSvcVouchersClient = HitWcfFactory.Create<svcVouchersClient>();
            vSvcVouchersClient.GetNuberNotUseCompleted += GetNumberNotUse_Completed;
            // Asks for unused voucher numbers of the selected type, with 0 when no type is
            // selected. GetNumberNotUse_Completed clears the busy state.
            vSvcVouchersClient.GetNuberNotUseAsync(ToolsShare.Nvl(cmbVchrType.SelectedValue, 0));

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        private void GetNumberNotUse_Completed(object sender, GetNuberNotUseCompletedEventArgs e)
        {
            // The busy indicator is cleared first, so it goes away even when there is nothing to
            // show.
            MybusyIndicator.IsBusy = false;

            // The service's text is shown only when it is non-null and not blank.
            if (e.Result != null)
                if (e.Result.Trim().Length > 0)
                    MessageBoxPopUp.Show(e.Result);
        }

        private void V(ObservableCollection<VouchersD_Cheques> obsVouchersD_Cheques)
        {
            foreach (VouchersD_Cheques dg1 in obsVouchersD_Cheques)
            {
            }
        }
       
        private void ckbPrint2_Checked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            // Checking one alternate layout unchecks the other, so at most one of ckbPrint2 and
            // ckbPrint3 is checked at a time.
            ckbPrint3.IsChecked = false;
        }

        private void ckbPrint2_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
        }

        private void ckbPrint3_Checked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            ckbPrint2.IsChecked = false;
        }

        private void ckbPrint3_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
        }

        private void ckbPrintOtherLng_Checked(object sender, RoutedEventArgs e)
        {
            // Other-language printing and Excel export are exclusive. Checking this box unchecks
            // Excel and restores the print icon.
            ckbToExcel.IsChecked = false;
            imgPrint.Source = _imgPrint;
            btnPrint.Focus();
        }

        private void ckbPrintOtherLng_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = _imgPrint;
            btnPrint.Focus();
        }

        private void TxtDspInsertIndex_OnLostFocus(object vSender, RoutedEventArgs vE)
        {
            // An empty index is allowed and skips validation.
            if (ToolsShare.IsNullOrEmptyRenvarex(txtDspInsertIndex.Text))
                return;

            if (!ToolsShare.IsNumeric(txtDspInsertIndex.Text))
            {
                MessageBox.Show(HITMessages.ValueMustBeNumeric);
                txtDspInsertIndex.Focus();
                txtDspInsertIndex.SelectAll();
                return;
            }

            // The index is one-based and must lie between 1 and the number of cheque lines. With 5
            // lines, 7 and 0 are both rejected, while 1 to 5 pass.
            if (ToolsShare.Nvl(txtDspInsertIndex.Text, 0) > _obsVouchersDCheques.Count || ToolsShare.Nvl(txtDspInsertIndex.Text, 0) < 1)
            {
                // After the message, focus returns to the box and its text is selected so the
                // value can be retyped at once.
                MessageBox.Show(string.Format(HITMessages.ValueMustBeGreaterThanZeroAndLessThanCount,_obsVouchersDCheques.Count));
                txtDspInsertIndex.Focus();
                txtDspInsertIndex.SelectAll();
            }
        }

        private void btnGetContractIncomeVoucher_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The load runs only if the user answers Yes to the warning that the table's data will
            // be deleted; No or closing does nothing.
            messageBox.Closed += ((sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    SaveM("LOAD_177", null);
                }
            });

            messageBox.Show(HITMessages.Alert, HITMessages.DeleteAllDataInTable, Buttons.YesNo);
        }

        private void Sv1_OnKeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter adds a row. Focus moves to the add button first, then its click handler
            // runs directly with null event arguments.
            if (e.Key == Key.Enter && (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
            {
                btnAddRow.Focus();
                btnAddRow_Click(sender, null);
            }
        }

        private void BtnAddRow_OnKeyDown(object sender, KeyEventArgs e)
        {
           
        }
        #endregion
    }
}

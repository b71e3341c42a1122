/*
 * Handles cost-center lookups, printing, voucher-number fields and checkbox toggles on the
 * receipts page. When a cost-center search dialog closes, its UserState string picks which of the
 * five cost-center slots on side sp1 or sp2 gets the chosen name, id and number; a cancelled
 * dialog clears that slot instead. Printing builds a ReportPage.aspx query string from the
 * checkboxes and the current voucher, and Print_Command refuses unsaved vouchers. Most LostFocus
 * handlers act only when _TextChangedFlag was raised by an edit and reset it afterwards. Several
 * steps also depend on HITCommonDic.SpecialSetting switches.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.AccVouchersService;
using System.Text;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts : Page
    {
        #region sp1 - Events
        /// <summary>
        /// Only an exact UserState of sp1txt to sp1txt5 or sp2txt to sp2txt5 is handled; any other
        /// value, including null, matches no branch and changes nothing.
        /// </summary>
        private void frmCostCenterNameSearch_Closed(object sender, EventArgs e)
        {
            SearchBasic reFrm = (SearchBasic)sender;
            // DialogResult is a nullable bool, so only an explicit OK fills the slot; false or
            // null falls through to the clearing code below.
            if (reFrm.DialogResult == true)
            {
                if (ToolsShare.Nvl(reFrm.UserState, "").StartsWith("sp1"))
                {


                    #region sp1txt
                    if (ToolsShare.Nvl(reFrm.UserState, "") == "sp1txt")
                    {
                        // The name column follows the page language: COST_CENTER_NAME_A when _Lng
                        // is Arabic, otherwise COST_CENTER_NAME_E.
                        sp1txtCostCenterName.Text = ToolsShare.Nvl(reFrm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");
                        _sp1CostCenterId = ToolsShare.Nvl(reFrm.ReValueDic["COST_CENTER_ID"], 0m);
                        sp1txtCostCenterNum.Text = ToolsShare.Nvl(reFrm.ReValueDic["COST_CENTER_NUM"], "");

                        // Only the first cost-center slot of each side asks the server for debit
                        // balance options, and only when the ActiveContract setting is 1.
                        if (HITCommonDic.SpecialSetting["ActiveContract"] == 1)
                        {
                            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                            MybusyIndicator.IsBusy = true;
                            // Clear comes first because Dictionary.Add throws on a key that is
                            // already there, and the dictionary is reused from earlier lookups.
                            _dicDebitBalanceOptions.Clear();
                            _dicDebitBalanceOptions.Add("BalanceCostCenter", "");
                            // The id goes through Nvl twice, first to 0m and then to a string, so
                            // an empty id is sent as "0" under the CostCenter key.
                            _dicDebitBalanceOptions.Add("CostCenter", ToolsShare.Nvl(ToolsShare.Nvl(_sp1CostCenterId, 0m), ""));
                            _dicDebitBalanceOptions.Add("Balance", "");

                            var svc = HitWcfFactory.Create<svcVouchersClient>();
                            svc.GetDebitBalanceOptionsCompleted += GetDebitBalanceOptions_Completed;
                            // The voucher date is sent as yyyyMMdd along with the side's account
                            // id, and the field name passed last tells
                            // GetDebitBalanceOptions_Completed which slot made the request.
                            svc.GetDebitBalanceOptionsAsync(CommonValues.FromDate, ToolsShare.Nvl(Convert.ToDateTime(dtpVchrDate.SelectedDate).ToString("yyyyMMdd"), ""), ToolsShare.Nvl(_sp1AccId, 0m), _dicDebitBalanceOptions, "sp1txtCostCenterName");
                            // Returning here skips the final return below, so the rest of this
                            // call is handled by the completion handler.
                            return;
                        }
                    }
                    #endregion
                    #region sp1txt2
                    else if (ToolsShare.Nvl(reFrm.UserState, "") == "sp1txt2")
                    {
                        // Slots 2 to 5 only copy name, id and number and make no server call.
                        sp1txtCostCenter2Name.Text = ToolsShare.Nvl(reFrm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");
                        _sp1CostCenterId2 = ToolsShare.Nvl(reFrm.ReValueDic["COST_CENTER_ID"], 0m);
                        sp1txtCostCenter2Num.Text = ToolsShare.Nvl(reFrm.ReValueDic["COST_CENTER_NUM"], "");
                    }
                    #endregion
                    #region sp1txt3
                    else if (ToolsShare.Nvl(reFrm.UserState, "") == "sp1txt3")
                    {
                        sp1txtCostCenter3Name.Text = ToolsShare.Nvl(reFrm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");
                        _sp1CostCenterId3 = ToolsShare.Nvl(reFrm.ReValueDic["COST_CENTER_ID"], 0m);
                        sp1txtCostCenter3Num.Text = ToolsShare.Nvl(reFrm.ReValueDic["COST_CENTER_NUM"], "");
                    }
                    #endregion
                    #region sp1txt4
                    else if (ToolsShare.Nvl(reFrm.UserState, "") == "sp1txt4")
                    {
                        sp1txtCostCenter4Name.Text = ToolsShare.Nvl(reFrm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");
                        _sp1CostCenterId4 = ToolsShare.Nvl(reFrm.ReValueDic["COST_CENTER_ID"], 0m);
                        sp1txtCostCenter4Num.Text = ToolsShare.Nvl(reFrm.ReValueDic["COST_CENTER_NUM"], "");
                    }
                    #endregion
                    #region sp1txt5
                    else if (ToolsShare.Nvl(reFrm.UserState, "") == "sp1txt5")
                    {
                        sp1txtCostCenter5Name.Text = ToolsShare.Nvl(reFrm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");
                        _sp1CostCenterId5 = ToolsShare.Nvl(reFrm.ReValueDic["COST_CENTER_ID"], 0m);
                        sp1txtCostCenter5Num.Text = ToolsShare.Nvl(reFrm.ReValueDic["COST_CENTER_NUM"], "");
                    }
                    #endregion
                }
                else if (ToolsShare.Nvl(reFrm.UserState, "").StartsWith("sp2"))
                {


                    #region sp2txt
                    // Side sp2 uses the same layout as sp1, with its own fields, ids and account.
                    if (ToolsShare.Nvl(reFrm.UserState, "") == "sp2txt")
                    {
                        sp2txtCostCenterName.Text = ToolsShare.Nvl(reFrm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");
                        _sp2CostCenterId = ToolsShare.Nvl(reFrm.ReValueDic["COST_CENTER_ID"], 0m);
                        sp2txtCostCenterNum.Text = ToolsShare.Nvl(reFrm.ReValueDic["COST_CENTER_NUM"], "");

                        if (HITCommonDic.SpecialSetting["ActiveContract"] == 1)
                        {
                            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                            MybusyIndicator.IsBusy = true;
                            _dicDebitBalanceOptions.Clear();
                            _dicDebitBalanceOptions.Add("BalanceCostCenter", "");
                            _dicDebitBalanceOptions.Add("CostCenter", ToolsShare.Nvl(ToolsShare.Nvl(_sp2CostCenterId, 0m), ""));
                            _dicDebitBalanceOptions.Add("Balance", "");

                            var svc = HitWcfFactory.Create<svcVouchersClient>();
                            svc.GetDebitBalanceOptionsCompleted += GetDebitBalanceOptions_Completed;
                            // _sp2AccId is sent here, so the balance options depend on the account
                            // chosen on side sp2.
                            svc.GetDebitBalanceOptionsAsync(CommonValues.FromDate, ToolsShare.Nvl(Convert.ToDateTime(dtpVchrDate.SelectedDate).ToString("yyyyMMdd"), ""), ToolsShare.Nvl(_sp2AccId, 0m), _dicDebitBalanceOptions, "sp2txtCostCenterName");
                            return;
                        }
                    }
                    #endregion
                    #region sp2txt2
                    else if (ToolsShare.Nvl(reFrm.UserState, "") == "sp2txt2")
                    {
                        sp2txtCostCenter2Name.Text = ToolsShare.Nvl(reFrm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");
                        _sp2CostCenterId2 = ToolsShare.Nvl(reFrm.ReValueDic["COST_CENTER_ID"], 0m);
                        sp2txtCostCenter2Num.Text = ToolsShare.Nvl(reFrm.ReValueDic["COST_CENTER_NUM"], "");
                    }
                    #endregion
                    #region sp2txt3
                    else if (ToolsShare.Nvl(reFrm.UserState, "") == "sp2txt3")
                    {
                        sp2txtCostCenter3Name.Text = ToolsShare.Nvl(reFrm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");
                        _sp2CostCenterId3 = ToolsShare.Nvl(reFrm.ReValueDic["COST_CENTER_ID"], 0m);
                        sp2txtCostCenter3Num.Text = ToolsShare.Nvl(reFrm.ReValueDic["COST_CENTER_NUM"], "");
                    }
                    #endregion
                    #region sp2txt4
                    else if (ToolsShare.Nvl(reFrm.UserState, "") == "sp2txt4")
                    {
                        sp2txtCostCenter4Name.Text = ToolsShare.Nvl(reFrm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");
                        _sp2CostCenterId4 = ToolsShare.Nvl(reFrm.ReValueDic["COST_CENTER_ID"], 0m);
                        sp2txtCostCenter4Num.Text = ToolsShare.Nvl(reFrm.ReValueDic["COST_CENTER_NUM"], "");
                    }
                    #endregion
                    #region sp2txt5
                    else if (ToolsShare.Nvl(reFrm.UserState, "") == "sp2txt5")
                    {
                        sp2txtCostCenter5Name.Text = ToolsShare.Nvl(reFrm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");
                        _sp2CostCenterId5 = ToolsShare.Nvl(reFrm.ReValueDic["COST_CENTER_ID"], 0m);
                        sp2txtCostCenter5Num.Text = ToolsShare.Nvl(reFrm.ReValueDic["COST_CENTER_NUM"], "");
                    }
                    #endregion
                }



                // After a successful selection, this return keeps the clearing code below from
                // running.
                return;
            }

            // Reached when the dialog was cancelled; each UserState maps to a clear code, for
            // example sp1txt3 to SP1_C3 and sp2txt to SP2_C1.
            if (ToolsShare.Nvl(reFrm.UserState, "").StartsWith("sp1"))
            {
                if (ToolsShare.Nvl(reFrm.UserState, "") == "sp1txt")
                {
                    CleareCostCenterName("SP1_C1");
                    return;
                }
                else if (ToolsShare.Nvl(reFrm.UserState, "") == "sp1txt2")
                {
                    CleareCostCenterName("SP1_C2");
                    return;
                }
                else if (ToolsShare.Nvl(reFrm.UserState, "") == "sp1txt3")
                {
                    CleareCostCenterName("SP1_C3");
                    return;
                }
                else if (ToolsShare.Nvl(reFrm.UserState, "") == "sp1txt4")
                {
                    CleareCostCenterName("SP1_C4");
                    return;
                }
                else if (ToolsShare.Nvl(reFrm.UserState, "") == "sp1txt5")
                {
                    CleareCostCenterName("SP1_C5");
                    return;

                }
            }
            else if (ToolsShare.Nvl(reFrm.UserState, "").StartsWith("sp2"))
            {
                if (ToolsShare.Nvl(reFrm.UserState, "") == "sp2txt")
                {
                    CleareCostCenterName("SP2_C1");
                    return;
                }
                else if (ToolsShare.Nvl(reFrm.UserState, "") == "sp2txt2")
                {
                    CleareCostCenterName("SP2_C2");
                    return;
                }
                else if (ToolsShare.Nvl(reFrm.UserState, "") == "sp2txt3")
                {
                    CleareCostCenterName("SP2_C3");
                    return;
                }
                else if (ToolsShare.Nvl(reFrm.UserState, "") == "sp2txt4")
                {
                    CleareCostCenterName("SP2_C4");
                    return;
                }
                else if (ToolsShare.Nvl(reFrm.UserState, "") == "sp2txt5")
                {
                    CleareCostCenterName("SP2_C5");
                }
            }
        }

        /// <summary>
        /// Both name-search buttons open a search with true and NAME, which differs from the NUM
        /// search run when the number box loses focus.
        /// </summary>
        private void sp1btnCostCenterNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "NAME", "sp1btn");
        }

        private void sp2btnCostCenterNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "NAME", "sp2btn");
        }

        private void sp1txtCostCenterNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // The lookup runs only if the text was edited since the last reset, so tabbing through
            // the box without typing makes no server call.
            if (_TextChangedFlag.Value == true)
            {
                SearchCostCenter(false, "NUM", "sp1txt");
                // The flag is reset after the search starts, so the next focus loss needs a new
                // edit before it searches again.
                _TextChangedFlag.Value = false;
            }
        }

        private void sp2txtCostCenterNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchCostCenter(false, "NUM", "sp2txt");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        /// <summary>
        /// Changes only the first cheque whose Vchrd_Serial equals vOldVchrdSerial; for serials 1,
        /// 2, 2 with old 2 and new 5 the list becomes 1, 5, 2.
        /// </summary>
        private void UpdateVchrSerial(ObservableCollection<VouchersD_Cheques> vLstVouchersD_Cheques, int vOldVchrdSerial, int vNewVchrdSerial)
        {
            foreach (VouchersD_Cheques oOne in vLstVouchersD_Cheques)
            {
                if (oOne.Vchrd_Serial == vOldVchrdSerial)
                {
                    oOne.Vchrd_Serial = vNewVchrdSerial;
                    break;
                }
            }


        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            Print_Command();
        }
        private void Print_Command()
        {
            // A voucher whose Vchr_Saved_Flag is 0 or null is not printed and the user sees the
            // UncompletedVchr message.
            if (ToolsShare.Nvl(_OneAccVoucher.Vchr_Saved_Flag, 0) == 0)
            {
                MessageBoxPopUp.Show(HITMessages.UncompletedVchr);
                return;
            }

            Tools.BuildHtmlFormPrint(Print_CommandStringBuilder());
        }
        private void Direct_Print_Command(string printRepName = "")
        {
            // The DTO is filled with user, company code, token and a copy count of 2, but only its
            // RepParameters, the URL from Print_CommandStringBuilder, is passed to
            // BuildHtmlFormPrintJson.
            Tools.BuildHtmlFormPrintJson(new RENVAREX.BasicEntities.DtoDirectPrint()
            {
                Un = Application.Current.Host.InitParams["un"],
                RepParameters = Print_CommandStringBuilder((printRepName)),
                Cm = Application.Current.Host.InitParams["cm"],
                WcfKey = CommonValues.WcfToken,
                RepNoOfCopy = "2"
            }.RepParameters);
        }
        private string Print_CommandStringBuilder(string printRepName = "")
        {


            // The r parameter holds the current tick count, so every call produces a different URL
            // even for the same voucher.
            StringBuilder SbPrint = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            try
            {
                // With ckbPrintVoucher checked the report is always pgVouchers, and any
                // printRepName passed in is overwritten.
                if (ToolsShare.NvlBoolToInt(ckbPrintVoucher.IsChecked, 0) == 1)
                {
                    printRepName = "pgVouchers";
                    SbPrint.AppendFormat("{0}={1}&", "RepScreen", printRepName);
                    SbPrint.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));
                    SbPrint.AppendFormat("{0}={1}&", "VchrId", ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0m));
                    // Drops the last character so the query string does not end with the ampersand
                    // of the last format.
                    SbPrint.Remove(SbPrint.Length - 1, 1);
                }
                else
                {
                    // An empty printRepName falls back to pgReceipts; for example a checked Excel
                    // box and voucher 15 give RepScreen=pgReceipts&IsToExcel=1&VchrId=15 and so
                    // on.
                    printRepName = printRepName.Length > 0 ? printRepName : "pgReceipts";
                    if (_VchrTypeWindowScreen == "Receipt")
                    {
                        // PrintReceipt2 is added only on the Receipt screen; other voucher types
                        // do not send it.
                        Tools.AppendFormatHit(SbPrint, "{0}={1}&", "PrintReceipt2", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbPrintReceipt2.IsChecked, 0), ""));
                    }
                    Tools.AppendFormatHit(SbPrint, "{0}={1}&", "RepScreen", printRepName);
                    Tools.AppendFormatHit(SbPrint, "{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));
                    // On a Receipt screen with the print button hidden and
                    // Direct_Print_After_Save_In_Receipt set to 1, the id comes from
                    // _VchrId_DirectPrint instead of the voucher loaded on the page.
                    if (_VchrTypeWindowScreen == "Receipt" && btnPrint.Visibility == Visibility.Collapsed && HITCommonDic.SpecialSetting["Direct_Print_After_Save_In_Receipt"] == 1)
                    {
                        Tools.AppendFormatHit(SbPrint, "{0}={1}&", "VchrId", _VchrId_DirectPrint);
                    }
                    else
                    {
                        Tools.AppendFormatHit(SbPrint, "{0}={1}&", "VchrId", ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0m));
                    }
                    Tools.AppendFormatHit(SbPrint, "{0}={1}&", "IsPrintOtherLng", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbEngPrnt.IsChecked, 0), ""));
                    Tools.AppendFormatHit(SbPrint, "{0}={1}&", "Multiple", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbMultiple.IsChecked, 0), ""));
                    SbPrint.Remove(SbPrint.Length - 1, 1);
                }

                // The return value is computed before the finally block runs, so clearing the
                // builder there does not change the returned string.
                return SbPrint.ToString();
            }
            finally
            {
                SbPrint.Clear();
            }

        }

        /// <summary>
        /// Unchecking Excel output turns the print button icon back to the printer image, and
        /// checking it shows the Excel image.
        /// </summary>
        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            imgPrint.Source = _imgPrint;
        }

        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            imgPrint.Source = _imgExcel;
        }

        private void txtVchrNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                // An edited voucher number only marks the voucher as changed; nothing is looked up
                // here.
                _OneAccVoucherChangeFlag = true;
                _TextChangedFlag.Value = false;
            }

        }


        private void txtVchrSubNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Validation runs first, and any displayed error stops the padding and copying below.
            txtVchrSubNum.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
                // The salesman sub-number applies only on the Receipt screen with
                // Active_Salesman_Sub_Num set; otherwise the branch rule is tried.
                if (_VchrTypeWindowScreen == "Receipt" && HITCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1)
                {
                    // Typing more digits than the salesman's length shows NumOverMax but does not
                    // stop; PadLeft never shortens text, so "123456" with length 4 stays as typed.
                    if (ToolsShare.Nvl(((ListOfCombo)cmbSalesManId.SelectedItem).Other["Sales_Man_Dighit_Len"], 0) > 0 && txtVchrSubNum.Text.Trim().Count() > ToolsShare.Nvl(((ListOfCombo)cmbSalesManId.SelectedItem).Other["Sales_Man_Dighit_Len"], 0))
                    {
                        MessageBoxPopUp.Show(HITMessages.NumOverMax);
                    }

                    // Pads with zeros up to the salesman digit length; with length 4 and symbol S,
                    // input 7 becomes 0007 and the voucher number S0007. A length of 0 leaves the
                    // text as it is.
                    String sTemp = ToolsShare.Nvl(txtVchrSubNum.Text.Trim(), "").PadLeft(ToolsShare.Nvl(((ListOfCombo)cmbSalesManId.SelectedItem).Other["Sales_Man_Dighit_Len"], 0), '0');
                    txtVchrSubNum.Text = sTemp;
                    // The stored sub-number is read from the padded text as a decimal, so 0007 is
                    // saved as 7.
                    _OneAccVoucher.Vchr_Sub_Num = ToolsShare.Nvl(txtVchrSubNum.Text, 0m);
                    sTemp = ToolsShare.Nvl(((ListOfCombo)cmbSalesManId.SelectedItem).Other["Sales_Man_Symb"], "") + sTemp;
                    txtVchrNum.Text = sTemp;
                }
                else if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num"] == 1)
                {
                    if (ToolsShare.Nvl(((ListOfCombo)cmbBrnchId.SelectedItem).Other["Brnch_Dighit_Len"], 0) > 0 && txtVchrSubNum.Text.Trim().Count() > ToolsShare.Nvl(((ListOfCombo)cmbBrnchId.SelectedItem).Other["Brnch_Dighit_Len"], 0))
                    {
                        MessageBoxPopUp.Show(HITMessages.NumOverMax);
                    }
                    // Same padding as the salesman case, using the branch digit length and the
                    // branch symbol from the selected branch item.
                    String sTemp = ToolsShare.Nvl(txtVchrSubNum.Text.Trim(), "").PadLeft(ToolsShare.Nvl(((ListOfCombo)cmbBrnchId.SelectedItem).Other["Brnch_Dighit_Len"], 0), '0');
                    txtVchrSubNum.Text = sTemp;
                    _OneAccVoucher.Vchr_Sub_Num = ToolsShare.Nvl(txtVchrSubNum.Text, 0m);
                    sTemp = ToolsShare.Nvl(((ListOfCombo)cmbBrnchId.SelectedItem).Other["Brnch_Symb"], "") + sTemp;
                    txtVchrNum.Text = sTemp;
                }
        }
        private void dtpVchrDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                // An empty date skips the period check but still marks the voucher changed.
                if (dtpVchrDate.Text.Length > 0)
                {
                    // Both dates are compared as numbers after Date_To_Char, so the date must fall
                    // between FromDateEdit and ToDateEdit inclusive.
                    if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpVchrDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpVchrDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
                    {
                        // The flag is reset before the message, so the focus loss that follows
                        // does not repeat the check; the return also leaves the voucher unmarked
                        // as changed.
                        _TextChangedFlag.Value = false;
                        MessageBoxPopUp popUp = new MessageBoxPopUp();
                        popUp.Closed += (sender1, e1) =>
                        {
                            // Focus goes back to the date only after the user closes the message.
                            dtpVchrDate.Focus();
                        };
                        popUp.Show(HITMessages.Alert, HITMessages.CantEditOutEditPeriod, Buttons.Ok);
                        return;
                    }

                }

                // With monthly numbering turned on, a new date may fall in another month, so the
                // next voucher number is fetched again.
                if (HITCommonDic.SpecialSetting["ActivePaymentsAndReceiptMonthlyNum"] == 1)
                {
                    GetMaxVchrNum("ChangeDate", "");
                }

                _OneAccVoucherChangeFlag = true;
                _TextChangedFlag.Value = false;
            }

        }


        /// <summary>
        /// Entering either account number box calls Navigation with the code for its side, NONE1 or
        /// NONE2.
        /// </summary>
        private void sp1txtAccNum_GotFocus(object sender, RoutedEventArgs e)
        {
            Navigation("NONE1");
        }

        private void sp2txtAccNum_GotFocus(object sender, RoutedEventArgs e)
        {
            Navigation("NONE2");
        }


        /// <summary>
        /// _CkbFlag is 1 only while the handlers below reset the box themselves, so the Checked or
        /// Unchecked event raised by that reset is ignored.
        /// </summary>
        private void ckbMultiple_Unchecked(object sender, RoutedEventArgs e)
        {
            if (_CkbFlag == 0)
            {
                // Switching mode is allowed only while both cheque collections are empty;
                // otherwise the checkbox is set back to checked.
                if (_obsVouchersDCheques.Count == 0 && _obsVouchersDCheques2.Count == 0)
                {
                    MultipleAcc();
                }
                else
                {
                    _CkbFlag = 1;
                    ckbMultiple.IsChecked = true;
                    _CkbFlag = 0;
                }
            }
        }

        private void ckbMultiple_Checked(object sender, RoutedEventArgs e)
        {
            if (_CkbFlag == 0)
            {
                if (_obsVouchersDCheques.Count == 0 && _obsVouchersDCheques2.Count == 0)
                {
                    // IsChecked is true inside the Checked event, so the account fields are shown
                    // for multiple mode.
                    ShowAccFields((bool)ckbMultiple.IsChecked);
                }
                else
                {
                    // The reverse case: with cheques entered, a new check is undone by setting the
                    // box back to false.
                    _CkbFlag = 1;
                    ckbMultiple.IsChecked = false;
                    _CkbFlag = 0;
                }
            }
        }


        private void txtVchrNote_LostFocus(object sender, RoutedEventArgs e)
        {
            // When tab2 has focus as the note loses it, focus moves to the second account combo.
            if (tab2.IsFocused)
            {
                cmbAccId2.Focus();
            }
        }

        private void btnSOAcc_Click(object sender, RoutedEventArgs e)
        {
            // The statement of account opens only when _EditProcessFlag is 0 and both the account
            // number and account name are filled.
            if (_EditProcessFlag == 0)
            {
                {
                    if (txtAccNum.Text.Length > 0 && txtAccName.Text.Length > 0)
                    {
                        Dictionary<string, string> Pm = new Dictionary<string, string>();
                        Pm["AccNum"] = txtAccNum.Text;
                        Pm["AccName"] = txtAccName.Text;
                        Pm["VchrDateFrom"] = CommonValues.FromDate;
                        // The statement runs from CommonValues.FromDate to today's date, both as
                        // yyyyMMdd.
                        Pm["VchrDateTo"] = (DateTime.Now.Date).ToString("yyyyMMdd");
                        // The event is raised only when a handler is attached; with none, the
                        // click does nothing.
                        if (OpenScreenFromMainProject != null)
                        {
                            OpenScreenFromMainProject(Pm, new EventArgs());
                        }


                    }
                }
            }

        }

        private void txtVchrNote_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+F8 copies the account name into the note and places the caret at its end.
            if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift && e.Key == Key.F8)
            {
                txtVchrNote.Text = txtAccName.Text;
                txtVchrNote.Select(txtVchrNote.Text.Length, 0);
            }
        }

        private void cmbBrnchId_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Branch changes matter only after _FirtTime is 1 and when branch sub-numbers are
            // active; then the flag is set and Navigation is asked for LAST.
            if (_FirtTime == 1 && HITCommonDic.SpecialSetting["Active_Branch_Sub_Num"] == 1)
            {
                _cmbBrnchIdChangeFlag = 1;
                Navigation("LAST");
            }
        }

        private void cmbSalesManId_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Same rule for the salesman combo, controlled by the Active_Salesman_Sub_Num setting.
            if (_FirtTime == 1 && HITCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1)
            {
                _cmbSalesmanIdChangeFlag = 1;
                Navigation("LAST");
            }
        }

        /// <summary>
        /// Both bill searches start with empty text; the second argument, 1 or 2, tells SearchBill
        /// which side made the request.
        /// </summary>
        private void sp1btnBlNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchBill("", 1);
        }

        private void sp2btnBlNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchBill("", 2);
        }



    }
}

/*
 * Applies the result of a donor-split dialog to a receipt page's cheque grids and wraps several
 * account and invoice service calls. When the split is confirmed, the chosen cheque row is copied
 * into a new detail entity that takes the dialog's account and amount, and that amount is taken
 * off the source row. Both rows' foreign credit is then recomputed from the rate text, and the
 * source row is passed on to the save step. Each async helper shows the busy indicator and calls a
 * WCF Begin/End pair through Task.Factory.FromAsync. It checks the reply with Tools.IsErrorEntity,
 * and on anything other than "CONTINUE" it hides the indicator, shows the message and returns
 * early with a fallback.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.DtoModels;
using RENVAREX.Entities;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Silverlight.AccService;
using System.Collections.Generic;
using System.Threading.Tasks;
using RENVAREX.Silverlight.Inv;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts : Page
    {
        #region Functions

        /// <summary>
        /// Runs when the donor-split dialog closes. The sender must be a
        /// pgEmpPercentDonor, or p is null and the first member access throws. UserState "dg1" or
        /// "dg2" (compared case-insensitively) selects which cheque grid the split applies to.
        /// </summary>
        private async void pgEmpPercentDonor_SubmitClicked(object sender, EventArgs e)
        {
            try
            {
                // The indicator is cleared first, so it is off even when the dialog was cancelled.
                MybusyIndicator.IsBusy = false;
                pgEmpPercentDonor p = sender as pgEmpPercentDonor;

                // Only a true DialogResult applies the split; false or null falls through to
                // clearing the row index below.
                if (p.DialogResult == true)
                {
                    if (ToolsShare.Nvl(p.UserState, "").ToUpper() == "dg1".ToUpper())
                    {
                        // The remembered detail id of the grid that opened the dialog is reset
                        // before the split row is built.
                        _sp1VchrdId = 0;
                    }
                    else if (ToolsShare.Nvl(p.UserState, "").ToUpper() == "dg2".ToUpper())
                    {
                        _sp2VchrdId = 0;
                    }
                    if (ToolsShare.Nvl(p.UserState, "").ToUpper() == "dg1".ToUpper())
                    {
                        // The new row starts as a copy of the grid row whose index is held in
                        // sp1txtRowIndex.
                        _VouchersDChequesOne = new VouchersD_Cheques();
                        Tools.CopyEntity<VouchersD_Cheques>(_VouchersDChequesOne, _obsVouchersDCheques[ToolsShare.Nvl(this.sp1txtRowIndex.Text, 0)]);
                        // Zeroing Donor_Id, Vchrd_Id and the serial keeps the copy from carrying
                        // the source row's identifiers.
                        _VouchersDChequesOne.Donor_Id = new decimal();
                        _VouchersDChequesOne.Vchrd_Id = new decimal();
                        _VouchersDChequesOne.Vchrd_Serial = 0;
                        // Account and amount come from the dialog's Reval dictionary; ACC_NAME
                        // fills both name fields.
                        _VouchersDChequesOne.Acc_Id = ToolsShare.Nvl(p.Reval["ACC_ID"], 0m);
                        _VouchersDChequesOne.Acc_Num = ToolsShare.Nvl(p.Reval["ACC_NUM"], "");
                        _VouchersDChequesOne.Acc_Name_A = ToolsShare.Nvl(p.Reval["ACC_NAME"], "");
                        _VouchersDChequesOne.Acc_Name_E = ToolsShare.Nvl(p.Reval["ACC_NAME"], "");
                        _VouchersDChequesOne.Vchrd_Credit = ToolsShare.Nvl(p.Reval["AMOUNT"], 0d);
                        // The split amount moves out of the source row, so the total is unchanged:
                        // a 1000 row split by 300 leaves 700 in the source and 300 in the copy.
                        _obsVouchersDCheques[ToolsShare.Nvl(this.sp1txtRowIndex.Text, 0)].Vchrd_Credit -= ToolsShare.Nvl(p.Reval["AMOUNT"], 0d);
                        // A setting of 1 multiplies credit by the rate text, and any other value
                        // divides by it; empty rate text falls back to 1. With credit 300 and rate
                        // 2, the foreign credit is 600 in the first case and 150 in the second.
                        if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        {
                            _VouchersDChequesOne.Vchrd_F_Credit = ToolsShare.Nvl(_VouchersDChequesOne.Vchrd_Credit, 0d) * ToolsShare.Nvl(this.sp1txtRateAmount.Text, 1d);
                            _obsVouchersDCheques[ToolsShare.Nvl(this.sp1txtRowIndex.Text, 0)].Vchrd_F_Credit = ToolsShare.Nvl(_obsVouchersDCheques[ToolsShare.Nvl(this.sp1txtRowIndex.Text, 0)].Vchrd_Credit, 0d) * ToolsShare.Nvl(this.sp1txtRateAmount.Text, 1d);
                        }
                        else
                        {
                            _VouchersDChequesOne.Vchrd_F_Credit = ToolsShare.Nvl(_VouchersDChequesOne.Vchrd_Credit, 0d) / ToolsShare.Nvl(this.sp1txtRateAmount.Text, 1d);
                            _obsVouchersDCheques[ToolsShare.Nvl(this.sp1txtRowIndex.Text, 0)].Vchrd_F_Credit = ToolsShare.Nvl(_obsVouchersDCheques[ToolsShare.Nvl(this.sp1txtRowIndex.Text, 0)].Vchrd_Credit, 0d) / ToolsShare.Nvl(this.sp1txtRateAmount.Text, 1d);
                        }

                        // The reduced source row is handed on with the voucher id, and the new row
                        // stays in _VouchersDChequesOne.
                        ContinueSaveD(ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0m), _obsVouchersDCheques[ToolsShare.Nvl(this.sp1txtRowIndex.Text, 0)]);
                    }
                    else if (ToolsShare.Nvl(p.UserState, "").ToUpper() == "dg2".ToUpper())
                    {
                        // The same split sequence, applied to the second grid using the sp2 text
                        // boxes and ContinueSaveD2.
                        _VouchersDCheques2One = new VouchersD_Cheques();
                        Tools.CopyEntity<VouchersD_Cheques>(_VouchersDCheques2One, _obsVouchersDCheques2[ToolsShare.Nvl(this.sp2txtRowIndex.Text, 0)]);
                        _VouchersDCheques2One.Donor_Id = new decimal();
                        _VouchersDCheques2One.Vchrd_Id = new decimal();
                        _VouchersDCheques2One.Vchrd_Serial = 0;
                        _VouchersDCheques2One.Acc_Id = ToolsShare.Nvl(p.Reval["ACC_ID"], 0m);
                        _VouchersDCheques2One.Acc_Num = ToolsShare.Nvl(p.Reval["ACC_NUM"], "");
                        _VouchersDCheques2One.Acc_Name_A = ToolsShare.Nvl(p.Reval["ACC_NAME"], "");
                        _VouchersDCheques2One.Acc_Name_E = ToolsShare.Nvl(p.Reval["ACC_NAME"], "");
                        _VouchersDCheques2One.Vchrd_Credit = ToolsShare.Nvl(p.Reval["AMOUNT"], 0d);
                        _obsVouchersDCheques2[ToolsShare.Nvl(this.sp2txtRowIndex.Text, 0)].Vchrd_Credit -= ToolsShare.Nvl(p.Reval["AMOUNT"], 0d);
                        if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        {
                            _VouchersDCheques2One.Vchrd_F_Credit = ToolsShare.Nvl(_VouchersDCheques2One.Vchrd_Credit, 0d) * ToolsShare.Nvl(this.sp2txtRateAmount.Text, 1d);
                            _obsVouchersDCheques2[ToolsShare.Nvl(this.sp2txtRowIndex.Text, 0)].Vchrd_F_Credit = ToolsShare.Nvl(_obsVouchersDCheques2[ToolsShare.Nvl(this.sp2txtRowIndex.Text, 0)].Vchrd_Credit, 0d) * ToolsShare.Nvl(this.sp2txtRateAmount.Text, 1d);
                        }
                        else
                        {
                            _VouchersDCheques2One.Vchrd_F_Credit = ToolsShare.Nvl(_VouchersDCheques2One.Vchrd_Credit, 0d) / ToolsShare.Nvl(this.sp2txtRateAmount.Text, 1d);
                            _obsVouchersDCheques2[ToolsShare.Nvl(this.sp2txtRowIndex.Text, 0)].Vchrd_F_Credit = ToolsShare.Nvl(_obsVouchersDCheques2[ToolsShare.Nvl(this.sp2txtRowIndex.Text, 0)].Vchrd_Credit, 0d) / ToolsShare.Nvl(this.sp2txtRateAmount.Text, 1d);
                        }
                        ContinueSaveD2(ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0m), _obsVouchersDCheques2[ToolsShare.Nvl(this.sp2txtRowIndex.Text, 0)]);
                    }
                }
                // The row index is cleared whether or not the dialog was confirmed.
                if (ToolsShare.Nvl(p.UserState, "").ToUpper() == "dg1".ToUpper())
                {
                    this.sp1txtRowIndex.Text = "";
                }
                else if (ToolsShare.Nvl(p.UserState, "").ToUpper() == "dg2".ToUpper())
                {
                    this.sp2txtRowIndex.Text = "";
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Returns false and shows a message when any first-grid cheque row's credit differs from
        /// the monthly pay the service reports for its detail id. Rows whose id is missing from the
        /// reply are skipped.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> IsVchrdEqualMnthPay()
        {
            Dictionary<decimal, double> JsonArrayResult = await GetMonthlyPayOfVchrdByVchrIdAsync(ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0m));
            int i = 0;
            string vchrdIdNums = "";
            foreach (var D in _obsVouchersDCheques)
            {
                // i is the row's 1-based position in the grid and is what appears in the message,
                // not the detail id.
                i += 1;
                // The comparison is exact equality on double values after null defaults of 0.
                if (JsonArrayResult.ContainsKey(ToolsShare.Nvl(D.Vchrd_Id, 0m)) == true
                    && ToolsShare.Nvl(JsonArrayResult[ToolsShare.Nvl(D.Vchrd_Id, 0m)], 0d) != ToolsShare.Nvl(D.Vchrd_Credit, 0d))
                {
                    vchrdIdNums += string.Format("-{0}", i);
                }
            }
            if (vchrdIdNums.Length > 0)
            {
                // Drops the leading dash: mismatches at rows 2 and 4 build "-2-4", which becomes
                // "2-4".
                vchrdIdNums = vchrdIdNums.Remove(0, 1);
                MessageBoxPopUp.Show(string.Format(RENVAREXMessages.VchrdNotEqualMnthPay, vchrdIdNums));
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Runs after the invoices dialog submits; a sender that is not pgInvoices makes the cast
        /// null and the Result access throws.
        /// </summary>
        private async void pgInv_SubmitClicked(object sender, object e)
        {
            MybusyIndicator.IsBusy = false;
            _ = (sender as pgInvoices).Result;
            MybusyIndicator.IsBusy = false;
            // Clears the first grid's remembered detail id once the invoices dialog is done.
            _sp1VchrdId = 0;
        }

        /// <summary>
        /// Asks the service for the invoice id linked to a receipt detail id, then opens the
        /// invoices screen on it. On success the busy indicator is left as set here.
        /// </summary>
        private async Task GetInvIdFromVchrdIdReceiptAsync(decimal vchrdId, string type)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            svcAcc svc = RenvarexWcfFactory.CreateChannel<svcAccClient, svcAcc>();
            var result = await Task.Factory.FromAsync(
                svc.BeginGetInvIdFromVchrdIdReceipt, svc.EndGetInvIdFromVchrdIdReceipt,
            vchrdId, TaskCreationOptions.None);
            string error = Tools.IsErrorEntity<decimal?>(result);
            if (error != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(error);
                return;
            }
            // Screen parameters: the detail id under the VchrdIdReceipt key, plus a flag marking
            // that the screen is opened from another screen.
            Dictionary<string, object> d = new Dictionary<string, object>();
            d.Add(RENVAREXMessages.VchrdIdReceipt, ToolsShare.Nvl(vchrdId, ""));
            d.Add("LOAD_FROM_OTHER_SCREEDN", 1);
            string scr = "";
            int ind = 0;
            // Receipt maps to mnuInvInward with index 62 and Payment to mnuInvOutward with index
            // 61; any other value passes an empty name and 0.
            if (_VchrTypeWindowScreen == "Receipt")
            {
                scr = "mnuInvInward";
                ind = 62;
            }
            else if (_VchrTypeWindowScreen == "Payment")
            {
                scr = "mnuInvOutward";
                ind = 61;
            }
            // A null invoice id is passed as 0.
            OpenpgInvoices(type, scr, ind, (decimal)ToolsShare.Nvl(result, 0), d, 0);
        }

        /// <summary>
        /// Returns a map from detail id to monthly pay amount for a voucher, which
        /// IsVchrdEqualMnthPay checks the grid credits against.
        /// </summary>
        private async Task<Dictionary<decimal, double>> GetMonthlyPayOfVchrdByVchrIdAsync(decimal vchrId)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcAcc svc = RenvarexWcfFactory.CreateChannel<svcAccClient, svcAcc>();
            var result = await Task.Factory.FromAsync(
                svc.BeginGetMonthlyPayOfVchrdByVchrId, svc.EndGetMonthlyPayOfVchrdByVchrId,
                vchrId, TaskCreationOptions.None);
            string error = Tools.IsErrorEntity<Dictionary<decimal, double>>(result);
            if (error != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(error);
                // On error an empty dictionary is returned, so IsVchrdEqualMnthPay finds
                // no mismatches and reports success.
                return new Dictionary<decimal, double>();
            }
            MybusyIndicator.IsBusy = false;
            return result;
        }

        /// <summary>
        /// True only when the service returns a count above zero. A service error also returns
        /// false, so callers cannot tell it from having no family monthly payments.
        /// </summary>
        private async Task<bool> GetHaveFamMonthlyPaymentsAsync(GetFromPrcAccFamPaymentsArg arg)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            svcAcc svc = RenvarexWcfFactory.CreateChannel<svcAccClient, svcAcc>();
            var result = await Task.Factory.FromAsync(
                svc.BeginGetHaveFamMonthlyPayments, svc.EndGetHaveFamMonthlyPayments,
            arg, TaskCreationOptions.None);
            string error = Tools.IsErrorEntity<int?>(result);
            if (error != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(error);
                return false;
            }
            MybusyIndicator.IsBusy = false;
            if (ToolsShare.Nvl(result, 0) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Fetches the highest draft number for a year from the invoices service. Both an error and
        /// a null reply yield 0.
        /// </summary>
        private async Task<int> GetMaxDraftNumAsync(int year)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            svcInvoices svc = RenvarexWcfFactory.CreateChannel<svcInvoicesClient, svcInvoices>();
            var result = await Task.Factory.FromAsync(
                svc.BeginGetMaxDraftNum, svc.EndGetMaxDraftNum,
                year, TaskCreationOptions.None);
            string error = Tools.IsErrorEntity<decimal>(result);
            if (error != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(error);
                return 0;
            }
            MybusyIndicator.IsBusy = false;
            return ToolsShare.Nvl(result, 0);
        }

        #endregion
    }
}

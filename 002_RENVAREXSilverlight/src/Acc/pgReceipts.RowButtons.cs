/*
 * Handles the row and panel buttons of a receipts page. Three handlers build a string dictionary
 * with an account number, account name and a date range, and raise OpenScreenFromMainProject so
 * whatever subscribes can open another screen with those values. The edit handler copies the
 * selected dg1 row of _obsVouchersDCheques into the sp1 entry fields and into the _sp1 id fields,
 * setting _EditProcessFlag to 1. Depending on two special settings, it then requests debit balance
 * options from the vouchers service, with the reply going to GetDebitBalanceOptions_Completed.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.IO;
using RENVAREX.Entities.OtherEntities;
using System.Windows.Browser;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts : Page
    {

        /// <summary>
        /// Sends the account typed into the panel's own text boxes rather than one taken from a
        /// grid row.
        /// </summary>
        private void sp2btnSOAccV_Click(object sender, RoutedEventArgs e)
        {
            // Nothing happens unless both the account number and the account name are non-empty.
            if (sp2txtAccNum.Text.Length > 0 && sp2txtAccName.Text.Length > 0)
            {
                Dictionary<string, string> dicPara = new Dictionary<string, string>();
                dicPara["AccNum"] = sp2txtAccNum.Text;
                dicPara["AccName"] = sp2txtAccName.Text;

                // The range runs from CommonValues.FromDate to today, written as a four-digit year
                // followed by a two-digit month and day.
                dicPara["VchrDateFrom"] = CommonValues.FromDate;
                dicPara["VchrDateTo"] = DateTime.Now.Date.ToString("yyyyMMdd");

                // The event is raised only when a handler is subscribed, so a click with no
                // subscriber has no effect.
                if (OpenScreenFromMainProject != null)
                {
                    OpenScreenFromMainProject(dicPara, new EventArgs());
                }
            }
        }

        private void dg1btnSOAccDGRow_Click(object sender, RoutedEventArgs e)
        {
            Dictionary<string, string> dicPara = new Dictionary<string, string>();
            // Takes the account from dg1's selected item. The Arabic name field is sent whatever
            // the current language is.
            var x = dg1.SelectedItem as VouchersD_Cheques;

            dicPara["AccNum"] = x.Acc_Num;
            dicPara["AccName"] = x.Acc_Name_A;
            dicPara["VchrDateFrom"] = CommonValues.FromDate;
            dicPara["VchrDateTo"] = DateTime.Now.Date.ToString("yyyyMMdd");

            if (OpenScreenFromMainProject != null)
            {
                OpenScreenFromMainProject(dicPara, new EventArgs());
            }
        }

        private void dg2btnSOAccDGRow_Click(object sender, RoutedEventArgs e)
        {
            Dictionary<string, string> dicPara = new Dictionary<string, string>();
            // Same as the dg1 handler, but reads the selected item of dg2.
            var x = dg2.SelectedItem as VouchersD_Cheques;

            dicPara["AccNum"] = x.Acc_Num;
            dicPara["AccName"] = x.Acc_Name_A;
            dicPara["VchrDateFrom"] = CommonValues.FromDate;
            dicPara["VchrDateTo"] = DateTime.Now.Date.ToString("yyyyMMdd");

            if (OpenScreenFromMainProject != null)
            {
                OpenScreenFromMainProject(dicPara, new EventArgs());
            }
        }

        /// <summary>
        /// Loads the selected dg1 row for editing. It reads the row at dg1.SelectedIndex from
        /// _obsVouchersDCheques, so the grid's row order must match that collection's order.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // When _EnableBtnFields is false, the click changes nothing.
            if (_EnableBtnFields)
            {
                _EditProcessFlag = 1;
                // The selected index is kept as text in sp1txtRowIndex.
                sp1txtRowIndex.Text = dg1.SelectedIndex.ToString();

                _sp1VchrdId = _obsVouchersDCheques[dg1.SelectedIndex].Vchrd_Id.Nvl(0m);
                _AccId = _obsVouchersDCheques[dg1.SelectedIndex].Acc_Id.Nvl(0m);
                txtAccNum.Text = _obsVouchersDCheques[dg1.SelectedIndex].Acc_Num.Nvl("");
                // If _Lng is neither Arabic nor English, txtAccName keeps whatever text it already
                // had. The same holds for the other name fields below.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtAccName.Text = _obsVouchersDCheques[dg1.SelectedIndex].Acc_Name_A.Nvl("");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txtAccName.Text = _obsVouchersDCheques[dg1.SelectedIndex].Acc_Name_E.Nvl("");
                }


                _sp1AccId = _obsVouchersDCheques[dg1.SelectedIndex].Acc_Id.Nvl(0m);
                sp1txtAccNum.Text = _obsVouchersDCheques[dg1.SelectedIndex].Acc_Num.Nvl("");
                // The nullable day count gets the fallback 0 from Nvl and is then passed to Nvl
                // again with an empty string.
                sp1txtVchrdAllowDebitPeriodChqDays.Text = _obsVouchersDCheques[dg1.SelectedIndex].Vchrd_Allow_Debit_Period_Chq_Days.Nvl(0).Nvl("");

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    sp1txtAccName.Text = _obsVouchersDCheques[dg1.SelectedIndex].Acc_Name_A.Nvl("");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    sp1txtAccName.Text = _obsVouchersDCheques[dg1.SelectedIndex].Acc_Name_E.Nvl("");
                }

                sp1txtCostCenterNum.Text = _obsVouchersDCheques[dg1.SelectedIndex].Cost_Center_Num.Nvl("");
                sp1txtCostCenter2Num.Text = _obsVouchersDCheques[dg1.SelectedIndex].Cost_Center2_Num.Nvl("");
                sp1txtCostCenter3Num.Text = _obsVouchersDCheques[dg1.SelectedIndex].Cost_Center3_Num.Nvl("");
                sp1txtCostCenter4Num.Text = _obsVouchersDCheques[dg1.SelectedIndex].Cost_Center4_Num.Nvl("");
                sp1txtCostCenter5Num.Text = _obsVouchersDCheques[dg1.SelectedIndex].Cost_Center5_Num.Nvl("");
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    sp1txtCostCenterName.Text = _obsVouchersDCheques[dg1.SelectedIndex].Cost_Center_Name_A.Nvl("");
                    sp1txtCostCenter2Name.Text = _obsVouchersDCheques[dg1.SelectedIndex].Cost_Center2_Name_A.Nvl("");
                    sp1txtCostCenter3Name.Text = _obsVouchersDCheques[dg1.SelectedIndex].Cost_Center3_Name_A.Nvl("");
                    sp1txtCostCenter4Name.Text = _obsVouchersDCheques[dg1.SelectedIndex].Cost_Center4_Name_A.Nvl("");
                    sp1txtCostCenter5Name.Text = _obsVouchersDCheques[dg1.SelectedIndex].Cost_Center5_Name_A.Nvl("");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    sp1txtCostCenterName.Text = _obsVouchersDCheques[dg1.SelectedIndex].Cost_Center_Name_E.Nvl("");
                    sp1txtCostCenter2Name.Text = _obsVouchersDCheques[dg1.SelectedIndex].Cost_Center2_Name_E.Nvl("");
                    sp1txtCostCenter3Name.Text = _obsVouchersDCheques[dg1.SelectedIndex].Cost_Center3_Name_E.Nvl("");
                    sp1txtCostCenter4Name.Text = _obsVouchersDCheques[dg1.SelectedIndex].Cost_Center4_Name_E.Nvl("");
                    sp1txtCostCenter5Name.Text = _obsVouchersDCheques[dg1.SelectedIndex].Cost_Center5_Name_E.Nvl("");
                }



                // These ids are held in fields rather than shown, except where a matching number
                // box is filled alongside.
                _sp1BlId = _obsVouchersDCheques[dg1.SelectedIndex].Bl_Id.Nvl(0m);
                sp1txtBlNum.Text = _obsVouchersDCheques[dg1.SelectedIndex].Bl_Num.Nvl("");
                _sp1InvId = _obsVouchersDCheques[dg1.SelectedIndex].Inv_Id.Nvl(0m);
                _sp1ClsId = _obsVouchersDCheques[dg1.SelectedIndex].Cls_Id.Nvl(0m);
                sp1txtInvVchrNum.Text = _obsVouchersDCheques[dg1.SelectedIndex].Inv_Vchr_Num.Nvl("");
                sp1txtClsNum.Text = _obsVouchersDCheques[dg1.SelectedIndex].Cls_Num.Nvl("");
                _sp1CostCenterId = _obsVouchersDCheques[dg1.SelectedIndex].Cost_Center_Id.Nvl(0m);
                _sp1CostCenterId2 = _obsVouchersDCheques[dg1.SelectedIndex].Cost_Center_Id2.Nvl(0m);
                _sp1CostCenterId3 = _obsVouchersDCheques[dg1.SelectedIndex].Cost_Center_Id3.Nvl(0m);
                _sp1CostCenterId4 = _obsVouchersDCheques[dg1.SelectedIndex].Cost_Center_Id4.Nvl(0m);
                _sp1CostCenterId5 = _obsVouchersDCheques[dg1.SelectedIndex].Cost_Center_Id5.Nvl(0m);


                // Selects the currency by id. The rate falls back to 1.0, and all four amounts are
                // formatted with CommonValues.DigitFormat.
                sp1cmbCurId.SelectedValue = _obsVouchersDCheques[dg1.SelectedIndex].Cur_Id.Nvl(0m);
                sp1txtRateAmount.Text = _obsVouchersDCheques[dg1.SelectedIndex].Rate_Amount.Nvl(1.0).ToString();
                sp1txtVchrdFDebit.Text = _obsVouchersDCheques[dg1.SelectedIndex].Vchrd_F_Debit.Nvl(0.0).ToString(CommonValues.DigitFormat);
                sp1txtVchrdFCredit.Text = _obsVouchersDCheques[dg1.SelectedIndex].Vchrd_F_Credit.Nvl(0.0).ToString(CommonValues.DigitFormat);
                sp1txtVchrdDebit.Text = _obsVouchersDCheques[dg1.SelectedIndex].Vchrd_Debit.Nvl(0.0).ToString(CommonValues.DigitFormat);
                sp1txtVchrdCredit.Text = _obsVouchersDCheques[dg1.SelectedIndex].Vchrd_Credit.Nvl(0.0).ToString(CommonValues.DigitFormat);
                sp1txtVchrdNote.Text = _obsVouchersDCheques[dg1.SelectedIndex].Vchrd_Note.Nvl("");
                sp1txtVchrdRcptNum.Text = _obsVouchersDCheques[dg1.SelectedIndex].Vchrd_Rcpt_Num.Nvl("");

                // The label text comes from HITMessages.Edit.
                btlAddRow.Text = HITMessages.Edit;

                // When this setting is 1, the busy indicator is shown and the account's balance
                // options are requested with a single "Balance" key.
                if (HITCommonDic.SpecialSetting["ActiveAccBalace"] == 1)
                {
                    MybusyIndicator.BusyContent = HITMessages.Process;
                    MybusyIndicator.IsBusy = true;

                    _dicDebitBalanceOptions.Clear();
                    _dicDebitBalanceOptions.Add("Balance", "");

                    RENVAREX.Silverlight.AccVouchersService.svcVouchersClient p = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                    p.GetDebitBalanceOptionsCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.GetDebitBalanceOptionsCompletedEventArgs>(GetDebitBalanceOptions_Completed);
                    // SelectedDate is nullable, and Convert.ToDateTime on a null value gives
                    // DateTime.MinValue. With no date picked, the string sent is therefore
                    // "00010101". The other arguments are FromDate, the account id, the options
                    // dictionary and "ACC".
                    p.GetDebitBalanceOptionsAsync(CommonValues.FromDate, Convert.ToDateTime(dtpVchrDate.SelectedDate).ToString("yyyyMMdd").Nvl(""), _sp1AccId.Nvl(0m), _dicDebitBalanceOptions, "ACC");
                }
                // When both settings are 1, two requests are sent. The second one clears and
                // refills the same _dicDebitBalanceOptions instance that the first request was
                // given.
                if (HITCommonDic.SpecialSetting["ActiveContract"] == 1)
                {
                    MybusyIndicator.BusyContent = HITMessages.Process;
                    MybusyIndicator.IsBusy = true;

                    _dicDebitBalanceOptions.Clear();
                    _dicDebitBalanceOptions.Add("BalanceCostCenter", "");

                    // The cost center id sent here is the one assigned to _sp1CostCenterId earlier
                    // in this method, so this step must come after that assignment.
                    _dicDebitBalanceOptions.Add("CostCenter", _sp1CostCenterId.Nvl(0m).Nvl(""));
                    _dicDebitBalanceOptions.Add("Balance", "");

                    RENVAREX.Silverlight.AccVouchersService.svcVouchersClient p = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                    p.GetDebitBalanceOptionsCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.GetDebitBalanceOptionsCompletedEventArgs>(GetDebitBalanceOptions_Completed);
                    p.GetDebitBalanceOptionsAsync(CommonValues.FromDate, Convert.ToDateTime(dtpVchrDate.SelectedDate).ToString("yyyyMMdd").Nvl(""), _sp1AccId.Nvl(0m), _dicDebitBalanceOptions, "ACC");
                }

                // Focus moves to btnAddRow after the fields are filled and any requests have been
                // sent.
                btnAddRow.Focus();
            }
        }
    }
}

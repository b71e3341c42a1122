/*
 * Handles part of the voucher page. It applies an account-balance lookup to the first detail
 * panel, prefills the next detail line so the voucher nets to zero, and confirms and submits
 * voucher deletion. It also switches type-specific controls when the voucher type changes, then
 * loads the right voucher, and loads a history voucher in two steps. Work runs through
 * asynchronous service calls whose completion handlers update shared page fields such as _Balance,
 * _OneAccVoucher and _obsDeletedEntitiesInfo, and turn off MybusyIndicator. History loading must
 * run in order: the header handler stores _OneAccVoucher before asking for the details, and
 * FillData only runs once both have arrived.
 */
using System;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.AccVouchersService;
using RENVAREX.Entities.OtherEntities;
using System.Windows.Browser;
using System.Windows.Controls.Primitives;
using SilverFlow.Controls;
using System.Collections.Generic;
using System.Resources;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgVouchers : Page
    {
        /// <summary>
        /// Receives the dictionary returned by the debit-balance request and shows the balance.
        /// e.UserState carries the tag of the field that started the request, so focus can be sent
        /// back to it.
        /// </summary>
        private void GetDebitBalanceOptions_Completed(object sender, GetDebitBalanceOptionsCompletedEventArgs e)
        {
            try
            {
                // Tools.IsErrorEntity returns "CONTINUE" for a usable result; any other text is
                // shown to the user as the error message. If the check itself throws, the handler
                // just clears the busy indicator and returns without a message.
                var ValidateData = Tools.IsErrorEntity(e.Result);
                if (ValidateData != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ValidateData);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            // A null or empty result skips all updates; only the final busy reset at the end runs.
            if (e.Result != null && e.Result.Count > 0)
            {
                Dictionary<string, object> _lstTemp = e.Result;
                // Both balances and the label are reset first, so a key missing from the result
                // leaves zero and the plain account name rather than a stale value.
                _Balance = 0;
                sp1lblAccName.Content = _sp1lblAccNameTmp;
                _BalanceCostCenter = 0;

                // When both keys are present, the balances are stored but not added to the label,
                // unlike the Balance-only branch below.
                if (_lstTemp.ContainsKey("Balance") && _lstTemp.ContainsKey("BalanceCostCenter"))
                {
                    _Balance = ToolsShare.Nvl(_lstTemp["Balance"], 0d);
                    _BalanceCostCenter = ToolsShare.Nvl(_lstTemp["BalanceCostCenter"], 0d);
                    // When an existing detail row is being edited (_sp1VchrdId > 0) and the
                    // request was tagged "ACC", the row's own amounts are backed out. For example,
                    // balance 500 with row debit 200 and credit 0 gives 500 + 0 - 200 = 300.
                    if (ToolsShare.Nvl(_sp1VchrdId, decimal.Zero) > decimal.Zero && ToolsShare.Nvl(e.UserState, "") == "ACC")
                    {
                        _Balance = _Balance + ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d) - ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0d);
                        MybusyIndicator.IsBusy = false;
                        sp1txtAccNum.Focus();
                        sp1txtAccNum.SelectAll();
                        
                    }

                    // The tag decides which field gets focus back, with its text selected for
                    // retyping.
                    if (ToolsShare.Nvl(e.UserState, "") == "sp1txtCostCenterName")
                    {
                        MybusyIndicator.IsBusy = false;
                        sp1txtCostCenterName.Focus();
                        sp1txtCostCenterName.SelectAll();
                    }
                    if (ToolsShare.Nvl(e.UserState, "") == "sp1txtAccName")
                    {
                        MybusyIndicator.IsBusy = false;
                        sp1txtAccName.Focus();
                        sp1txtAccName.SelectAll();
                    }
                }
                else if (_lstTemp.ContainsKey("Balance"))
                {
                    // Only Balance is present: the label shows the account name followed by the
                    // balance formatted with CommonValues.DigitFormat.
                    _Balance = ToolsShare.Nvl(_lstTemp["Balance"], 0d);

                    if (ToolsShare.Nvl(_sp1VchrdId, decimal.Zero) > decimal.Zero && ToolsShare.Nvl(e.UserState, "") == "ACC")
                    {
                        _Balance = _Balance + ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d) - ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0d);
                        sp1lblAccName.Content = _sp1lblAccNameTmp + "  " + _Balance.ToString(CommonValues.DigitFormat);
                        MybusyIndicator.IsBusy = false;
                        sp1txtAccNum.Focus();
                        sp1txtAccNum.SelectAll();
                        
                    }

                    if (ToolsShare.Nvl(e.UserState, "") == "sp1txtAccName")
                    {
                        sp1lblAccName.Content = _sp1lblAccNameTmp + "  " + _Balance.ToString(CommonValues.DigitFormat);
                        MybusyIndicator.IsBusy = false;
                        sp1txtAccName.Focus();
                        sp1txtAccName.SelectAll();
                    }
                }
               
            }
            // Reached on every path that passes the error check, so the indicator is cleared even
            // when no tag matched.
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Prefills the detail entry fields with the amount that would bring the voucher to zero.
        /// It sums local and foreign debit and credit over every line in _obsVouchersDCheques. It
        /// does nothing while _sp1RowIndex holds a value.
        /// </summary>
        private void FillSumDebitCredit()
        {
            if (ToolsShare.Nvl(_sp1RowIndex, "").Length == 0)
            {
                // sumDaferentCureny becomes 1 as soon as any line's currency differs from the last
                // line's.
                double sumDebit = 0, sumCredit = 0, sumFDebit = 0, sumFCredit = 0;
                decimal? sumCurrID = 0;
                double sumCurvalue = 0;
                int sumDaferentCureny = 0;
                // The currency combo falls back to its first item and is only overridden when at
                // least one line exists.
                sp1cmbCurId.SelectedIndex = 0;
                if (_obsVouchersDCheques != null)
                {
                    if (_obsVouchersDCheques.Count > 0)
                    {

                        // The last line is the reference: its currency is compared against every
                        // line, and its rate (1 when null) is used for conversion below.
                        sumCurrID = _obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cur_Id;
                        sumCurvalue = ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Rate_Amount, 1d);
                        // With DontRepearCostCenter set to 1, cost centers are cleared to id 0
                        // with the language's "none" text instead of being copied from the last
                        // line.
                        if (HITCommonDic.SpecialSetting["DontRepearCostCenter"] == 1)
                        {
                            _sp1CostCenterId = 0;
                            sp1txtCostCenterNum.Text = "0";
                            sp1txtCostCenterName.Text = _Lng == RENVAREXLaneguage.Arabic ? "لا يوجد" : "None";
                            // The four extra cost centers are touched only when
                            // ActivateMultiCostCenters is 1; otherwise they keep whatever they
                            // held.
                            if (HITCommonDic.SpecialSetting["ActivateMultiCostCenters"] == 1)
                            {

                                _sp1CostCenterId2 = 0;
                                sp1txtCostCenter2Num.Text = "0";
                                sp1txtCostCenter2Name.Text = _Lng == RENVAREXLaneguage.Arabic ? "لا يوجد" : "None";

                                _sp1CostCenterId3 = 0;
                                sp1txtCostCenter3Num.Text = "0";
                                sp1txtCostCenter3Name.Text = _Lng == RENVAREXLaneguage.Arabic ? "لا يوجد" : "None";

                                _sp1CostCenterId4 = 0;
                                sp1txtCostCenter4Num.Text = "0";
                                sp1txtCostCenter4Name.Text = _Lng == RENVAREXLaneguage.Arabic ? "لا يوجد" : "None";

                                _sp1CostCenterId5 = 0;
                                sp1txtCostCenter5Num.Text = "0";
                                sp1txtCostCenter5Name.Text = _Lng == RENVAREXLaneguage.Arabic ? "لا يوجد" : "None";
                            }
                        }
                        else
                        {
                            // Copies the last line's cost center id, number and name in the page
                            // language, with null ids as 0 and null text as empty.
                            _sp1CostCenterId = ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center_Id, decimal.Zero);
                            sp1txtCostCenterNum.Text = ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center_Num, "");
                            sp1txtCostCenterName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center_Name_A, "") : ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center_Name_E, "");
                            if (HITCommonDic.SpecialSetting["ActivateMultiCostCenters"] == 1)
                            {
                                _sp1CostCenterId2 = ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center_Id2, decimal.Zero);
                                sp1txtCostCenter2Num.Text = ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center2_Num, "");
                                sp1txtCostCenter2Name.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center2_Name_A, "") : ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center2_Name_E, "");

                                _sp1CostCenterId3 = ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center_Id3, decimal.Zero);
                                sp1txtCostCenter3Num.Text = ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center3_Num, "");
                                sp1txtCostCenter3Name.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center3_Name_A, "") : ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center3_Name_E, "");

                                _sp1CostCenterId4 = ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center_Id4, decimal.Zero);
                                sp1txtCostCenter4Num.Text = ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center4_Num, "");
                                sp1txtCostCenter4Name.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center4_Name_A, "") : ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center4_Name_E, "");

                                _sp1CostCenterId5 = ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center_Id5, decimal.Zero);
                                sp1txtCostCenter5Num.Text = ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center5_Num, "");
                                sp1txtCostCenter5Name.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center5_Name_A, "") : ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center5_Name_E, "");
                            }
                            
                        }
                        // The next line starts with the same currency and rate as the last one.
                        sp1cmbCurId.SelectedValue = _obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cur_Id;
                        sp1txtRateAmount.Text = ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Rate_Amount, 1d).ToString();
                       
                    }
                    foreach (VouchersD_Cheques VC in _obsVouchersDCheques)
                    {
                        // A null Cur_Id on a line is compared as zero.
                        if (sumCurrID != ToolsShare.Nvl(VC.Cur_Id, decimal.Zero))
                            sumDaferentCureny = 1;
                        sumDebit += ToolsShare.Nvl(VC.Vchrd_Debit, 0d);
                        sumCredit += ToolsShare.Nvl(VC.Vchrd_Credit, 0d);
                        sumFDebit += ToolsShare.Nvl(VC.Vchrd_F_Debit, 0d);
                        sumFCredit += ToolsShare.Nvl(VC.Vchrd_F_Credit, 0d);
                    }
                }

                // Net local amount is debit minus credit. A positive net is offset on the credit
                // side, a negative net on the debit side. For example, debits 1000 and credits 400
                // give 600, written to credit with 0 in debit. A net of exactly 0 leaves both
                // fields as they were.
                sumDebit = sumDebit - sumCredit;
                if (sumDebit != 0)
                {
                    if (sumDebit < 0)
                    {
                        sp1txtVchrdDebit.Text = Math.Abs(sumDebit).ToString(CommonValues.DigitFormat);
                        sp1txtVchrdCredit.Text = (0).ToString(CommonValues.DigitFormat);
                    }
                    else
                    {
                        sp1txtVchrdDebit.Text = (0).ToString(CommonValues.DigitFormat);
                        sp1txtVchrdCredit.Text = sumDebit.ToString(CommonValues.DigitFormat);
                    }
                }

                // All lines share one currency, so the foreign totals are netted and placed in the
                // same way as the local ones.
                if (sumDaferentCureny == 0)
                {
                    sumFDebit = sumFDebit - sumFCredit;
                    if (sumFDebit != 0)
                    {
                        if (sumFDebit < 0)
                        {
                            sp1txtVchrdFDebit.Text = Math.Abs(sumFDebit).ToString(CommonValues.DigitFormat);
                            sp1txtVchrdFCredit.Text = (0).ToString(CommonValues.DigitFormat);
                        }
                        else
                        {
                            sp1txtVchrdFDebit.Text = (0).ToString(CommonValues.DigitFormat);
                            sp1txtVchrdFCredit.Text = sumFDebit.ToString(CommonValues.DigitFormat);
                        }
                    }
                }
                else
                {
                    // With mixed currencies the foreign sums are not used; the foreign amount is
                    // derived from the local net using the last line's rate.
                    // Divide_On_Currency_Rate = 1 multiplies by the rate, anything else divides.
                    // For example, a net of -600 at rate 3.75 gives 160 foreign debit when
                    // dividing.
                    if (sumDebit != 0)
                    {


                        if (sumDebit < 0)
                        {
                            if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                            {
                                sp1txtVchrdFDebit.Text = (Math.Abs(sumDebit) * sumCurvalue).ToString(CommonValues.DigitFormat);
                            }
                            else
                            {
                                sp1txtVchrdFDebit.Text = (Math.Abs(sumDebit) / sumCurvalue).ToString(CommonValues.DigitFormat);
                            }
                            sp1txtVchrdFCredit.Text = (0).ToString(CommonValues.DigitFormat);
                        }
                        else
                        {
                            sp1txtVchrdFDebit.Text = (0).ToString(CommonValues.DigitFormat);
                            if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                            {
                                sp1txtVchrdFCredit.Text = (sumDebit * sumCurvalue).ToString(CommonValues.DigitFormat);
                            }
                            else
                            {
                                sp1txtVchrdFCredit.Text = ((sumDebit) / sumCurvalue).ToString(CommonValues.DigitFormat);
                            }
                        }
                    }

                }
            }
        }
        /// <summary>
        /// Runs after the delete confirmation closes; only a true DialogResult (Yes) proceeds, so
        /// No and Cancel do nothing.
        /// </summary>
        private void messageBox_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                // The list is cleared first so that entries from an earlier attempt are not sent
                // again.
                _obsDeletedEntitiesInfo.Clear();
                // Three entries keyed on Vchr_Id are queued in order: cheques, detail lines, then
                // the voucher header. A null Vchr_Id is sent as 0.
                DeletedEntityInfo _deletedItem = new DeletedEntityInfo();
                _deletedItem.EntityName = "AccChequesAll";
                _deletedItem.ColumnName = "Vchr_Id";
                _deletedItem.ColumnData = ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, decimal.Zero);
                _obsDeletedEntitiesInfo.Add(_deletedItem);

                DeletedEntityInfo _deletedItem1 = new DeletedEntityInfo();
                _deletedItem1.EntityName = "AccVouchersDAll";
                _deletedItem1.ColumnName = "Vchr_Id";
                _deletedItem1.ColumnData = ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, decimal.Zero);
                _obsDeletedEntitiesInfo.Add(_deletedItem1);

                DeletedEntityInfo _deletedItem2 = new DeletedEntityInfo();
                _deletedItem2.EntityName = "AccVouchers";
                _deletedItem2.ColumnName = "Vchr_Id";
                _deletedItem2.ColumnData = ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, decimal.Zero);
                _obsDeletedEntitiesInfo.Add(_deletedItem2);

                // The indicator stays busy until Delete_Completed handles the reply.
                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;

                svcVouchersClient _svcVouchersClient = HitWcfFactory.Create<svcVouchersClient>();
                _svcVouchersClient.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                // Send and receive timeouts are set to 20 minutes each before the call.
                _svcVouchersClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                _svcVouchersClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                _svcVouchersClient.DeleteAsync(_obsDeletedEntitiesInfo, "MAIN");
            }
        }

        /// <summary>
        /// Starts voucher deletion. If a voucher date is entered, it must fall within
        /// CommonValues.FromDateEdit..ToDateEdit; otherwise an alert is shown and deletion stops.
        /// With an empty date the range check is skipped.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (dtpVchrDate.Text.Length > 0)
            {
                //allow only vouchers in EditPeriod
                if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpVchrDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0)
                    || ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpVchrDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
                {
                    MessageBoxPopUp messageBox1 = new MessageBoxPopUp();
                    messageBox1.Closed += (object sender1, EventArgs e1) =>
                    {
                        // Focus returns to the delete button once the alert is closed.
                        btnDelete.Focus();
                    };
                    messageBox1.Show(HITMessages.Alert, HITMessages.CantEditOutEditPeriod, Buttons.Ok);
                    return;
                }
            }
            // The actual delete is sent from messageBox_Closed after the user answers Yes.
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler(messageBox_Closed);
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }
     
        /// <summary>
        /// Searches for the account by name only if the text changed since the last search; the
        /// flag is then cleared so leaving the field again does not repeat it.
        /// </summary>
        private void sp1txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "sp1");
                _TextChangedFlag.Value = false;
            }
        }

        private void ckbVchrChequeFlag_Click(object sender, RoutedEventArgs e)
        {
            // The cheque fields follow the checkbox state.
            ShowChequeFields(ckbVchrChequeFlag.IsChecked.Value);
        }

        /// <summary>
        /// Ignored entirely while _FromSearchScreen is set. Otherwise it sets the controls for the
        /// selected voucher type and then starts at most one load path. The paths are checked in
        /// priority order: expense voucher, history id, voucher id from details, then navigation to
        /// the last voucher.
        /// </summary>
        private void cmbVchrType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!_FromSearchScreen)
            {
                // Types 88 and 159 show the date range, the evaluative/actual choice and the
                // calculate-cost button.
                if (ToolsShare.Nvl(cmbVchrType.SelectedValue, decimal.Zero) == 88 || ToolsShare.Nvl(cmbVchrType.SelectedValue, decimal.Zero) == 159)
                {
                    lblVchrFromDate.Visibility = Visibility.Visible;
                    dtpVchrFromDate.Visibility = Visibility.Visible;
                    lblVchrToDate.Visibility = Visibility.Visible;
                    dtpVchrToDate.Visibility = Visibility.Visible;

                    sp2.Visibility = Visibility.Visible;
                    rdbVchrEvaluative.Visibility = Visibility.Visible;
                    rdbVchrActual.Visibility = Visibility.Visible;

                    btnCalculatCost.Visibility = Visibility.Visible;
                    if (rdbVchrActual.IsChecked.Value)
                    {
                        // In every branch the calculate-cost button is enabled only when the
                        // actual option is checked, even where the button is collapsed.
                        btnCalculatCost.IsEnabled = true;
                    }
                    else
                    {
                        btnCalculatCost.IsEnabled = false;
                    }
                    btnGetContractIncomeVoucher.Visibility = Visibility.Collapsed;
                }
                else if (ToolsShare.Nvl(cmbVchrType.SelectedValue, decimal.Zero) == 177)
                {
                    // Type 177 shows the date range and the contract-income button but hides the
                    // evaluative/actual choice and calculate-cost.
                    lblVchrFromDate.Visibility = Visibility.Visible;
                    dtpVchrFromDate.Visibility = Visibility.Visible;
                    lblVchrToDate.Visibility = Visibility.Visible;
                    dtpVchrToDate.Visibility = Visibility.Visible;

                    sp2.Visibility = Visibility.Collapsed;
                    rdbVchrEvaluative.Visibility = Visibility.Collapsed;
                    rdbVchrActual.Visibility = Visibility.Collapsed;

                    btnCalculatCost.Visibility = Visibility.Collapsed;
                    if (rdbVchrActual.IsChecked.Value)
                    {
                        btnCalculatCost.IsEnabled = true;
                    }
                    else
                    {
                        btnCalculatCost.IsEnabled = false;
                    }
                    btnGetContractIncomeVoucher.Visibility = Visibility.Visible;
                }
                else
                {
                    // Any other type hides all of these type-specific controls.
                    lblVchrFromDate.Visibility = Visibility.Collapsed;
                    dtpVchrFromDate.Visibility = Visibility.Collapsed;
                    lblVchrToDate.Visibility = Visibility.Collapsed;
                    dtpVchrToDate.Visibility = Visibility.Collapsed;

                    sp2.Visibility = Visibility.Collapsed;
                    rdbVchrEvaluative.Visibility = Visibility.Collapsed;
                    rdbVchrActual.Visibility = Visibility.Collapsed;

                    btnCalculatCost.Visibility = Visibility.Collapsed;
                    if (rdbVchrActual.IsChecked.Value)
                    {
                        btnCalculatCost.IsEnabled = true;
                    }
                    else
                    {
                        btnCalculatCost.IsEnabled = false;
                    }
                    btnGetContractIncomeVoucher.Visibility = Visibility.Collapsed;
                }


                // An expense context takes priority. If _InvIdExpenses is non-zero the page is
                // reset to a new voucher; otherwise voucher _VchrIdEpenses is loaded. Either way
                // the later paths are skipped.
                if (ToolsShare.Nvl(_VoucherExpense, "").Length > 0)
                {
                    if (_InvIdExpenses != decimal.Zero)
                    {
                        this.MybusyIndicator.IsBusy = false;
                        btnNew_Click(null, null);
                        return;
                    }
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;

                    svcVouchersClient _svcVouchersClient = HitWcfFactory.Create<svcVouchersClient>();
                    _svcVouchersClient.GetVoucherFromVchrIdCompleted += new EventHandler<GetVoucherFromVchrIdCompletedEventArgs>(GetVoucherFromVchrId_Completed);
                    _svcVouchersClient.GetVoucherFromVchrIdAsync(_VchrIdEpenses, "LOAD");
                    return;
                }

                // A positive _HId loads a history voucher: GetHistoryVchr_Completed fetches the
                // header, then its details.
                if (_HId > 0)
                {
                    svcVouchersClient _svcVouchersClient = HitWcfFactory.Create<svcVouchersClient>();
                    _svcVouchersClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                    _svcVouchersClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                    _svcVouchersClient.GetHistoryVchrCompleted += new EventHandler<GetHistoryVchrCompletedEventArgs>(GetHistoryVchr_Completed);
                    _svcVouchersClient.GetHistoryVchrAsync(_HId);

                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    return;
                }

                // A non-zero _VchrIdFromDet loads that voucher through the same handler as the
                // expense path.
                if (_VchrIdFromDet != 0)
                {
                    svcVouchersClient _svcVouchersClient = HitWcfFactory.Create<svcVouchersClient>();
                    _svcVouchersClient.GetVoucherFromVchrIdCompleted += new EventHandler<GetVoucherFromVchrIdCompletedEventArgs>(GetVoucherFromVchrId_Completed);
                    _svcVouchersClient.GetVoucherFromVchrIdAsync(_VchrIdFromDet, "LOAD");

                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    return;
                }
                //رقم القيد المؤقت
                if (HITCommonDic.SpecialSetting["ActiveAccDraftVoucher"] == 1 && _VchrTypeWindowScreen != 101 && IsReceiptOrPayment())
                {
                    // The reserved-number field is shown only when ActiveAccDraftVoucher is 1,
                    // _VchrTypeWindowScreen is not 101 and IsReceiptOrPayment() is true. When it
                    // is hidden, its text is also cleared.
                    lblVchrNumReserved.Visibility = Visibility.Visible;
                    txtVchrNumReserved.Visibility = Visibility.Visible;
                }
                else
                {
                    lblVchrNumReserved.Visibility = Visibility.Collapsed;
                    txtVchrNumReserved.Visibility = Visibility.Collapsed;
                    txtVchrNumReserved.Text = "";
                }

                // Reached only when no load path above was taken.
                Navigation("LAST");
            }
        }
        /// <summary>
        /// Stores the history header without checking e.Result for errors, then requests the detail
        /// lines for the same _HId. Storing first matters because the detail handler passes
        /// _OneAccVoucher to FillData. The busy indicator stays on until that second reply arrives.
        /// </summary>
        private void GetHistoryVchr_Completed(object sender, GetHistoryVchrCompletedEventArgs e)
        {
            this._OneAccVoucher = e.Result;
            svcVouchersClient _svcVouchersClient = HitWcfFactory.Create<svcVouchersClient>();
            _svcVouchersClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            _svcVouchersClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            _svcVouchersClient.GetHistoryVchrDCompleted += new EventHandler<GetHistoryVchrDCompletedEventArgs>(GetHistoryVchrD_Completed);
            _svcVouchersClient.GetHistoryVchrDAsync(_HId);
            ckbVchrChequeFlag.IsEnabled = true;
        }
        /// <summary>
        /// Fills the page from the stored header and the returned detail lines. An exception is
        /// written to the console and rethrown; the finally block still turns off the busy
        /// indicator.
        /// </summary>
        private void GetHistoryVchrD_Completed(object sender, GetHistoryVchrDCompletedEventArgs e)
        {
            try
            {
                FillData(_OneAccVoucher, e.Result);
            }
            catch (Exception exc)
            {
                System.Console.WriteLine(exc);
                throw;
            }
            finally
            {
                this.MybusyIndicator.IsBusy = false;
            }
        }
    }
}

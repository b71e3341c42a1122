/*
 * Keeps the amount fields of a receipt or payment voucher page consistent and moves between
 * vouchers through remote services. SumVoucher totals the debit and credit of two detail
 * collections into the header totals and normalises the entry boxes of both detail panels (sp1,
 * sp2). The LostFocus handlers act only while the shared _TextChangedFlag is true, which is set
 * outside these handlers. They convert between the foreign and local amount using the panel's
 * rate, clear the opposite side, optionally check a cost-centre ceiling, and then reset the flag.
 * Currency selection fetches a rate asynchronously, and GetRates_Completed writes it back before
 * calling RatesChange with the same panel key.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.RefRatesService;
using RENVAREX.Silverlight.AccReceiptsService;
using RENVAREX.Silverlight.Utilities;



namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts : Page
    {        
        #region SumVoucher
        /// <summary>
        /// Computes three running sums per side. Sum1 covers both collections, Sum3 only the first
        /// (shown as cash) and Sum2 only the second (shown as cheques). Payment screens display
        /// debit sums and Receipt/ReceiptCase screens display credit sums. For example, first-list
        /// debits 100 and 50 with a second-list debit of 30 give Payment totals of 180, 150 and 30.
        /// Any other screen type leaves the three totals untouched.
        /// </summary>
        private void SumVoucher()
        {
            double vDebitSum1 = 0;
            double vCreditSum1 = 0;
            double vDebitSum2 = 0;
            double vCreditSum2 = 0;
            double vDebitSum3 = 0;
            double vCreditSum3 = 0;

            // A null collection contributes nothing, so the totals still come out as zero rather
            // than failing.
            if (_obsVouchersDCheques != null)
            {
                foreach (VouchersD_Cheques item in _obsVouchersDCheques)
                {
                    vDebitSum1 = vDebitSum1 + ToolsShare.Nvl(item.Vchrd_Debit,0d);
                    vCreditSum1 = vCreditSum1 + ToolsShare.Nvl(item.Vchrd_Credit,0d);
                    vDebitSum3 = vDebitSum3 + ToolsShare.Nvl(item.Vchrd_Debit ,0d);
                    vCreditSum3 = vCreditSum3 + ToolsShare.Nvl(item.Vchrd_Credit ,0d);
                }
            }

            if (_obsVouchersDCheques2 != null)
            {
                foreach (VouchersD_Cheques item in _obsVouchersDCheques2)
                {
                    vDebitSum1 = vDebitSum1 + ToolsShare.Nvl(item.Vchrd_Debit, 0d);
                    vCreditSum1 = vCreditSum1 + ToolsShare.Nvl(item.Vchrd_Credit, 0d);
                    vDebitSum2 = vDebitSum2 + ToolsShare.Nvl(item.Vchrd_Debit, 0d);
                    vCreditSum2 = vCreditSum2 + ToolsShare.Nvl(item.Vchrd_Credit, 0d);
                }
            }

            // The two screen checks are exclusive string comparisons, so at most one set of totals
            // is written per call.
            if (_VchrTypeWindowScreen == "Payment")
            {
                txtTotal.Text = vDebitSum1.ToString(CommonValues.DigitFormat);
                txtTotalCash.Text = vDebitSum3.ToString(CommonValues.DigitFormat);
                txtTotalChq.Text = vDebitSum2.ToString(CommonValues.DigitFormat);
            }
            if (_VchrTypeWindowScreen == "Receipt" || _VchrTypeWindowScreen == "ReceiptCase")
            {
                txtTotal.Text = vCreditSum1.ToString(CommonValues.DigitFormat);
                txtTotalCash.Text = vCreditSum3.ToString(CommonValues.DigitFormat);
                txtTotalChq.Text = vCreditSum2.ToString(CommonValues.DigitFormat);
            }
                // Re-normalises both entry panels so blank boxes show a number: a blank rate
                // becomes 1 and blank amounts become 0. The rate uses plain ToString to keep its
                // full precision, while amounts use the shared digit format.
                sp1txtRateAmount.Text = ToolsShare.Nvl(sp1txtRateAmount.Text, 1d).ToString();
                sp1txtVchrdFDebit.Text = ToolsShare.Nvl(sp1txtVchrdFDebit.Text, 0d).ToString(CommonValues.DigitFormat);
                sp1txtVchrdFCredit.Text = ToolsShare.Nvl(sp1txtVchrdFCredit.Text, 0d).ToString(CommonValues.DigitFormat);
                sp1txtVchrdDebit.Text = ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0d).ToString(CommonValues.DigitFormat);
                sp1txtVchrdCredit.Text = ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d).ToString(CommonValues.DigitFormat);
                
                sp2txtRateAmount.Text = ToolsShare.Nvl(sp2txtRateAmount.Text, 1d).ToString();
                sp2txtVchrdFDebit.Text = ToolsShare.Nvl(sp2txtVchrdFDebit.Text, 0d).ToString(CommonValues.DigitFormat);
                sp2txtVchrdFCredit.Text = ToolsShare.Nvl(sp2txtVchrdFCredit.Text, 0d).ToString(CommonValues.DigitFormat);
                sp2txtVchrdDebit.Text = ToolsShare.Nvl(sp2txtVchrdDebit.Text, 0d).ToString(CommonValues.DigitFormat);
                sp2txtVchrdCredit.Text = ToolsShare.Nvl(sp2txtVchrdCredit.Text, 0d).ToString(CommonValues.DigitFormat);            
        }
        #endregion
        #region Detail1 Halper
        /// <summary>
        /// Validates the rate first. HasDisplayedErrors reflects the whole validation summary, so
        /// an error shown for any field also stops the recalculation. RatesChange receives
        /// "sp1cmb", the same key the rate service callback uses for this panel.
        /// </summary>
        private void sp1txtRateAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtRateAmount.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) return;

            sp1txtRateAmount.Text = ToolsShare.Nvl(sp1txtRateAmount.Text, 1d).ToString();
            RatesChange("sp1cmb");
        }

        private void sp1txtVchrdFDebit_LostFocus(object sender, RoutedEventArgs e)
        {

            // The handler does nothing unless a text change was recorded. If validation fails, it
            // returns before the reset at the end, so the flag stays true and the next LostFocus
            // tries again.
            if (_TextChangedFlag.Value == true)
            {
                sp1txtVchrdFDebit.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) return;

                sp1txtVchrdFDebit.Text = ToolsShare.Nvl(sp1txtVchrdFDebit.Text, 0d).ToString(CommonValues.DigitFormat);
                // Conversion and clearing happen only for a positive amount; zero or negative
                // input is formatted and left alone.
                if (ToolsShare.Nvl(sp1txtVchrdFDebit.Text, 0d) > 0)
                {
                    // Under Divide_On_Currency_Rate the local amount is foreign divided by rate,
                    // otherwise foreign times rate. For example, foreign 200 at rate 4 gives 50
                    // when dividing and 800 when multiplying.
                    if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        sp1txtVchrdDebit.Text = (ToolsShare.Nvl(sp1txtVchrdFDebit.Text, 0d) / ToolsShare.Nvl(sp1txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);
                    else
                        sp1txtVchrdDebit.Text = (ToolsShare.Nvl(sp1txtVchrdFDebit.Text, 0d) * ToolsShare.Nvl(sp1txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);

                    // Entering a debit zeroes both credit boxes, so a detail line carries only one
                    // side.
                    sp1txtVchrdFCredit.Text = 0.ToString(CommonValues.DigitFormat); sp1txtVchrdCredit.Text = 0.ToString(CommonValues.DigitFormat);
                    // The ceiling warning runs only when the ActiveContract setting is on, and it
                    // uses the local amounts just computed.
                    if (RENVAREXCommonDic.SpecialSetting["ActiveContract"] == 1)
                        TestBalanceCostCenter("SP1");
                }
                _TextChangedFlag.Value = false;
            }            
        }

        /// <summary>
        /// Projects the balance as _Balance plus the panel's local debit minus its local credit,
        /// and compares it with _BalanceCostCenter. A negative ceiling warns when the projection
        /// falls below it. A positive ceiling warns when the projection exceeds it. A zero ceiling
        /// or an unknown panel flag checks nothing. The method only shows a message and does not
        /// block or undo the entry.
        /// </summary>
        private void TestBalanceCostCenter(string sPFlag)
        {

            if (sPFlag == "SP1")
            {
                if (_BalanceCostCenter < 0)
                {
                    // For example, ceiling -500, balance -400 and credit 200 give -600 < -500. The
                    // message shows the absolute values, 600 > 500.
                    if ((_Balance + ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0d) - ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d)) < _BalanceCostCenter)
                    {
                        MessageBoxPopUp.Show(RENVAREXMessages.AccBalaceAboveCeiling + "  " + Math.Abs(_Balance + ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0d) - ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d)) + "  > " + Math.Abs(_BalanceCostCenter));                        
                    }
                }
                else
                {
                    // For example, balance 900, ceiling 1000 and debit 150 project 1050, which
                    // exceeds 1000, so the warning shows 1050 > 1000.
                    if (_BalanceCostCenter > 0 && (_Balance + ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0d) - ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d)) > _BalanceCostCenter)
                    {
                        MessageBoxPopUp.Show(RENVAREXMessages.AccBalaceAboveCeiling + "  " + Math.Abs(_Balance + ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0d) - ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d)) + "  > " + Math.Abs(_BalanceCostCenter));                        
                    }
                }
            }
            else if (sPFlag == "SP2")
            {
                if (_BalanceCostCenter < 0)
                {
                    if ((_Balance + ToolsShare.Nvl(sp2txtVchrdDebit.Text, 0d) - ToolsShare.Nvl(sp2txtVchrdCredit.Text, 0d)) < _BalanceCostCenter)
                    {
                        MessageBoxPopUp.Show(RENVAREXMessages.AccBalaceAboveCeiling + "  " + Math.Abs(_Balance + ToolsShare.Nvl(sp2txtVchrdDebit.Text, 0d) - ToolsShare.Nvl(sp2txtVchrdCredit.Text, 0d)) + "  > " + Math.Abs(_BalanceCostCenter));                        
                    }
                }
                else
                {
                    if (_BalanceCostCenter > 0 && (_Balance + ToolsShare.Nvl(sp2txtVchrdDebit.Text, 0d) - ToolsShare.Nvl(sp2txtVchrdCredit.Text, 0d)) > _BalanceCostCenter)
                    {
                        MessageBoxPopUp.Show(RENVAREXMessages.AccBalaceAboveCeiling + "  " + Math.Abs(_Balance + ToolsShare.Nvl(sp2txtVchrdDebit.Text, 0d) - ToolsShare.Nvl(sp2txtVchrdCredit.Text, 0d)) + "  > " + Math.Abs(_BalanceCostCenter));                        
                    }
                }

            }
        }

    
        /// <summary>
        /// Same flow as the sp1 foreign-debit handler, but it reads sp2's rate and checks the
        /// ceiling against sp2's amounts.
        /// </summary>
        private void sp2txtVchrdFDebit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                sp2txtVchrdFDebit.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) return;

                sp2txtVchrdFDebit.Text = ToolsShare.Nvl(sp2txtVchrdFDebit.Text, 0d).ToString(CommonValues.DigitFormat);
                if (ToolsShare.Nvl(sp2txtVchrdFDebit.Text, 0d) > 0)
                {
                    if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        sp2txtVchrdDebit.Text = (ToolsShare.Nvl(sp2txtVchrdFDebit.Text, 0d) / ToolsShare.Nvl(sp2txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);
                    else
                        sp2txtVchrdDebit.Text = (ToolsShare.Nvl(sp2txtVchrdFDebit.Text, 0d) * ToolsShare.Nvl(sp2txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);

                    sp2txtVchrdFCredit.Text = 0.ToString(CommonValues.DigitFormat); sp2txtVchrdCredit.Text = 0.ToString(CommonValues.DigitFormat);
                    if (RENVAREXCommonDic.SpecialSetting["ActiveContract"] == 1)
                        TestBalanceCostCenter("SP2");

                }
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Mirror of the foreign-debit handler for the credit side. It converts to the local credit
        /// with the same divide-or-multiply rule and then zeroes both debit boxes.
        /// </summary>
        private void sp1txtVchrdFCredit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                sp1txtVchrdFCredit.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) return;

                sp1txtVchrdFCredit.Text = ToolsShare.Nvl(sp1txtVchrdFCredit.Text, 0d).ToString(CommonValues.DigitFormat);
                if (ToolsShare.Nvl(sp1txtVchrdFCredit.Text, 0d) > 0)
                {
                    if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        sp1txtVchrdCredit.Text = (ToolsShare.Nvl(sp1txtVchrdFCredit.Text, 0d) / ToolsShare.Nvl(sp1txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);
                    else
                        sp1txtVchrdCredit.Text = (ToolsShare.Nvl(sp1txtVchrdFCredit.Text, 0d) * ToolsShare.Nvl(sp1txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);

                    sp1txtVchrdFDebit.Text = 0.ToString(CommonValues.DigitFormat); sp1txtVchrdDebit.Text = 0.ToString(CommonValues.DigitFormat);
                    if (RENVAREXCommonDic.SpecialSetting["ActiveContract"] == 1)
                        TestBalanceCostCenter("SP1");

                }
                _TextChangedFlag.Value = false;
            }
        }

        
        /// <summary>
        /// Credit-side counterpart for the second panel, using sp2's rate and sp2's ceiling check.
        /// </summary>
        private void sp2txtVchrdFCredit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                sp2txtVchrdFCredit.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) return;

                sp2txtVchrdFCredit.Text = ToolsShare.Nvl(sp2txtVchrdFCredit.Text, 0d).ToString(CommonValues.DigitFormat);
                if (ToolsShare.Nvl(sp2txtVchrdFCredit.Text, 0d) > 0)
                {
                    if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        sp2txtVchrdCredit.Text = (ToolsShare.Nvl(sp2txtVchrdFCredit.Text, 0d) / ToolsShare.Nvl(sp2txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);
                    else
                        sp2txtVchrdCredit.Text = (ToolsShare.Nvl(sp2txtVchrdFCredit.Text, 0d) * ToolsShare.Nvl(sp2txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);

                    sp2txtVchrdFDebit.Text = 0.ToString(CommonValues.DigitFormat); sp2txtVchrdDebit.Text = 0.ToString(CommonValues.DigitFormat);
                    if (RENVAREXCommonDic.SpecialSetting["ActiveContract"] == 1)
                        TestBalanceCostCenter("SP2");

                }
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Local-to-foreign direction. The foreign debit is recomputed only when it is zero, its
        /// box is collapsed, or the rate is 1, so a foreign amount the user already typed at a real
        /// rate is kept.
        /// </summary>
        private void sp1txtVchrdDebit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                sp1txtVchrdDebit.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) return;

                sp1txtVchrdDebit.Text = ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0d).ToString(CommonValues.DigitFormat);
                if (ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0d) > 0)
                {
                    // The inverse of the foreign-side rule: with the divide setting, foreign =
                    // local × rate, so local 50 at rate 4 gives 200. Otherwise foreign = local ÷
                    // rate.
                    if (ToolsShare.Nvl(sp1txtVchrdFDebit.Text, 0d) == 0 || sp1txtVchrdFDebit.Visibility == Visibility.Collapsed || ToolsShare.Nvl(sp1txtRateAmount.Text, 1d) == 1)
                    {
                        if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                            sp1txtVchrdFDebit.Text = (ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0d) * ToolsShare.Nvl(sp1txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);
                        else
                            sp1txtVchrdFDebit.Text = (ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0d) / ToolsShare.Nvl(sp1txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);
                    }
                    // As on the foreign side, a positive debit clears both credit boxes before the
                    // optional ceiling check.
                    sp1txtVchrdFCredit.Text = 0.ToString(CommonValues.DigitFormat); sp1txtVchrdCredit.Text = 0.ToString(CommonValues.DigitFormat);
                    if (RENVAREXCommonDic.SpecialSetting["ActiveContract"] == 1)
                        TestBalanceCostCenter("SP1");
                }
                _TextChangedFlag.Value = false;
            }
            
        }

      
        /// <summary>
        /// Second-panel version of the local-debit handler, with the same rule for keeping an
        /// existing foreign amount.
        /// </summary>
        private void sp2txtVchrdDebit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                sp2txtVchrdDebit.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) return;

                sp2txtVchrdDebit.Text = ToolsShare.Nvl(sp2txtVchrdDebit.Text, 0d).ToString(CommonValues.DigitFormat);
                if (ToolsShare.Nvl(sp2txtVchrdDebit.Text, 0d) > 0)
                {
                    if (ToolsShare.Nvl(sp2txtVchrdFDebit.Text, 0d) == 0 || sp2txtVchrdFDebit.Visibility == Visibility.Collapsed || ToolsShare.Nvl(sp2txtRateAmount.Text, 1d) == 1)
                    {
                        if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                            sp2txtVchrdFDebit.Text = (ToolsShare.Nvl(sp2txtVchrdDebit.Text, 0d) * ToolsShare.Nvl(sp2txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);
                        else
                            sp2txtVchrdFDebit.Text = (ToolsShare.Nvl(sp2txtVchrdDebit.Text, 0d) / ToolsShare.Nvl(sp2txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);
                    }
                    sp2txtVchrdFCredit.Text = 0.ToString(CommonValues.DigitFormat); sp2txtVchrdCredit.Text = 0.ToString(CommonValues.DigitFormat);
                    if (RENVAREXCommonDic.SpecialSetting["ActiveContract"] == 1)
                        TestBalanceCostCenter("SP2");

                }
                _TextChangedFlag.Value = false;
            }
            
        }

        /// <summary>
        /// Local-credit handler for the first panel. It derives the foreign credit under the same
        /// keep-existing rule and then clears the debit boxes.
        /// </summary>
        private void sp1txtVchrdCredit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                sp1txtVchrdCredit.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) return;

                sp1txtVchrdCredit.Text = ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d).ToString(CommonValues.DigitFormat);
                if (ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d) > 0)
                {
                    if (ToolsShare.Nvl(sp1txtVchrdFCredit.Text, 0d) == 0 || sp1txtVchrdFCredit.Visibility == Visibility.Collapsed || ToolsShare.Nvl(sp1txtRateAmount.Text, 1d) == 1)
                    {
                        if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                            sp1txtVchrdFCredit.Text = (ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d) * ToolsShare.Nvl(sp1txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);
                        else
                            sp1txtVchrdFCredit.Text = (ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d) / ToolsShare.Nvl(sp1txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);
                    }
                    sp1txtVchrdFDebit.Text = 0.ToString(CommonValues.DigitFormat); sp1txtVchrdDebit.Text = 0.ToString(CommonValues.DigitFormat);
                    if (RENVAREXCommonDic.SpecialSetting["ActiveContract"] == 1)
                        TestBalanceCostCenter("SP1");
                }

                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Local-credit handler for the second panel, mirroring the sp1 version with sp2 fields.
        /// </summary>
        private void sp2txtVchrdCredit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                sp2txtVchrdCredit.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) return;

                sp2txtVchrdCredit.Text = ToolsShare.Nvl(sp2txtVchrdCredit.Text, 0d).ToString(CommonValues.DigitFormat);
                if (ToolsShare.Nvl(sp2txtVchrdCredit.Text, 0d) > 0)
                {
                    if (ToolsShare.Nvl(sp2txtVchrdFCredit.Text, 0d) == 0 || sp2txtVchrdFCredit.Visibility == Visibility.Collapsed || ToolsShare.Nvl(sp2txtRateAmount.Text, 1d) == 1)
                    {
                        if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                            sp2txtVchrdFCredit.Text = (ToolsShare.Nvl(sp2txtVchrdCredit.Text, 0d) * ToolsShare.Nvl(sp2txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);
                        else
                            sp2txtVchrdFCredit.Text = (ToolsShare.Nvl(sp2txtVchrdCredit.Text, 0d) / ToolsShare.Nvl(sp2txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);
                    }
                    sp2txtVchrdFDebit.Text = 0.ToString(CommonValues.DigitFormat); sp2txtVchrdDebit.Text = 0.ToString(CommonValues.DigitFormat);
                    if (RENVAREXCommonDic.SpecialSetting["ActiveContract"] == 1)
                        TestBalanceCostCenter("SP2");

                }
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Shift+F4 copies a note from an existing first-panel row, and Shift+F9 copies the account
        /// name into the note. Other keys, or these keys without Shift, are ignored.
        /// </summary>
        private void sp1txtVchrdNote_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
            {
                if (e.Key == Key.F4)
                {
                    if (_obsVouchersDCheques != null && _obsVouchersDCheques.Count > 0)
                    {
                        // With no row index in the box, the note comes from the last row.
                        // Otherwise the index is treated as 1-based, matching the row headers set
                        // in dg1_LoadingRow, and "0" is skipped.
                        if (ToolsShare.Nvl(sp1txtRowIndex.Text, "").Length == 0)
                            sp1txtVchrdNote.Text = _obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Vchrd_Note;
                        else if (ToolsShare.Nvl(sp1txtRowIndex.Text, "").Length > 0 && ToolsShare.Nvl(sp1txtRowIndex.Text, "") != "0")
                            sp1txtVchrdNote.Text = _obsVouchersDCheques[ToolsShare.Nvl(sp1txtRowIndex.Text, 0) - 1].Vchrd_Note;
                    }
                }
                // Takes the header account name when it is visible and otherwise the panel's own
                // account name. The caret is then placed at the end of the copied text.
                if (e.Key == Key.F9) //Move to account name description
                {
                    if (txtAccName.Visibility == Visibility.Visible)
                    {
                        sp1txtVchrdNote.Text = txtAccName.Text;
                        sp1txtVchrdNote.Select(sp1txtVchrdNote.Text.Length, 0);
                    }
                    else
                    {
                        sp1txtVchrdNote.Text = sp1txtAccName.Text;
                        sp1txtVchrdNote.Select(sp1txtVchrdNote.Text.Length, 0);
                    }
                }
            }
            
        }
        #endregion
        #region Detail2 Halper
        /// <summary>
        /// Second-panel rate handler. It validates, defaults a blank rate to 1 and recalculates
        /// under the "sp2cmb" key.
        /// </summary>
        private void sp2txtRateAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            sp2txtRateAmount.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) return;

            sp2txtRateAmount.Text = ToolsShare.Nvl(sp2txtRateAmount.Text, 1d).ToString();
            RatesChange("sp2cmb");
        }

        /// <summary>
        /// Unlike the first panel, Shift+F4 here always copies the note of the last row of the
        /// second collection.
        /// </summary>
        private void sp2txtVchrdNote_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
            {
                if (e.Key == Key.F4)
                {
                    if (_obsVouchersDCheques2 != null && _obsVouchersDCheques2.Count > 0)
                        sp2txtVchrdNote.Text = _obsVouchersDCheques2[_obsVouchersDCheques2.Count - 1].Vchrd_Note;

                }
            }
        }
        #endregion
        #region DataGrid Events
        private void btnAddRow2_GotFocus(object sender, RoutedEventArgs e)
        {            
        }

        /// <summary>
        /// Shows 1-based row numbers, which are the indexes the Shift+F4 note copy expects in
        /// sp1txtRowIndex.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
             e.Row.Header = (e.Row.GetIndex() + 1);
        }

        private void dg2_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            e.Row.Header = (e.Row.GetIndex() + 1);
        }
        #endregion

        #region  Navigation

        /// <summary>
        /// NONE1 and NONE2 scroll a detail panel back to its horizontal start, while FIRST,
        /// PREVIOUS, NEXT and LAST ask the receipts service for another voucher. The NONE values
        /// are compared case-sensitively and the move commands case-insensitively.
        /// </summary>
        private void Navigation(string vNavigation)
        {
            bool vStateEnable;
            // The scroll viewer is enabled just for the scroll call and then restored to its
            // earlier state. Any exception from the scroll is swallowed, so a failed reset leaves
            // the panel where it is.
            if (vNavigation == "NONE1")
            {
                vStateEnable = sv1.IsEnabled;
                sv1.IsEnabled = true;            
                try
                    {
                        sv1.ScrollToPercentSV(ScrollMode.Horizontal, ScrollViewConnect.sbSV.Minimum);
                    }
                    catch { }
                
                sv1.IsEnabled = vStateEnable;
            }

            if (vNavigation == "NONE2")
            {
                vStateEnable = sv2.IsEnabled;
                sv2.IsEnabled = true;
                try
                {
                    sv2.ScrollToPercentSV(ScrollMode.Horizontal, ScrollViewConnect2.sbSV.Minimum);
                }
                catch { }
                
                sv2.IsEnabled = vStateEnable;
            }

            // Shows the busy indicator and leaves the result to Navigation_Completed. The command
            // is passed both as a parameter and as the async user state.
            if (vNavigation.ToUpper() == "FIRST" || vNavigation.ToUpper() == "PREVIOUS" || vNavigation.ToUpper() == "NEXT" || vNavigation.ToUpper() == "LAST")
            {
                this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                this.MybusyIndicator.IsBusy = true;
                svcReceiptsClient _svc = RenvarexWcfFactory.Create<svcReceiptsClient>();
                _svc.NavigationCompleted+=new EventHandler<NavigationCompletedEventArgs>(Navigation_Completed);
                // Only the Receipt screen, not ReceiptCase, filters by salesman, and salesman
                // filtering takes precedence over branch filtering. The salesman list goes in the
                // fourth service argument and the branch list in the fifth.
                if (_VchrTypeWindowScreen == "Receipt" && RENVAREXCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1)
                    {
                    string vContractStr;
                    vContractStr = "";
                    // Builds a comma-separated list of every salesman id in the combo. For ids 3,
                    // 7 and 9 the loop yields ",3,7,9", and Substring(1) drops the leading comma
                    // to give "3,7,9".
                    foreach (ListOfCombo item in cmbSalesManId.ItemsSource)
                    {
                        vContractStr = vContractStr + "," + ToolsShare.Nvl(item.Id, "");
                    }            
                    vContractStr = vContractStr.Substring(1);
                    // After the user changes the salesman, one navigation is limited to the
                    // selected salesman only. The flag is then cleared, so later moves use the
                    // full list again.
                    if (_cmbSalesmanIdChangeFlag != 0)
                    {
                        vContractStr = ToolsShare.Nvl(cmbSalesManId.SelectedValue, "");
                        _cmbSalesmanIdChangeFlag = 0;
                    }
                    _svc.NavigationAsync(ToolsShare.Nvl(cmbVchrType.SelectedValue, 1), txtVchrNum.Text, vNavigation, vContractStr, "", vNavigation);
                }
                else if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num"] == 1)
                {
                    string vContractStr;
                    vContractStr = "";
                    // Branch filtering builds and narrows its list the same way as the salesman
                    // list, using cmbBrnchId and _cmbBrnchIdChangeFlag.
                    foreach (ListOfCombo item in cmbBrnchId.ItemsSource)
                    {
                        vContractStr = vContractStr + "," + ToolsShare.Nvl(item.Id, "");
                    }
                    vContractStr = vContractStr.Substring(1);
                    if (_cmbBrnchIdChangeFlag != 0)
                    {
                        vContractStr = ToolsShare.Nvl(cmbBrnchId.SelectedValue, "");
                        _cmbBrnchIdChangeFlag = 0;
                    }
                    _svc.NavigationAsync(ToolsShare.Nvl(cmbVchrType.SelectedValue, 1), txtVchrNum.Text, vNavigation, "", vContractStr, vNavigation);
                 }
                else
                    _svc.NavigationAsync(ToolsShare.Nvl(cmbVchrType.SelectedValue, 1), txtVchrNum.Text, vNavigation, "", "", vNavigation);
                
            }

        }


        /// <summary>
        /// Requests the rate only when _FirtTime is 1, for the chosen currency on the voucher date.
        /// The "sp1cmb" user state tells GetRates_Completed which panel to update.
        /// </summary>
        private void sp1cmbCurId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirtTime == 1)
            {
                svcRatesClient _svc = RenvarexWcfFactory.Create<svcRatesClient>();
                _svc.GetRatesCompleted += new EventHandler<GetRatesCompletedEventArgs>(GetRates_Completed);
                _svc.GetRatesAsync(ToolsShare.Nvl(sp1cmbCurId.SelectedValue, 0M), ToolsShare.Date_To_Char(dtpVchrDate.Text), "sp1cmb");
            }
        }

        /// <summary>
        /// Same rate request for the second panel, tagged "sp2cmb".
        /// </summary>
        private void sp2cmbCurId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirtTime == 1)
            {
                svcRatesClient _svc = RenvarexWcfFactory.Create<svcRatesClient>();
                _svc.GetRatesCompleted += new EventHandler<GetRatesCompletedEventArgs>(GetRates_Completed);
                _svc.GetRatesAsync(ToolsShare.Nvl(sp2cmbCurId.SelectedValue, 0M), ToolsShare.Date_To_Char(dtpVchrDate.Text), "sp2cmb");
            }
        }
        /// <summary>
        /// Shared callback for both panels' rate requests. An error result other than "CONTINUE"
        /// hides the busy indicator, shows the message and stops. An exception while reading the
        /// result also clears the busy indicator and is then rethrown.
        /// </summary>
        private void GetRates_Completed(object sender, GetRatesCompletedEventArgs e)
        {
                try
                {
                    string vErrorMsg = Tools.IsErrorEntity(e.Result);
                    if (vErrorMsg != "CONTINUE")
                    {
                        this.MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(vErrorMsg);
                        return;
                    }
                }
                catch
                {
                    this.MybusyIndicator.IsBusy = false;
                    throw;
                }
            // A null rate result falls back to 1, so the conversions never see an empty rate from
            // this path.
            if (ToolsShare.Nvl(e.UserState, "") == "sp1cmb")
            {
                sp1txtRateAmount.Text = ToolsShare.Nvl(e.Result, 1d).ToString();
                
            }
            if (ToolsShare.Nvl(e.UserState, "") == "sp2cmb")
            {
                sp2txtRateAmount.Text = ToolsShare.Nvl(e.Result, 1d).ToString();                
            }    
            // Recalculates with the same panel key that was sent with the request. An unrecognised
            // user state still reaches RatesChange.
            RatesChange(ToolsShare.Nvl(e.UserState, ""));
           
        }
        #endregion
    }   
}

/*
 * Edits the bill detail rows in the grid and recomputes the bill's footer totals. When the service
 * type combo is not -1, each edited value is read from the show list and copied into the
 * underlying detail list at the position stored in the show row's Index. When the combo is -1, the
 * grid's selected index addresses the underlying list directly. Money edits are mirrored between
 * local and foreign values through the row's rate, with the Divide_On_Currency_Rate setting
 * choosing between multiplying and dividing. CalculateSum then totals the flagged rows into the
 * footer text boxes and calls FillObsShow. Moving onto a handled column opens the cell for
 * editing, and the edit-end handler only acts while _StartInput is 1.
 */
#region

using System;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;


#endregion

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsBills : Page
    {
        //=================================================================
        //         Data grid
        //=================================================================

        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Acts only when _StartInput is 1 and clears it to 0 first. An edit-end raised again
            // while the branches below run finds 0 and does nothing. Whatever sets the flag back
            // to 1 decides when the next edit is processed.
            if (_StartInput == 1)
            {
                _StartInput = 0;

                // The column's Name picks the branch below, by exact, case-sensitive comparison.
                // The name is kept in the _CurrentColumn field rather than a local variable.
                _CurrentColumn =
                    ((DependencyObject)dg1.CurrentColumn).GetValue(FrameworkElement.NameProperty).ToString();

                // vInd is the position of the edited row in the underlying detail list; with
                // service type -1 it is simply the grid's selected index.
                var vInd = dg1.SelectedIndex;

                // Otherwise the selected show row's Index gives the underlying position, or 0 when
                // Index is null. Example: selecting show row 2 whose Index is 7 updates underlying
                // row 7.
                if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0m) != -1)
                    vInd = ToolsShare.Nvl(_obsLgsBillDAccountsShow[dg1.SelectedIndex].Index, 0);

                //===============================================
                //         Account num
                //===============================================

                if (ToolsShare.Nvl(_CurrentColumn, "") == "dg1txtAccNumExCredit")
                {
                    // Account number and account name edits are handed to SearchAcc in "Num" or
                    // "Name" mode. This handler copies no value and refreshes no totals for these
                    // two columns.
                    SearchAcc(false, "Num");
                }

                //===============================================
                //         Account name
                //===============================================

                if (_CurrentColumn == "dg1txtAccNameAExCredit")
                {
                    // The voucher date, note and invoice number branches that follow copy from the
                    // show row only when the service type is not -1, and null text becomes an
                    // empty string. The date text also passes through Tools.Date_To_Char_To_Date.
                    // None of these three triggers a total refresh.
                    SearchAcc(false, "Name");
                }

                //===============================================
                //         Ex credit Voucher date
                //===============================================

                if (_CurrentColumn == "dg1txtLgsBldVchrDateExCredit" &&
                    ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0m) != -1)
                    _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_Vchr_Date_Ex_Credit =
                        Tools.Date_To_Char_To_Date(ToolsShare.Nvl(
                            _obsLgsBillDAccountsShow[dg1.SelectedIndex].
                                Lgs_Bld_Vchr_Date_Ex_Credit, ""));

                //===============================================
                //         Note
                //===============================================

                if (_CurrentColumn == "dg1txtLgsBldNote" &&
                    ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0m) != -1)
                    _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_Note =
                        ToolsShare.Nvl(_obsLgsBillDAccountsShow[dg1.SelectedIndex].Lgs_Bld_Note, "");

                //===============================================
                //         Inv num
                //===============================================

                if (_CurrentColumn == "dg1txtLgsBldInvNum" &&
                    ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0m) != -1)
                    _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_Inv_Num =
                        ToolsShare.Nvl(
                            _obsLgsBillDAccountsShow[dg1.SelectedIndex].Lgs_Bld_Inv_Num, "");

                //===============================================
                //         Amount
                //===============================================

                if (_CurrentColumn == "dg1txtLgsBldAmount")
                {
                    // Amount, purchase price and discount share one pattern: copy the edited local
                    // value from the show row (skipped for service type -1), derive the foreign
                    // value from it, then recompute the totals.
                    if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0m) != -1)
                        _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_Amount =
                            ToolsShare.Nvl(_obsLgsBillDAccountsShow[dg1.SelectedIndex].Lgs_Bld_Amount, 0.0d);

                    // With Divide_On_Currency_Rate equal to 1, foreign is local times rate;
                    // otherwise it is local divided by rate. A null rate counts as 1. Example:
                    // amount 100 at rate 4 gives foreign 400 under the setting and 25 without it.
                    if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_F_Amount =
                            _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_Amount * ToolsShare.Nvl(
                                _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Rate_Amount, 1d);
                    else
                        _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_F_Amount =
                            _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_Amount / ToolsShare.Nvl(
                                _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Rate_Amount, 1d);

                    // Recomputes the totals of every row and the whole footer, not just the edited
                    // row.
                    CalculateSum();
                }

                //===============================================
                //         Rate amount
                //===============================================

                if (_CurrentColumn == "dg1txtRateAmount")
                {
                    // A rate edit is passed to CalculateRateAmount with "AllFromF"; this handler
                    // copies nothing and does not call CalculateSum for this column.
                    CalculateRateAmount("AllFromF");
                }

                //===============================================
                //         F amount
                //===============================================

                if (_CurrentColumn == "dg1txtLgsBldFAmount")
                {
                    // Foreign-side edits run the conversion in reverse, so both sides agree under
                    // either setting. Example: foreign 400 at rate 4 gives local 100 when the
                    // setting is 1 and 1600 otherwise.
                    if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0m) != -1)
                        _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_F_Amount =
                            ToolsShare.Nvl(_obsLgsBillDAccountsShow[dg1.SelectedIndex].Lgs_Bld_F_Amount,
                                0.0d);

                    // Only a null rate is replaced by 1; a rate of 0 is used as it is, and double
                    // division by it yields infinity or NaN rather than an exception.
                    if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_Amount =
                            ToolsShare.Nvl(
                                _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_F_Amount, 0d) /
                            ToolsShare.Nvl(
                                _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Rate_Amount, 1d);
                    else
                        _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_Amount =
                            ToolsShare.Nvl(
                                _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_F_Amount, 0d) *
                            ToolsShare.Nvl(
                                _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Rate_Amount, 1d);

                    // Totals are refreshed after the local amount is rewritten, because
                    // CalculateSum builds the row total from the local amount, not the foreign
                    // one.
                    CalculateSum();
                }

                //===============================================
                //         Purchases price
                //===============================================

                if (_CurrentColumn == "dg1txtLgsBldPrchsPrice")
                {
                    // Purchase price follows the amount branch: the local price is copied, the
                    // foreign price is derived with the same rate rule, and then the totals are
                    // recomputed.
                    if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0m) != -1)
                        _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_Prchs_Price =
                            ToolsShare.Nvl(
                                _obsLgsBillDAccountsShow[dg1.SelectedIndex].Lgs_Bld_Prchs_Price, 0.0d);

                    // The same setting test as for amounts, so prices and amounts always convert
                    // in the same direction.
                    if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_F_Prchs_Price =
                            _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_Prchs_Price * ToolsShare.Nvl(
                                _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Rate_Amount, 1d);
                    else
                        _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_F_Prchs_Price =
                            _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_Prchs_Price / ToolsShare.Nvl(
                                _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Rate_Amount, 1d);

                    CalculateSum();
                }

                //===============================================
                //         F Purchases price
                //===============================================

                if (_CurrentColumn == "dg1txtLgsBldFPrchsPrice")
                {
                    // A foreign purchase price edit derives the local price by the inverse rule,
                    // reading a null foreign price as 0 and a null rate as 1.
                    if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0m) != -1)
                        _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_F_Prchs_Price =
                            ToolsShare.Nvl(
                                _obsLgsBillDAccountsShow[dg1.SelectedIndex].Lgs_Bld_F_Prchs_Price, 0.0d);

                    if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_Prchs_Price =
                            ToolsShare.Nvl(
                                _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_F_Prchs_Price,
                                0d) / ToolsShare.Nvl(
                                    _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Rate_Amount, 1d);
                    else
                        _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_Prchs_Price =
                            ToolsShare.Nvl(
                                _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_F_Prchs_Price,
                                0d) * ToolsShare.Nvl(
                                    _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Rate_Amount, 1d);

                    // CalculateSum multiplies the local purchase price by boxes, so the local
                    // price derived above is what reaches the purchase total and the profit.
                    CalculateSum();
                }

                //===============================================
                //         Boxs num
                //===============================================

                if (_CurrentColumn == "dg1txtLgsBldBoxs")
                {
                    // The box count is not a currency value, so it is copied without conversion.
                    // It still changes every row total, because CalculateSum multiplies amount,
                    // purchase price and both discounts by it.
                    if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0m) != -1)
                        _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_Boxs =
                            ToolsShare.Nvl(_obsLgsBillDAccountsShow[dg1.SelectedIndex].Lgs_Bld_Boxs, 0.0d);

                    CalculateSum();
                }

                //===============================================
                //         Discount
                //===============================================

                if (_CurrentColumn == "dg1txtLgsBldDiscount")
                {
                    // The discount is per box. Example: a discount of 2 on a row with 3 boxes adds
                    // 6 to the footer discount.
                    if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0m) != -1)
                        _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_Discount =
                            ToolsShare.Nvl(_obsLgsBillDAccountsShow[dg1.SelectedIndex].Lgs_Bld_Discount, 0.0d);

                    // The same rate rule as for amounts: under setting 1 the foreign discount is
                    // the local discount times the rate, otherwise the local discount divided by
                    // it.
                    if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_F_Discount =
                            _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_Discount * ToolsShare.Nvl(
                                _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Rate_Amount, 1d);
                    else
                        _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_F_Discount =
                            _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_Discount / ToolsShare.Nvl(
                                _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Rate_Amount, 1d);

                    CalculateSum();
                }

                //===============================================
                //         Foreign Discount
                //===============================================

                if (_CurrentColumn == "dg1txtLgsBldFDiscount")
                {
                    // A foreign discount edit derives the local discount by the inverse rule,
                    // reading a null foreign discount as 0 and a null rate as 1.
                    if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0m) != -1)
                        _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_F_Discount =
                            ToolsShare.Nvl(
                                _obsLgsBillDAccountsShow[dg1.SelectedIndex].Lgs_Bld_F_Discount, 0.0d);

                    if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_Discount =
                            ToolsShare.Nvl(
                                _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_F_Discount, 0d) /
                            ToolsShare.Nvl(
                                _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Rate_Amount, 1d);
                    else
                        _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_Discount =
                            ToolsShare.Nvl(
                                _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_F_Discount, 0d) *
                            ToolsShare.Nvl(
                                _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Rate_Amount, 1d);

                    // The show row's own local discount only has a null replaced by 0. The local
                    // discount derived above is written to the underlying row, not here.
                    if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0m) != -1)
                        _obsLgsBillDAccountsShow[dg1.SelectedIndex].Lgs_Bld_Discount =
                            ToolsShare.Nvl(_obsLgsBillDAccountsShow[dg1.SelectedIndex].Lgs_Bld_Discount,
                                0.0d);

                    CalculateSum();
                }

                //===============================================
                //         Expenses
                //===============================================

                if (_CurrentColumn == "dg1txtLgsBldExpenses")
                {
                    // Expenses are copied as entered, with no currency conversion and no box
                    // multiplication. CalculateSum adds them per row into the expense box.
                    if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0m) != -1)
                        _LgsBillAccountsOne.ObsLgsBillDAccounts[vInd].Lgs_Bld_Expenses =
                            ToolsShare.Nvl(_obsLgsBillDAccountsShow[dg1.SelectedIndex].Lgs_Bld_Expenses,
                                0.0d);

                    CalculateSum();
                }
            }
        }

        /// <summary>
        /// Rebuilds all footer figures from the underlying detail rows on every call, so it can
        /// follow any edit. Along the way it writes each row's local amount total and purchase
        /// total back onto the row. All figures are formatted with CommonValues.DigitFormat, and
        /// FillObsShow is called last.
        /// </summary>
        private void CalculateSum()
        {
            // Seven running sums: local and foreign versions of total, discount and purchase
            // total, plus a single expense sum.
            var vSumTotal = 0.0d;
            var vSumFTotal = 0.0d;
            var vSumDiscount = 0.0d;
            var vSumFDiscount = 0.0d;
            var vSumExpenses = 0.0d;
            var vSumPrchsPriceTotal = 0.0d;
            var vSumPrchsPriceFTotal = 0.0d;

            foreach (var varLgsBillAccounts in _LgsBillAccountsOne.ObsLgsBillDAccounts)
            {
                // Local row totals are unit value times boxes, with nulls read as 0. Example:
                // amount 10 with 3 boxes gives 30. They are written for every row, flagged or not.
                // The foreign row totals read below are taken as stored and are not recomputed
                // here.
                varLgsBillAccounts.Lgs_Bld_Amount_Total = ToolsShare.Nvl(varLgsBillAccounts.Lgs_Bld_Amount, 0d)*
                                                          ToolsShare.Nvl(varLgsBillAccounts.Lgs_Bld_Boxs, 0d);
                varLgsBillAccounts.Lgs_Bld_Prchs_Price_Total = ToolsShare.Nvl(varLgsBillAccounts.Lgs_Bld_Prchs_Price, 0d)*
                                                          ToolsShare.Nvl(varLgsBillAccounts.Lgs_Bld_Boxs, 0d);

                // Only rows whose Lgs_Bld_Price_Flag is non-null and nonzero add to the sums.
                // Other rows keep their recomputed row totals but never reach the footer.
                if (
                    ToolsShare.Nvl(varLgsBillAccounts.Lgs_Bld_Price_Flag, 0) != 0)
                {
                    vSumTotal += ToolsShare.Nvl(varLgsBillAccounts.Lgs_Bld_Amount_Total, 0d);
                    vSumFTotal += ToolsShare.Nvl(varLgsBillAccounts.Lgs_Bld_F_Amount_Total, 0d);
                    // Discounts are stored per box and multiplied by boxes here, while expenses
                    // are added as a flat per-row figure.
                    vSumDiscount += ToolsShare.Nvl(
                        varLgsBillAccounts.Lgs_Bld_Discount, 0d)*
                        ToolsShare.Nvl(varLgsBillAccounts.Lgs_Bld_Boxs, 0d); ;
                    vSumFDiscount +=
                        ToolsShare.Nvl(varLgsBillAccounts.Lgs_Bld_F_Discount, 0d)*
                        ToolsShare.Nvl(varLgsBillAccounts.Lgs_Bld_Boxs, 0d);
                    vSumExpenses += ToolsShare.Nvl(varLgsBillAccounts.Lgs_Bld_Expenses, 0d);
                    vSumPrchsPriceTotal += ToolsShare.Nvl(
                        varLgsBillAccounts.Lgs_Bld_Prchs_Price_Total, 0d);
                    vSumPrchsPriceFTotal += ToolsShare.Nvl(
                        varLgsBillAccounts.Lgs_Bld_F_Prchs_Price_Total, 0d);
                }
            }

            // The currency checkbox only decides whether the purchase total, total and discount
            // boxes show foreign or local sums. A null or unchecked state shows the local sums.
            if (ToolsShare.Nvl(ckbLgsBlCurFlag.IsChecked, false))
            {
                txtLgsBlPrchsPriceTotal.Text = vSumPrchsPriceFTotal.ToString(CommonValues.DigitFormat);
                txtLgsBlTotal.Text = vSumFTotal.ToString(CommonValues.DigitFormat);
                txtLgsBlDiscount.Text = vSumFDiscount.ToString(CommonValues.DigitFormat);
            }
            else
            {
                txtLgsBlDiscount.Text = vSumDiscount.ToString(CommonValues.DigitFormat);
                txtLgsBlPrchsPriceTotal.Text = vSumPrchsPriceTotal.ToString(CommonValues.DigitFormat);
                txtLgsBlTotal.Text = vSumTotal.ToString(CommonValues.DigitFormat);
            }

            // Expenses, net and profit ignore the checkbox and are always computed from local
            // sums.
            txtLgsBlExNet.Text = vSumExpenses.ToString(CommonValues.DigitFormat);
            // Net uses the local discount sum so it stays in the same currency as the local
            // total. Example: total 500, discount 20 gives net 480.
            txtLgsBlNet.Text =
                (ToolsShare.Nvl(vSumTotal, 0d) - vSumDiscount).ToString(
                    CommonValues.DigitFormat);
            // Profit is the local total minus the local discount minus the local purchase total.
            // Example: 500, 20 and 300 give 180.
            txtLgsBlProfitNet.Text = (ToolsShare.Nvl(vSumTotal, 0d) -
                                      vSumDiscount -
                                      ToolsShare.Nvl(vSumPrchsPriceTotal, 0d)).ToString(CommonValues.DigitFormat);

            // Runs after every footer box is set, as the final step of each total refresh.
            FillObsShow();
        }

        /// <summary>
        /// Normalises the footer discount text once it passes validation, then refreshes the
        /// totals.
        /// </summary>
        private void txtLgsBlDiscount_LostFocus(object sender, RoutedEventArgs e)
        {
            // If the validation summary shows any error after this check, the handler leaves the
            // text as typed and skips the refresh.
            txtLgsBlDiscount.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
                return;

            // Converts the text to a number through Nvl with 0 as the default and writes it back
            // in DigitFormat.
            txtLgsBlDiscount.Text = ToolsShare.Nvl(txtLgsBlDiscount.Text, 0d).ToString(CommonValues.DigitFormat);

            // CalculateSum then overwrites this same box with the sum of the row discounts, local
            // or foreign according to the checkbox, so the figure left showing is row-based.
            CalculateSum();
        }

        #region Current cell changed

        //=======================================================
        //         Current cell changed
        //=======================================================

        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            // Any exception raised while choosing or entering edit mode is swallowed, so a cell
            // change never throws from this handler.
            try
            {
                // With service type -1 the underlying detail list must be non-null and non-empty;
                // otherwise the show list must be. An empty or null list means no automatic edit.
                if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0m) == -1)
                {
                    if (_LgsBillAccountsOne.ObsLgsBillDAccounts != null)
                        if (_LgsBillAccountsOne.ObsLgsBillDAccounts.Count > 0)

                            dg1BeginEdit();
                }
                else
                {
                    if (_obsLgsBillDAccountsShow != null)
                        if (_obsLgsBillDAccountsShow.Count > 0)

                            dg1BeginEdit();
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Opens the current cell for editing when its column is one of the fourteen handled by
        /// dg1_CellEditEnded; any other column is not put into edit mode here. The names all
        /// differ, so at most one branch calls BeginEdit per call.
        /// </summary>
        private void dg1BeginEdit()
        {
            //===============================================
            //         Account num
            //===============================================

            if (((DependencyObject)dg1.CurrentColumn).GetValue(FrameworkElement.NameProperty).ToString() ==
               "dg1txtAccNumExCredit")
            {
                // Each test reads the current column's name afresh. If the grid has no current
                // column, the call throws, and dg1_CurrentCellChanged catches the exception.
                dg1.BeginEdit();
            }

            //===============================================
            //         Account name
            //===============================================

            if (((DependencyObject)dg1.CurrentColumn).GetValue(FrameworkElement.NameProperty).ToString() ==
               "dg1txtAccNameAExCredit")
            {
                dg1.BeginEdit();
            }

            //===============================================
            //         Voucher date
            //===============================================

            if (((DependencyObject)dg1.CurrentColumn).GetValue(FrameworkElement.NameProperty).ToString() ==
               "dg1txtLgsBldVchrDateExCredit")
            {
                dg1.BeginEdit();
            }

            //===============================================
            //         Note
            //===============================================

            if (((DependencyObject)dg1.CurrentColumn).GetValue(FrameworkElement.NameProperty).ToString() ==
               "dg1txtLgsBldNote")
            {
                dg1.BeginEdit();
            }

            //===============================================
            //         Inv Num
            //===============================================

            if (((DependencyObject)dg1.CurrentColumn).GetValue(FrameworkElement.NameProperty).ToString() ==
               "dg1txtLgsBldInvNum")
            {
                dg1.BeginEdit();
            }

            //===============================================
            //         Amount
            //===============================================

            if (((DependencyObject)dg1.CurrentColumn).GetValue(FrameworkElement.NameProperty).ToString() ==
               "dg1txtLgsBldAmount")
            {
                dg1.BeginEdit();
            }

            //===============================================
            //         RateAmount
            //===============================================

            if (((DependencyObject)dg1.CurrentColumn).GetValue(FrameworkElement.NameProperty).ToString() ==
               "dg1txtRateAmount")
            {
                // The rate column opens for editing as well; its edit end goes to
                // CalculateRateAmount rather than a direct copy.
                dg1.BeginEdit();
            }

            //===============================================
            //         FAmount
            //===============================================

            if (((DependencyObject)dg1.CurrentColumn).GetValue(FrameworkElement.NameProperty).ToString() ==
               "dg1txtLgsBldFAmount")
            {
                dg1.BeginEdit();
            }

            //===============================================
            //         Purchases price
            //===============================================

            if (((DependencyObject)dg1.CurrentColumn).GetValue(FrameworkElement.NameProperty).ToString() ==
               "dg1txtLgsBldPrchsPrice")
            {
                dg1.BeginEdit();
            }

            //===============================================
            //         F Purchases price
            //===============================================

            if (((DependencyObject)dg1.CurrentColumn).GetValue(FrameworkElement.NameProperty).ToString() ==
                "dg1txtLgsBldFPrchsPrice")
            {
                dg1.BeginEdit();
            }

            //===============================================
            //         Boxs num
            //===============================================

            if (((DependencyObject)dg1.CurrentColumn).GetValue(FrameworkElement.NameProperty).ToString() ==
               "dg1txtLgsBldBoxs")
            {
                dg1.BeginEdit();
            }

            //===============================================
            //         Discount
            //===============================================

            if (((DependencyObject)dg1.CurrentColumn).GetValue(FrameworkElement.NameProperty).ToString() ==
               "dg1txtLgsBldDiscount")
            {
                dg1.BeginEdit();
            }

            //===============================================
            //         Foreign Discount
            //===============================================

            if (((DependencyObject)dg1.CurrentColumn).GetValue(FrameworkElement.NameProperty).ToString() ==
               "dg1txtLgsBldFDiscount")
            {
                // Both the local and the foreign discount columns open for editing, matching the
                // two discount branches of dg1_CellEditEnded.
                dg1.BeginEdit();
            }

            //===============================================
            //         Expenses
            //===============================================

            if (((DependencyObject)dg1.CurrentColumn).GetValue(FrameworkElement.NameProperty).ToString() ==
               "dg1txtLgsBldExpenses")
            {
                // Expenses is the last handled column; adding a new editable column means adding a
                // branch both here and in dg1_CellEditEnded.
                dg1.BeginEdit();
            }
        }


        #endregion
    }
}

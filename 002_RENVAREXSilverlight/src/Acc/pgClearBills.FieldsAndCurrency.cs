/*
 * Controls which fields, tabs and grid columns of the clearance bill page are shown, based on the
 * screen mode in _ScreenPerm, the language in _Lng and entries in HITCommonDic.SpecialSetting. It
 * also keeps each local-currency amount on the bill header and its detail rows in step with the
 * matching foreign amount and an exchange rate. Toggling the foreign-currency checkbox shows or
 * hides the currency combo and rate box, swaps the local and foreign grid columns, then re-totals.
 * Picking a currency asks the rates service for a rate; editing the rate box feeds the same path.
 * Either way CalculatF recomputes the local amounts from the foreign ones.
 */
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.RefRatesService;
using RENVAREX.Silverlight.Utilities;
using System;
using System.Windows;
using System.Windows.Controls;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgClearBills : Page
    {
        /// <summary>
        /// Works in layers, and later layers can undo earlier ones: first foreign-currency
        /// controls, tab 4 and the selling/cost columns are collapsed, then language picks the name
        /// columns, then screen mode and settings reveal or hide more. For example, ItmTab4
        /// collapsed at the start becomes visible again in the quotation or shipment-info branches,
        /// and the cost column reappears when ActivateShipmentGoods is 1.
        /// </summary>
        private void HideFields()
        {
            // Set Visibility
            ckbPrintExpVoucher2.Visibility = Visibility.Collapsed;
            lblClrRefTarget.Visibility = Visibility.Collapsed;
            txtClrRefTarget.Visibility = Visibility.Collapsed;
            ckbUnspecifiedPriceRef.Visibility = Visibility.Collapsed;
            ckbBlIsWithForeignCurrencyFlag.Visibility = Visibility.Collapsed;
            lblBlIsWithForeignCurrencyFlag.Visibility = Visibility.Collapsed;
            cmbCurId.Visibility = Visibility.Collapsed;
            txtRateAmount.Visibility = Visibility.Collapsed;
            btnDrftToBill.Visibility = Visibility.Collapsed;
            ItmTab4.Visibility = Visibility.Collapsed;
            // Grid columns are located by their names through Tools.GetColIndexFromColName rather
            // than by fixed positions.
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldSelling")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldCost")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldFCost")].Visibility = Visibility.Collapsed;
            // Only Arabic and English are handled; for any other _Lng value the name columns keep
            // whatever visibility they already had.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtClrCodNameA")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameAExCredit")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtClrCodNameE")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameEExCredit")].Visibility = Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtClrCodNameA")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameAExCredit")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtClrCodNameE")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameEExCredit")].Visibility = Visibility.Visible;
            }                                  
            // Only the checkbox is revealed here; the currency combo, rate box and label stay
            // collapsed until the checkbox's Checked handler runs.
            if (HITCommonDic.SpecialSetting["ActiveForeignCurrencyOnClearnceBill"] == 1)
            {
                ckbBlIsWithForeignCurrencyFlag.Visibility = Visibility.Visible;
            }
            // Quotation mode hides voucher printing, the reference number and its search button,
            // the expense and profit totals, and the expense-related columns. It also clears and
            // hides the extra search options.
            if (_ScreenPerm == "mnuShipmentQuotation")
            {
                //Set Visibility
                ckbPrintVoucher.Visibility = Visibility.Collapsed;
                ckbPrintExpVoucher.Visibility = Visibility.Collapsed;
                txtClrRefNum.Visibility = Visibility.Collapsed;
                lblClrRefNum.Visibility = Visibility.Collapsed;
                lblBlExNet.Visibility = Visibility.Collapsed;
                lblBlProfitNet.Visibility = Visibility.Collapsed;
                txtBlExNet.Visibility = Visibility.Collapsed;
                txtBlProfitNet.Visibility = Visibility.Collapsed;
                btnClrRefNumSearch.Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldExpenses")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNumExCredit")].Visibility = Visibility.Collapsed;
                // These two lines hide both the Arabic and the English account-name columns,
                // overriding whichever one the language branch above made visible.
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameAExCredit")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnClearExpensesDet")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameEExCredit")].Visibility = Visibility.Collapsed;
                btnClrRefNumSearch.Width = 28;
                ckbQuotationFlag.IsChecked = false;
                imgSearchRef.Width = 25;
                ckbSearch2.IsChecked = false;
                ckbSearch2.Visibility = Visibility.Collapsed;
                ckbSearchAll.IsChecked = false;
                ckbSearchAll.Visibility = Visibility.Collapsed;
                ckbSearchDet.IsChecked = false;
                ckbSearchDet.Visibility = Visibility.Collapsed;
            }
            else
            {
                //Set Visibility
                ckbUnspecifiedPriceRef.IsChecked = false;
                ckbUnspecifiedPriceRef.Visibility = Visibility.Collapsed;
                ckbUnspecifiedSellRef.IsChecked = false;
                ckbUnspecifiedSellRef.Visibility = Visibility.Collapsed;
                ckbUnspecifiedCostRef.IsChecked = false;
                ckbUnspecifiedCostRef.Visibility = Visibility.Collapsed;
                ckbCompleteRef.IsChecked = false;
                ckbCompleteRef.Visibility = Visibility.Collapsed;
                ckbUncompleteRef.IsChecked = false;
                ckbUncompleteRef.Visibility = Visibility.Collapsed;
            }
            // ActivateShipmentGoods takes precedence: when it is 1, the
            // ActivateShipmentInfoInClearance branch is skipped even if that setting is also 1.
            if(HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
            {
                if (_ScreenPerm == "mnuShipmentQuotation")
                {
                    //Set Visibility
                    ckbBlTransFlag.IsChecked = false;
                    ItmTab4.Visibility = Visibility.Visible;
                }
                else if (_ScreenPerm == "mnuShipmentDraftBill")
                {
                    //Set Visibility
                    ckbBlTransFlag.IsChecked = false;
                    btnDrftToBill.Visibility = Visibility.Visible;
                }
                else if (_ScreenPerm == "mnuShipmentBill")
                {
                    //Set Visibility
                    btnNew.Visibility = Visibility.Collapsed;
                    ckbBlTransFlag.IsChecked = true;
                    btnClrRefNumSearch.Visibility = Visibility.Collapsed;
                    ckbPrintExpVoucher2.Visibility = Visibility.Visible;
                }
                // Re-shows the cost column that was collapsed at the start of the method, for
                // every screen mode under this setting.
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldCost")].Visibility = Visibility.Visible;
                ckbPrint2.Visibility = Visibility.Collapsed;
                ckbBlTransFlag.Visibility = Visibility.Collapsed;
                txtClrRefSource.Visibility = Visibility.Collapsed;
                lblClrRefSource.Visibility = Visibility.Collapsed;
                lblClrRefTrucksNum.Visibility = Visibility.Collapsed;
                txtClrRefTrucksNum.Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldWeight")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldBoxs")].Visibility = Visibility.Collapsed;
            }
            else if(HITCommonDic.SpecialSetting["ActivateShipmentInfoInClearance"] == 1)
            {
                // Shipment-info mode keeps tab 4 visible but hides the quotation flag after
                // clearing it.
                ItmTab4.Visibility = Visibility.Visible;
                btnClrRefNumSearch.Width = 28;
                ckbQuotationFlag.IsChecked = false;
                imgSearchRef.Width = 25;
                ckbQuotationFlag.Visibility = Visibility.Collapsed;
            }
            else
            {
                //Set Visibility
                btnClrRefNumSearch.Width = 28;
                ckbQuotationFlag.IsChecked = false;
                imgSearchRef.Width = 25;
                ckbQuotationFlag.Visibility = Visibility.Collapsed;
                btnDrftToBill.Visibility = Visibility.Collapsed;
                lblClrRefLoading.Visibility = Visibility.Collapsed;
                lblClrRefUnloadingAddresse.Visibility = Visibility.Collapsed;
                lblShipRefIdIncoterms.Visibility = Visibility.Collapsed;
                lblShipRefIdService.Visibility = Visibility.Collapsed;
                lblClrRefCost.Visibility = Visibility.Collapsed;
                lblClrRefSelling.Visibility = Visibility.Collapsed;
                lblClrRefPaymentTerm.Visibility = Visibility.Collapsed;
                lblClrRefValidity.Visibility = Visibility.Collapsed;
                lblClrRefTransitTime.Visibility = Visibility.Collapsed;
                lblClrRefCarrier.Visibility = Visibility.Collapsed;
                txtClrRefLoading.Visibility = Visibility.Collapsed;
                lblClrRefLoadingAddresse.Visibility = Visibility.Collapsed;
                lblClrRefPod.Visibility = Visibility.Collapsed;
                lblClrRefPol.Visibility = Visibility.Collapsed;
                txtClrRefLoadingAddresse.Visibility = Visibility.Collapsed;
                txtClrRefPod.Visibility = Visibility.Collapsed;
                txtClrRefPol.Visibility = Visibility.Collapsed;
                txtClrRefPaymentTerm.Visibility = Visibility.Collapsed;
                txtClrRefValidity.Visibility = Visibility.Collapsed;
                txtClrRefTransitTime.Visibility = Visibility.Collapsed;
                txtClrRefCarrier.Visibility = Visibility.Collapsed;
                txtClrRefUnloadingAddresse.Visibility = Visibility.Collapsed;
                cmbShipRefIdIncoterms.Visibility = Visibility.Collapsed;
                cmbShipRefIdService.Visibility = Visibility.Collapsed;
                txtClrRefCost.Visibility = Visibility.Collapsed;
                txtClrRefSelling.Visibility = Visibility.Collapsed;
                ItmTab3.Visibility = Visibility.Collapsed;
                ItmTab4.Visibility = Visibility.Collapsed;
                lblClrRefLeftDate.Visibility = Visibility.Collapsed;
                dtpClrRefLeftDate.Visibility = Visibility.Collapsed;
                lblClrRefArrivedDate.Margin = new Thickness(5, 173, 0, 0);
                dtpClrRefArrivedDate.Margin = new Thickness(108, 169, 0, 0);
                dtpClrRefReceiptGoodsDate.Margin = new Thickness(352, 169, 0, 0);
                lblClrRefReceiptGoodsDate.Margin = new Thickness(236, 173, 0, 0);
            }
        }      
        #region "Form Event"
        #region "Quotation Flag Events"
        /// <summary>
        /// Checking or unchecking the quotation flag changes no data; it only moves focus to the
        /// reference search button.
        /// </summary>
        private void ckbQuotationFlag_Checked(object sender, RoutedEventArgs e)
        {
            btnClrRefNumSearch.Focus();
        }
        private void ckbQuotationFlag_Unchecked(object sender, RoutedEventArgs e)
        {
            btnClrRefNumSearch.Focus();
        }
        #endregion
        #region "Change Sell In Foreign"
        /// <summary>
        /// While _FirstTime is anything other than 1, this handler does nothing, so checking the
        /// box changes neither visibility nor totals.
        /// </summary>
        private void ckbBlIsWithForeignCurrencyFlag_Checked(object sender, RoutedEventArgs e)
        {
            if (_FirstTime == 1)
            {
                // Show Foreign Fields
                cmbCurId.Visibility = Visibility.Visible;
                txtRateAmount.Visibility = Visibility.Visible;
                lblBlIsWithForeignCurrencyFlag.Visibility = Visibility.Visible;
                // Passes the new checked state so the grid shows foreign columns instead of local
                // ones. CalculateSum then re-totals with that layout.
                ShowForeignFields(ckbBlIsWithForeignCurrencyFlag.IsChecked.Value);
                CalculateSum();
            }
        }
        /// <summary>
        /// Mirror of the Checked handler: hides the currency combo and rate, switches the grid back
        /// to local columns and re-totals, again only when _FirstTime is 1.
        /// </summary>
        private void ckbBlIsWithForeignCurrencyFlag_Unchecked(object sender, RoutedEventArgs e)
        {
            if (_FirstTime == 1)
            {
                // Hide Foreign Fields
                cmbCurId.Visibility = Visibility.Collapsed;
                txtRateAmount.Visibility = Visibility.Collapsed;
                lblBlIsWithForeignCurrencyFlag.Visibility = Visibility.Collapsed;
                ShowForeignFields(ckbBlIsWithForeignCurrencyFlag.IsChecked.Value);
                CalculateSum();
            }
        }
        /// <summary>
        /// Uses two opposite visibilities: with true, foreign (F) columns become visible and their
        /// local twins collapse; with false, the reverse. A column whose width is 20 or less is
        /// skipped and keeps its current visibility. The cost pair is only switched when
        /// ActivateShipmentGoods is 1.
        /// </summary>
        private void ShowForeignFields(bool vForeignFlag)
        {
            Visibility vVisible1;
            Visibility vVisibe2;
            if (vForeignFlag == true)
            {
                vVisible1 = Visibility.Visible;
                vVisibe2 = Visibility.Collapsed;
            }
            else
            {
                vVisible1 = Visibility.Collapsed;
                vVisibe2 = Visibility.Visible;
            }
            if (dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldAmount")].Width.Value > 20)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldAmount")].Visibility = vVisibe2;
            }
            if (dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldFAmount")].Width.Value > 20)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldFAmount")].Visibility = vVisible1;
            }
            if (dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldExpenses")].Width.Value > 20)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldExpenses")].Visibility = vVisibe2;
            }
            if (dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldFExpenses")].Width.Value > 20)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldFExpenses")].Visibility = vVisible1;
            }
            if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
            {
                if (dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldCost")].Width.Value > 20)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldCost")].Visibility = vVisibe2;
                }
                if (dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldFCost")].Width.Value > 20)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldFCost")].Visibility = vVisible1;
                }
            }
            if (dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldDiscount")].Width.Value > 20)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldDiscount")].Visibility = vVisibe2;
            }
            if (dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldFDiscount")].Width.Value > 20)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldFDiscount")].Visibility = vVisible1;
            }
        }
        /// <summary>
        /// While _FirstLoadFlag is not 1, nothing is requested. Otherwise a new rates client is
        /// created, and its completion is handled by GetRates_Completed.
        /// </summary>
        private void cmbCurId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstLoadFlag == 1)
            {
                svcRatesClient _DBServices = HitWcfFactory.Create<svcRatesClient>();
                _DBServices.GetRatesCompleted += new EventHandler<GetRatesCompletedEventArgs>(GetRates_Completed);
                // Sends the selected currency id, or 0 when nothing is selected, with the bill
                // date converted by ToolsShare.Date_To_Char, plus "cmbCurId" as the call's state.
                _DBServices.GetRatesAsync(ToolsShare.Nvl(cmbCurId.SelectedValue, 0m), ToolsShare.Date_To_Char(dtpBlDate.Text), "cmbCurId");
            }
        }
        /// <summary>
        /// Applies a fetched rate. Tools.IsErrorEntity returns "CONTINUE" for a usable result. Any
        /// other text is shown to the user after the busy indicator is reset, and the rate stays
        /// unchanged.
        /// </summary>
        void GetRates_Completed(object sender, GetRatesCompletedEventArgs e)
        {
            try
            {
                string _MessageStr = Tools.IsErrorEntity(e.Result);
                if (_MessageStr != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_MessageStr);
                    return;
                }
            }
            catch
            {
                // Reading e.Result throws when the service call failed, so the busy state is
                // cleared here before the exception is rethrown.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;               
                throw;
            }

            // A null result falls back to a rate of 1, which makes every local amount equal its
            // foreign amount under either multiply or divide.
            _ClrBillAccountsOne.Rate_Amount = ToolsShare.Nvl(e.Result, 1d);
            // Put Value Into the Text Field of Rate.
            txtRateAmount.Text = ToolsShare.Nvl(e.Result, 1d).ToString(CommonValues.DigitFormat);

            // Calculate Again to set the value.
            CalculatF("RateAmount");

            //Refresh the grid
            dg1.ItemsSource = _obsClrBillDAccounts;
        }
        /// <summary>
        /// Recomputes only after the rate text has changed, with _TextChangedFlag set elsewhere.
        /// The flag is cleared so that leaving the box again without editing does not recompute.
        /// </summary>
        private void txtRateAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_FirstTime == 1 && _TextChangedFlag.Value)
            {
                // The entered text is converted through ToolsShare.Nvl with 1 as the fallback
                // rate.
                _ClrBillAccountsOne.Rate_Amount = ToolsShare.Nvl(txtRateAmount.Text, 1d);
                _TextChangedFlag.Value = false;
                CalculatF("RateAmount");
                //Refresh the grid
                dg1.ItemsSource = _obsClrBillDAccounts;
            }
        }
        /// <summary>
        /// Only the "RateAmount" type does anything; any other value leaves all amounts as they
        /// are. The header total, discount and net, and each detail row's cost, amount, discount
        /// and expenses, are rebuilt from their foreign (F) counterparts and the rate, and a null
        /// foreign value counts as 0.
        /// </summary>
        private void CalculatF(string type)
        {
            if (type == "RateAmount")
            {
                double _ExpensesSum1 = 0;
                double _ExpensesSum2 = 0;
                // Divide_On_Currency_Rate picks the direction. For example, a foreign total of 100
                // at rate 4 gives 25 when dividing and 400 when multiplying. Because these are
                // doubles, dividing by a rate of 0 gives Infinity, or NaN for a zero amount,
                // rather than an exception.
                if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                {
                    _ClrBillAccountsOne.Bl_Total = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_F_Total, 0d) / ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount, 1d);
                    _ClrBillAccountsOne.Bl_Discount = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_F_Discount, 0d) / ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount, 1d);
                    _ClrBillAccountsOne.Bl_Net = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_F_Net, 0d) / ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount, 1d);
                    foreach (ClrBillDAccounts _ClrBillDAccounts1 in _obsClrBillDAccounts)
                    {
                        _ClrBillDAccounts1.Bld_Cost = ToolsShare.Nvl(_ClrBillDAccounts1.Bld_F_Cost, 0d) / ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount, 1d);
                        _ClrBillDAccounts1.Bld_Amount = ToolsShare.Nvl(_ClrBillDAccounts1.Bld_F_Amount, 0d) / ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount, 1d);
                        _ClrBillDAccounts1.Bld_Discount = ToolsShare.Nvl(_ClrBillDAccounts1.Bld_F_Discount, 0d) / ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount, 1d);
                        _ClrBillDAccounts1.Bld_Expenses = ToolsShare.Nvl(_ClrBillDAccounts1.Bld_F_Expenses, 0d) / ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount, 1d);
                        // Two running sums are kept in the same loop: _ExpensesSum1 holds the
                        // converted local expenses and _ExpensesSum2 the original foreign
                        // expenses.
                        _ExpensesSum1 += ToolsShare.Nvl(_ClrBillDAccounts1.Bld_Expenses, 0d);
                        _ExpensesSum2 += ToolsShare.Nvl(_ClrBillDAccounts1.Bld_F_Expenses, 0d);
                    }
                }

                else
                {
                    _ClrBillAccountsOne.Bl_Total = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_F_Total, 0d) * ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount, 1d);
                    _ClrBillAccountsOne.Bl_Discount = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_F_Discount, 0d) * ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount, 1d);
                    _ClrBillAccountsOne.Bl_Net = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_F_Net, 0d) * ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount, 1d);
                    foreach (ClrBillDAccounts _ClrBillDAccounts1 in _obsClrBillDAccounts)
                    {
                        _ClrBillDAccounts1.Bld_Cost = ToolsShare.Nvl(_ClrBillDAccounts1.Bld_F_Cost, 0d) * ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount, 1d);
                        _ClrBillDAccounts1.Bld_Amount = ToolsShare.Nvl(_ClrBillDAccounts1.Bld_F_Amount, 0d) * ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount, 1d);
                        _ClrBillDAccounts1.Bld_Discount = ToolsShare.Nvl(_ClrBillDAccounts1.Bld_F_Discount, 0d) * ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount, 1d);
                        _ClrBillDAccounts1.Bld_Expenses = ToolsShare.Nvl(_ClrBillDAccounts1.Bld_F_Expenses, 0d) * ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount, 1d);
                        _ExpensesSum1 += ToolsShare.Nvl(_ClrBillDAccounts1.Bld_Expenses, 0d);
                        _ExpensesSum2 += ToolsShare.Nvl(_ClrBillDAccounts1.Bld_F_Expenses, 0d);
                    }
                }

                // The expenses total box shows the local sum only when the rate is 1; otherwise it
                // shows the foreign sum. For example, rows with foreign expenses 10 and 20 at rate
                // 4 multiplied give local 120 and foreign 30, and 30 is displayed.
                if(ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount, 1d) == 1)
                    txtBlExNet.Text = ToolsShare.Nvl(_ExpensesSum1, 0d).ToString(CommonValues.DigitFormat);
                else
                    txtBlExNet.Text = ToolsShare.Nvl(_ExpensesSum2, 0d).ToString(CommonValues.DigitFormat);
            }
        }

        #endregion
        #region ckbUnspecifiedPriceRef Events
        /// <summary>
        /// Checking unspecified price clears the cost, sell, complete and uncomplete boxes, so
        /// among these only one stays checked. Unlike the cost and sell handlers, it does not move
        /// focus.
        /// </summary>
        private void ckbUnspecifiedPriceRef_Checked(object sender, RoutedEventArgs e)
        {
            ckbUnspecifiedCostRef.IsChecked = false;
            ckbUnspecifiedSellRef.IsChecked = false;
            ckbCompleteRef.IsChecked = false;
            ckbUncompleteRef.IsChecked = false;
        }

        /// <summary>
        /// Unchecking changes no other box; it only returns focus to the search button.
        /// </summary>
        private void ckbUnspecifiedPriceRef_Unchecked(object sender, RoutedEventArgs e)
        {
            btnSearch.Focus();
        }
        /// <summary>
        /// Checking unspecified cost clears the price, sell, complete and uncomplete boxes, then
        /// focuses the search button.
        /// </summary>
        private void ckbUnspecifiedCostRef_Checked(object sender, RoutedEventArgs e)
        {
            ckbUnspecifiedPriceRef.IsChecked = false;
            ckbUnspecifiedSellRef.IsChecked = false;
            ckbCompleteRef.IsChecked = false;
            ckbUncompleteRef.IsChecked = false;
            btnSearch.Focus();
        }

        /// <summary>
        /// Unchecking only moves focus to the search button.
        /// </summary>
        private void ckbUnspecifiedCostRef_Unchecked(object sender, RoutedEventArgs e)
        {
            btnSearch.Focus();
        }
        /// <summary>
        /// Checking unspecified sell clears the price, cost, complete and uncomplete boxes, then
        /// focuses the search button.
        /// </summary>
        private void ckbUnspecifiedSellRef_Checked(object sender, RoutedEventArgs e)
        {
            ckbUnspecifiedPriceRef.IsChecked = false;
            ckbUnspecifiedCostRef.IsChecked = false;
            ckbCompleteRef.IsChecked = false;
            ckbUncompleteRef.IsChecked = false;
            btnSearch.Focus();
        }
        #endregion
        #endregion
    }
}

/*
 * Recalculates the invoice detail grid after the user edits a cell, choosing the work by the name
 * of the grid column being edited. The single handler reads the row at dg1.SelectedIndex in
 * _ObsInvoicesDItems, optionally adjusts or checks the edited value, then usually runs the same
 * chain: CalculatDetail for that row, CalculatDetailAll over all rows and custom values,
 * CalculatMain for the invoice totals, and EnableFieldUpOnDetRowCount. The _StartInput field acts
 * as a one-shot gate: the handler does nothing unless it is 1, and each handled column sets it
 * back to 0 when its work ends. The voucher screen type in _VchrTypeWindowScreen and the
 * government-upload settings decide which checks apply before recalculating.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System.ServiceModel;
using System.Windows.Controls.Primitives;
using System.Windows.Browser;
using System.ComponentModel.DataAnnotations;


using System.Collections.Specialized;


using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        /// <summary>
        /// Handles change notifications from the detail collection. It is async void, so any await
        /// inside it lets the event return to its raiser before the branch finishes. Because every
        /// branch indexes _ObsInvoicesDItems with dg1.SelectedIndex, a row must be selected and
        /// must line up with the collection.
        /// </summary>
        private async void InvoicesDCollection_Changedd(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only edits armed by setting _StartInput to 1 are processed. Other collection
            // changes, including those caused by the recalculation below, pass through untouched
            // while the gate is 0.
            if ((_StartInput == 1))
            {
                // The tax percent is read from the "Tax_Percent" entry of the first _lstTaxIds
                // item whose Id matches the value that ToolsShare.Nvl returns for the purchases
                // test (fPurchases or Purchases screen). A null entry becomes 0. Every
                // CalculatDetail call below receives this value, and so does the tax-included
                // discount conversion.
                double xTaxPercent = ToolsShare.Nvl(_lstTaxIds.Where(a => a.Id == ToolsShare.Nvl(_VchrTypeWindowScreen == (int)VchrTypes.fPurchases || _VchrTypeWindowScreen == (int)VchrTypes.Purchases, 0)).FirstOrDefault().Other["Tax_Percent"], 0d);
                // Screen types 178 and 179 get their own path when uploading to the government
                // server is enabled. On that path the generic column handling below is skipped
                // completely.
                if (_VchrTypeWindowScreen == 178 || _VchrTypeWindowScreen == 179)
                {
                    // Both the selected voucher type's "Vchr_Type_Upload_To_Gov_Server" flag and
                    // the global special setting must equal 1. If either is off, screens 178 and
                    // 179 fall through to the ordinary column handling.
                    if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Upload_To_Gov_Server"], 0) == 1 && RENVAREXCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_178_179"] == 1)
                    {
                        // On the upload path only the three temporary discount columns are
                        // handled. Each one hands the cell's text value to dg1Temp_Changed
                        // together with its column name and row.
                        if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdDiscountPercentSubTemp")
                        {
                            // The temp value is passed as a string, with null mapped to an empty
                            // string, so dg1Temp_Changed always gets non-null text.
                            string str_0 = ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Discount_Percent_Sub_Temp, "");
                            dg1Temp_Changed("dg1txtInvdDiscountPercentSubTemp", str_0, _ObsInvoicesDItems[dg1.SelectedIndex]);
                            // The gate is reset here, after dg1Temp_Changed has been called.
                            _StartInput = 0;
                        }
                        else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdDiscountSubOneTemp")
                        {
                            string str_1 = ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Discount_Sub_One_Temp, "");
                            dg1Temp_Changed("dg1txtInvdDiscountSubOneTemp", str_1, _ObsInvoicesDItems[dg1.SelectedIndex]);
                            _StartInput = 0;
                        }
                        else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdDiscountSubTemp")
                        {
                            string str_2 = ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Discount_Sub_Temp, "");
                            dg1Temp_Changed("dg1txtInvdDiscountSubTemp", str_2, _ObsInvoicesDItems[dg1.SelectedIndex]);
                            _StartInput = 0;
                        }
                        // The method returns here whatever the column was. If the column is not
                        // one of the three temp discount columns, nothing is recalculated and
                        // _StartInput stays at 1.
                        return;
                    }
                }

                // Ordering, description, header and summation flag columns need no arithmetic.
                // These branches only close the gate.
                if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdOrder")
                {
                    _StartInput = 0;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdOrderDesc")
                {
                    _StartInput = 0;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1ckbInvdAsHeader")
                {
                    _StartInput = 0;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1ckbInvdAsSummation")
                {
                    _StartInput = 0;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdQuantity") // User Editing
                {
                    // A quantity typed as a product such as "3*4" is evaluated in place. The text
                    // is split on '*' and the first two parts are multiplied, so "3*4" becomes 12
                    // and "2*3*4" becomes 6 because the third part is ignored.
                    if (ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Quantity, "").Contains('*'))
                    {
                        // Each part goes through ToolsShare.Nvl with 0 as the fallback, and the
                        // product is written back as the numeric quantity.
                        double x = ToolsShare.Nvl((ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Quantity, "").Split('*')[0]), 0d) * ToolsShare.Nvl((ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Quantity, "").Split('*')[1]), 0d);
                        _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Quantity = ToolsShare.Nvl(x, 0d);
                    }

                    // For screen types 51 and 53, the quantity entered is limited by the value
                    // held in Invd_Quantity_Temp.
                    if (_VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 53)
                    {
                        // The limit applies only when the special setting is on, the invoice
                        // already has a positive _InvIdPrime, the voucher type has its upload flag
                        // set, and the new quantity is larger than Invd_Quantity_Temp.
                        if (RENVAREXCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_178_179"] == 1 && ToolsShare.Nvl(_InvIdPrime, 0m) > 0 && ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Upload_To_Gov_Server"], 0) == 1
                            && ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Quantity, 0d) > ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Quantity_Temp, 0d))
                        {
                            // The message shows the requested quantity and the allowed quantity.
                            // For example, typing 10 when the temp quantity is 8 reports 10
                            // against 8.
                            MessageBoxPopUp.Show(string.Format(RENVAREXMessages.RequiredQuantityGreaterThanInStore, ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Quantity, 0d), ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Quantity_Temp, 0d)));
                            // The quantity is reverted to the temp value, so in the example above
                            // it becomes 8 before the totals are recalculated.
                            _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Quantity = ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Quantity_Temp, 0d);
                        }
                    }
                    // When a purchase order number has been entered on screens 51 or 53, the row's
                    // quantity is also checked against the order. The check is awaited, so the
                    // recalculation below runs only after it completes.
                    if ((_VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 53) && ToolsShare.Nvl(this.txtInvPurchasesOrderNum.Text, "").Trim().Length > 0)
                    {
                        // The "DG1" tag and the row index tell IsItemQtyLesOrEqualInvdReQty which
                        // grid and row it is checking.
                        await IsItemQtyLesOrEqualInvdReQty("DG1", _ObsInvoicesDItems[dg1.SelectedIndex], dg1.SelectedIndex);
                    }

                    // Unlike the price and total columns, a quantity edit does not call
                    // CalculatDetail for the single row. It goes straight to the all-rows
                    // calculation and then to the invoice totals.
                    CalculatDetailAll("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                    CalculatMain("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    this.EnableFieldUpOnDetRowCount();
                    _StartInput = 0;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdPrice") // User Editing
                {
                    // On screen type 90 the entered unit price is compared with the row's
                    // Invd_Price_Curnt before recalculating.
                    if (_VchrTypeWindowScreen == 90)
                    {
                        // Both prices are rounded to three decimals before comparing, so 10.0004
                        // against 10.0001 does not count as greater. A current price of 0 or null
                        // turns the check off.
                        if ((Math.Round(ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Price, 0d), 3) > Math.Round(ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Price_Curnt, 0d), 3)) && ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Price_Curnt, 0d) > 0)
                        {
                            // When the price is higher, the recalculation is deferred into the
                            // popup's Closed handler. The edit is kept either way, and _StartInput
                            // stays 1 until the user closes the alert.
                            MessageBoxPopUp MessageBox = new MessageBoxPopUp();
                            MessageBox.Closed += (s, ev) =>
                            {
                                // Inside the Closed handler, the row is looked up again by
                                // dg1.SelectedIndex at close time, not by the row that was edited
                                // when the alert opened.
                                this.CalculatDetail("sp1txtInvdPrice", _ObsInvoicesDItems[dg1.SelectedIndex], this._OneNotRoundedInvoiceAcc, xTaxPercent);
                                CalculatDetailAll("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                                CalculatMain("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                                this.EnableFieldUpOnDetRowCount();
                                _StartInput = 0;
                            };
                            // Show is not awaited here. The handler returns right away and the
                            // recalculation happens later, when the user closes the alert.
                            MessageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.ActualPriceGreaterThanCurrentPrice, Buttons.Ok);
                        }
                        else
                        {
                            // If the price is not above the current price, the ordinary
                            // recalculation chain runs immediately.
                            this.CalculatDetail("sp1txtInvdPrice", _ObsInvoicesDItems[dg1.SelectedIndex], this._OneNotRoundedInvoiceAcc, xTaxPercent);
                            CalculatDetailAll("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                            CalculatMain("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                            this.EnableFieldUpOnDetRowCount();
                            _StartInput = 0;
                        }
                    }
                    else
                    {
                        // All screens other than type 90 recalculate from the edited price with no
                        // comparison.
                        this.CalculatDetail("sp1txtInvdPrice", _ObsInvoicesDItems[dg1.SelectedIndex], this._OneNotRoundedInvoiceAcc, xTaxPercent);
                        CalculatDetailAll("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                        CalculatMain("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                        this.EnableFieldUpOnDetRowCount();
                        _StartInput = 0;
                    }
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdFPrice") // User Editing
                {
                    // The F-prefixed columns use the same chain as their plain counterparts. Only
                    // the source key passed to CalculatDetail differs, telling it which field was
                    // entered.
                    this.CalculatDetail("sp1txtInvdFPrice", _ObsInvoicesDItems[dg1.SelectedIndex], this._OneNotRoundedInvoiceAcc, xTaxPercent);
                    CalculatDetailAll("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                    CalculatMain("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    this.EnableFieldUpOnDetRowCount();
                    _StartInput = 0;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdPriceAll") // User Editing
                {
                    // The line-total price on screen 90 gets the same three-decimal comparison and
                    // deferred alert as the unit price, this time against Invd_Price_All_Curnt.
                    if (_VchrTypeWindowScreen == 90)
                    {
                        // The check is skipped when Invd_Price_All_Curnt is 0 or null.
                        if ((Math.Round(ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Price_All, 0d), 3) > Math.Round(ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Price_All_Curnt, 0d), 3)) && ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Price_All_Curnt, 0d) > 0)
                        {
                            // As with the unit price, the calculations inside Closed run only
                            // after the alert is dismissed.
                            MessageBoxPopUp MessageBox = new MessageBoxPopUp();
                            MessageBox.Closed += (s, ev) =>
                            {
                                this.CalculatDetail("sp1txtInvdPriceAll", _ObsInvoicesDItems[dg1.SelectedIndex], this._OneNotRoundedInvoiceAcc, xTaxPercent);
                                CalculatDetailAll("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                                CalculatMain("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                                this.EnableFieldUpOnDetRowCount(); _StartInput = 0;
                            };
                            MessageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.ActualPriceGreaterThanCurrentPrice, Buttons.Ok);
                        }
                        else
                        {
                            // If no alert is needed, the chain runs immediately.
                            this.CalculatDetail("sp1txtInvdPriceAll", _ObsInvoicesDItems[dg1.SelectedIndex], this._OneNotRoundedInvoiceAcc, xTaxPercent);
                            CalculatDetailAll("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                            CalculatMain("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                            this.EnableFieldUpOnDetRowCount();
                            _StartInput = 0;
                        }
                    }
                    else
                    {
                        // On screens other than type 90, line-total price edits always recalculate
                        // directly.
                        this.CalculatDetail("sp1txtInvdPriceAll", _ObsInvoicesDItems[dg1.SelectedIndex], this._OneNotRoundedInvoiceAcc, xTaxPercent);
                        CalculatDetailAll("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                        CalculatMain("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                        this.EnableFieldUpOnDetRowCount();
                        _StartInput = 0;
                    }
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdFPriceAll") // User Editing
                {
                    // The F line-total price is recalculated with its own key and no screen-type
                    // check.
                    this.CalculatDetail("sp1txtInvdFPriceAll", _ObsInvoicesDItems[dg1.SelectedIndex], this._OneNotRoundedInvoiceAcc, xTaxPercent);
                    CalculatDetailAll("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                    CalculatMain("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    this.EnableFieldUpOnDetRowCount();
                    _StartInput = 0;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdTotal") // User Editing
                {
                    // The total and the total-before-tax columns, along with their F-prefixed
                    // versions, each pass their own key to CalculatDetail. That key marks which
                    // value the row's other amounts are derived from.
                    this.CalculatDetail("sp1txtInvdTotal", _ObsInvoicesDItems[dg1.SelectedIndex], this._OneNotRoundedInvoiceAcc, xTaxPercent);
                    CalculatDetailAll("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                    CalculatMain("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    this.EnableFieldUpOnDetRowCount();
                    _StartInput = 0;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdFTotal") // User Editing
                {
                    this.CalculatDetail("sp1txtInvdFTotal", _ObsInvoicesDItems[dg1.SelectedIndex], this._OneNotRoundedInvoiceAcc, xTaxPercent);
                    CalculatDetailAll("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                    CalculatMain("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    this.EnableFieldUpOnDetRowCount();
                    _StartInput = 0;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdTotalBeforeTax") // User Editing
                {
                    // The total-before-tax edit is recalculated from its own key like the other
                    // totals.
                    this.CalculatDetail("sp1txtInvdTotalBeforeTax", _ObsInvoicesDItems[dg1.SelectedIndex], this._OneNotRoundedInvoiceAcc, xTaxPercent);
                    CalculatDetailAll("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                    CalculatMain("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    this.EnableFieldUpOnDetRowCount();
                    _StartInput = 0;

                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdFTotalBeforeTax") // User Editing
                {
                    this.CalculatDetail("sp1txtInvdFTotalBeforeTax", _ObsInvoicesDItems[dg1.SelectedIndex], this._OneNotRoundedInvoiceAcc, xTaxPercent);
                    CalculatDetailAll("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                    CalculatMain("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    this.EnableFieldUpOnDetRowCount();
                    _StartInput = 0;
                }

                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdBonus")
                {
                    // A bonus edit goes through the same purchase-order quantity check as a
                    // quantity edit on screens 51 and 53, awaited before the row is recalculated.
                    if ((_VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 53) && ToolsShare.Nvl(this.txtInvPurchasesOrderNum.Text, "").Trim().Length > 0)
                    {
                        await IsItemQtyLesOrEqualInvdReQty("DG1", _ObsInvoicesDItems[dg1.SelectedIndex], dg1.SelectedIndex);
                    }
                    // After the check, the bonus edit recalculates the row through CalculatDetail,
                    // and then all rows and the invoice totals.
                    this.CalculatDetail("sp1txtInvdBonus", _ObsInvoicesDItems[dg1.SelectedIndex], this._OneNotRoundedInvoiceAcc, xTaxPercent);
                    CalculatDetailAll("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                    CalculatMain("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    this.EnableFieldUpOnDetRowCount();
                    _StartInput = 0;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdCostEdit") // User Editing
                {
                    // Cost edits pass their key to CalculatDetailAll as well as to CalculatDetail.
                    // Most other columns pass an empty string to CalculatDetailAll.
                    this.CalculatDetail("sp1txtInvdCostEdit", _ObsInvoicesDItems[dg1.SelectedIndex], this._OneNotRoundedInvoiceAcc, xTaxPercent);
                    CalculatDetailAll("sp1txtInvdCostEdit", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                    CalculatMain("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    this.EnableFieldUpOnDetRowCount();
                    _StartInput = 0;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdCostEditTotal") // User Editing
                {
                    // A total cost is turned back into a unit cost by dividing by quantity plus
                    // bonus. For example, 120 / (10 + 2) gives 10. When quantity plus bonus is 0
                    // the divisor becomes 1, so the unit cost equals the total.
                    _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Cost_Edit = ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Cost_Edit_Total, 0d) / (ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Quantity, 0d) + ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Bonus, 0d) == 0 ? 1 : ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Quantity, 0d) + ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Bonus, 0d));
                    // The row is then recalculated as if the unit cost column had been edited,
                    // using the "sp1txtInvdCostEdit" key for both calculations.
                    this.CalculatDetail("sp1txtInvdCostEdit", _ObsInvoicesDItems[dg1.SelectedIndex], this._OneNotRoundedInvoiceAcc, xTaxPercent);
                    CalculatDetailAll("sp1txtInvdCostEdit", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                    CalculatMain("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    this.EnableFieldUpOnDetRowCount();
                    _StartInput = 0;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdCostEditPercent") // User Editing
                {
                    // For the cost percentage, CalculatDetail receives the sp1 key while
                    // CalculatDetailAll receives "dg1txtInvdCostEditPercent".
                    this.CalculatDetail("sp1txtInvdCostEditPercent", _ObsInvoicesDItems[dg1.SelectedIndex], this._OneNotRoundedInvoiceAcc, xTaxPercent);
                    CalculatDetailAll("dg1txtInvdCostEditPercent", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                    CalculatMain("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    this.EnableFieldUpOnDetRowCount();
                    _StartInput = 0;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdFCostEdit") // User Editing
                {
                    // The F unit cost follows the same pattern as the plain unit cost, passing its
                    // key to both the row and the all-rows calculation.
                    this.CalculatDetail("sp1txtInvdFCostEdit", _ObsInvoicesDItems[dg1.SelectedIndex], this._OneNotRoundedInvoiceAcc, xTaxPercent);
                    CalculatDetailAll("sp1txtInvdFCostEdit", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                    CalculatMain("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    this.EnableFieldUpOnDetRowCount();
                    _StartInput = 0;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdFCostEditTotal") // User Editing
                {
                    // This is the F counterpart of the total-cost conversion, using the same
                    // quantity plus bonus divisor and the same fallback to 1 when that sum is 0.
                    _ObsInvoicesDItems[dg1.SelectedIndex].Invd_F_Cost_Edit = ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_F_Cost_Edit_Total, 0d) / (ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Quantity, 0d) + ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Bonus, 0d) == 0 ? 1 : ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Quantity, 0d) + ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Bonus, 0d));
                    this.CalculatDetail("sp1txtInvdFCostEdit", _ObsInvoicesDItems[dg1.SelectedIndex], this._OneNotRoundedInvoiceAcc, xTaxPercent);
                    CalculatDetailAll("sp1txtInvdFCostEdit", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                    CalculatMain("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    this.EnableFieldUpOnDetRowCount();
                    _StartInput = 0;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdAddAmntPercent") // User Editing
                {
                    // The added-amount percentage recalculates the row with an empty key rather
                    // than a column-specific one.
                    this.CalculatDetail("", _ObsInvoicesDItems[dg1.SelectedIndex], this._OneNotRoundedInvoiceAcc, xTaxPercent);
                    CalculatDetailAll("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                    CalculatMain("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    this.EnableFieldUpOnDetRowCount();
                    _StartInput = 0;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdCmsnExpnss") // User Editing
                {
                    // The commission and expense columns, and the sale price further down, only
                    // close the gate. They trigger no recalculation.
                    _StartInput = 0;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdFCmsnExpnss") // User Editing
                {
                    _StartInput = 0;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdDiscountSubOne") // User Editing
                {
                    // When the tax-included checkbox is checked, the entered discount is treated
                    // as including tax and is divided by 1 + tax/100 before recalculating. With
                    // 15% tax, 115 becomes 100. With a tax percent of 0 the value is unchanged.
                    if (this.ckbInvIsTaxIncludedFlag.IsChecked == true)
                    {
                        //بخصم
                        _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Discount_Sub_One = ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Discount_Sub_One, 0d) / (1 + (xTaxPercent) / 100);
                    }
                    this.CalculatDetail("sp1txtInvdDiscountSubOne", _ObsInvoicesDItems[dg1.SelectedIndex], this._OneNotRoundedInvoiceAcc, xTaxPercent);
                    CalculatDetailAll("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                    CalculatMain("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    this.EnableFieldUpOnDetRowCount();
                    _StartInput = 0;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdFDiscountSubOne") // User Editing
                {
                    // The F discount gets the same tax-exclusion step when the tax-included
                    // checkbox is checked.
                    if (this.ckbInvIsTaxIncludedFlag.IsChecked == true)
                    {
                        //بخصم
                        _ObsInvoicesDItems[dg1.SelectedIndex].Invd_F_Discount_Sub_One = ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_F_Discount_Sub_One, 0d) / (1 + (xTaxPercent) / 100);
                    }
                    this.CalculatDetail("sp1txtInvdFDiscountSubOne", _ObsInvoicesDItems[dg1.SelectedIndex], this._OneNotRoundedInvoiceAcc, xTaxPercent);
                    CalculatDetailAll("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                    CalculatMain("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    this.EnableFieldUpOnDetRowCount();
                    _StartInput = 0;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdDiscountSub") // User Editing
                {
                    // This discount column is also brought to its pre-tax amount first when prices
                    // include tax.
                    if (this.ckbInvIsTaxIncludedFlag.IsChecked == true)
                    {
                        //بخصم
                        _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Discount_Sub = ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Discount_Sub, 0d) / (1 + (xTaxPercent) / 100);
                    }
                    this.CalculatDetail("sp1txtInvdDiscountSub", _ObsInvoicesDItems[dg1.SelectedIndex], this._OneNotRoundedInvoiceAcc, xTaxPercent);
                    CalculatDetailAll("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                    CalculatMain("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    this.EnableFieldUpOnDetRowCount();
                    _StartInput = 0;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdFDiscountSub") // User Editing
                {
                    // The same tax-exclusion step applies to the F discount before it is
                    // recalculated.
                    if (this.ckbInvIsTaxIncludedFlag.IsChecked == true)
                    {
                        //بخصم
                        _ObsInvoicesDItems[dg1.SelectedIndex].Invd_F_Discount_Sub = ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_F_Discount_Sub, 0d) / (1 + (xTaxPercent) / 100);
                    }
                    this.CalculatDetail("sp1txtInvdFDiscountSub", _ObsInvoicesDItems[dg1.SelectedIndex], this._OneNotRoundedInvoiceAcc, xTaxPercent);
                    CalculatDetailAll("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                    CalculatMain("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    this.EnableFieldUpOnDetRowCount();
                    _StartInput = 0;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdDiscountPercentSub") // User Editing
                {
                    // A discount percentage needs no tax conversion and goes straight into the
                    // recalculation chain.
                    this.CalculatDetail("sp1txtInvdDiscountPercentSub", _ObsInvoicesDItems[dg1.SelectedIndex], this._OneNotRoundedInvoiceAcc, xTaxPercent);
                    CalculatDetailAll("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                    CalculatMain("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    this.EnableFieldUpOnDetRowCount();
                    _StartInput = 0;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdSalePrice") // User Editing
                {
                    // Editing the sale price changes no totals here.
                    _StartInput = 0;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdCustomsPrice") // User Editing
                {
                    // Customs price edits recalculate the row, all rows and the invoice totals
                    // with the customs key.
                    this.CalculatDetail("sp1txtInvdCustomsPrice", _ObsInvoicesDItems[dg1.SelectedIndex], this._OneNotRoundedInvoiceAcc, xTaxPercent);
                    CalculatDetailAll("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                    CalculatMain("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    this.EnableFieldUpOnDetRowCount();
                    _StartInput = 0;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "") == "dg1txtInvdFCustomsPrice") // User Editing
                {
                    // This is the F customs price counterpart. After this last branch, a column
                    // name not listed anywhere in the handler leaves _StartInput at 1.
                    this.CalculatDetail("sp1txtInvdFCustomsPrice", _ObsInvoicesDItems[dg1.SelectedIndex], this._OneNotRoundedInvoiceAcc, xTaxPercent);
                    CalculatDetailAll("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                    CalculatMain("", this._OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    this.EnableFieldUpOnDetRowCount();
                    _StartInput = 0;
                }

            }
        }


    }
}

/*
 * Puts a loaded invoice into edit mode and re-applies values the user types into a line's price,
 * total, tax, cost and discount boxes. btnEdit_Click runs a chain of guards and returns at the
 * first one that fails; only when all pass does it set _State to "MODIFY", keep the invoice's old
 * id and total, enable the fields and reset the per-edit collections. Each LostFocus handler acts
 * only while _TextChangedFlag is set. It parses the box into _OneNotRoundedInvoicesDItems,
 * rewrites the box in a display format, passes its own control name to CalculatDetailWithFormat
 * and then clears the flag. The two quantity helpers sum entries of _obsQuantityMovement that
 * match on item, reference line and store.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using System.Collections.ObjectModel;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;


namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        /// <summary>
        /// Blocking checks come first, each with its own message or a silent return, so a refused
        /// click leaves _State and the fields as they were.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // The && short-circuits, so NeedMerge is evaluated only on screen 84. There, repeated
            // item numbers in the grid must be merged before editing is allowed.
            if (_VchrTypeWindowScreen == 84 && NeedMerge())
            {
                MessageBoxPopUp.Show(HITMessages.There_Are_Duplicate_Use_Merge_First);
                return;
            }

            if (_VchrTypeWindowScreen == 82)
            {
                // The permission is looked up by SName; when no entry exists, no restriction is
                // applied on this screen.
                GP gp = _LangPermSetting.Gp.Where(c => c.SName == "DoNotDelIfThereArePrepareRequest").FirstOrDefault();

                if (gp != null)
                {
                    // When the permission is hidden or read-only, a single line with a positive
                    // Invd_Id182 (null counts as 0) is enough to refuse the edit.
                    if (gp.PValue.Contains("HIDDEN") || gp.PValue.Contains("READ_ONLY"))
                    {
                        foreach (InvoicesD_Items oneDitem in _ObsInvoicesDItems)
                        {
                            if (ToolsShare.Nvl(oneDitem.Invd_Id182, 0m) > 0)
                            {
                                MessageBoxPopUp msg = new MessageBoxPopUp();
                                msg.Show(HITMessages.Alert, HITMessages.CantEditThereArePrepareRequest, Buttons.Ok);
                                return;
                            }
                        }
                    }
                }
            }


            // For voucher type 175 with the transferred-voucher setting on, a hidden or read-only
            // btnEditTransferred permission ends the click without any message.
            if (HITCommonDic.SpecialSetting["ActiveTransferredInwardVoucher"] == 1
                && ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0) == 175)
            {
                GP gp = _LangPermSetting.Gp.Where(c => c.SName == "btnEditTransferred").FirstOrDefault();

                if (gp != null)
                {
                    if (gp.PValue.Contains("HIDDEN") || gp.PValue.Contains("READ_ONLY"))
                    {
                        return;
                    }
                }
            }

            // An empty date skips the period check. Otherwise the Date_To_Char form of the date is
            // compared with FromDateEdit and ToDateEdit, and a date equal to either bound is
            // accepted.
            if (dtpInvVchrDate.Text.Length > 0)
            {
                if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInvVchrDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) ||
                    ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInvVchrDate.Text), 0) >ToolsShare.Nvl( CommonValues.ToDateEdit,0))
                {
                    MessageBoxPopUp mesg = new MessageBoxPopUp();
                    // Focus goes back to the edit button only once the user closes the alert.
                    mesg.Closed += (sender1, e1) =>
                    {
                        btnEdit.Focus();
                    };
                    mesg.Show(HITMessages.Alert, HITMessages.CantEditOutEditPeriod, Buttons.Ok);
                    return;
                }
            }

            // A nonzero Xml_Flag on the invoice header refuses the edit with the HaveTotalInv
            // message.
            if (ToolsShare.NvlIntToBool(_OneInvoiceAcc.Xml_Flag, false))
            {
                MessageBoxPopUp msg = new MessageBoxPopUp();
                msg.Show(HITMessages.Alert, HITMessages.HaveTotalInv, Buttons.Ok);
                return;
            }

            // The foreign-currency box is checked when rounding is active, the grid has lines, the
            // date is on or after RoundFromDate and the rate is not exactly 1. For example, a rate
            // of 3.75 checks it, while a rate of 1 leaves it as it was, since nothing here
            // unchecks it.
            if (_ObsInvoicesDItems != null && _ObsInvoicesDItems.Count > 0 &&
                HITCommonDic.SpecialSetting["ActiveRoundInvoice"] == 1 &&
                ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInvVchrDate.Text), 0) >= ToolsShare.Nvl(CommonValues.RoundFromDate,0) &&
                ToolsShare.Nvl(ToolsShare.Nvl(txtRateAmount.Text, CommonValues.DigitFormat), 0d) != 1d)
            {
                ckbInvIsWithForeignCurrencyFlag.IsChecked = true;
            }

            // These two assignments run before the id check, so they take effect even when the
            // else branch reports that there is nothing to edit.
            ckbRepeat.IsChecked = false;
            _State = "MODIFY";

            // A null or zero Inv_Id means no saved invoice is loaded.
            if (ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m) != 0)
            {
                // Keeps the id and total as they stood before editing.
                _OldInvId = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m);
                _InvTotal = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Total, 0d);

                this.EnableBtnFields(true);

                // With a negative Vchr_Type_Store_Effect and serial numbers active, typing starts
                // in the serial box; otherwise it starts in the item-number box.
                if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"],0) < 0
                    && HITCommonDic.SpecialSetting["Active_Serial_Number"] == 1)
                {
                    sp1txtInvItmSerialDesc.Focus();
                    sp1txtInvItmSerialDesc.SelectAll();
                }
                else
                {
                    sp1txtItmNum.Focus();
                    sp1txtItmNum.SelectAll();
                }

                // When _DoNotSaveEveryOneRow is 1 and the screen is not 84, the deleted-entity
                // list is created or emptied and the quantity movements are cleared, so this edit
                // starts with nothing pending.
                if (_DoNotSaveEveryOneRow == 1 && _VchrTypeWindowScreen != 84)
                {
                    if (_obsDeletedEntitiesInfo == null)
                    {
                        _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
                    }
                    else
                    {
                        _obsDeletedEntitiesInfo.Clear();
                    }
                    _obsQuantityMovement.Clear();
                }
                // This runs for every edit of a loaded invoice, whatever the save mode.
                _dicCurrentQtyOnLostFocusBonusQuantity.Clear();
            }
            else
            {
                MessageBoxPopUp.Show(HITMessages.NothingToEdit);
            }
        }

        /// <summary>
        /// Sorts by item number left-padded to 30 characters, which puts equal numbers next to each
        /// other and orders digit strings by length. It then compares each item with the one before
        /// it. For example, "10","9","10" sorts to "9","10","10" and returns true at the third
        /// item. A blank previous number never counts as a match, so blank item numbers are never
        /// reported as duplicates.
        /// </summary>
        private bool NeedMerge()
        {
            string myItemName = "";
            foreach (InvoicesD_Items item in _ObsInvoicesDItems.OrderBy(x => x.Itm_Num.PadLeft(30)))
            {

                if (item.Itm_Num.Trim().Equals(myItemName.Trim()) && myItemName.Trim().Length > 0)
                {
                    return true;
                }

                myItemName = item.Itm_Num.Trim();
            }
            return false;
        }

        /// <summary>
        /// Sums the quantities of movements that match the item, reference line and store; null
        /// matches null under lifted ==. Rows other than invdGuidKeyTemp add Qtx minus Cu_Qtx,
        /// while the row itself adds its full Qtx. For example, another row with Qtx 5 and Cu_Qtx 2
        /// plus this row with Qtx 4 gives 7. A null Qtx or Cu_Qtx on any matched entry makes the
        /// whole result null.
        /// </summary>
        private double? GetTotalQtyMovement(decimal? itmId, decimal? invdIdRef, decimal? storId, string invdGuidKeyTemp)
        {
            double? qty = 0;

            foreach (Invoice_Quantity_Movement it in _obsQuantityMovement)
            {
                if (it.Itm_Id == itmId)
                    if (it.Invd_Id_Ref == invdIdRef)
                        if (it.Stor_Id == storId)
                        {
                            if (it.Row_Index != invdGuidKeyTemp)
                            {
                                qty = qty + it.Qtx - it.Cu_Qtx;
                            }
                            else
                            {
                                qty += it.Qtx;
                            }
                        }
            }
            return qty;
        }
        /// <summary>
        /// Counts only movements recorded under invdGuidKeyTemp, summing several if there are
        /// several. An empty key matches nothing and returns 0.
        /// </summary>
        private double? GetQtyMovement(decimal? itmId, decimal? invdIdRef, decimal? storId, string invdGuidKeyTemp)
        {
            double? qty = 0;

            foreach (Invoice_Quantity_Movement it in _obsQuantityMovement)
            {
                if (it.Itm_Id == itmId)
                    if (it.Invd_Id_Ref == invdIdRef)
                        if (it.Stor_Id == storId)
                        {
                            if (it.Row_Index == invdGuidKeyTemp && invdGuidKeyTemp != "")
                            {
                                qty += it.Qtx;
                            }
                        }
            }
            return qty;
        }
        /// <summary>
        /// Resets _sp1MessageEditValFlage once a message is closed. Focus first returns to the
        /// current control and then, when automatic row adding is on, moves to the item-number box.
        /// </summary>
        private void Msg_Closed(object sender, EventArgs e)
        {
            tabOrder.FocusOnCurrentControl();

            _sp1MessageEditValFlage = 0;

            if (HITCommonDic.SpecialSetting["Add_Auto_Row_When_Enter_Num"] == 1)
            {
                sp1txtItmNum.Focus();
                sp1txtItmNum.SelectAll();
            }
        }
        /// <summary>
        /// On screen 90, a price above the current price refuses the typed value. Both prices are
        /// compared after rounding to 3 decimals, and the current price must be positive for the
        /// check to apply. For example, 10.0004 against 10 rounds equal and is accepted.
        /// </summary>
        private void sp1txtInvdPrice_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // The parsed value goes into the entity before the box is formatted, so the entity
                // keeps full precision while the box shows PriceDigitFormat.
                _OneNotRoundedInvoicesDItems.Invd_Price = ToolsShare.Nvl(sp1txtInvdPrice.Text, 0d);
                sp1txtInvdPrice.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Price, 0d).ToString(CommonValues.PriceDigitFormat);
                if (_VchrTypeWindowScreen == 90)
                {
                    if (Math.Round(ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Price, 0d), 3) > Math.Round(ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Price_Curnt, 0d), 3) &&
                        ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Price_Curnt, 0d) > 0)
                    {
                        MessageBoxPopUp msg = new MessageBoxPopUp();
                        // When the alert is closed, the price reverts to Invd_Price_Curnt and the
                        // line is recalculated. Until then the line is not recalculated.
                        msg.Closed += (sender1, e1) =>
                        {
                            _OneNotRoundedInvoicesDItems.Invd_Price = _OneNotRoundedInvoicesDItems.Invd_Price_Curnt;
                            sp1txtInvdPrice.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Price, 0d).ToString(CommonValues.PriceDigitFormat);
                            sp1txtInvdPrice.Focus();
                            sp1txtInvdPrice.SelectAll();
                            CalculatDetailWithFormat("sp1txtInvdPrice");
                        };
                        msg.Show(HITMessages.Alert, HITMessages.ActualPriceGreaterThanCurrentPrice, Buttons.Ok);
                    }
                    else
                    {
                        CalculatDetailWithFormat("sp1txtInvdPrice");
                    }
                }
                else
                {
                    CalculatDetailWithFormat("sp1txtInvdPrice");
                }
                // The flag is cleared at once, before any alert is closed.
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Foreign price, with no check against a current price.
        /// </summary>
        private void sp1txtInvdFPrice_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _OneNotRoundedInvoicesDItems.Invd_F_Price = ToolsShare.Nvl(sp1txtInvdFPrice.Text, 0d);
                sp1txtInvdFPrice.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Price, 0d).ToString(CommonValues.PriceDigitFormat);
                CalculatDetailWithFormat("sp1txtInvdFPrice");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Same flow as the unit price, but the comparison with Invd_Price_All_Curnt is rounded to
        /// 7 decimals.
        /// </summary>
        private void sp1txtInvdPriceAll_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _OneNotRoundedInvoicesDItems.Invd_Price_All = ToolsShare.Nvl(sp1txtInvdPriceAll.Text, 0d);
                sp1txtInvdPriceAll.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Price_All, 0d).ToString(CommonValues.PriceDigitFormat);
                if (_VchrTypeWindowScreen == 90)
                {
                    if (Math.Round(ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Price_All, 0d), 7) > Math.Round(ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Price_All_Curnt, 0d), 7) &&
                        ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Price_All_Curnt, 0d) > 0)
                    {
                        MessageBoxPopUp msg = new MessageBoxPopUp();
                        msg.Closed += (sender1, e1) =>
                        {
                            // When the alert is closed, the entity and the box both take the
                            // current value before the line is recalculated.
                            _OneNotRoundedInvoicesDItems.Invd_Price_All = _OneNotRoundedInvoicesDItems.Invd_Price_All_Curnt;
                            sp1txtInvdPriceAll.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Price_All_Curnt, 0d).ToString(CommonValues.PriceDigitFormat);
                            sp1txtInvdPriceAll.Focus();
                            sp1txtInvdPriceAll.SelectAll();
                            CalculatDetailWithFormat("sp1txtInvdPriceAll");
                        };
                        msg.Show(HITMessages.Alert, HITMessages.ActualPriceGreaterThanCurrentPrice, Buttons.Ok);
                    }
                    else
                    {
                        CalculatDetailWithFormat("sp1txtInvdPriceAll");
                    }
                }
                else
                {
                    CalculatDetailWithFormat("sp1txtInvdPriceAll");
                }
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Foreign counterpart of the field above, with no check against a current value.
        /// </summary>
        private void sp1txtInvdFPriceAll_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _OneNotRoundedInvoicesDItems.Invd_F_Price_All = ToolsShare.Nvl(sp1txtInvdFPriceAll.Text, 0d);
                sp1txtInvdFPriceAll.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Price_All, 0d).ToString(CommonValues.PriceDigitFormat);
                CalculatDetailWithFormat("sp1txtInvdFPriceAll");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Tax totals are shown with DigitFormat, not the price format.
        /// </summary>
        private void sp1txtInvdTotalTax_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _OneNotRoundedInvoicesDItems.Invd_Total_Tax = ToolsShare.Nvl(sp1txtInvdTotalTax.Text, 0d);
                sp1txtInvdTotalTax.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Total_Tax, 0d).ToString(CommonValues.DigitFormat);
                CalculatDetailWithFormat("sp1txtInvdTotalTax");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Passes an empty name, so CalculatDetailWithFormat is given no source field for this
        /// change.
        /// </summary>
        private void sp1txtInvdFTotalTax_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _OneNotRoundedInvoicesDItems.Invd_F_Total_Tax = ToolsShare.Nvl(sp1txtInvdFTotalTax.Text, 0d);
                sp1txtInvdFTotalTax.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Total_Tax, 0d).ToString(CommonValues.DigitFormat);
                CalculatDetailWithFormat("");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Has effect only with the cost-expiration setting on and on screen 53. Otherwise the
        /// typed cost is not stored and _TextChangedFlag stays set.
        /// </summary>
        private void sp1txtInvdCost_LostFocus(object sender, RoutedEventArgs e)
        {
            if (HITCommonDic.SpecialSetting["Active_Cost_Expiration_Date"] == 1 && _VchrTypeWindowScreen == 53)
            {
                if (_TextChangedFlag.Value)
                {
                    _OneNotRoundedInvoicesDItems.Invd_Cost = ToolsShare.Nvl(sp1txtInvdCost.Text, 0d);
                    sp1txtInvdCost.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Cost, 0d).ToString(CommonValues.CostDigitFormat);
                    CalculatDetailWithFormat("");
                    _TextChangedFlag.Value = false;
                }
            }
        }
        /// <summary>
        /// Also derives the local cost from the foreign one, with a null rate taken as 1. For
        /// example, a foreign cost of 100 at rate 4 gives 25 under Divide_On_Currency_Rate and 400
        /// otherwise.
        /// </summary>
        private void sp1txtInvdFCost_LostFocus(object sender, RoutedEventArgs e)
        {
            if (HITCommonDic.SpecialSetting["Active_Cost_Expiration_Date"] == 1 && _VchrTypeWindowScreen == 53)
            {
                if (_TextChangedFlag.Value)
                {
                    _OneNotRoundedInvoicesDItems.Invd_F_Cost = ToolsShare.Nvl(sp1txtInvdFCost.Text, 0d);
                    sp1txtInvdFCost.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Cost, 0d).ToString(CommonValues.CostDigitFormat);

                    if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                    {
                        _OneNotRoundedInvoicesDItems.Invd_Cost = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Cost, 0d) / ToolsShare.Nvl(_OneInvoiceAcc.Rate_Amount, 1d);
                    }
                    else
                    {
                        _OneNotRoundedInvoicesDItems.Invd_Cost = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Cost, 0d) * ToolsShare.Nvl(_OneInvoiceAcc.Rate_Amount, 1d);
                    }
                    CalculatDetailWithFormat("sp1txtInvdFCost");
                    _TextChangedFlag.Value = false;
                }
            }
        }
        /// <summary>
        /// The percentage is stored and shown with DigitFormat, then the line is recalculated from
        /// it.
        /// </summary>
        private void sp1txtInvdDiscountPercentSub_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _OneNotRoundedInvoicesDItems.Invd_Discount_Percent_Sub = ToolsShare.Nvl(sp1txtInvdDiscountPercentSub.Text, 0d);
                sp1txtInvdDiscountPercentSub.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Discount_Percent_Sub, 0d).ToString(CommonValues.DigitFormat);
                CalculatDetailWithFormat("sp1txtInvdDiscountPercentSub");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// With tax-included prices, the entered discount is first stripped of the selected tax.
        /// For example, 115 at 15% becomes 115 / 1.15 = 100. The unformatted result is written to
        /// the box and parsed again below.
        /// </summary>
        private void sp1txtInvdDiscountSub_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (ckbInvIsTaxIncludedFlag.IsChecked == true)
                {
                    double taxPercent = ToolsShare.Nvl(((ListOfCombo)sp1cmbTaxId.SelectedItem).Other["Tax_Percent"], 0d);
                    sp1txtInvdDiscountSub.Text = (ToolsShare.Nvl(sp1txtInvdDiscountSub.Text, 0d) / (1 + taxPercent / 100)).ToString();
                }
                _OneNotRoundedInvoicesDItems.Invd_Discount_Sub = ToolsShare.Nvl(sp1txtInvdDiscountSub.Text, 0d);
                sp1txtInvdDiscountSub.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Discount_Sub, 0d).ToString(CommonValues.DigitFormat);
                CalculatDetailWithFormat("sp1txtInvdDiscountSub");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Foreign-currency version of the tax-stripping discount above.
        /// </summary>
        private void sp1txtInvdFDiscountSub_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (ckbInvIsTaxIncludedFlag.IsChecked == true)
                {
                    double taxPercent = ToolsShare.Nvl(((ListOfCombo)sp1cmbTaxId.SelectedItem).Other["Tax_Percent"], 0d);
                    sp1txtInvdFDiscountSub.Text = (ToolsShare.Nvl(sp1txtInvdFDiscountSub.Text, 0d) / (1 + taxPercent / 100)).ToString();
                }

                _OneNotRoundedInvoicesDItems.Invd_F_Discount_Sub = ToolsShare.Nvl(sp1txtInvdFDiscountSub.Text, 0d);
                sp1txtInvdFDiscountSub.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Discount_Sub, 0d).ToString(CommonValues.DigitFormat);
                CalculatDetailWithFormat("sp1txtInvdFDiscountSub");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// A typed line total becomes the source for recalculation.
        /// </summary>
        private void sp1txtInvdTotal_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _OneNotRoundedInvoicesDItems.Invd_Total = ToolsShare.Nvl(sp1txtInvdTotal.Text, 0d);
                sp1txtInvdTotal.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Total, 0d).ToString(CommonValues.DigitFormat);
                CalculatDetailWithFormat("sp1txtInvdTotal");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Same as the line total, for the foreign-currency total.
        /// </summary>
        private void sp1txtInvdFTotal_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _OneNotRoundedInvoicesDItems.Invd_F_Total = ToolsShare.Nvl(sp1txtInvdFTotal.Text, 0d);
                sp1txtInvdFTotal.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Total, 0d).ToString(CommonValues.DigitFormat);
                CalculatDetailWithFormat("sp1txtInvdFTotal");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// A typed total cost becomes the source for recalculation.
        /// </summary>
        private void sp1txtInvdTotalCost_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _OneNotRoundedInvoicesDItems.Invd_Total_Cost = ToolsShare.Nvl(sp1txtInvdTotalCost.Text, 0d);
                sp1txtInvdTotalCost.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Total_Cost, 0d).ToString(CommonValues.DigitFormat);
                CalculatDetailWithFormat("sp1txtInvdTotalCost");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Same as the total cost, for the foreign-currency total cost.
        /// </summary>
        private void sp1txtInvdFTotalCost_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _OneNotRoundedInvoicesDItems.Invd_F_Total_Cost = ToolsShare.Nvl(sp1txtInvdFTotalCost.Text, 0d);
                sp1txtInvdFTotalCost.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Total_Cost, 0d).ToString(CommonValues.DigitFormat);
                CalculatDetailWithFormat("sp1txtInvdFTotalCost");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Recalculates only while _FirstTime is 1; any other value ignores the tax change.
        /// </summary>
        private void sp1cmbTaxId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstTime == 1)
            {
                CalculatDetailWithFormat("sp1cmbTaxId");
            }
        }
    }
}

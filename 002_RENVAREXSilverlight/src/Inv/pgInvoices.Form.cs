/*
 * Part of the invoice page that sets which form controls are editable and fills the header totals
 * and the detail-line editor from the current invoice objects. Editability is decided from
 * HITCommonDic.SpecialSetting flags, the current voucher-type screen (_VchrTypeWindowScreen), the
 * selected store and voucher type, the store settings list and the detail lines already in the
 * grid. Display values come from _OneNotRoundedInvoiceAcc (header) and
 * _OneNotRoundedInvoicesDItems (current line). Both objects are read without null checks, so they
 * must be assigned before FieldsFormat runs. FieldsFormat also stores the line's reference id in
 * _InvdIdRef for other page code to use.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        #region Private Method

        /// <summary>
        /// Enable The Priveted Fields At IncreaseForm And Grid
        /// </summary>
        /// <param name="vIsEnabled"></param>
        private void EnablePrivetFields(bool vIsEnabled)
        {
            // With serial numbers active and at least one detail line already in the grid, the
            // store combo is locked whatever vIsEnabled says. A null or empty line list falls
            // through to the store-settings rules below.
            if (HITCommonDic.SpecialSetting["Active_Serial_Number"] == 1
                && _ObsInvoicesDItems != null
                && _ObsInvoicesDItems.Count > 0)
            {
                cmbStorId.IsEnabled = false;
            }
            else
            {
                // The voucher type used for the store-settings lookup, with 0 as the fallback when
                // nothing is selected. It can be replaced by the remap just below.
                int xVchrTypeId = ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0);
                // The condition reads the combo again rather than xVchrTypeId. The remap from 175
                // to 62 affects only the store-settings match further down, not the combo's own
                // value.
                if (HITCommonDic.SpecialSetting["ActiveTransferredInwardVoucher"] == 1
                    && ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0) == 175)
                {
                    //in case of transfered inward voucher استثناء خاص بقيمة سند القبض المحول يقوم بعمل قيد مخصص
                    xVchrTypeId = 62;
                }

                // A store setting matches when its Id equals the selected store and its Num equals
                // the (possibly remapped) voucher type. A match inverts the flag: vIsEnabled =
                // true with a match disables the store combo, and false enables it. Without the
                // setting, without a list, or with no match, the combo simply follows vIsEnabled.
                if (HITCommonDic.SpecialSetting["ActiveNumberingByStore"] == 1
                    && _lstStoresSetting != null
                    && _lstStoresSetting.Where(p => p.Id == ToolsShare.Nvl(cmbStorId.SelectedValue, decimal.Zero) && p.Num == ToolsShare.Nvl(xVchrTypeId, 0)).Count() > 0)
                {
                    cmbStorId.IsEnabled = !vIsEnabled;
                }
                else
                {
                    cmbStorId.IsEnabled = vIsEnabled;
                }
            }

            // حركة الصرف والادخال المسودة
            if (_VchrTypeWindowScreen == 63 && HITCommonDic.SpecialSetting["ACTIVE_STOR_DRAFT_INV_IN_OUT"] == 1)
            {
                // This runs after the store logic and is independent of vIsEnabled. On screen 63
                // with the draft in/out setting, the voucher-number box is always disabled.
                // Nothing here re-enables it, so in other cases it keeps whatever state it had.
                txtInvVchrNum.IsEnabled = false;
            }

            //فاتورة مبيع المسودة ACTIVE_STOR_DRAFT_INV_SALES
            if (_VchrTypeWindowScreen == 52 && HITCommonDic.SpecialSetting["ACTIVE_STOR_DRAFT_INV_SALES"] == 1)
            {
                // Same rule for screen 52 with the draft sales setting. When both conditions fail,
                // this method leaves txtInvVchrNum untouched.
                txtInvVchrNum.IsEnabled = false;
            }
        }

        /// <summary>
        /// Enable Retunrn Fields if VchrTypes is 51 or 53
        /// </summary>
        /// <param name="isEnabled"></param>
        private void EnableRetunrFields(bool isEnabled)
        {
            // The locked path is taken only on screens 51 or 53 and only when a purchase order
            // number is present, ignoring surrounding spaces. Every other case falls through to
            // the default block at the end.
            if (_VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 53)
            {
                //if its from purchase order and its POS invoice
                if (txtInvPurchasesOrderNum.Text.Trim().Length > 0)
                {    
                    // Tax-included flag and account number/name fields, with their search buttons,
                    // are forced read-only regardless of isEnabled.
                    ckbInvIsTaxIncludedFlag.IsEnabled = false;
                    txtAccNum.IsEnabled = false;
                    btnSearchAccNum.IsEnabled = false;
                    txtAccName.IsEnabled = false;
                    btnSearchAccName.IsEnabled = false;
                    // When the source voucher type text starts with "50", the POS label is shown
                    // and the method returns at once, so ckbSearchPOS keeps its current check
                    // state. A null source value is compared as an empty string and does not
                    // match.
                    if (ToolsShare.Nvl(_OneInvoiceAcc.Vchr_Type_Id_Return_From, "").StartsWith("50"))
                    {
                        lblReturnFromPOS.Visibility = System.Windows.Visibility.Visible;
                        return;
                    }
                    else
                    {
                        // For any other source type the label is hidden and the POS search box is
                        // cleared below before returning.
                        lblReturnFromPOS.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    ckbSearchPOS.IsChecked = false;
                    return;
                }
            }

            // Default path: isEnabled is applied to the same five controls that the locked path
            // disables, the POS label is hidden and POS search is unchecked.
            ckbInvIsTaxIncludedFlag.IsEnabled = isEnabled;
            txtAccNum.IsEnabled = isEnabled;
            btnSearchAccNum.IsEnabled = isEnabled;
            txtAccName.IsEnabled = isEnabled;
            btnSearchAccName.IsEnabled = isEnabled;
            lblReturnFromPOS.Visibility = System.Windows.Visibility.Collapsed;
            ckbSearchPOS.IsChecked = false;
        }

        /// <summary>
        /// Formating Fields
        /// </summary>
        private void FieldsFormat()
        {
            // Exchange rates fall back to 1 rather than 0 and are shown with the default ToString,
            // not a digit format.
            txtRateAmount.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, (double)1).ToString();
            txtRateAmount2.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, (double)1).ToString();

            #region Setting

            // The foreign-currency checkbox decides whether the header shows local (Inv_*) or
            // foreign (Inv_F_*) totals. A null check state counts as unchecked, so local totals
            // are shown.
            if (!ToolsShare.Nvl(this.ckbInvIsWithForeignCurrencyFlag.IsChecked, false))
            {
                txtInvTotalCost.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_Cost, (double)0).ToString(CommonValues.DigitFormat);
                txtInvTotalDiscount.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_Discount, (double)0).ToString(CommonValues.DigitFormat);
                txtInvTotalTax.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_Tax, (double)0).ToString(CommonValues.DigitFormat);
                txtInvTotal.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total, (double)0).ToString(CommonValues.DigitFormat);
                txtInvDownpayment.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Downpayment, (double)0).ToString(CommonValues.DigitFormat);
                // Both housekeeper income boxes are filled from the same two properties in both
                // branches; only the other totals switch currency.
                txtInvHousekeeperIncome.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Housekeeper_Income, (double)0).ToString(CommonValues.DigitFormat);
                txtInvFHousekeeperIncome.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Housekeeper_Income, (double)0).ToString(CommonValues.DigitFormat);
                txtInvTotalAfterDiscount.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_After_Discount, (double)0).ToString(CommonValues.DigitFormat);
                txtInvTotalBeforDiscount.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_Befor_Discount, (double)0).ToString(CommonValues.DigitFormat);
                // Profit is the total after discount minus the total cost, each taken as 0 when
                // null. Example: 1000 after discount and 750 cost give 250, formatted with
                // DigitFormat.
                txtProfit.Text = (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_After_Discount, (double)0) - ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_Cost, (double)0)).ToString(CommonValues.DigitFormat);
            }
            else
            {
                txtInvTotalCost.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total_Cost, (double)0).ToString(CommonValues.DigitFormat);
                txtInvTotalDiscount.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total_Discount, (double)0).ToString(CommonValues.DigitFormat);
                txtInvTotalTax.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total_Tax, (double)0).ToString(CommonValues.DigitFormat);
                txtInvTotal.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total, (double)0).ToString(CommonValues.DigitFormat);
                txtInvDownpayment.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Downpayment, (double)0).ToString(CommonValues.DigitFormat);
                txtInvHousekeeperIncome.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Housekeeper_Income, (double)0).ToString(CommonValues.DigitFormat);
                txtInvFHousekeeperIncome.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Housekeeper_Income, (double)0).ToString(CommonValues.DigitFormat);
                txtInvTotalAfterDiscount.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total_After_Discount, (double)0).ToString(CommonValues.DigitFormat);
                txtInvTotalBeforDiscount.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total_Befor_Discount, (double)0).ToString(CommonValues.DigitFormat);
                // Foreign-currency profit uses the same formula on the F_ totals. Example: 400 −
                // 300 = 100.
                txtProfit.Text = (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total_After_Discount, (double)0) - ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total_Cost, (double)0)).ToString(CommonValues.DigitFormat);
            }

            // The single-line editor fields (sp1*) are filled from the current unrounded detail
            // line. The expiry date is stored as text and converted for the date picker by
            // Tools.Char_To_Date.
            sp1dtpInvdExpDate.Text = Tools.Char_To_Date(this._OneNotRoundedInvoicesDItems.Invd_Exp_Date);
            sp1txtInvdPNum.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_P_Num, "");

            // The line's reference id is kept in a field rather than a control, with 0 when
            // absent, so later page code can read it.
            _InvdIdRef = ToolsShare.Nvl(this._OneNotRoundedInvoicesDItems.Invd_Id_Ref, decimal.Zero);

            sp1txtInvdNote.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Note, "");
            sp1txtInvdNote2.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Note2, "");
            sp1txtInvdNote3.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Note3, "");

            sp1txtInvdOrder.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Order, "");
            sp1txtInvdOrderDesc.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Order_Desc, "");
            // Header and summation flags are stored as integers and converted to checkbox states,
            // with false as the fallback.
            sp1ckbInvdAsHeader.IsChecked = ToolsShare.NvlIntToBool(_OneNotRoundedInvoicesDItems.Invd_As_Header, false);
            sp1ckbInvdAsSummation.IsChecked = ToolsShare.NvlIntToBool(_OneNotRoundedInvoicesDItems.Invd_As_Summation, false);
            sp1txtInvdSalesmanPrice.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Salesman_Price, (double)0).ToString(CommonValues.PriceDigitFormat);
            sp1txtInvdSalesmanDiscountPercent.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Salesman_Discount_Percent, (double)0).ToString(CommonValues.DigitFormat);

            // The header percent discount is filled here, in the middle of the line fields, with
            // DigitFormat.
            txtInvPercentDiscount.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Percent_Discount, (double)0).ToString(CommonValues.DigitFormat);
            // Dimension boxes are filled only when either dimension setting is on. Height
            // additionally requires the three-dimension setting. Values are rounded to 3 decimals
            // and printed without a format string. Example: 2.34567 becomes "2.346", and a null
            // value becomes "0".
            if (HITCommonDic.SpecialSetting["Appear_Hight_Width_Count"] == 1 || HITCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
            {
                sp1txtInvdLength.Text = Math.Round(ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Length, (double)0), 3).ToString();
                sp1txtInvdWidth.Text = Math.Round(ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Width, (double)0), 3).ToString();

                if (HITCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                {
                    sp1txtInvdHeight.Text = Math.Round(ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Height, (double)0), 3).ToString();
                }
                sp1txtInvdNumber.Text = Math.Round(ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Number, (double)0), 3).ToString();
            }
            // Format strings follow the kind of value: QuantDigitFormat for quantities and
            // bonuses, PriceDigitFormat for prices, CostDigitFormat for unit costs, and
            // DigitFormat for totals, packets, discounts and percentages.
            sp1txtInvdQuantity.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Quantity, (double)0).ToString(CommonValues.QuantDigitFormat);
            sp1txtInvdQuantityCurnt.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Quantity_Curnt, (double)0).ToString(CommonValues.QuantDigitFormat);
            sp1txtInvdBonusCurnt.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Bonus_Curnt, (double)0).ToString(CommonValues.QuantDigitFormat);
            sp1txtInvdPriceCurnt.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Price_Curnt, (double)0).ToString(CommonValues.PriceDigitFormat);
            sp1txtInvdPriceAllCurnt.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Price_All_Curnt, (double)0).ToString(CommonValues.PriceDigitFormat);
            sp1txtInvdBonus.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Bonus, (double)0).ToString(CommonValues.QuantDigitFormat);
            sp1txtInvdPacket.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Packet, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtInvdPrice.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Price, (double)0).ToString(CommonValues.PriceDigitFormat);
            sp1txtInvdSalePrice.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Sale_Price, (double)0).ToString(CommonValues.PriceDigitFormat);
            sp1txtInvdCustomsPrice.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Customs_Price, (double)0).ToString(CommonValues.PriceDigitFormat);
            sp1txtInvdFCustomsPrice.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Customs_Price, (double)0).ToString(CommonValues.PriceDigitFormat);
            sp1txtInvdFPrice.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Price, (double)0).ToString(CommonValues.PriceDigitFormat);
            sp1txtInvdPriceAll.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Price_All, (double)0).ToString(CommonValues.PriceDigitFormat);
            sp1txtInvdFPriceAll.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Price_All, (double)0).ToString(CommonValues.PriceDigitFormat);
            // Cost boxes cover the base cost, the edited cost and the edited total, each in local
            // and F_ variants. Only the edit percentage uses DigitFormat instead of
            // CostDigitFormat.
            sp1txtInvdCost.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Cost, (double)0).ToString(CommonValues.CostDigitFormat);
            sp1txtInvdCostEdit.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Cost_Edit, (double)0).ToString(CommonValues.CostDigitFormat);
            sp1txtInvdCostEditTotal.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Cost_Edit_Total, (double)0).ToString(CommonValues.CostDigitFormat);
            sp1txtInvdCostEditPercent.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Cost_Edit_Percent, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtInvdCustomsPrice.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Customs_Price, (double)0).ToString(CommonValues.PriceDigitFormat);
            sp1txtInvdCmsnExpnss.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Cmsn_Expnss, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtInvdFCmsnExpnss.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Cmsn_Expnss, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtInvdFCost.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Cost, (double)0).ToString(CommonValues.CostDigitFormat);
            sp1txtInvdFCostEdit.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Cost_Edit, (double)0).ToString(CommonValues.CostDigitFormat);
            sp1txtInvdFCostEditTotal.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Cost_Edit_Total, (double)0).ToString(CommonValues.CostDigitFormat);
            sp1txtInvdFCustomsPrice.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Customs_Price, (double)0).ToString(CommonValues.PriceDigitFormat);
            // The added amount and tax totals for the line are shown in both local and foreign
            // variants side by side, unlike the header, which shows one currency at a time.
            sp1txtInvdTotalAddAmount.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Total_Add_Amount, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtInvdFTotalAddAmount.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Total_Add_Amount, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtInvdTotalTax.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Total_Tax, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtInvdFTotalTax.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Total_Tax, (double)0).ToString(CommonValues.DigitFormat);
            // Line discounts are shown as a per-unit sub-discount, a percentage and a sub-discount
            // total; the foreign variants exist for the amounts only.
            sp1txtInvdDiscountSubOne.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Discount_Sub_One, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtInvdFDiscountSubOne.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Discount_Sub_One, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtInvdDiscountPercentSub.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Discount_Percent_Sub, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtInvdDiscountSub.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Discount_Sub, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtInvdFDiscountSub.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Discount_Sub, (double)0).ToString(CommonValues.DigitFormat);
            // Line totals, total cost and total before tax are each written in both currencies
            // with DigitFormat, with null shown as 0.
            sp1txtInvdTotal.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Total, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtInvdFTotal.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Total, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtInvdTotalCost.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Total_Cost, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtInvdFTotalCost.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Total_Cost, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtInvdTotalBeforeTax.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Total_Before_Tax, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtInvdFTotalBeforeTax.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Total_Before_Tax, (double)0).ToString(CommonValues.DigitFormat);
            // Custom percent and value are copied as raw strings with no numeric formatting, and
            // an empty string replaces null.
            sp1txtInvdCustomePercent.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Custome_Percent, "");
            sp1txtInvdCustomeValue.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Custome_Value, "");

            #endregion
        }

        #endregion
    }
}

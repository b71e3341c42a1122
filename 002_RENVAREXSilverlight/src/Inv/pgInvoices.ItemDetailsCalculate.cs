/*
 * Fills one invoice detail row, vInvoicesD_Item, and the page's line-entry controls from the
 * values looked up for a chosen item, steered by option keys in vDicGetOptions. It runs in a fixed
 * order: store, budget, the AppearStore short path, tax, item class, price choice by price option
 * and voucher type, cost and foreign-currency amounts, accounts, and quantity reset. Screen 84
 * then merges with an existing grid row, and the amounts are recalculated through
 * CalculatDetailWithFormat and the quantity LostFocus handler. Focus and follow-up searches come
 * last. State is shared with the rest of the page through fields such as
 * _OneNotRoundedInvoicesDItems, _OneNotRoundedInvoiceAcc, _CurrentQuantity, _FirstTime and
 * _TextChangedFlag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        /// <summary>
        /// vDicGetOptions only serves as a set of flags, since only its keys are tested.
        /// vDicItemDetails holds the item's column values under upper-case names, and several keys
        /// are read without a ContainsKey check. Those keys must be present whenever their branch
        /// runs, or the dictionary indexer throws KeyNotFoundException.
        /// </summary>
        private void GetItemDetailsCalculate(InvoicesD_Items vInvoicesD_Item, Dictionary<string, string> vDicGetOptions, Dictionary<string, object> vDicItemDetails)
        {
            // These local counts decide, near the end, whether the expiry-date batch search and
            // the reserved-order search open; they stay 0 when their keys or settings are absent.
            int intInvd_Ref_Count = 0;
            int intInvdIdCount = 0;
            // When the item carries its store, there are two cases. With
            // ActiveStoreReferencesLinkedItemCollections, the store reference is copied to the row
            // and expanded by FillStoreByRefStore. Otherwise the details store combo is set
            // directly to STOR_ID.
            if (vDicGetOptions.ContainsKey("StoreIdFromItm"))
            {
                if (RENVAREXCommonDic.SpecialSetting["ActiveStoreReferencesLinkedItemCollections"] == 1)
                {
                    vInvoicesD_Item.Inv_Stor_Ref_Id = ToolsShare.Nvl(vDicItemDetails["INV_STOR_REF_ID"], 0).To<decimal?>();
                    FillStoreByRefStore(ToolsShare.Nvl(vDicItemDetails["INV_STOR_REF_ID"], 0M));
                }
                else
                {
                    sp1cmbStorIdDetails.SelectedValue = ToolsShare.Nvl(vDicItemDetails["STOR_ID"], 0M);
                }
            }

            // _DiffQuantityBudget is reset to 0 whenever QuantityBudget is absent, so a value from
            // a previous item never carries over.
            if (vDicGetOptions.ContainsKey("QuantityBudget"))
            {
                _DiffQuantityBudget = ToolsShare.Nvl(vDicItemDetails["QUANTITY_BUDGET"], 0D);
            }
            else
            {
                _DiffQuantityBudget = 0D;
            }

            // AppearStore is a short path: it only refreshes the stock and batch fields, reselects
            // the unit and reruns the quantity handling. It then returns before tax, price, cost,
            // accounts, focus and the follow-up searches run.
            if (vDicGetOptions.ContainsKey("AppearStore"))
            {
                if (vDicGetOptions.ContainsKey("Quantity") && vDicItemDetails.ContainsKey("CURRENT_QUANTITY"))
                {
                    // With expiration dates active, the batch reference, batch number and expiry
                    // date arrive with the stock figure. INVD_REF_COUNT is stored locally but goes
                    // unused on this path, because the method returns first.
                    if (RENVAREXCommonDic.SpecialSetting["Active_Expiration_Date"] == 1)
                    {
                        vInvoicesD_Item.Invd_Id_Ref = ToolsShare.Nvl(vDicItemDetails["INVD_ID_REF"], 0).To<decimal?>();
                        vInvoicesD_Item.Invd_P_Num = ToolsShare.Nvl(vDicItemDetails["INVD_P_NUM"], "");
                        vInvoicesD_Item.Invd_Exp_Date = ToolsShare.Nvl(vDicItemDetails["INVD_EXP_DATE"], "");
                        intInvd_Ref_Count = ToolsShare.Nvl(vDicItemDetails["INVD_REF_COUNT"], 0);
                    }
                    _CurrentQuantity = ToolsShare.Nvl(vDicItemDetails["CURRENT_QUANTITY"], 0D);
                }
                _MybusyIndicatorCount = 0;//for the reflect on enabled on MybusyIndicator
                MybusyIndicator.IsBusy = false;
                // _FirstTime is 0 only while the unit combo value is assigned. Keep the assignment
                // between the two writes, so that any code reading _FirstTime during that change
                // sees 0.
                _FirstTime = 0;
                sp1cmbUnitId.SelectedValue = ToolsShare.Nvl(vDicItemDetails["UNIT_ID"], 0M);
                _FirstTime = 1;
                // Setting _TextChangedFlag first and then calling the quantity LostFocus handler
                // directly, with null sender and args, reruns the quantity handling as if the
                // field had just been left.
                _TextChangedFlag.Value = true;
                sp1txtInvdQuantity_LostFocus(null, null);
                return;
            }

            if (vDicItemDetails.ContainsKey("INVD_ADD_AMNT_PERCENT"))
            {
                // When either additional-amount setting is on, the percent is stored unrounded and
                // shown in QuantDigitFormat. The same value is copied into both the local and the
                // foreign total additional amount of the unrounded row.
                if (RENVAREXCommonDic.SpecialSetting["ActiveAdditionalAmountInInvoice52"] == 1 || RENVAREXCommonDic.SpecialSetting["ActiveAdditionalAmountInInvoice55"] == 1)
                {
                    _OneNotRoundedInvoicesDItems.Invd_Add_Amnt_Percent = ToolsShare.Nvl(vDicItemDetails["INVD_ADD_AMNT_PERCENT"], 0D);
                    sp1txtInvdAddAmntPercent.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Add_Amnt_Percent, 0D).ToString(CommonValues.QuantDigitFormat);
                    _OneNotRoundedInvoicesDItems.Invd_Total_Add_Amount = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Add_Amnt_Percent, 0D);
                    _OneNotRoundedInvoicesDItems.Invd_F_Total_Add_Amount = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Add_Amnt_Percent, 0D);
                }
            }

            // For screens whose value starts with "52" and with reserved sale orders on,
            // INVD_ID_COUNT is kept so the reservation search can be opened after the row is
            // filled.
            if (ToolsShare.Nvl(_VchrTypeWindowScreen, "").StartsWith("52") && RENVAREXCommonDic.SpecialSetting["ActiveSaleOrderReservedInSales"] == 1 && vDicItemDetails.ContainsKey("INVD_ID_COUNT"))
            {
                intInvdIdCount = ToolsShare.Nvl(vDicItemDetails["INVD_ID_COUNT"], 0);
            }

            // Invd_Packet is set early because the cost, the inward-cost price and the
            // quantity-movement amounts below all multiply by it.
            vInvoicesD_Item.Invd_Packet = ToolsShare.Nvl(vDicItemDetails["ITM_UNIT_PACKET"], 0D);

            //================================================================
            //-------------------------Tax--------------------------------

            #region Tax

            if (_VchrTypeWindowScreen == 62 && RENVAREXCommonDic.SpecialSetting["Active_Join_Inv_InInv"] == 1)
            {
                // Screen 62 with joined invoices keeps the tax already chosen in the detail combo,
                // only turning null into 0.
                sp1cmbTaxId.SelectedValue = ToolsShare.Nvl(sp1cmbTaxId.SelectedValue, 0M);
            }
            else if (vDicGetOptions.ContainsKey("Tax") && _VchrTypeWindowScreen != 59)
            {
                // When Tax is requested, a header tax in cmbTaxId wins over the item's TAX_ID. The
                // item tax is used only when the header tax is empty or 0.
                if (ToolsShare.Nvl(cmbTaxId.SelectedValue, 0M) == 0M)
                {
                    sp1cmbTaxId.SelectedValue = ToolsShare.Nvl(vDicItemDetails["TAX_ID"], 0M);
                }
                else
                {
                    sp1cmbTaxId.SelectedValue = ToolsShare.Nvl(cmbTaxId.SelectedValue, 0M);
                }
            }
            else
            {
                // In every other case the current detail tax is kept, with null turned into 0.
                sp1cmbTaxId.SelectedValue = ToolsShare.Nvl(sp1cmbTaxId.SelectedValue, 0M);
            }

            #endregion

            //================================================================
            //-------------------------Com_Id_Item_Class-------------------

            #region Com_Id_Item_Class

            if (vDicGetOptions.ContainsKey("ItemClass"))
            {
                // When quantity checking is switched off by either setting, the real class is kept
                // in _ComIdItemClassOriginalValu and _ComIdItemClass is forced to the fixed value
                // 121. Otherwise _ComIdItemClass takes COM_ID_ITEM_CLASS directly.
                if (RENVAREXCommonDic.SpecialSetting["DoNotCheckQuantity"] == 1 || RENVAREXCommonDic.SpecialSetting["DoNotChequeQtyJustWhenEnterQuantity"] == 1)
                {
                    _ComIdItemClassOriginalValu = ToolsShare.Nvl(vDicItemDetails["COM_ID_ITEM_CLASS"], 0).To<decimal?>();
                    _ComIdItemClass = 121.To<decimal?>();
                }
                else
                {
                    _ComIdItemClass = ToolsShare.Nvl(vDicItemDetails["COM_ID_ITEM_CLASS"], 0).To<decimal?>();
                }
            }

            #endregion

            //================================================================
            //-------------------------InvdPriceAll------------------------
            #region  InvdPriceAll

            if (vDicGetOptions.ContainsKey("IsExcel") && vInvoicesD_Item.Invd_Price != null)
            {
                // Excel rows that already have a price only get their unit id, and Invd_Price_All
                // is filled from Invd_Price when it is empty. The unit combo and all discount,
                // price and cost logic in the other branch are skipped for them.
                vInvoicesD_Item.Unit_Id = ToolsShare.Nvl(vDicItemDetails["UNIT_ID"], 0).To<decimal?>();
                if (vInvoicesD_Item.Invd_Price_All == null)
                {
                    vInvoicesD_Item.Invd_Price_All = vInvoicesD_Item.Invd_Price;
                }
            }
            else
            {
                // Outside the Excel path, the unit combo is set with _FirstTime held at 0, the
                // same as on the AppearStore path.
                _FirstTime = 0;
                sp1cmbUnitId.SelectedValue = ToolsShare.Nvl(vDicItemDetails["UNIT_ID"], 0M);
                _FirstTime = 1;

                if (!vDicGetOptions.ContainsKey("DoNotResetDiscount"))
                {
                    // Unless DoNotResetDiscount is given, these screens (52 by window or original
                    // type, 50, 53, 55, 56, 82) clear the sub-discount first. They then take
                    // INVD_DISCOUNT_PERCENT_SUB only when that key exists and is above 0, so a
                    // zero or negative value leaves the discount at 0.
                    if (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52M || _VchrTypeWindowScreen == 50 || _VchrTypeWindowScreen == 53 || _VchrTypeWindowScreen == 55 || _VchrTypeWindowScreen == 56 || _VchrTypeWindowScreen == 82)
                    {
                        vInvoicesD_Item.Invd_Discount_Percent_Sub = 0;
                        if (vDicItemDetails.ContainsKey("INVD_DISCOUNT_PERCENT_SUB") && ToolsShare.Nvl(vDicItemDetails["INVD_DISCOUNT_PERCENT_SUB"], 0D) > 0)
                        {
                            vInvoicesD_Item.Invd_Discount_Percent_Sub = ToolsShare.Nvl(vDicItemDetails["INVD_DISCOUNT_PERCENT_SUB"], 0D);
                        }
                    }
                }
                // Screen 89 gets the same reset-and-reload of the sub-discount in its own check.
                if (!vDicGetOptions.ContainsKey("DoNotResetDiscount") && _VchrTypeWindowScreen == 89)
                {
                    vInvoicesD_Item.Invd_Discount_Percent_Sub = 0;
                    if (vDicItemDetails.ContainsKey("INVD_DISCOUNT_PERCENT_SUB") && ToolsShare.Nvl(vDicItemDetails["INVD_DISCOUNT_PERCENT_SUB"], 0D) > 0)
                    {
                        vInvoicesD_Item.Invd_Discount_Percent_Sub = ToolsShare.Nvl(vDicItemDetails["INVD_DISCOUNT_PERCENT_SUB"], 0D);
                    }
                }
                // Any of the three last-price options puts ITM_UNIT_PRICE1 into the unrounded
                // row's Invd_Price_All rather than into vInvoicesD_Item. These options take
                // priority over ItmUnitPrice.
                if (vDicGetOptions.ContainsKey("GetLastPrice") || vDicGetOptions.ContainsKey("GetLastPriceRegardlessUnit") || vDicGetOptions.ContainsKey("GetLastPriceAsPhonNo"))
                {
                    _OneNotRoundedInvoicesDItems.Invd_Price_All = ToolsShare.Nvl(vDicItemDetails["ITM_UNIT_PRICE1"], 0D);
                }
                else if (vDicGetOptions.ContainsKey("ItmUnitPrice"))
                {
                    // ItmUnitPrice picks a price column by the price option combo when
                    // Vchr_Type_Store_Effect is below 0 or the screen is one of those listed.
                    // Option 119 takes ITM_UNIT_PRICE1, 117 takes ITM_UNIT_PRICE2 and 118 takes
                    // ITM_UNIT_PRICE3, while any other option sets both prices to 0. For example,
                    // option 117 with ITM_UNIT_PRICE2 = 12.5 gives Invd_Price and Invd_Price_All
                    // of 12.5.
                    if (ToolsShare.Nvl(((ListOfCombo)(cmbVchrTypeId.SelectedItem)).Other["Vchr_Type_Store_Effect"], 0) < 0 || _VchrTypeWindowScreen == 83 || _VchrTypeWindowScreen == 80 || _VchrTypeWindowScreen == 81 || _VchrTypeWindowScreen == 53 || _VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 167 || _VchrTypeWindowScreen == 181 || _VchrTypeWindowScreen == 182)
                    {
                        if (ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, 0).To<decimal>() == 119.To<decimal>())
                        {
                            vInvoicesD_Item.Invd_Price_All = ToolsShare.Nvl(vDicItemDetails["ITM_UNIT_PRICE1"], 0D);
                            vInvoicesD_Item.Invd_Price = ToolsShare.Nvl(vDicItemDetails["ITM_UNIT_PRICE1"], 0D);
                        }
                        else if (ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, 0).To<decimal>() == 117.To<decimal>())
                        {
                            vInvoicesD_Item.Invd_Price_All = ToolsShare.Nvl(vDicItemDetails["ITM_UNIT_PRICE2"], 0D);
                            vInvoicesD_Item.Invd_Price = ToolsShare.Nvl(vDicItemDetails["ITM_UNIT_PRICE2"], 0D);
                        }
                        else if (ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, 0).To<decimal>() == 118.To<decimal>())
                        {
                            vInvoicesD_Item.Invd_Price_All = ToolsShare.Nvl(vDicItemDetails["ITM_UNIT_PRICE3"], 0D);
                            vInvoicesD_Item.Invd_Price = ToolsShare.Nvl(vDicItemDetails["ITM_UNIT_PRICE3"], 0D);
                        }
                        else
                        {
                            vInvoicesD_Item.Invd_Price_All = 0;
                            vInvoicesD_Item.Invd_Price = 0;
                        }
                    }
                    else if (_VchrTypeWindowScreen == 55 || _VchrTypeWindowScreen == 56 || _VchrTypeWindowScreen == 82)
                    {
                        // Screens 55, 56 and 82 not caught above use ITM_UNIT_BUY_PRICE only for
                        // option 119; every other option sets both prices to 0.
                        if (ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, 0).To<decimal>() == 119.To<decimal>())
                        {
                            vInvoicesD_Item.Invd_Price_All = ToolsShare.Nvl(vDicItemDetails["ITM_UNIT_BUY_PRICE"], 0D);
                            vInvoicesD_Item.Invd_Price = ToolsShare.Nvl(vDicItemDetails["ITM_UNIT_BUY_PRICE"], 0D);
                        }
                        else
                        {
                            vInvoicesD_Item.Invd_Price_All = 0;
                            vInvoicesD_Item.Invd_Price = 0;
                        }

                    }
                }

                // PercentProfit runs after the ItmUnitPrice choice and, when the store effect is
                // below 0, overrides it. Option 115 takes PROFIT_PERCENT_PRICE and 116 takes
                // PROFIT_PERCENT_PRICE1. Anything else sets the prices to 0, even a price just
                // chosen above.
                if (vDicGetOptions.ContainsKey("PercentProfit") && ToolsShare.Nvl(((ListOfCombo)(cmbVchrTypeId.SelectedItem)).Other["Vchr_Type_Store_Effect"], 0) < 0)
                {
                    if (ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, 0).To<decimal>() == 115.To<decimal>())
                    {
                        vInvoicesD_Item.Invd_Price_All = ToolsShare.Nvl(vDicItemDetails["PROFIT_PERCENT_PRICE"], 0D);
                        vInvoicesD_Item.Invd_Price = ToolsShare.Nvl(vDicItemDetails["PROFIT_PERCENT_PRICE"], 0D);
                    }
                    else if (ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, 0).To<decimal>() == 116.To<decimal>())
                    {
                        vInvoicesD_Item.Invd_Price_All = ToolsShare.Nvl(vDicItemDetails["PROFIT_PERCENT_PRICE1"], 0D);
                        vInvoicesD_Item.Invd_Price = ToolsShare.Nvl(vDicItemDetails["PROFIT_PERCENT_PRICE1"], 0D);
                    }
                    else
                    {
                        vInvoicesD_Item.Invd_Price_All = 0;
                        vInvoicesD_Item.Invd_Price = 0;
                    }
                }
                if (!(RENVAREXCommonDic.SpecialSetting["Active_Cost_Expiration_Date"] == 1 && _VchrTypeWindowScreen == 53)) // Expired Item
                {
                    // Cost is cleared first, except for screen 53 with
                    // Active_Cost_Expiration_Date, where the row's existing Invd_Cost is kept.
                    vInvoicesD_Item.Invd_Cost = 0;
                }

                if (vDicGetOptions.ContainsKey("Cost"))
                {
                    // _sp1Cost is a page field that is not reset here, so without Cost it keeps
                    // the value from an earlier item.
                    _sp1Cost = ToolsShare.Nvl(vDicItemDetails["INVD_COST"], 0D);
                }
                // For screens 55, 59, 62, 63 or original type 63, cost is the price less the line
                // sub-discount plus the invoice-level percent discount. Example: price 200,
                // sub-discount 5 and invoice discount 10 give 200 - 200 * 15 / 100 = 170.
                if (_VchrTypeWindowScreen == 55 || _VchrTypeWindowScreen == 59 || _VchrTypeWindowScreen == 62 || _VchrTypeWindowScreen == 63 || _VchrTypeIdOriginal == 63M)
                {
                    vInvoicesD_Item.Invd_Cost = vInvoicesD_Item.Invd_Price;
                    vInvoicesD_Item.Invd_Cost = vInvoicesD_Item.Invd_Cost - (vInvoicesD_Item.Invd_Cost * ((vInvoicesD_Item.Invd_Discount_Percent_Sub + _OneNotRoundedInvoiceAcc.Inv_Percent_Discount) / 100));
                }
                else if (!(RENVAREXCommonDic.SpecialSetting["Active_Cost_Expiration_Date"] == 1 && _VchrTypeWindowScreen == 53)) // Expired Item
                {
                    // Elsewhere cost is the per-unit cost scaled by the packet factor, e.g.
                    // _sp1Cost 4 with packet 12 gives 48.
                    vInvoicesD_Item.Invd_Cost = _sp1Cost * ToolsShare.Nvl(vInvoicesD_Item.Invd_Packet, 0D);
                }
                if (vDicGetOptions.ContainsKey("CostInWard"))
                {
                    // CostInWard replaces whatever price was chosen above with INVD_COST times the
                    // packet, so it must stay after the price branches for its price to win.
                    vInvoicesD_Item.Invd_Price_All = ToolsShare.Nvl(vDicItemDetails["INVD_COST"], 0D) * ToolsShare.Nvl(vInvoicesD_Item.Invd_Packet, 0D);
                    vInvoicesD_Item.Invd_Price = ToolsShare.Nvl(vDicItemDetails["INVD_COST"], 0D) * ToolsShare.Nvl(vInvoicesD_Item.Invd_Packet, 0D);
                }
                vInvoicesD_Item.Invd_F_Cost = 0;
                // Foreign amounts follow Divide_On_Currency_Rate: when it is 1, local values are
                // multiplied by Rate_Amount, otherwise they are divided by it. A null rate counts
                // as 1, so the foreign value then equals the local one. Example: a price of 300
                // with rate 3 gives 900 when multiplying and 100 when dividing.
                if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                {
                    vInvoicesD_Item.Invd_F_Price_All = ToolsShare.Nvl(vInvoicesD_Item.Invd_Price_All, 0D) * ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 1D);
                    vInvoicesD_Item.Invd_F_Price = ToolsShare.Nvl(vInvoicesD_Item.Invd_Price_All, 0D) * ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 1D);
                }
                else
                {
                    vInvoicesD_Item.Invd_F_Price_All = ToolsShare.Nvl(vInvoicesD_Item.Invd_Price_All, 0D) / ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 1D);
                    vInvoicesD_Item.Invd_F_Price = ToolsShare.Nvl(vInvoicesD_Item.Invd_Price_All, 0D) / ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 1D);
                }

                // The customs price and the cost below are converted by the same
                // multiply-or-divide rule.
                if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                {
                    vInvoicesD_Item.Invd_F_Customs_Price = ToolsShare.Nvl(vInvoicesD_Item.Invd_Customs_Price, 0D) * ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 1D);
                }
                else
                {
                    vInvoicesD_Item.Invd_F_Customs_Price = ToolsShare.Nvl(vInvoicesD_Item.Invd_Customs_Price, 0D) / ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 1D);
                }

                if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                {
                    vInvoicesD_Item.Invd_F_Cost = vInvoicesD_Item.Invd_Cost * ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 1D);
                }
                else
                {
                    vInvoicesD_Item.Invd_F_Cost = vInvoicesD_Item.Invd_Cost / ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 1D);
                }

                // On the normal path the stock and batch fields are read here, after price and
                // cost, with the same rules as on the AppearStore path.
                if (vDicGetOptions.ContainsKey("Quantity") && vDicItemDetails.ContainsKey("CURRENT_QUANTITY"))
                {
                    if (RENVAREXCommonDic.SpecialSetting["Active_Expiration_Date"] == 1)
                    {
                        vInvoicesD_Item.Invd_Id_Ref = ToolsShare.Nvl(vDicItemDetails["INVD_ID_REF"], 0).To<decimal?>();
                        vInvoicesD_Item.Invd_P_Num = ToolsShare.Nvl(vDicItemDetails["INVD_P_NUM"], "");
                        vInvoicesD_Item.Invd_Exp_Date = ToolsShare.Nvl(vDicItemDetails["INVD_EXP_DATE"], "");
                        intInvd_Ref_Count = ToolsShare.Nvl(vDicItemDetails["INVD_REF_COUNT"], 0);
                    }
                    _CurrentQuantity = ToolsShare.Nvl(vDicItemDetails["CURRENT_QUANTITY"], 0D);
                }
            }
            #endregion

            //================================================================
            //-------------------------Accounts---------------------------

            #region Accounts
            vInvoicesD_Item.Acc_Id_Export = 0.To<decimal?>();
            // The account ids and the reference amount are reset to 0 first, so a key missing from
            // the details never leaves the previous item's account on the row.
            vInvoicesD_Item.Acc_Id = 0.To<decimal?>();
            vInvoicesD_Item.Itm_Acc_Ref_Amount = 0D;
            vInvoicesD_Item.Acc_Id_Export_2 = 0.To<decimal?>();
            vInvoicesD_Item.Acc_Id_2 = 0.To<decimal?>();

            if (vDicItemDetails.ContainsKey("INVD_SALESMAN_PRICE"))
            {
                // INVD_SALESMAN_DISCOUNT_PERCENT is read without a check, so it must be present
                // whenever INVD_SALESMAN_PRICE is.
                _OneNotRoundedInvoicesDItems.Invd_Salesman_Price = ToolsShare.Nvl(vDicItemDetails["INVD_SALESMAN_PRICE"], 0D);
                _OneNotRoundedInvoicesDItems.Invd_Salesman_Discount_Percent = ToolsShare.Nvl(vDicItemDetails["INVD_SALESMAN_DISCOUNT_PERCENT"], 0D);
            }

            if (vDicItemDetails.ContainsKey("ITM_ID"))
            {
                vInvoicesD_Item.Itm_Id = ToolsShare.Nvl(vDicItemDetails["ITM_ID"], 0).To<decimal?>();
            }

            if (vDicItemDetails.ContainsKey("ACC_ID"))
            {
                vInvoicesD_Item.Acc_Id = ToolsShare.Nvl(vDicItemDetails["ACC_ID"], 0).To<decimal?>();
            }
            if (vDicItemDetails.ContainsKey("ACC_ID_EXPORT"))
            {
                vInvoicesD_Item.Acc_Id_Export = ToolsShare.Nvl(vDicItemDetails["ACC_ID_EXPORT"], 0).To<decimal?>();
            }
            if (vDicItemDetails.ContainsKey("ITM_ACC_REF_AMOUNT"))
            {
                vInvoicesD_Item.Itm_Acc_Ref_Amount = ToolsShare.Nvl(vDicItemDetails["ITM_ACC_REF_AMOUNT"], 0D);
            }
            if (vDicItemDetails.ContainsKey("ACC_ID_2"))
            {
                vInvoicesD_Item.Acc_Id_2 = ToolsShare.Nvl(vDicItemDetails["ACC_ID_2"], 0).To<decimal?>();
            }
            if (vDicItemDetails.ContainsKey("ACC_ID_EXPORT_2"))
            {
                vInvoicesD_Item.Acc_Id_Export_2 = ToolsShare.Nvl(vDicItemDetails["ACC_ID_EXPORT_2"], 0).To<decimal?>();
            }

            #endregion

            //================================================================
            //-------------------------Quantity---------------------------
            #region Quantity

            if (!(vDicGetOptions.ContainsKey("IsExcel") || vDicGetOptions.ContainsKey("DoNotResetQuantity")))
            {
                // Unless the row comes from Excel or DoNotResetQuantity is given, the bonus is
                // cleared and the quantity is set to 1. The length, width, number and, with the
                // height setting, height fields are also set to 1 when those settings show them.
                // Each value is mirrored into its text box.
                vInvoicesD_Item.Invd_Bonus = 0;
                sp1txtInvdBonus.Text = ToolsShare.Nvl(vInvoicesD_Item.Invd_Bonus, "");
                if (RENVAREXCommonDic.SpecialSetting["Appear_Hight_Width_Count"] == 1 || RENVAREXCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                {
                    vInvoicesD_Item.Invd_Length = 1;
                    sp1txtInvdLength.Text = ToolsShare.Nvl(vInvoicesD_Item.Invd_Length, "");
                    vInvoicesD_Item.Invd_Width = 1;
                    sp1txtInvdWidth.Text = ToolsShare.Nvl(vInvoicesD_Item.Invd_Width, "");

                    if (RENVAREXCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                    {
                        vInvoicesD_Item.Invd_Height = 1;
                        sp1txtInvdHeight.Text = ToolsShare.Nvl(vInvoicesD_Item.Invd_Height, "");
                    }
                    vInvoicesD_Item.Invd_Number = 1;
                    sp1txtInvdNumber.Text = ToolsShare.Nvl(vInvoicesD_Item.Invd_Number, "");
                }
                vInvoicesD_Item.Invd_Quantity = 1;
                sp1txtInvdQuantity.Text = ToolsShare.Nvl(vInvoicesD_Item.Invd_Quantity, "");

                // With INV_CheckQuantityAfterEnterItem and a store effect below 0, the quantity
                // handling runs at once, with _sp1MessageEditValFlage set to 0 before the call.
                if (RENVAREXCommonDic.SpecialSetting["INV_CheckQuantityAfterEnterItem"] == 1 && ToolsShare.Nvl(((ListOfCombo)(cmbVchrTypeId.SelectedItem)).Other["Vchr_Type_Store_Effect"], 0) < 0)
                {
                    _TextChangedFlag.Value = true;
                    _sp1MessageEditValFlage = 0;
                    sp1txtInvdQuantity_LostFocus(null, null);
                }
            }

            /////////////////////////////////////

            int i = 0;
            // i first serves as a flag here: AddFromMainItems_84 sets it to 1, which skips the
            // merge below.
            if (vDicGetOptions != null && vDicGetOptions.ContainsKey("AddFromMainItems_84"))
            {
                i = 1;
            }
            // On screen 84, when the item is not added from the main items, the grid rows are
            // scanned for the same Itm_Id, and i is reused as the row index. The first match is
            // passed with vInvoicesD_Item to Tools.CopyEntity, and its index becomes _sp1RowIndex.
            // The current-row fields, unit combo and packet text are then loaded from
            // vInvoicesD_Item, and the add button reads Edit, so the line is edited rather than
            // added again.
            if ((_VchrTypeWindowScreen == 84) && ToolsShare.Nvl(i, 0) == 0)
            {
                i = 0;
                foreach (var obj in _ObsInvoicesDItems)
                {
                    if (vInvoicesD_Item.Itm_Id == obj.Itm_Id)
                    {
                        Tools.CopyEntity(vInvoicesD_Item, obj);
                        _sp1RowIndex = i;
                        _InvdId = ToolsShare.Nvl(vInvoicesD_Item.Invd_Id, 0).To<decimal?>();
                        _ComIdItemClass = ToolsShare.Nvl(vInvoicesD_Item.Com_Id_Item_Class, 0).To<decimal?>();
                        _ItmId = ToolsShare.Nvl(vInvoicesD_Item.Itm_Id, 0).To<decimal?>();
                        _ComIdClassification = ToolsShare.Nvl(vInvoicesD_Item.Com_Id_Classification, 0).To<decimal?>();
                        _InvdJoinInvCost = ToolsShare.Nvl(vInvoicesD_Item.Invd_Join_Inv_Cost, 0D);
                        sp1cmbUnitId.SelectedValue = ToolsShare.Nvl(vInvoicesD_Item.Unit_Id, 0M);
                        sp1txtInvdPacket.Text = ToolsShare.Nvl(vInvoicesD_Item.Invd_Packet, 0D).ToString(CommonValues.DigitFormat);
                        _OneNotRoundedInvoicesDItems.Unit_Id = ToolsShare.Nvl(vInvoicesD_Item.Unit_Id, 0).To<decimal?>();
                        _OneNotRoundedInvoicesDItems.Invd_Packet = ToolsShare.Nvl(vInvoicesD_Item.Invd_Packet, 0D);

                        txbAddRow.Text = RENVAREXMessages.Edit;
                        // A quantity-movement record is added only when none exists yet for this
                        // row's temporary key and the item class is 120. Qtx and Cu_Qtx both start
                        // at (quantity + bonus) * packet, e.g. (3 + 1) * 12 = 48.
                        if (_obsQuantityMovement.Count(c => c.Row_Index == _OneNotRoundedInvoicesDItems.Invd_Guid_Key_Temp) == 0 && vInvoicesD_Item.Com_Id_Item_Class == 120.To<decimal>())
                        {
                            _Invoice_Quantity_Movement = new Invoice_Quantity_Movement();
                            _Invoice_Quantity_Movement.Itm_Id = ToolsShare.Nvl(vInvoicesD_Item.Itm_Id, 0).To<decimal?>();
                            _Invoice_Quantity_Movement.Invd_Id = ToolsShare.Nvl(vInvoicesD_Item.Invd_Id, 0).To<decimal?>();
                            _Invoice_Quantity_Movement.Invd_Id_Ref = ToolsShare.Nvl(vInvoicesD_Item.Invd_Id_Ref, 0).To<decimal?>();
                            _Invoice_Quantity_Movement.Row_Index = _OneNotRoundedInvoicesDItems.Invd_Guid_Key_Temp;
                            _Invoice_Quantity_Movement.Qtx = (ToolsShare.Nvl(vInvoicesD_Item.Invd_Quantity, 0D) + ToolsShare.Nvl(vInvoicesD_Item.Invd_Bonus, 0D)) * ToolsShare.Nvl(vInvoicesD_Item.Invd_Packet, 0D);
                            _Invoice_Quantity_Movement.Cu_Qtx = (ToolsShare.Nvl(vInvoicesD_Item.Invd_Quantity, 0D) + ToolsShare.Nvl(vInvoicesD_Item.Invd_Bonus, 0D)) * ToolsShare.Nvl(vInvoicesD_Item.Invd_Packet, 0D);
                            // The movement takes the row's detail store when stores show per line
                            // and the screen is neither 84 nor 63; otherwise it takes the header
                            // store. Because this loop runs only on screen 84, the header store is
                            // the one assigned here.
                            if ((RENVAREXCommonDic.SpecialSetting["Appear_Store"] == 1 || (RENVAREXCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52M))) && _VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
                            {
                                _Invoice_Quantity_Movement.Stor_Id = ToolsShare.Nvl(vInvoicesD_Item.Stor_Id_Details, 0).To<decimal?>();
                            }
                            else
                            {
                                _Invoice_Quantity_Movement.Stor_Id = ToolsShare.Nvl(cmbStorId.SelectedValue, 0).To<decimal?>();
                            }
                            _obsQuantityMovement.Add(_Invoice_Quantity_Movement);
                        }
                        // break stops at the first matching row, so i is left as that row's index.
                        break;
                    }
                    i++;
                }
            }
            /////////////////////////////////////
            string strObjFocusChange = "";

            // The field named here is the one CalculatDetailWithFormat treats as just edited. With
            // invoice rounding active and the invoice date, compared as a number, on or after
            // RoundFromDate, it is the foreign or local unit price, chosen by the foreign-currency
            // check box. Otherwise it is the price-all field.
            if (RENVAREXCommonDic.SpecialSetting["ActiveRoundInvoice"] == 1 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInvVchrDate.Text), 0) >= ToolsShare.Nvl(CommonValues.RoundFromDate, 0))
            {
                if (ToolsShare.Nvl(ckbInvIsWithForeignCurrencyFlag.IsChecked, false))
                {
                    strObjFocusChange = "sp1txtInvdFPrice";
                }
                else
                {
                    strObjFocusChange = "sp1txtInvdPrice";
                }
            }
            else
            {
                strObjFocusChange = "sp1txtInvdPriceAll";
            }


            // Excel rows are calculated on the passed item through the two-argument overload;
            // other rows use the one-argument overload.
            if (vDicGetOptions.ContainsKey("IsExcel"))
            {
                CalculatDetailWithFormat(strObjFocusChange, vInvoicesD_Item);
            }
            else
            {
                CalculatDetailWithFormat(strObjFocusChange);
            }

            // Non-Excel rows rerun the quantity handling after the amounts have been recalculated.
            if (!vDicGetOptions.ContainsKey("IsExcel"))
            {
                _TextChangedFlag.Value = true;
                sp1txtInvdQuantity_LostFocus(null, null);
            }

            #endregion

            //================================================================

            _MybusyIndicatorCount = 0;//for the reflect on enabled on MybusyIndicator
            MybusyIndicator.IsBusy = false;
            // Focus goes to the add-row button or to the item name; Add_Auto_Row_When_Enter_Num
            // then moves it to the item number field, overriding either choice.
            if (vDicGetOptions.ContainsKey("btnAddRowFocus"))
            {
                btnAddRow.Focus();
            }
            else
            {
                sp1txtItmName.Focus();
                sp1txtItmName.SelectAll();
            }
            if (RENVAREXCommonDic.SpecialSetting["Add_Auto_Row_When_Enter_Num"] == 1)
            {
                sp1txtItmNum.Focus();
                sp1txtItmNum.SelectAll();
            }
            // The batch search opens only when the details reported at least one batch reference
            // and DoNotOpenExpDateSearch is absent. intInvd_Ref_Count is set only under
            // Active_Expiration_Date with stock data, so it is 0 otherwise.
            if (!vDicGetOptions.ContainsKey("DoNotOpenExpDateSearch")
                && intInvd_Ref_Count > 0)
            {
                sp1btnInvdOutQSearch_Click(null, null);
            }

            // For type-52 screens with reserved sale orders, a positive INVD_ID_COUNT opens the
            // reservation search. Otherwise, when _ChangInvoicedFlag is set, the link to an
            // invoiced document is cleared on the row and in its text box.
            if (ToolsShare.Nvl(_VchrTypeWindowScreen, "").StartsWith("52") && RENVAREXCommonDic.SpecialSetting["ActiveSaleOrderReservedInSales"] == 1)
            {
                if (ToolsShare.Nvl(intInvdIdCount, 0) > 0)
                {
                    SearchItmOrderReservation("");
                }
                else if (_ChangInvoicedFlag.NvlIntToBool(false))
                {
                    _OneNotRoundedInvoicesDItems.Invd_Id_Ref_Invoiced = 0;
                    _OneNotRoundedInvoicesDItems.Invd_Invoiced_Vchr_Num = "";
                    sp1txtInvdInvoicedVchrNum.Text = "";
                }
            }

            // btnAddRowClick commits the row through the add button's handler before the discount
            // percent and fourth unit price below are stored.
            if (vDicGetOptions.ContainsKey("btnAddRowClick"))
            {
                btnAddRow_Click(null, null);
            }

            // Both values are reset to 0 when their options are missing, so they never carry a
            // previous item's figures.
            if (vDicGetOptions.ContainsKey("ItmDiscountPercent"))
            {
                _sp1ItmDiscountPercent = ToolsShare.Nvl(vDicItemDetails["ITM_DISCOUNT_PERCENT"], 0D);
            }
            else
            {
                _sp1ItmDiscountPercent = 0D;
            }
            if (vDicGetOptions.ContainsKey("ItmUnitPrice4"))
            {
                _sp1ItmUnitPrice4 = ToolsShare.Nvl(vDicItemDetails["ITM_UNIT_PRICE4"], 0D);
            }
            else
            {
                _sp1ItmUnitPrice4 = 0D;
            }
        }
    }
}

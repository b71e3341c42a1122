/*
 * Handles three steps of the invoice page: it finishes a delete call, checks and saves, and
 * switches between local and foreign amount fields. Delete_Completed reads the UserState tag set
 * by the caller. It removes a single detail row, a package of rows, or the whole invoice from the
 * client-side collections, then recalculates totals. btnSave_Click validates the page, recomputes
 * each row's unit cost from its total cost and quantity, and hands over to PageSave.
 * GetDebitBalance_Completed blocks saving when the projected customer balance breaks the credit
 * limit or an allowed-period amount is due, otherwise it calls SaveM. The busy indicator and
 * _obsDeletedEntitiesInfo are shared state that each path resets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Threading;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Acc;

using RENVAREX.Silverlight.AccVouchersService;
using RENVAREX.Silverlight.InvInvoicesService;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        /// <summary>
        /// Local data is removed only in this callback, after the server has answered. An error
        /// answer leaves the grid and collections as they were. The UserState tag ("DET", "PACKAG"
        /// or "MAIN") picks what is removed. An unknown tag, or "MAIN" with no loaded invoice,
        /// removes nothing and only clears the busy indicator.
        /// </summary>
        public void Delete_Completed(object sender, RENVAREX.Silverlight.InvInvoicesService.DeleteCompletedEventArgs e)
        {
            try
            {
                // Tools.IsErrorEntity returns "CONTINUE" for a good result, and any other string
                // is the message to show. The pending delete info and the busy counter are cleared
                // first so the page does not stay locked in a busy state after a failed delete.
                string pErrorMessage = Tools.IsErrorEntity(e.Result);
                if (pErrorMessage != "CONTINUE")
                {
                    _obsDeletedEntitiesInfo.Clear();
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(pErrorMessage);
                    return;
                }
            }
            catch
            {
                // If reading e.Result throws, the same state is reset before the exception is
                // rethrown. The page is then not left busy with stale delete info.
                _obsDeletedEntitiesInfo.Clear();
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }
            // The row to delete is found through dg1.SelectedIndex, so the grid selection must
            // still point at the deleted row when this callback runs.
            if (ToolsShare.Nvl(e.UserState, "") == "DET")
            {
                //حذف الصف من الاساس والجدول
                _obsQuantityMovement.Clear();
                _obsQuantityMovement176.Clear();
                // The serial-package entry is keyed by the row's Invd_Serial, with null treated as
                // 0. It is removed before the row itself, because after _ObsInvoicesDItems.Remove
                // the same SelectedIndex would address a different row or go out of range.
                if (HITCommonDic.SpecialSetting["Active_Serial_Number"] == 1 && _DicInvdSerialPackeg != null && _DicInvdSerialPackeg.ContainsKey(ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Serial, 0)))
                {
                    _DicInvdSerialPackeg.Remove(ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Serial, 0));
                }
                _ObsInvoicesDItems.Remove(_ObsInvoicesDItems[dg1.SelectedIndex]);
                // Re-enables the row-entry fields and runs the cancel-row handler with null
                // arguments, so the editor no longer holds the deleted row.
                EnablePrivetFields(true);
                btnCancelRow_Click(null, null);
                //صرف تكاليف
                if (_Expenses > 0 || _CustomsExpenses > 0)//لو فى مصروفات وكان الخصم نسبة اعمل اعادة حساب لكل الصفوف
                {
                    // Customs expenses take precedence, and CheckCustomsPercent does the
                    // recalculation for that case. With plain expenses every row's share changes
                    // when a row leaves, so all details are recalculated before the header. With
                    // no expenses only the header totals need recalculating.
                    if (_CustomsExpenses > 0)
                    {
                        CheckCustomsPercent();
                    }
                    else
                    {
                        // Order matters: CalculatMain sums the detail rows, so the rows must be
                        // recalculated first or the header would total stale row values.
                        CalculatDetailAll("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                        CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                        EnableFieldUpOnDetRowCount();
                    }
                }
                else
                {
                    CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    EnableFieldUpOnDetRowCount();
                }
                // Delete info is cleared only after the local removal and the recalculation have
                // finished.
                _obsDeletedEntitiesInfo.Clear();
            }
            else if (ToolsShare.Nvl(e.UserState, "") == "PACKAG")
            {
                //حذف الصف من الاساس والجدول
                _obsQuantityMovement.Clear();
                _obsQuantityMovement176.Clear();
                // Package rows are matched by Invd_Serial, not by grid index, because they need
                // not be selected or adjacent. Rows whose serial is null or 0 are skipped. Each
                // matched serial is also dropped from the serial-package dictionary when it is
                // present there.
                foreach (InvoicesD_Items item in _obsInvoicesDItemsPackeg)
                {
                    if (ToolsShare.Nvl(item.Invd_Serial, 0) != 0)
                    {
                        if (_DicInvdSerialPackeg != null && _DicInvdSerialPackeg.ContainsKey(ToolsShare.Nvl(item.Invd_Serial, 0)))
                        {
                            _DicInvdSerialPackeg.Remove(ToolsShare.Nvl(item.Invd_Serial, 0));
                        }
                        _ObsInvoicesDItems.Remove(_ObsInvoicesDItems.Where(p => p.Invd_Serial == item.Invd_Serial).FirstOrDefault());
                    }
                }
                // Drops the package list and hides the save-package label, so a later package
                // starts from an empty state.
                _obsInvoicesDItemsPackeg = null;
                lblSavePackag.Visibility = Visibility.Collapsed;
                EnablePrivetFields(true);
                btnCancelRow_Click(null, null);
                //صرف تكاليف
                if (_Expenses > 0 || _CustomsExpenses > 0)//لو فى مصروفات وكان الخصم نسبة اعمل اعادة حساب لكل الصفوف
                {
                    // Same recalculation rule as for a single row: customs percent first, else
                    // full detail then header when expenses exist, else header only.
                    if (_CustomsExpenses > 0)
                    {
                        CheckCustomsPercent();
                    }
                    else
                    {
                        CalculatDetailAll("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                        CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                        EnableFieldUpOnDetRowCount();
                    }
                }
                else
                {
                    CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    EnableFieldUpOnDetRowCount();
                }
                _obsDeletedEntitiesInfo.Clear();
            }
            else if (ToolsShare.Nvl(e.UserState, "") == "MAIN" && _OneInvoiceAcc != null)
            {
                // Whole-invoice delete: details, header fields and voucher lines are cleared.
                _ObsInvoicesDItems.Clear();
                Tools.ClearFields(_OneInvoiceAcc);
                _obsVouchersD.Clear();

                // Housekeeper rows stay in the list, but their Inv_Hk_Id and Inv_Id are set to 0
                // so they no longer carry the deleted invoice's ids. Null amounts become 0, a null
                // rate becomes 1.0, and a null currency becomes 0.
                foreach (InvHousekeeper_Acc item in _obsInvHousekeeper_Acc)
                {
                    item.Inv_Hk_Id = 0;
                    item.Inv_Id = 0;
                    item.Inv_Hk_Amount = ToolsShare.Nvl(item.Inv_Hk_Amount, (double)0);
                    item.Inv_Hk_F_Amount = ToolsShare.Nvl(item.Inv_Hk_F_Amount, (double)0);
                    item.Inv_Hk_Rate_Amount = ToolsShare.Nvl(item.Inv_Hk_Rate_Amount, 1.0);
                    item.Cur_Id = ToolsShare.Nvl(item.Cur_Id, (decimal)0);
                    // This assignment runs on every pass, so the combo ends on the last
                    // housekeeper row's currency. With an empty list the combo is left unchanged.
                    cmbCurId2.SelectedValue = ToolsShare.Nvl(item.Cur_Id, (decimal)0);
                }
                // The displayed housekeeper total is reset to zero, formatted with the shared
                // digit format so it matches the other amount boxes.
                txtInvHkAmountTotal.Text = 0.ToString(CommonValues.DigitFormat);
                _obsDeletedEntitiesInfo.Clear();
                // After the delete the page moves to the previous record unless the window type is
                // 69. In that case it stays on the now-cleared form.
                if (ToolsShare.Nvl(_VchrTypeWindowScreen, 0) != 69)
                {
                    Navigation("PREVIOUS");
                }
            }
            // Reached on every path that did not return early, including an unmatched tag, so the
            // busy indicator is always released after a good answer.
            _MybusyIndicatorCount = 0;
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Displayed validation errors stop the save. The busy indicator is released there only
        /// when the Active_Tafgheet setting is 0, otherwise it is left for other code to handle.
        /// </summary>
        async private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            #region
            bool pIsMainDataGood = false;
            pIsMainDataGood = !validationSummary.HasDisplayedErrors;
            if (pIsMainDataGood == false)
            {
                if (HITCommonDic.SpecialSetting["Active_Tafgheet"] == 0)
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                }
                return;
            }

            // Normalizes unit cost before saving. A null Invd_Cost becomes 0, and rows with zero
            // cost are left alone. Rows with a nonzero quantity get cost = total cost / quantity.
            // Example: Invd_Total_Cost 150 and Invd_Quantity 4 gives Invd_Cost 37.5. A zero
            // quantity keeps the existing cost and avoids division by zero.
            for (int idx2 = 0; idx2 < _ObsInvoicesDItems.Count; idx2++)
            {
                if (_ObsInvoicesDItems[idx2].Invd_Cost.HasValue == false)
                {
                    _ObsInvoicesDItems[idx2].Invd_Cost = (double)0;
                }
                if (ToolsShare.Nvl(_ObsInvoicesDItems[idx2].Invd_Cost, (double)0) == 0)
                { continue; }
                if (ToolsShare.Nvl(_ObsInvoicesDItems[idx2].Invd_Quantity, 0) != 0)
                {
                    double pPrice;
                    // Null total cost is treated as 0, which would set the unit cost to 0 for that
                    // row.
                    pPrice = ToolsShare.Nvl(_ObsInvoicesDItems[idx2].Invd_Total_Cost, (double)0) / ToolsShare.Nvl(_ObsInvoicesDItems[idx2].Invd_Quantity, (double)0);
                    _ObsInvoicesDItems[idx2].Invd_Cost = pPrice;
                }
            }
            // The checks and the save that stand for this page run in PageSave.
            PageSave(sender, e);
            #endregion
        }
        #region
        /// <summary>
        /// The result is a dictionary that may hold Balance, Credit_Limit,
        /// AccAllowDebitPeriodAmount and AccAllowDebitPeriodDays. Missing keys default to 0 here,
        /// and a missing Credit_Limit skips the blocking check entirely.
        /// </summary>
        private void GetDebitBalance_Completed(object sender, RENVAREX.Silverlight.AccVouchersService.GetDebitBalanceCompletedEventArgs e)
        {
            try
            {
                // An error string is shown and the save stops. If reading the result throws, only
                // the busy indicator is cleared and execution continues to the checks below.
                string pErrorMessage = Tools.IsErrorEntity(e.Result);
                if (pErrorMessage != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(pErrorMessage);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            // A null or empty result skips every balance check and goes straight to SaveM.
            if (e.Result != null && e.Result.Count > 0)
            {
                Dictionary<string, object> pBalanceDic = e.Result;
                double pBalance = (double)0;
                if (pBalanceDic.ContainsKey("Balance"))
                {
                    pBalance = ToolsShare.Nvl(pBalanceDic["Balance"], (double)0);
                }
                double pAccAllowDebitPeriodAmount = (double)0;
                string pMeageCreditBalanceAndAllowDebit = "";
                if (pBalanceDic.Keys.Contains("AccAllowDebitPeriodAmount"))
                {
                    pAccAllowDebitPeriodAmount = ToolsShare.Nvl(pBalanceDic["AccAllowDebitPeriodAmount"], (double)0);
                }
                // Builds the balance as it would be after saving. For an existing invoice (Inv_Id
                // > 0) the previously saved total _InvTotal is taken out, so only the change
                // counts. Example: balance 1000, _InvTotal 200, on-screen total 250 gives 1050. A
                // new invoice with the same numbers gives 1250.
                if (ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, (decimal)0) > 0)
                {
                    pBalance = pBalance - _InvTotal + ToolsShare.Nvl(txtInvTotal.Text, (double)0);
                }
                else
                {
                    pBalance = pBalance + ToolsShare.Nvl(txtInvTotal.Text, (double)0);
                }
                if (pBalanceDic.Keys.Contains("Credit_Limit"))
                {
                    // The save is blocked when the projected balance is above the credit limit, or
                    // when any allowed-period amount is positive. Example: limit 1000 and
                    // projected 1050 gives 1000 - 1050 = -50, which is below 0, so the user sees
                    // the ceiling message. Both reasons are joined into one message, each on its
                    // own line.
                    if ((ToolsShare.Nvl(pBalanceDic["Credit_Limit"], (double)0) - pBalance) < 0 || pAccAllowDebitPeriodAmount > 0)
                    {
                        if ((ToolsShare.Nvl(pBalanceDic["Credit_Limit"], (double)0) - pBalance) < 0)
                        {
                            pMeageCreditBalanceAndAllowDebit = pMeageCreditBalanceAndAllowDebit + "\n" + HITMessages.AccBalaceAboveCeiling + "    " + pBalance.ToString() + " > " + ToolsShare.Nvl(pBalanceDic["Credit_Limit"], (double)0);
                        }
                        if (pAccAllowDebitPeriodAmount > 0)
                        {
                            pMeageCreditBalanceAndAllowDebit = pMeageCreditBalanceAndAllowDebit + "\n" + HITMessages.OutreachAllowedPeriod + "    " + ToolsShare.Nvl(pBalanceDic["AccAllowDebitPeriodDays"], (double)0) + "  " + HITMessages.Amount + "  " + pAccAllowDebitPeriodAmount;
                        }

                        MessageBoxPopUp.Show(pMeageCreditBalanceAndAllowDebit);
                        // نهاية الرسالة الخاصة برصيد العميل والحد الائتماني


                        MybusyIndicator.IsBusy = false;
                        return;
                    }

                }
                // نهاية الرسالة الخاصة برصيد العميل والحد الائتماني

                if (ckbRepeat.IsChecked.Value)
                {
                    // With repeat checked, the current _DoNotSaveEveryOneRow is kept in the Tmp
                    // field and forced to 1 before SaveM is called with the ADD_ROW_WITH_REPEAT
                    // tag. Otherwise SaveM gets an empty tag.
                    _DoNotSaveEveryOneRowTmp = _DoNotSaveEveryOneRow;
                    _DoNotSaveEveryOneRow = 1;
                    SaveM("ADD_ROW_WITH_REPEAT", _State);
                }
                else
                {
                    SaveM("", _State);
                }
            }
            else
            {
                // Same repeat handling as above, used when the balance service returned no data.
                if (ckbRepeat.IsChecked.Value)
                {
                    _DoNotSaveEveryOneRowTmp = _DoNotSaveEveryOneRow;
                    _DoNotSaveEveryOneRow = 1;
                    SaveM("ADD_ROW_WITH_REPEAT", _State);
                }
                else
                {
                    SaveM("", _State);
                }
            }
        }
        #endregion

        /// <summary>
        /// Toggles each amount field pair across three elements: the grid column found by name, the
        /// stack panel and the text box. When vForeignFlag is true, the fields whose names carry
        /// the F prefix become visible and their plain counterparts collapse. When it is false, the
        /// plain fields show instead. Totals are recalculated afterwards.
        /// </summary>
        void ShowForeignFields(bool vForeignFlag)
        {
            // Both branches below overwrite these starting values, so the initial assignment has
            // no effect on the result.
            Visibility pVisibilityMain = Visibility.Visible;
            Visibility pVisibilityForeign = Visibility.Collapsed;
            if (vForeignFlag == true)
            {
                pVisibilityMain = Visibility.Visible;
                pVisibilityForeign = Visibility.Collapsed;
            }
            else
            {
                pVisibilityMain = Visibility.Collapsed;
                pVisibilityForeign = Visibility.Visible;
            }

            // Only fields whose stack panel has a positive Width are toggled, and the rest keep
            // their current visibility. A panel with Width NaN (auto size) also fails the
            // comparison, since NaN > 0 is false.
            if (sp1spInvdPrice.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdPrice")].Visibility = pVisibilityForeign;
                sp1spInvdPrice.Visibility = pVisibilityForeign;
                sp1txtInvdPrice.Visibility = pVisibilityForeign;
            }
            if (sp1spInvdFPrice.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFPrice")].Visibility = pVisibilityMain;
                sp1spInvdFPrice.Visibility = pVisibilityMain;
                sp1txtInvdFPrice.Visibility = pVisibilityMain;
            }

            if (sp1spInvdPriceAll.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdPriceAll")].Visibility = pVisibilityForeign;
                sp1spInvdPriceAll.Visibility = pVisibilityForeign;
                sp1txtInvdPriceAll.Visibility = pVisibilityForeign;
            }
            if (sp1spInvdFPriceAll.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFPriceAll")].Visibility = pVisibilityMain;
                sp1spInvdFPriceAll.Visibility = pVisibilityMain;
                sp1txtInvdFPriceAll.Visibility = pVisibilityMain;
            }

            if (sp1spInvdCost.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCost")].Visibility = pVisibilityForeign;
                sp1spInvdCost.Visibility = pVisibilityForeign;
                sp1txtInvdCost.Visibility = pVisibilityForeign;
            }
            if (sp1spInvdFCost.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFCost")].Visibility = pVisibilityMain;
                sp1spInvdFCost.Visibility = pVisibilityMain;
                sp1txtInvdFCost.Visibility = pVisibilityMain;
            }
            // Commission expense fields are toggled only when the ActiveBourse setting is 1.
            if (HITCommonDic.SpecialSetting["ActiveBourse"] == 1)
            {
                if (sp1spInvdCmsnExpnss.Width > 0)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCmsnExpnss")].Visibility = pVisibilityForeign;
                    sp1spInvdCmsnExpnss.Visibility = pVisibilityForeign;
                    sp1txtInvdCmsnExpnss.Visibility = pVisibilityForeign;
                }
                if (sp1spInvdFCmsnExpnss.Width > 0)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFCmsnExpnss")].Visibility = pVisibilityMain;
                    sp1spInvdFCmsnExpnss.Visibility = pVisibilityMain;
                    sp1txtInvdFCmsnExpnss.Visibility = pVisibilityMain;
                }
            }
            // Cost-edit fields are toggled only for window types 55 and 59. The percent field has
            // no F counterpart, so it simply collapses when vForeignFlag is true.
            if (_VchrTypeWindowScreen == 55 || _VchrTypeWindowScreen == 59)
            {
                if (sp1spInvdCostEdit.Width > 0)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCostEdit")].Visibility = pVisibilityForeign;
                    sp1spInvdCostEdit.Visibility = pVisibilityForeign;
                    sp1txtInvdCostEdit.Visibility = pVisibilityForeign;

                }
                if (sp1spInvdCostEditTotal.Width > 0)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCostEditTotal")].Visibility = pVisibilityForeign;
                    sp1spInvdCostEditTotal.Visibility = pVisibilityForeign;
                    sp1txtInvdCostEditTotal.Visibility = pVisibilityForeign;

                }

                if (sp1spInvdFCostEdit.Width > 0)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFCostEdit")].Visibility = pVisibilityMain;
                    sp1spInvdFCostEdit.Visibility = pVisibilityMain;
                    sp1txtInvdFCostEdit.Visibility = pVisibilityMain;

                }

                if (sp1spInvdFCostEditTotal.Width > 0)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFCostEditTotal")].Visibility = pVisibilityMain;
                    sp1spInvdFCostEditTotal.Visibility = pVisibilityMain;
                    sp1txtInvdFCostEditTotal.Visibility = pVisibilityMain;

                }


                if (sp1spInvdCostEditPercent.Width > 0)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCostEditPercent")].Visibility = pVisibilityForeign;
                    sp1spInvdCostEditPercent.Visibility = pVisibilityForeign;
                    sp1txtInvdCostEditPercent.Visibility = pVisibilityForeign;

                }

                // Customs price fields are additionally gated by the ActiveCustomsPrice setting,
                // inside the same window-type check.
                if (HITCommonDic.SpecialSetting["ActiveCustomsPrice"] == 1)
                {
                    if (sp1spInvdCustomsPrice.Width > 0)
                    {
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCustomsPrice")].Visibility = pVisibilityForeign;
                        sp1spInvdCustomsPrice.Visibility = pVisibilityForeign;
                        sp1txtInvdCustomsPrice.Visibility = pVisibilityForeign;
                    }

                    if (sp1spInvdFCustomsPrice.Width > 0)
                    {
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFCustomsPrice")].Visibility = pVisibilityMain;
                        sp1spInvdFCustomsPrice.Visibility = pVisibilityMain;
                        sp1txtInvdFCustomsPrice.Visibility = pVisibilityMain;
                    }
                }
            }


            if (sp1spInvdTotalBeforeTax.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdTotalBeforeTax")].Visibility = pVisibilityForeign;
                sp1spInvdTotalBeforeTax.Visibility = pVisibilityForeign;
                sp1txtInvdTotalBeforeTax.Visibility = pVisibilityForeign;
            }
            if (sp1spInvdFTotalBeforeTax.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFTotalBeforeTax")].Visibility = pVisibilityMain;
                sp1spInvdFTotalBeforeTax.Visibility = pVisibilityMain;
                sp1txtInvdFTotalBeforeTax.Visibility = pVisibilityMain;
            }


            // The additional-amount fields use two alternative conditions, each pairing a
            // window-type set with its own setting. Because of the else-if the second is tested
            // only when the first fails, and both toggle the same fields.
            if ((_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52 || _VchrTypeWindowScreen == 53) && HITCommonDic.SpecialSetting["ActiveAdditionalAmountInInvoice52"] == 1)
            {
                if (sp1spInvdTotalAddAmount.Width > 0)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdTotalAddAmount")].Visibility = pVisibilityForeign;
                    sp1spInvdTotalAddAmount.Visibility = pVisibilityForeign;
                    sp1txtInvdTotalAddAmount.Visibility = pVisibilityForeign;
                }
                if (sp1spInvdFTotalAddAmount.Width > 0)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFTotalAddAmount")].Visibility = pVisibilityMain;
                    sp1spInvdFTotalAddAmount.Visibility = pVisibilityMain;
                    sp1txtInvdFTotalAddAmount.Visibility = pVisibilityMain;
                }
            }
            else if ((_VchrTypeWindowScreen == 55 || _VchrTypeWindowScreen == 56) && HITCommonDic.SpecialSetting["ActiveAdditionalAmountInInvoice55"] == 1)
            {
                if (sp1spInvdTotalAddAmount.Width > 0)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdTotalAddAmount")].Visibility = pVisibilityForeign;
                    sp1spInvdTotalAddAmount.Visibility = pVisibilityForeign;
                    sp1txtInvdTotalAddAmount.Visibility = pVisibilityForeign;
                }
                if (sp1spInvdFTotalAddAmount.Width > 0)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFTotalAddAmount")].Visibility = pVisibilityMain;
                    sp1spInvdFTotalAddAmount.Visibility = pVisibilityMain;
                    sp1txtInvdFTotalAddAmount.Visibility = pVisibilityMain;
                }
            }

            if (sp1spInvdTotalTax.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdTotalTax")].Visibility = pVisibilityForeign;
                sp1spInvdTotalTax.Visibility = pVisibilityForeign;
                sp1txtInvdTotalTax.Visibility = pVisibilityForeign;
            }
            if (sp1spInvdFTotalTax.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFTotalTax")].Visibility = pVisibilityMain;
                sp1spInvdFTotalTax.Visibility = pVisibilityMain;
                sp1txtInvdFTotalTax.Visibility = pVisibilityMain;
            }
            // For window types 178 and 179 the Temp total and price fields are toggled without a
            // Width check, and the discount fields are not touched. All other types toggle the
            // discount fields instead.
            if (_VchrTypeWindowScreen == 178 || _VchrTypeWindowScreen == 179)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdTotalTemp")].Visibility = pVisibilityForeign;
                sp1spInvdTotalTemp.Visibility = pVisibilityForeign;
                sp1txtInvdTotalTemp.Visibility = pVisibilityForeign;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdPriceAllTemp")].Visibility = pVisibilityForeign;
                sp1spInvdPriceAllTemp.Visibility = pVisibilityForeign;
                sp1txtInvdPriceAllTemp.Visibility = pVisibilityForeign;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFTotalTemp")].Visibility = pVisibilityMain;
                sp1spInvdFTotalTemp.Visibility = pVisibilityMain;
                sp1txtInvdFTotalTemp.Visibility = pVisibilityMain;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFPriceAllTemp")].Visibility = pVisibilityMain;
                sp1spInvdFPriceAllTemp.Visibility = pVisibilityMain;
                sp1txtInvdFPriceAllTemp.Visibility = pVisibilityMain;
            }
            else
            {
                if (sp1spInvdDiscountSubOne.Width > 0)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdDiscountSubOne")].Visibility = pVisibilityForeign;
                    sp1spInvdDiscountSubOne.Visibility = pVisibilityForeign;
                    sp1txtInvdDiscountSubOne.Visibility = pVisibilityForeign;
                }
                if (sp1spInvdFDiscountSubOne.Width > 0)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFDiscountSubOne")].Visibility = pVisibilityMain;
                    sp1spInvdFDiscountSubOne.Visibility = pVisibilityMain;
                    sp1txtInvdFDiscountSubOne.Visibility = pVisibilityMain;
                }
                if (sp1spInvdDiscountSub.Width > 0)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdDiscountSub")].Visibility = pVisibilityForeign;
                    sp1spInvdDiscountSub.Visibility = pVisibilityForeign;
                    sp1txtInvdDiscountSub.Visibility = pVisibilityForeign;
                }
                if (sp1spInvdFDiscountSub.Width > 0)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFDiscountSub")].Visibility = pVisibilityMain;
                    sp1spInvdFDiscountSub.Visibility = pVisibilityMain;
                    sp1txtInvdFDiscountSub.Visibility = pVisibilityMain;
                }
            }
            // Row totals and total cost are toggled for every window type, still behind the Width
            // check.
            if (sp1spInvdTotal.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdTotal")].Visibility = pVisibilityForeign;
                sp1spInvdTotal.Visibility = pVisibilityForeign;
                sp1txtInvdTotal.Visibility = pVisibilityForeign;
            }
            if (sp1spInvdFTotal.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFTotal")].Visibility = pVisibilityMain;
                sp1spInvdFTotal.Visibility = pVisibilityMain;
                sp1txtInvdFTotal.Visibility = pVisibilityMain;
            }

            if (sp1spInvdTotalCost.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdTotalCost")].Visibility = pVisibilityForeign;
                sp1spInvdTotalCost.Visibility = pVisibilityForeign;
                sp1txtInvdTotalCost.Visibility = pVisibilityForeign;
            }
            if (sp1spInvdFTotalCost.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFTotalCost")].Visibility = pVisibilityMain;
                sp1spInvdFTotalCost.Visibility = pVisibilityMain;
                sp1txtInvdFTotalCost.Visibility = pVisibilityMain;
            }
            // Totals are recalculated under the same expense rules as after a delete, so the newly
            // shown fields display current values.
            if (_Expenses > 0 || _CustomsExpenses > 0)//لو فى مصروفات وكان الخصم نسبة اعمل اعادة حساب لكل الصفوف
            {
                if (_CustomsExpenses > 0)
                {
                    CheckCustomsPercent();
                }
                else
                {
                    CalculatDetailAll("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                    CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    EnableFieldUpOnDetRowCount();
                }
            }
            else
            {
                CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                EnableFieldUpOnDetRowCount();
            }
            // Forces a layout pass on the connected scroll viewer when one is set, so the changed
            // column and field visibility is measured at once.
            if (_ScrollViewConnect != null)
            {
                _ScrollViewConnect.UpdateLayout();
            }
        }
    }
}

/*
 * Fills the clearance bill page from a clearance reference and, when asked, from a quotation,
 * through a chain of asynchronous service completions. The reference handler copies the first
 * returned record into the header controls. It then hands control to the quotation handler when
 * the call's user state holds a positive id, or to a goods-details request when either shipment
 * setting is on. Both handlers share _MybusyIndicatorCount: a handler that starts a further call
 * returns without lowering it, and only the handler that ends the chain decrements it and moves
 * focus into the form.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.AccClearBillsService;
using RENVAREX.Silverlight.AccClearReferencesService;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgClearBills : Page
    {
        #region Events

        /// <summary>
        /// Runs when the clearance-reference lookup returns. e.Result is a list whose first item is
        /// checked for an error entity before any of its fields are copied into the page.
        /// </summary>
        private void GetClrReferences_Completed(object sender, GetClrReferencesCompletedEventArgs e)
        {
            try
            {
                // IsErrorEntity returns "CONTINUE" when the first item is usable, and any other
                // text is a message to show. On error the busy count is set to zero rather than
                // decremented, so the indicator is hidden even if other calls were still counted.
                string strError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strError != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strError);
                    return;
                }
            }
            catch (Exception)
            {
                // If the result cannot be read, the indicator is cleared and the fill stops,
                // since the field assignments below index e.Result[0] directly.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                return;
            }
            // Each field goes through Nvl, with 0M as the fallback for ids and an empty string for
            // text, so a missing column still gives the control a value.
            cmbCustId.SelectedValue = ToolsShare.Nvl(e.Result[0].Cust_Id, 0M);
            _ClrRefId = ToolsShare.Nvl(e.Result[0].Clr_Ref_Id, 0M);
            txtClrRefNum.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Num, "");
            // Dates arrive as character strings and pass through Char_To_Date before they are set
            // on the date pickers.
            dtpClrRefDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(e.Result[0].Clr_Ref_Date, ""));
            _AccId = ToolsShare.Nvl(e.Result[0].Acc_Id, 0M);
            txtAccNum.Text = ToolsShare.Nvl(e.Result[0].Acc_Num, "");
            // Only one name field is shown, so the Arabic or English account name is chosen from
            // the page language _Lng.
            txtAccNameA.Text = (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(e.Result[0].Acc_Name_A, "") : ToolsShare.Nvl(e.Result[0].Acc_Name_E, ""));
            txtClrRefDecNum.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Dec_Num, "");
            txtClrRefDecType.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Dec_Type, "");
            txtClrRefDecYear.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Dec_Year, "");
            dtpClrRefDecDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(e.Result[0].Clr_Ref_Dec_Date, ""));
            txtClrRefBillOfLading.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Bill_Of_Lading, "");
            txtClrRefBillOfLadingSub.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Bill_Of_Lading_Sub, "");
            txtClrRefTrucksNum.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Trucks_Num, "");
            txtClrRefPhone.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Phone, "");
            txtClrRefSource.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Source, "");
            txtClrRefForwarder.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Forwarder, "");
            txtClrRefConsignee.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Consignee, "");
            txtClrRefGoodsDscrption.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Goods_Dscrption, "");
            cmbShipRefIdService.SelectedValue = ToolsShare.Nvl(e.Result[0].Ship_Ref_Id_Service, 0M);
            cmbShipRefIdIncoterms.SelectedValue = ToolsShare.Nvl(e.Result[0].Ship_Ref_Id_Incoterms, 0M);
            txtClrRefLoading.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Loading, "");
            txtClrRefLoadingAddresse.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Loading_Addresse, "");
            txtClrRefPod.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Pod, "");
            txtClrRefPol.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Pol, "");
            txtClrRefPaymentTerm.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Payment_Term, "");
            txtClrRefValidity.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Validity, "");
            txtClrRefTransitTime.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Transit_Time, "");
            txtClrRefCarrier.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Carrier, "");

            // Target, cost and selling fall back to 0d and are shown as text in
            // CommonValues.DigitFormat, not bound as numbers.
            txtClrRefTarget.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Target, 0d).ToString(CommonValues.DigitFormat);
            txtClrRefCost.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Cost, 0d).ToString(CommonValues.DigitFormat);
            txtClrRefSelling.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Selling, 0d).ToString(CommonValues.DigitFormat);

            txtClrRefUnloading.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Unloading, "");
            txtClrRefUnloadingAddresse.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Unloading_Addresse, "");
            dtpClrRefArrivedDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(e.Result[0].Clr_Ref_Arrived_Date, ""));
            dtpClrRefLeftDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(e.Result[0].Clr_Ref_Left_Date, ""));
            dtpClrRefReceiptGoodsDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(e.Result[0].Clr_Ref_Receipt_Goods_Date, ""));
            txtClrRefNumOfContainers.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Num_Of_Containers, "");
            txtClrRefNumOfPackags.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Num_Of_Packags, "");
            txtClrRefWeight.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Weight, "");
            // The reference type is stored on the bill header object, not in a control. The
            // quotation handler later overwrites it with "QTTN".
            _ClrBillAccountsOne.Clr_Ref_Type = ToolsShare.Nvl(e.Result[0].Clr_Ref_Type, "");
            // The reference note is copied only while the bill note is blank, so text the user
            // already typed is kept.
            if (txtBlNote.Text.Trim().Length == 0)
            {
                txtBlNote.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Note, "");
            }

            // UserState carries a quotation id. For example, a UserState of 12 requests the
            // details of quotation 12, while 0 or null falls through to the settings below. The
            // return leaves the busy count untouched, so the pending call stays counted.
            if (ToolsShare.Nvl(e.UserState, 0) > 0)
            {
                svcClearBillsClient svcClearBills = HitWcfFactory.Create<svcClearBillsClient>();
                svcClearBills.GetBilldDetailsFromQuotationCompleted += new EventHandler<GetBilldDetailsFromQuotationCompletedEventArgs>(GetBilldDetailsFromQuotation_Completed);
                svcClearBills.GetBilldDetailsFromQuotationAsync(ToolsShare.Nvl(e.UserState, 0M));
                return;
            }
            // Requests goods details for the loaded reference id with the "REF" type. Because of
            // the return, only one request is sent even when both shipment settings are on.
            if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
            {
                svcClearReferencesClient svcClearReferences = HitWcfFactory.Create<svcClearReferencesClient>();
                svcClearReferences.GetGenGoodsDetailsFromClrRefIdCompleted += new EventHandler<GetGenGoodsDetailsFromClrRefIdCompletedEventArgs>(GetGenGoodsDetailsFromClrRefId_Completed);
                svcClearReferences.GetGenGoodsDetailsFromClrRefIdAsync(ToolsShare.Nvl(_ClrRefId, 0M), "REF");
                return;
            }
            // Sends the same request as the branch above when only the shipment-info setting is
            // active.
            if (HITCommonDic.SpecialSetting["ActivateShipmentInfoInClearance"] == 1)
            {
                svcClearReferencesClient svcClearReferences = HitWcfFactory.Create<svcClearReferencesClient>();
                svcClearReferences.GetGenGoodsDetailsFromClrRefIdCompleted += new EventHandler<GetGenGoodsDetailsFromClrRefIdCompletedEventArgs>(GetGenGoodsDetailsFromClrRefId_Completed);
                svcClearReferences.GetGenGoodsDetailsFromClrRefIdAsync(ToolsShare.Nvl(_ClrRefId, 0M), "REF");
                return;
            }
            // Reached only when no further call was started, so this handler ends the chain. The
            // counter is lowered under a lock on the page, and the indicator turns off only at
            // zero. For example, a count of 2 drops to 1 and the page stays busy.
            lock (this)
            {
                _MybusyIndicatorCount -= 1; if (_MybusyIndicatorCount == 0) { MybusyIndicator.IsBusy = false; }
            }
            // When the attached-text setting is on, focus goes to the attached field and the grid
            // is left alone.
            if (HITCommonDic.SpecialSetting["AppearAtachedTextInBillClear"] == 1)
            {
                this.txtBlAttached.Focus();
                return;
            }
            // Otherwise the grid is scrolled to its amount column, which is found by name, and put
            // into edit mode so the user can type amounts at once.
            dg1.ScrollIntoView(_obsClrBillDAccounts, dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldAmount")]);
            dg1.Focus();
            dg1.BeginEdit();
        }

        /// <summary>
        /// Runs when quotation details return. e.Result is keyed by charge code id, and its first
        /// value goes through the same error check as in the reference handler.
        /// </summary>
        private void GetBilldDetailsFromQuotation_Completed(object sender, GetBilldDetailsFromQuotationCompletedEventArgs e)
        {
            try
            {
                string strError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strError != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strError);
                    return;
                }
            }
            catch (Exception)
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                return;
            }
            
            // Marks the bill's reference type as a quotation, replacing the type copied from the
            // clearance reference.
            _ClrBillAccountsOne.Clr_Ref_Type = "QTTN";
            // The reference number becomes "-" only when shipment goods and always-REF drafts are
            // both on and the screen is not the shipment quotation menu. Otherwise it is built as
            // YearDescription-bill number; for example, "Y5" and bill "37" give "Y5-37".
            if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1 && HITCommonDic.SpecialSetting["ReferencesTypeInDraftBillAlwaysREFInClearance"] == 1 && _ScreenPerm != "mnuShipmentQuotation")
            {
                txtClrRefNum.Text = "-";
            }
            else
            {
                txtClrRefNum.Text = CommonValues.YearDescription + "-" + txtBlNum.Text;
            }


            // With an empty result, the grid rows keep their current values. Otherwise every row
            // is set: rows whose charge code is in the quotation take its costs, amounts and
            // notes, and all other rows are cleared to zero and empty notes, so no earlier figures
            // remain.
            if (e.Result.Count > 0)
            {
                foreach (ClrBillDAccounts IndItem in _obsClrBillDAccounts)
                {
                    if (e.Result.ContainsKey(ToolsShare.Nvl(IndItem.Clr_Cod_Id, 0M)))
                    {
                        IndItem.Bld_Cost = ToolsShare.Nvl(e.Result[ToolsShare.Nvl(IndItem.Clr_Cod_Id, 0M)].Bld_Cost, 0d);
                        IndItem.Bld_F_Cost = ToolsShare.Nvl(e.Result[ToolsShare.Nvl(IndItem.Clr_Cod_Id, 0M)].Bld_F_Cost, 0d);
                        IndItem.Bld_Amount = ToolsShare.Nvl(e.Result[ToolsShare.Nvl(IndItem.Clr_Cod_Id, 0M)].Bld_Amount, 0d);
                        IndItem.Bld_F_Amount = ToolsShare.Nvl(e.Result[ToolsShare.Nvl(IndItem.Clr_Cod_Id, 0M)].Bld_F_Amount, 0d);
                        IndItem.Bld_Note = ToolsShare.Nvl(e.Result[ToolsShare.Nvl(IndItem.Clr_Cod_Id, 0M)].Bld_Note, "");
                        IndItem.Bld_Note2 = ToolsShare.Nvl(e.Result[ToolsShare.Nvl(IndItem.Clr_Cod_Id, 0M)].Bld_Note2, "");
                    }
                    else
                    {
                        IndItem.Bld_Cost = 0;
                        IndItem.Bld_F_Cost = 0;
                        IndItem.Bld_Amount = 0;
                        IndItem.Bld_F_Amount = 0;
                        IndItem.Bld_Note = "";
                        IndItem.Bld_Note2 = "";
                    }
                }
                // CalculateSum runs once, after all rows are updated, and only when rows were
                // changed.
                CalculateSum();
            }
            // From here on the steps match the end of the reference handler: start the
            // goods-details call, or lower the busy count and set focus.
            if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
            {
                svcClearReferencesClient svcClearReferences = HitWcfFactory.Create<svcClearReferencesClient>();
                svcClearReferences.GetGenGoodsDetailsFromClrRefIdCompleted += new EventHandler<GetGenGoodsDetailsFromClrRefIdCompletedEventArgs>(GetGenGoodsDetailsFromClrRefId_Completed);
                svcClearReferences.GetGenGoodsDetailsFromClrRefIdAsync(ToolsShare.Nvl(_ClrRefId, 0M), "REF");
                return;
            }
            if (HITCommonDic.SpecialSetting["ActivateShipmentInfoInClearance"] == 1)
            {
                svcClearReferencesClient svcClearReferences = HitWcfFactory.Create<svcClearReferencesClient>();
                svcClearReferences.GetGenGoodsDetailsFromClrRefIdCompleted += new EventHandler<GetGenGoodsDetailsFromClrRefIdCompletedEventArgs>(GetGenGoodsDetailsFromClrRefId_Completed);
                svcClearReferences.GetGenGoodsDetailsFromClrRefIdAsync(ToolsShare.Nvl(_ClrRefId, 0M), "REF");
                return;
            }
            lock (this)
            {
                _MybusyIndicatorCount -= 1; if (_MybusyIndicatorCount == 0) { MybusyIndicator.IsBusy = false; }
            }
            if (HITCommonDic.SpecialSetting["AppearAtachedTextInBillClear"] == 1)
            {
                this.txtBlAttached.Focus();
                return;
            }
            dg1.ScrollIntoView(_obsClrBillDAccounts, dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldAmount")]);
            dg1.Focus();
            dg1.BeginEdit();
        }


       
      #endregion
    }
}

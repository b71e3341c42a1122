/*
 * Switches the invoice page between an editing state (vVal true) and a browsing state (vVal false)
 * by setting IsEnabled, IsReadOnly or column IsReadOnly on its controls and on dg1 and dg3. By
 * default, entry fields, grid editing, save and cancel follow vVal, while new, edit, delete,
 * search, record navigation, print and the notice buttons take its inverse. Special settings from
 * RENVAREXCommonDic.SpecialSetting, the page fields _VchrTypeWindowScreen, _VchrTypeIdOriginal,
 * _OnlyViewEditFlag and _OpenNewFromOtherScreenFlag, and the selected voucher type's Other values
 * then override parts of that baseline. Order matters: when a control is assigned more than once,
 * the last assignment wins. The method finishes with EnableFieldUpOnDetRowCount,
 * EnablePrivetFields, EnableRetunrFields for screens 51 and 53, and the READ_ONLY call on
 * _LangPermSetting.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities;
using System.ServiceModel;
using SilverFlow.Controls;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Linq;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        #region Codes

        /// <summary>
        /// فتح زر في الشاشة
        /// </summary>
        /// <param name="vVal"></param>
        private void EnableBtnFields(Boolean vVal)
        {
            // Stores the requested mode on the page in _EnableBtnFields, so the page keeps the
            // last state this method applied.
            _EnableBtnFields = vVal;
            ckbInvInvoicedFlag.IsEnabled = vVal;
            txtAccNumHousekeeper.IsEnabled = vVal;
            btnSearchAccNumHousekeeper.IsEnabled = vVal;
            btnSearchAccNameHousekeeper.IsEnabled = vVal;
            txtAccNameHousekeeper.IsEnabled = vVal;
            txtAccNumSupplier.IsEnabled = vVal;
            btnSearchAccNameSupplier.IsEnabled = vVal;
            txtAccNameSupplier.IsEnabled = vVal;
            btnInvPosAccOther.IsEnabled = vVal;
            ckbInvIsTaxIncludedFlag.IsEnabled = vVal;

            // Voucher type used only for the store-numbering lookups below, with 0 as the Nvl
            // fallback when no type is selected.
            int xVchrTypeId= ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0);
            // When ActiveTransferredInwardVoucher is 1, selected type 175 is looked up as 62. For
            // example, selecting 175 gives xVchrTypeId 62, and a store entry with Num 62 then
            // counts as a match.
            if (RENVAREXCommonDic.SpecialSetting["ActiveTransferredInwardVoucher"] == 1 && ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0) == 175)
            {
                xVchrTypeId = 62;
            }
            //ترقيم حسب الفرع//

            if (RENVAREXCommonDic.SpecialSetting["ActiveNumberingByStore"]==1&&_lstStoresSetting!=null&&_lstStoresSetting.Where(p => p.Id == ToolsShare.Nvl(cmbStorId.SelectedValue, 0m) && p.Num == ToolsShare.Nvl(xVchrTypeId, 0)).Count() > 0)
            {
                // If store numbering is active and _lstStoresSetting has an entry whose Id is the
                // selected store and whose Num is xVchrTypeId, the store combo is locked while
                // editing and open while browsing. For example, store 3 with type 62 and an entry
                // {Id 3, Num 62} gives IsEnabled = false when vVal is true. A null list skips the
                // lookup and falls to the else branch.
                cmbStorId.IsEnabled = !vVal;
            }
            else
            {
                cmbStorId.IsEnabled = vVal;
            }
            // The second store combo follows vVal regardless of store numbering.
            cmbStorId2.IsEnabled = vVal;
            ckbInvOfferFlag.IsEnabled = vVal;
            ckbInvToAndroidFlag.IsEnabled = vVal;
            ckbInvTransferredFlag.IsEnabled = vVal;
            ckbInvIsExportInvFlag.IsEnabled = vVal;
            // Overridden later by cmbVchrTypeId.IsEnabled = !vVal, so this assignment is not the
            // combo's final state.
            cmbVchrTypeId.IsEnabled = vVal;
            cmbAccGuideIdInv.IsEnabled = vVal;
            cmbAccIdCashAccount.IsEnabled = vVal;
            cmbTaxId.IsEnabled = vVal;
            cmbComIdInvPriceOption.IsEnabled = vVal;
            cmbCurId.IsEnabled = vVal;
            txtRateAmount.IsEnabled = vVal;
            // Only screen 84 touches btnGetCostDic. On any other screen the button keeps whatever
            // state it had before this call.
            if (ToolsShare.Nvl(_VchrTypeWindowScreen, 0) == 84)
                btnGetCostDic.IsEnabled = vVal;
            if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
            {
                // With branch sub-numbering on, the branch combo is locked during editing and free
                // while browsing, the inverse of the default.
                cmbBrnchId.IsEnabled = !vVal;
            }
            else
            {
                cmbBrnchId.IsEnabled = vVal;
                
            }
            if (RENVAREXCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1)
            {
                // Same inversion for the salesman combo when salesman sub-numbering is on.
                cmbSalesManId.IsEnabled = !vVal;
            }
            else
            {
                cmbSalesManId.IsEnabled = vVal;
            }
            // Because && binds tighter than ||, this reads as: salesman sub-numbering OR branch
            // sub-numbering OR (store numbering AND the same store match as above). Any one of
            // these puts the voucher number box under the manual-entry setting.
            if (RENVAREXCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1 || RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1 || RENVAREXCommonDic.SpecialSetting["ActiveNumberingByStore"] == 1 && _lstStoresSetting != null && _lstStoresSetting.Where(p => p.Id == ToolsShare.Nvl(cmbStorId.SelectedValue, 0m) && p.Num == ToolsShare.Nvl(xVchrTypeId, 0)).Count() > 0)
            {
                // Enter_Voucher_Num_Manual_Branch = 0 keeps the voucher number box disabled in
                // both modes, because the number comes from one of the numbering schemes. Any
                // other value lets the box follow vVal.
                if (RENVAREXCommonDic.SpecialSetting["Enter_Voucher_Num_Manual_Branch"] == 0)
                {
                    txtInvVchrNum.IsEnabled = false;
                }
                else
                {
                    txtInvVchrNum.IsEnabled = vVal;
                }
            }
            else
            {
                // With none of the numbering schemes active, the voucher number is editable only
                // in editing mode.
                txtInvVchrNum.IsEnabled = vVal;
            }


            txtCostCenterNum.IsEnabled = vVal;
            txtCostCenterName.IsEnabled = vVal;
            btnSearchCostCenterName.IsEnabled = vVal;

            // On screen 53 with Active_Cost_Expiration_Date set, both cost boxes become enabled
            // and writable during editing, and disabled and read-only while browsing. On other
            // screens they are left as they were.
            if (RENVAREXCommonDic.SpecialSetting["Active_Cost_Expiration_Date"] == 1 && _VchrTypeWindowScreen == 53)
            {
                sp1txtInvdCost.IsEnabled = vVal;
                sp1txtInvdCost.IsReadOnly = !vVal;
                sp1txtInvdFCost.IsEnabled = vVal;
                sp1txtInvdFCost.IsReadOnly = !vVal;
            }

            cmbCurrentQuantityFilter.IsEnabled = vVal;
            btnCurrentQuantityExecuteFilter.IsEnabled = vVal;

            dtpInvInOutDate.IsEnabled = vVal;
            dtpInvVchrDate.IsEnabled = vVal;
            dtpInvDateFrom.IsEnabled = vVal;
            dtpInvDateTo.IsEnabled = vVal;
            txtAccNum.IsEnabled = vVal;
            btnSearchAccNum.IsEnabled = vVal;
            txtAccName.IsEnabled = vVal;

            btnSOAcc.IsEnabled = vVal;
            btnGetInvoice.IsEnabled = vVal;
            btnSearchAccName.IsEnabled = vVal;
            txtInvNote.IsEnabled = vVal;
            txtInvNote2.IsEnabled = vVal;
            txtInvCashPhon.IsEnabled = vVal;
            txtInvSpclNote1.IsEnabled = vVal;
            txtInvSpclNote2.IsEnabled = vVal;
            txtInvSpclNote3.IsEnabled = vVal;
            txtInvSpclNote4.IsEnabled = vVal;
            txtInvSpclNote5.IsEnabled = vVal;
            txtInvVisaAmount.IsEnabled = vVal;
            txtInvMasterAmount.IsEnabled = vVal;
            txtInvDeliveryAmount.IsEnabled = vVal;
            txtInvPurchasExp.IsEnabled = vVal;
            cmbInvDrivers.IsEnabled = vVal;
            txtInvPurchasesOrderNum.IsEnabled = vVal;
            btnSearchInvReturnFrom.IsEnabled = vVal;
            btnGetDg.IsEnabled = vVal;
            dtpInvDlvrDate.IsEnabled = vVal;
            dtpInvPaybackDate.IsEnabled = vVal;
            txtInvDlvrTime.IsEnabled = vVal;
            txtInvImgNum.IsEnabled = vVal;
            // sv1 follows vVal here, but the government-upload lockdown below can force it off.
            sv1.IsEnabled = vVal;
            txtInvTotalTax.IsEnabled = vVal;
            txtInvTotal.IsEnabled = vVal;
            txtInvDownpayment.IsEnabled = vVal;
            txtInvHousekeeperIncome.IsEnabled = vVal;
            txtInvFHousekeeperIncome.IsEnabled = vVal;
            txtRateAmount2.IsEnabled = vVal;
            cmbCurId2.IsEnabled = vVal;
            txtInvTotalBeforDiscount.IsEnabled = vVal;
            txtInvTotalDiscount.IsEnabled = vVal;
            txtInvPercentDiscount.IsEnabled = vVal;
            txtInvTotalAfterDiscount.IsEnabled = vVal;
            btnGetInv.IsEnabled = vVal;
            //
            btnNoticeOfTheCredit.IsEnabled = !vVal;
            btnNoticeOfTheDebit.IsEnabled = !vVal;
            btnInvoiceReturn.IsEnabled = !vVal;
            btnNoticeDebitCreditList.IsEnabled = !vVal;
            //
            dg3.IsReadOnly = !vVal;
            // dg3 and dg1 accept edits only in editing mode. The dg1 columns below are then pinned
            // read-only in both modes, because a column's IsReadOnly true holds even when the grid
            // itself is editable.
            dg1.IsReadOnly = !vVal;

            // Each column is located by name and then by its index in dg1.Columns. If the returned
            // column is not in that collection, IndexOf gives -1 and the indexer throws, so every
            // name must match a column of dg1.
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvItmSerialDesc"))].IsReadOnly = true;
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtItmNum"))].IsReadOnly = true;
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtItmNumOrginal"))].IsReadOnly = true;
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtItmNameA"))].IsReadOnly = true;
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtItmNameE"))].IsReadOnly = true;
            
                dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtStorIdDetails"))].IsReadOnly = true;
                    
                    dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtStorIdDetails2"))].IsReadOnly = true;

            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1dtpInvdExpDate"))].IsReadOnly = true;
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdPNum"))].IsReadOnly = true;

            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdLength"))].IsReadOnly = true;
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdWidth"))].IsReadOnly = true;
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdHeight"))].IsReadOnly = true;
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdNumber"))].IsReadOnly = true;
            //
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdQuantityCurnt"))].IsReadOnly = true;
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdBonusCurnt"))].IsReadOnly = true;
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdPriceCurnt"))].IsReadOnly = true;
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdPriceAllCurnt"))].IsReadOnly = true;
            //
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtUnitId"))].IsReadOnly = true;
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdPacket"))].IsReadOnly = true;
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdCost"))].IsReadOnly = true;
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdFCost"))].IsReadOnly = true;
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdCmsnExpnss"))].IsReadOnly = true;
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdFCmsnExpnss"))].IsReadOnly = true;
            //
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtTaxId"))].IsReadOnly = true;
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdTotalTax"))].IsReadOnly = true;
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdFTotalTax"))].IsReadOnly = true;
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdNote"))].IsReadOnly = true;
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdNote2"))].IsReadOnly = true;
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdNote3"))].IsReadOnly = true;
            //
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdTotalCost"))].IsReadOnly = true;
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdFTotalCost"))].IsReadOnly = true;
            //
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdTotalAddAmount"))].IsReadOnly = true;
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdFTotalAddAmount"))].IsReadOnly = true;
            //
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdSalesmanPrice"))].IsReadOnly = true;
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdSalesmanDiscountPercent"))].IsReadOnly = true;
            //
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdPriceAllTemp"))].IsReadOnly = true;
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdTotalTemp"))].IsReadOnly = true;
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdFPriceAllTemp"))].IsReadOnly = true;
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdFTotalTemp"))].IsReadOnly = true;
            dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdQuantityTemp"))].IsReadOnly = true;
            //
            btnAddRow2.IsEnabled = vVal;
            // Save follows vVal, and so does Cancel on the next line, though Cancel can be forced
            // off further down for screens opened from another screen.
            btnSave.IsEnabled = vVal;
            btnCancel.IsEnabled = vVal;
            btnAddRow.IsEnabled = vVal;
            btnGetfromMainItems.IsEnabled = vVal;
            // btnMergeDuplicate is only touched when MERGEITEMSININVOICE is 1 and the screen is
            // not 84. Otherwise its previous state is kept.
            if (RENVAREXCommonDic.SpecialSetting["MERGEITEMSININVOICE"] == 1 && _VchrTypeWindowScreen != 84)
            btnMergeDuplicate.IsEnabled = vVal;

            btnGetCurrentQuantity.IsEnabled = vVal;

            if ((_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52) && RENVAREXCommonDic.SpecialSetting["ActiveInsurance"] == 1)
            {
                btnCreateOrder.IsEnabled = !vVal;
            }

            // This if/else assigns btnCreateOrder in every case, so it sets the button's final
            // state in this method. The button takes the inverse of vVal only on screen 89 with
            // ActiveInsurance, and follows vVal everywhere else.
            if (_VchrTypeWindowScreen == 89 && RENVAREXCommonDic.SpecialSetting["ActiveInsurance"] == 1)
            {
                btnCreateOrder.IsEnabled = !vVal;
            }
            else
            {
                btnCreateOrder.IsEnabled = vVal;
            }

            // Final state of the voucher type combo before the upload lockdown: open while
            // browsing, locked while editing. This replaces the earlier vVal assignment.
            cmbVchrTypeId.IsEnabled = !vVal;
            btnGet.IsEnabled = vVal;
            // Offline-serial fetch, like btnGet, is available only while editing.
            btnGetOfflineSerial.IsEnabled = vVal;

            //

            btnOpenInv.IsEnabled = !vVal;
            // Footer-note and open-invoice buttons work only while browsing.
            btnInvFooterNote1.IsEnabled = !vVal;
            btnInvFooterNote2.IsEnabled = !vVal;
            // In View mode on screen 181, printing stays disabled in both states. Otherwise print
            // is a browse-only action.
            if (_OnlyViewEditFlag == "View" && ToolsShare.Nvl(_VchrTypeWindowScreen, 0) == 181)
            {
                btnPrint.IsEnabled = false;
            }
            else
            {
                btnPrint.IsEnabled = !vVal;
            }
            // Screens 69 and 181 never enable btnNew from here, in either mode.
            if(ToolsShare.Nvl(_VchrTypeWindowScreen, 0) == 69 
                || ToolsShare.Nvl(_VchrTypeWindowScreen, 0) == 181)
            {
                btnNew.IsEnabled = false;
            }
            else
            {
                btnNew.IsEnabled = !vVal;
            }
            // These browse-mode defaults can be turned off again by the block that follows.
            btnDelete.IsEnabled = !vVal;
            btnEdit.IsEnabled = !vVal;
            btnSearch.IsEnabled = !vVal;
            btnFirst.IsEnabled = !vVal;
            btnPrevious.IsEnabled = !vVal;
            btnNext.IsEnabled = !vVal;
            btnLast.IsEnabled = !vVal;
            ckbRepeat.IsEnabled = !vVal;
            btnInvInOutEdit.IsEnabled = !vVal;
            // Applies when a screen of type 63, 61 or 52 (or original type 63 or 52) was opened
            // from another screen with flag 1, or always on screen 181. Delete, search,
            // navigation, repeat, in/out edit and cancel are then disabled regardless of vVal. For
            // example, screen 52 opened with _OpenNewFromOtherScreenFlag 1 loses
            // First/Next/Previous/Last.
            if (((_VchrTypeWindowScreen == 63 || _VchrTypeIdOriginal == 63 || _VchrTypeWindowScreen == 61 || _VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52) && ToolsShare.Nvl(_OpenNewFromOtherScreenFlag, 0) == 1)
                || ToolsShare.Nvl(_VchrTypeWindowScreen, 0) == 181)
            {
                btnDelete.IsEnabled = false;
                // Edit stays available in this restricted case only when the page was opened in
                // Edit mode.
                if (_OnlyViewEditFlag != "Edit")
                {
                    btnEdit.IsEnabled = false;
                }
                btnSearch.IsEnabled = false;
                btnFirst.IsEnabled = false;
                btnPrevious.IsEnabled = false;
                btnNext.IsEnabled = false;
                btnLast.IsEnabled = false;
                ckbRepeat.IsEnabled = false;
                btnInvInOutEdit.IsEnabled = false;
                // Cancel is disabled even while editing in this case, overriding the vVal
                // assignment above.
                btnCancel.IsEnabled = false;
            }
            //----//
            if (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52 || _VchrTypeWindowScreen == 50)
            {
                // Reads Vchr_Type_Upload_To_Gov_Server from the selected voucher type's Other
                // values. There is no null check here, so cmbVchrTypeId must have a ListOfCombo
                // selected on these screens. If that flag and the 178_179 upload setting are both
                // 1, edit and delete are blocked in both modes.
                if (ToolsShare.Nvl(((ListOfCombo)(cmbVchrTypeId.SelectedItem)).Other["Vchr_Type_Upload_To_Gov_Server"], 0) == 1 && RENVAREXCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_178_179"] == 1)
                {
                    btnEdit.IsEnabled = false;
                    btnDelete.IsEnabled = false;
                }
            }
            if (_VchrTypeWindowScreen == 52 || _VchrTypeWindowScreen == 53 || _VchrTypeWindowScreen == 50 || _VchrTypeWindowScreen == 51)
            {
                // Same edit/delete block for screens 50 to 53, driven by the separate
                // WithOut_178_179 upload setting. Either setting alone is enough to block the
                // buttons on the screens it covers.
                if (ToolsShare.Nvl(((ListOfCombo)(cmbVchrTypeId.SelectedItem)).Other["Vchr_Type_Upload_To_Gov_Server"], 0) == 1 && RENVAREXCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_WithOut_178_179"] == 1)
                {
                    btnEdit.IsEnabled = false;
                    btnDelete.IsEnabled = false;
                }
            }
            // Runs after the header and button states above and before the detail-entry,
            // private-field and upload rules below, so those later lines win on any control they
            // share with it.
            EnableFieldUpOnDetRowCount();
            // The store-effect value of the selected type decides which detail controls apply. A
            // negative value, for example -1, disables expiry date and P number and lets the
            // out-quantity search follow vVal. Zero or a positive value does the reverse. No
            // selection falls to the else branch.
            if (cmbVchrTypeId.SelectedItem != null && ToolsShare.Nvl(((ListOfCombo)(cmbVchrTypeId.SelectedItem)).Other["Vchr_Type_Store_Effect"], 0) < 0)
            {
                sp1dtpInvdExpDate.IsEnabled = false;
                sp1txtInvdPNum.IsEnabled = false;
                sp1btnInvdOutQSearch.IsEnabled = vVal;

            }
            else
            {
                sp1dtpInvdExpDate.IsEnabled = vVal;
                sp1txtInvdPNum.IsEnabled = vVal;
                sp1btnInvdOutQSearch.IsEnabled = false;
            }
            // When either height/width count setting is on, the quantity box is disabled in both
            // modes.
            if (RENVAREXCommonDic.SpecialSetting["Appear_Hight_Width_Count"]== 1 || RENVAREXCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"]== 1)
            {
                sp1txtInvdQuantity.IsEnabled = false;
            }
            // Called before the upload lockdown, so the lockdown's false assignments override
            // anything EnablePrivetFields enables on the same controls.
            EnablePrivetFields(vVal);

            if (_VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 53 || _VchrTypeWindowScreen == 178 || _VchrTypeWindowScreen == 179)
            {
                // For screens 51, 53, 178 and 179 whose voucher type is flagged for government
                // upload while the 178_179 setting is active, most header fields, navigation and
                // grid columns are locked in both modes. This reads SelectedItem without a null
                // check, like the earlier upload blocks.
                if (ToolsShare.Nvl(((ListOfCombo)(cmbVchrTypeId.SelectedItem)).Other["Vchr_Type_Upload_To_Gov_Server"], 0) == 1 && RENVAREXCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_178_179"] == 1)
                {
                    cmbVchrTypeId.IsEnabled = false;
                    btnNew.IsEnabled = false;
                    btnEdit.IsEnabled = false;
                    btnDelete.IsEnabled = false;
                    btnSearch.IsEnabled = false;
                    btnAddRow.IsEnabled = false;
                    sv1.IsEnabled = false;
                    btnInvPosAccOther.IsEnabled = false;
                    btnGetDg.IsEnabled = false;
                    txtInvPurchasesOrderNum.IsEnabled = false;
                    btnSearchInvReturnFrom.IsEnabled = false; 
                    cmbSalesManId.IsEnabled = false;
                    cmbAccIdCashAccount.IsEnabled = false;
                    cmbTaxId.IsEnabled = false;
                    txtAccNum.IsEnabled = false;
                    txtInvVchrNum.IsEnabled = false;
                    txtAccName.IsEnabled = false;
                    btnSearchAccNum.IsEnabled = false;
                    btnSearchAccName.IsEnabled = false;
                    btnSOAcc.IsEnabled = false;
                    //
                    txtInvNote.IsEnabled = false;
                    ckbInvIsTaxIncludedFlag.IsEnabled = false;

                    cmbCurId.IsEnabled = false;
                    btn_Xml.IsEnabled = false;
              
                    txtInvTotal.IsEnabled = false;
                    dtpInvVchrDate.IsEnabled = false;
                    dtpInvDlvrDate.IsEnabled = false;
                    // On 178 and 179, only the three discount columns follow the editing state,
                    // and quantity is fixed read-only.
                    if (_VchrTypeWindowScreen == 178 || _VchrTypeWindowScreen == 179)
                    {
                        cmbAccGuideIdInv.IsEnabled = false;
                        dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdDiscountPercentSubTemp"))].IsReadOnly = !vVal;
                        dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdDiscountSubOneTemp"))].IsReadOnly = !vVal;
                        dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdDiscountSubTemp"))].IsReadOnly = !vVal;
                        dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdQuantity"))].IsReadOnly = true;
                    }
                    else if (_VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 53)
                    {
                        // On 51 and 53, the reverse applies: invoice-level discounts and the
                        // discount columns are locked, and only quantity is editable while
                        // editing.
                        txtInvTotalDiscount.IsEnabled = false;
                        txtInvPercentDiscount.IsEnabled = false;
                        // The guide-account combo is set enabled even in browse mode on these two
                        // screens, replacing the earlier vVal assignment.
                        cmbAccGuideIdInv.IsEnabled = true;
                        dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdDiscountPercentSubTemp"))].IsReadOnly = true;
                        dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdDiscountSubOneTemp"))].IsReadOnly = true;
                        dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdDiscountSubTemp"))].IsReadOnly = true;
                        dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdQuantity"))].IsReadOnly = !vVal;
                    }
                    //
                    dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1btnDelDGHeader"))].IsReadOnly = true;
                    // Row delete and edit button columns are pinned read-only, along with the
                    // price, total, cost, discount and customs columns that follow, in both modes.
                    dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1btnEditDGHeader"))].IsReadOnly = true;
                    //
                    dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdTotalBeforeTax"))].IsReadOnly = true;
                    dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdFTotalBeforeTax"))].IsReadOnly = true;
                    //
                    dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdPrice"))].IsReadOnly = true;
                    dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdFPrice"))].IsReadOnly = true;
                    dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdPriceAll"))].IsReadOnly = true;
                    dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdFPriceAll"))].IsReadOnly = true;

                    dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdTotal"))].IsReadOnly = true;
                    dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdFTotal"))].IsReadOnly = true;
                    //
                    dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdBonus"))].IsReadOnly = true;
                    //
                    dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdCostEdit"))].IsReadOnly = true;
                    dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdCostEditTotal"))].IsReadOnly = true;
                    dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdFCostEdit"))].IsReadOnly = true;
                    dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdFCostEditTotal"))].IsReadOnly = true;
                    dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdCostEditPercent"))].IsReadOnly = true;
               
                    dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdCmsnExpnss"))].IsReadOnly = true;
                    dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdFCmsnExpnss"))].IsReadOnly = true;
                    //
                    dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdDiscountSubOne"))].IsReadOnly = true;
                    dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdFDiscountSubOne"))].IsReadOnly = true;
                    dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdDiscountSub"))].IsReadOnly = true;
                    dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdFDiscountSub"))].IsReadOnly = true;
                    dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdDiscountPercentSub"))].IsReadOnly = true;

                    dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdSalePrice"))].IsReadOnly = true;
                    dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdCustomsPrice"))].IsReadOnly = true;
                    dg1.Columns[dg1.Columns.IndexOf(Tools.GetColFromColName(dg1, "dg1txtInvdFCustomsPrice"))].IsReadOnly = true;
                }
            }
            // Screens 51 and 53 get their extra field rules after all the locks above have been
            // applied.
            if (_VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 53)
            {
                EnableRetunrFields(vVal);
            }
            // Runs last, after every enable state in this method has been assigned. Nothing later
            // in this method overrides what it changes.
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");
        }
        #endregion
    }
}

/*
 * Copies one clearance bill record held in _ClrBillAccountsOne into the page's controls and
 * private fields, and resets those same controls for a blank entry. FillData passes each nullable
 * property through ToolsShare.Nvl with an empty, zero or one fallback, formats numbers with
 * CommonValues.DigitFormat and dates through Tools.Char_To_Date, and then starts an asynchronous
 * service request for the codes of the selected customer. ClearFields undoes most of that mapping,
 * empties the goods-detail and vessel-schedule collections and their panels, and rebinds both
 * grids. Both methods read the same two SpecialSetting switches, so loaded and cleared forms
 * follow the same transfer-flag and company-percent rules.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.AccClearCodesService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Shipping;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.Reference;
using System.ServiceModel;
using RENVAREX.Silverlight.Controls;
using System.ComponentModel.DataAnnotations;
using System.Windows.Browser;
using System.ServiceModel.Channels;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgClearBills : Page
    {
        private void FillData()
        {
            // _FirstLoadFlag stays 0 while the controls are being filled and is set to 1 only
            // after every field is written, so any code that reads it during the fill sees 0.
            _IsLoaded = 1;
            _FirstLoadFlag = 0;

            // Keeps the bill id the form was loaded with, or zero for a record without one.
            _BlIdOld = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Id, decimal.Zero);
            if (_ClrBillAccountsOne.Cust_Id != null)
            {
                cmbCustId.SelectedValue = _ClrBillAccountsOne.Cust_Id;
            }

            // For the SERV type with no customer on the record (null or zero), the first customer
            // entry is selected instead. _changCmbValue is 1 only for the duration of that
            // assignment.
            if (_Type == "SERV" && ToolsShare.Nvl(_ClrBillAccountsOne.Cust_Id, decimal.Zero) == 0)
            {
                _changCmbValue = 1;
                cmbCustId.SelectedIndex = 0;
                _changCmbValue = 0;
            }

            // The branch combo is set only when one of these ids is non-zero. Otherwise it keeps
            // whatever selection it already had.
            if (_BlIdFromDet != 0 || _HId != 0)
            {
                cmbBrnchId.SelectedValue = ToolsShare.Nvl(_ClrBillAccountsOne.Brnch_Id, decimal.Zero);
            }
            ckbBlIsWithForeignCurrencyFlag.IsChecked = ToolsShare.NvlIntToBool(_ClrBillAccountsOne.Bl_Is_With_Foreign_Currency_Flag,false);
            cmbCurId.SelectedValue = ToolsShare.Nvl(_ClrBillAccountsOne.Cur_Id, decimal.Zero);
            // The checkbox is set on the line above before this call, so the foreign-field
            // visibility always matches the record's flag.
            ShowForeignFields((bool)ckbBlIsWithForeignCurrencyFlag.IsChecked);
            cmbAccIdCashAccount.SelectedValue = ToolsShare.Nvl(_ClrBillAccountsOne.Acc_Guide_Id_Cash_Acc, decimal.Zero);

            txtBlNum.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Num, "");
            // A missing rate shows as 1 rather than 0. For example, a null Rate_Amount displays 1
            // in the page's digit format.
            txtRateAmount.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount, 1d).ToString(CommonValues.DigitFormat);

            _BlSubNum = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Sub_Num, 0);
            dtpBlDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Date, ""));

            _ClrRefId = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Id, decimal.Zero);
            txtClrRefNum.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Num, "");
            dtpClrRefDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Date, ""));

            _AccId = ToolsShare.Nvl(_ClrBillAccountsOne.Acc_Id, decimal.Zero);
            // The company percent is copied only when this setting equals 1. With any other value,
            // _AccCompanyPercent keeps the value it held before the load.
            if (RENVAREXCommonDic.SpecialSetting["GetCompanyPecentDisfromFirstToSecondRowClear"] == 1)
            {
                _AccCompanyPercent = ToolsShare.Nvl(_ClrBillAccountsOne.Acc_Company_Percent, 0d);
                
            }
            _WhId = ToolsShare.Nvl(_ClrBillAccountsOne.Wh_Id, decimal.Zero);
            txtAccNum.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Acc_Num, "");

            txtAccNameA.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_ClrBillAccountsOne.Acc_Name_A, "") : ToolsShare.Nvl(_ClrBillAccountsOne.Acc_Name_E, "");
            txtClrRefNum.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Num, "");
            txtClrRefDecNum.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Dec_Num, "");
            txtClrRefDecType.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Dec_Type, "");
            txtClrRefDecYear.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Dec_Year, "");

            dtpClrRefDecDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Dec_Date, ""));

            txtClrRefBillOfLading.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Bill_Of_Lading, "");
            txtClrRefBillOfLadingSub.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Bill_Of_Lading_Sub, "");
            txtClrRefGoodsDscrption.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Goods_Dscrption, "");
            txtClrRefUnloading.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Unloading, "");
            txtClrRefLoading.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Loading, "");
            txtClrRefLoadingAddresse.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Loading_Addresse, "");
            txtClrRefPod.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Pod, "");
            txtClrRefPol.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Pol, "");
            txtClrRefPaymentTerm.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Payment_Term, "");
            txtClrRefValidity.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Validity, "");
            txtClrRefTransitTime.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Transit_Time, "");
            txtClrRefCarrier.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Carrier, "");
            txtClrRefTarget.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Target, 0d).ToString(CommonValues.DigitFormat);
            txtClrRefCost.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Cost, 0d).ToString(CommonValues.DigitFormat);
            txtClrRefSelling.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Selling, 0d).ToString(CommonValues.DigitFormat);
            txtClrRefUnloadingAddresse.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Unloading_Addresse, "");

            cmbShipRefIdService.SelectedValue = ToolsShare.Nvl(_ClrBillAccountsOne.Ship_Ref_Id_Service, decimal.Zero);
            cmbShipRefIdIncoterms.SelectedValue = ToolsShare.Nvl(_ClrBillAccountsOne.Ship_Ref_Id_Incoterms, decimal.Zero);
            dtpClrRefArrivedDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Arrived_Date, ""));
            dtpClrRefLeftDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Left_Date, ""));
            dtpClrRefReceiptGoodsDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Receipt_Goods_Date, ""));

            txtClrRefNumOfContainers.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Num_Of_Containers, "");
            txtClrRefNumOfPackags.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Num_Of_Packags, "");
            txtClrRefWeight.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Weight, "");
            txtClrRefTrucksNum.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Trucks_Num, "");
            txtClrRefPhone.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Phone, "");
            txtClrRefSource.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Source, "");
            txtClrRefForwarder.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Forwarder, "");
            txtClrRefConsignee.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Consignee, "");

            // Warehouse numbers are shown only for a positive Wh_Id. The voucher type then picks
            // which one of three text boxes receives the number. Any other type leaves all three
            // boxes untouched, so they keep whatever they held before.
            if (ToolsShare.Nvl(_ClrBillAccountsOne.Wh_Id, decimal.Zero) > 0)
            {
                if (ToolsShare.Nvl(_ClrBillAccountsOne.Wh_Vchr_Type_Id, decimal.Zero) == 93)//تنازل
                {
                    txtWhFzNumWaiver.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Wh_Fz_Num, "");
                }
                else if (ToolsShare.Nvl(_ClrBillAccountsOne.Wh_Vchr_Type_Id, decimal.Zero) == 92)//فاتورة البضاعة
                {
                    txtWhFzNum.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Wh_Fz_Num, "");
                }
                else if (ToolsShare.Nvl(_ClrBillAccountsOne.Wh_Vchr_Type_Id, decimal.Zero) == 97 || ToolsShare.Nvl(_ClrBillAccountsOne.Wh_Vchr_Type_Id, decimal.Zero) == 98)//تخلية
                {
                    txtWhNum.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Wh_Num, "");
                }
            }
            // The record's transfer flag sets the checkbox only when it equals 1. A null value
            // counts as 0.
            if (ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Trans_Flag, 0) == 1)
            {
                ckbBlTransFlag.IsChecked = true;
            }
            else
            {
                ckbBlTransFlag.IsChecked = false;
            }
            // When the transfer feature is switched off (setting 0), the checkbox is forced on
            // whatever the record holds. For example, a record with Bl_Trans_Flag 0 still shows it
            // checked.
            if (RENVAREXCommonDic.SpecialSetting["Activate_Transfer_Flag_Bill"] == 0)
            {
                ckbBlTransFlag.IsChecked = true;
            }


            txtBlNote.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Note, "");
            txtBlAttached.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Attached, "");
            txtBlTotal.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Total, 0d).ToString(CommonValues.DigitFormat);
            txtBlDiscount.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Discount, 0d).ToString(CommonValues.DigitFormat);
            txtBlNet.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Net, 0d).ToString(CommonValues.DigitFormat);
            txtBlExNet.Text = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Ex_Net, 0d).ToString(CommonValues.DigitFormat);
            // Profit is worked out from the record's values, not from the text boxes. For example,
            // Bl_Net 1500 and Bl_Ex_Net 1200 display 300. A null on either side counts as 0.
            txtBlProfitNet.Text = (ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Net, 0d) - ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Ex_Net, 0d)).ToString(CommonValues.DigitFormat);

            _FirstLoadFlag = 1;

            // The busy counter is raised and the request is started together under the lock. The
            // completed handler is attached before the async call is made.
            lock (this)
            {
                _MybusyIndicatorCount++;
                svcClearCodesClient Clie = RenvarexWcfFactory.Create<svcClearCodesClient>();
                Clie.GetClrCodesFromCustIdCompleted += GetClrCodesFromCustId_Completed;
                // The customer id is read from the combo, not from the record. In the SERV case
                // above, this is the first entry's value; if nothing is selected it is zero.
                Clie.GetClrCodesFromCustIdAsync(ToolsShare.Nvl(cmbCustId.SelectedValue, decimal.Zero));
            }
        }

        /// <summary>
        /// Resets the bill to a blank entry. The customer, branch, currency and cash-account
        /// combos, the rate box, _BlIdOld and _BlSubNum are not touched and keep their current
        /// values.
        /// </summary>
        private void ClearFields()
        {
            txtBlNum.Text = "";
            dtpBlDate.Text = "";
            
            txtClrRefNum.Text = "";
            dtpClrRefDate.Text = "";
            
            // Account, warehouse and reference ids go back to zero, which FillData also uses as
            // its fallback for a missing value.
            _AccId = 0;
            ckbBlIsWithForeignCurrencyFlag.IsChecked = false;
            // This follows the same setting check as FillData, so the company percent is cleared
            // only when percent carry-over is enabled.
            if (RENVAREXCommonDic.SpecialSetting["GetCompanyPecentDisfromFirstToSecondRowClear"] == 1)
            {
                _AccCompanyPercent = 0;
                
            }
            _WhId = 0;
            txtAccNum.Text = "";

            txtAccNameA.Text = "";

            txtClrRefDecNum.Text = "";
            txtClrRefNum.Text = "";
            txtClrRefDecType.Text = "";
            txtClrRefDecYear.Text = "";

            dtpClrRefDecDate.Text = "";

            txtClrRefBillOfLading.Text = "";
            txtClrRefBillOfLadingSub.Text = "";
            txtClrRefTrucksNum.Text = "";
            txtClrRefPhone.Text = "";
            txtClrRefSource.Text = "";
            txtClrRefForwarder.Text = "";
            txtClrRefConsignee.Text = "";
            txtClrRefGoodsDscrption.Text = "";
            txtClrRefUnloading.Text = "";
            dtpClrRefArrivedDate.Text = "";
            dtpClrRefLeftDate.Text = "";
            dtpClrRefReceiptGoodsDate.Text = "";
            txtClrRefNumOfContainers.Text = "";
            txtClrRefNumOfPackags.Text = "";
            txtClrRefWeight.Text = "";
            txtClrRefLoading.Text = "";
            txtClrRefLoadingAddresse.Text = "";
            txtClrRefPod.Text = "";
            txtClrRefPol.Text = "";
            txtClrRefPaymentTerm.Text = "";
            txtClrRefValidity.Text = "";
            txtClrRefTransitTime.Text = "";
            txtClrRefCarrier.Text = "";
            // Numeric boxes are reset to zero in the shared digit format rather than left empty,
            // which matches how FillData displays a null amount.
            txtClrRefTarget.Text = (0).ToString(CommonValues.DigitFormat);
            txtClrRefCost.Text = (0).ToString(CommonValues.DigitFormat);
            txtClrRefSelling.Text = (0).ToString(CommonValues.DigitFormat);
            txtClrRefUnloadingAddresse.Text = "";

            // Both reference combos fall back to their first entry rather than to no selection.
            cmbShipRefIdService.SelectedIndex = 0;
            cmbShipRefIdIncoterms.SelectedIndex = 0;

            ckbBlTransFlag.IsChecked = false;
            // As in FillData, the transfer checkbox is forced on when the transfer feature is
            // switched off, so a cleared form shows the same state as a loaded one.
            if (RENVAREXCommonDic.SpecialSetting["Activate_Transfer_Flag_Bill"] == 0)
            {
                ckbBlTransFlag.IsChecked = true;
            }

            txtBlNote.Text = "";
            txtBlAttached.Text = "";
            txtBlTotal.Text = (0).ToString(CommonValues.DigitFormat);
            txtBlDiscount.Text = (0).ToString(CommonValues.DigitFormat);
            txtBlNet.Text = (0).ToString(CommonValues.DigitFormat);
            txtBlExNet.Text = (0).ToString(CommonValues.DigitFormat);
            txtBlProfitNet.Text = (0).ToString(CommonValues.DigitFormat);

            _ClrRefId = 0;

            // The collection is emptied in place and its sub-panel fields are cleared. The same
            // instance is then assigned to dg2 again.
            _ObsGenGoodsDetails.Clear();
            clearFieldsSp2();
            dg2.ItemsSource = _ObsGenGoodsDetails;

            // The vessel schedule is reset in the same sequence as the goods details: the
            // collection is emptied, its panel fields are cleared, and dg3 is rebound to the same
            // collection.
            _ObsClrVesselSchedule.Clear();
            ClearFieldsSp3();
            dg3.ItemsSource = _ObsClrVesselSchedule;
        }
    }
}

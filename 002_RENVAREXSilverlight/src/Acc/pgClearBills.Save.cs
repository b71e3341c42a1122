/*
 * Saves the clearance bill screen and recovers when the chosen bill number already exists. Save
 * copies the header, the reference fields and the grid lines into service entities and sends them
 * in one call. Save_Completed either reloads the stored bill through GetClrBillFromBlId_Completed,
 * or, on a duplicate key, asks the service for the current maximum number with the state
 * "ChangeNum". GetMaxBillNum_Completed then puts maximum plus one into both txtBlNum and
 * _ClrBillAccountsOne, may generate the reference number, and on "ChangeNum" calls Save again, so
 * the retry travels the same path. _ClrBillsOne is rebuilt on every Save and read again in
 * Save_Completed for its bill type.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.AccClearBillsService;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgClearBills : Page
    {
        #region Save

        /// <summary>
        /// Builds the bill (ClrBills), its reference (ClrReferences) and its lines (ClrBillsD) from _ClrBillAccountsOne,
        /// the reference fields and _obsClrBillDAccounts, and sends them with the goods details, the vessel schedule
        /// and the rows to delete in one SaveAsync call. state is "" for a plain save and "DrftToBill" to turn a draft
        /// into a bill. The reply comes back in Save_Completed.
        /// </summary>
        private void Save(string state)
        {
            // A fresh entity is built on every call, so nothing from an earlier attempt carries
            // over. Save_Completed reads its Bl_Type when it asks for a new number.
            _ClrBillsOne = new ClrBills();
            _ClrBillsOne.Acc_Guide_Id_Cash_Acc = ToolsShare.Nvl(_ClrBillAccountsOne.Acc_Guide_Id_Cash_Acc, decimal.Zero);
            _ClrBillsOne.Acc_Id = ToolsShare.Nvl(_ClrBillAccountsOne.Acc_Id, decimal.Zero);
            _ClrBillsOne.Bl_Date = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Date, "");
            _ClrBillsOne.Bl_Discount = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Discount, 0d);
            _ClrBillsOne.Bl_Ex_Net = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Ex_Net, 0d);
            _ClrBillsOne.Bl_Id = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Id, decimal.Zero);
            _ClrBillsOne.Bl_Net = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Net, 0d);
            _ClrBillsOne.Bl_Note = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Note, "");
            _ClrBillsOne.Bl_Attached = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Attached, "");
            _ClrBillsOne.Bl_Num = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Num, "");
            _ClrBillsOne.Bl_Sub_Num = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Sub_Num, 0);
            _ClrBillsOne.Bl_Total = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Total, 0d);
            // The transfer flag is sent as stored. It is the same flag that SearchBillRef filters
            // by when _BillTransFlag is not -1.
            _ClrBillsOne.Bl_Trans_Flag = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Trans_Flag, 0);
            // Phone and truck number come from the reference text boxes, not from
            // _ClrBillAccountsOne, so the bill and the reference (set further down) always carry
            // the same values.
            _ClrBillsOne.Bl_Phone = ToolsShare.Nvl(txtClrRefPhone.Text, "");
            _ClrBillsOne.Bl_Trucks_Num = ToolsShare.Nvl(txtClrRefTrucksNum.Text, "");
            // Branch and currency come from the combo boxes rather than _ClrBillAccountsOne. An
            // unselected combo sends 0.
            _ClrBillsOne.Brnch_Id = ToolsShare.Nvl(cmbBrnchId.SelectedValue, decimal.Zero);
            // The bill and the reference share _ClrRefId, and that shared id links them on the
            // service side of the call.
            _ClrBillsOne.Clr_Ref_Id = ToolsShare.Nvl(_ClrRefId, decimal.Zero);
            _ClrBillsOne.Cust_Id = ToolsShare.Nvl(_ClrBillAccountsOne.Cust_Id, decimal.Zero);
            _ClrBillsOne.Year_Id = ToolsShare.Nvl(_ClrBillAccountsOne.Year_Id, decimal.Zero);
            _ClrBillsOne.Wh_Id = ToolsShare.Nvl(_ClrBillAccountsOne.Wh_Id, decimal.Zero);
            // The check box becomes 0 or 1; an undetermined state is sent as 0.
            _ClrBillsOne.Bl_Is_With_Foreign_Currency_Flag = ToolsShare.NvlBoolToInt(ckbBlIsWithForeignCurrencyFlag.IsChecked, 0);
            _ClrBillsOne.Cur_Id = ToolsShare.Nvl(cmbCurId.SelectedValue, decimal.Zero);
            _ClrBillsOne.Bl_F_Total = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_F_Total, 0d);
            _ClrBillsOne.Bl_F_Discount = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_F_Discount, 0d);
            _ClrBillsOne.Bl_F_Net = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_F_Net, 0d);
            // A missing rate goes out as 1, as FillData shows it.
            _ClrBillsOne.Rate_Amount = ToolsShare.Nvl(txtRateAmount.Text, 1d);
            _ClrBillsOne.Bl_Key = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Key, "");
            // The bill type is the one the searches filter by: with shipment goods active it follows the menu
            // entry (quotation, draft bill or bill), as in btnNew_Click.
            _ClrBillsOne.Bl_Type = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Type, "");
            if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
            {
                if (_ScreenPerm == "mnuShipmentQuotation")
                    _ClrBillsOne.Bl_Type = "QTTN";
                else if (_ScreenPerm == "mnuShipmentDraftBill")
                    _ClrBillsOne.Bl_Type = "DRFT";
                else
                    _ClrBillsOne.Bl_Type = "BILL";
            }

            // In the reference, the account comes from _AccId and the customer from cmbCustId. The
            // year, type and note come from _ClrBillAccountsOne, the same source as the bill
            // header.
            ClrReferences vClrReferences = new ClrReferences();
            vClrReferences.Clr_Ref_Id = ToolsShare.Nvl(_ClrRefId, decimal.Zero);
            vClrReferences.Acc_Id = ToolsShare.Nvl(_AccId, decimal.Zero);
            vClrReferences.Cust_Id = ToolsShare.Nvl(cmbCustId.SelectedValue, decimal.Zero);
            vClrReferences.Year_Id = ToolsShare.Nvl(_ClrBillAccountsOne.Year_Id, decimal.Zero);
            vClrReferences.Clr_Ref_Type = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Type, "");
            vClrReferences.Clr_Ref_Note = ToolsShare.Nvl(_ClrBillAccountsOne.Clr_Ref_Note, "");
            vClrReferences.Clr_Ref_Num = ToolsShare.Nvl(txtClrRefNum.Text, "");
            // Date pickers pass their text through Date_To_Char, so every reference date is sent
            // as text. An empty picker is given "" to convert.
            vClrReferences.Clr_Ref_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(dtpClrRefDate.Text, ""));
            vClrReferences.Clr_Ref_Dec_Num = ToolsShare.Nvl(txtClrRefDecNum.Text, "");
            vClrReferences.Clr_Ref_Dec_Type = ToolsShare.Nvl(txtClrRefDecType.Text, "");
            vClrReferences.Clr_Ref_Dec_Year = ToolsShare.Nvl(txtClrRefDecYear.Text, "");
            vClrReferences.Clr_Ref_Dec_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(dtpClrRefDecDate.Text, ""));
            vClrReferences.Clr_Ref_Bill_Of_Lading = ToolsShare.Nvl(txtClrRefBillOfLading.Text, "");
            vClrReferences.Clr_Ref_Bill_Of_Lading_Sub = ToolsShare.Nvl(txtClrRefBillOfLadingSub.Text, "");
            vClrReferences.Clr_Ref_Goods_Dscrption = ToolsShare.Nvl(txtClrRefGoodsDscrption.Text, "");
            vClrReferences.Clr_Ref_Unloading = ToolsShare.Nvl(txtClrRefUnloading.Text, "");
            vClrReferences.Clr_Ref_Loading = ToolsShare.Nvl(txtClrRefLoading.Text, "");
            vClrReferences.Clr_Ref_Loading_Addresse = ToolsShare.Nvl(txtClrRefLoadingAddresse.Text, "");
            vClrReferences.Clr_Ref_Unloading_Addresse = ToolsShare.Nvl(txtClrRefUnloadingAddresse.Text, "");
            vClrReferences.Clr_Ref_Pod = ToolsShare.Nvl(txtClrRefPod.Text, "");
            vClrReferences.Clr_Ref_Pol = ToolsShare.Nvl(txtClrRefPol.Text, "");
            vClrReferences.Clr_Ref_Payment_Term = ToolsShare.Nvl(txtClrRefPaymentTerm.Text, "");
            vClrReferences.Clr_Ref_Validity = ToolsShare.Nvl(txtClrRefValidity.Text, "");
            vClrReferences.Clr_Ref_Transit_Time = ToolsShare.Nvl(txtClrRefTransitTime.Text, "");
            vClrReferences.Clr_Ref_Carrier = ToolsShare.Nvl(txtClrRefCarrier.Text, "");
            // Target, cost and selling are parsed as double and the container count as int, each
            // with 0 as the Nvl default. Packages and weight stay text.
            vClrReferences.Clr_Ref_Target = ToolsShare.Nvl(txtClrRefTarget.Text, 0d);
            vClrReferences.Clr_Ref_Cost = ToolsShare.Nvl(txtClrRefCost.Text, 0d);
            vClrReferences.Clr_Ref_Selling = ToolsShare.Nvl(txtClrRefSelling.Text, 0d);
            vClrReferences.Ship_Ref_Id_Service = ToolsShare.Nvl(cmbShipRefIdService.SelectedValue, decimal.Zero);
            vClrReferences.Ship_Ref_Id_Incoterms = ToolsShare.Nvl(cmbShipRefIdIncoterms.SelectedValue, decimal.Zero);
            vClrReferences.Clr_Ref_Arrived_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(dtpClrRefArrivedDate.Text, ""));
            vClrReferences.Clr_Ref_Left_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(dtpClrRefLeftDate.Text, ""));
            vClrReferences.Clr_Ref_Receipt_Goods_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(dtpClrRefReceiptGoodsDate.Text, ""));
            vClrReferences.Clr_Ref_Num_Of_Containers = ToolsShare.Nvl(txtClrRefNumOfContainers.Text, 0);
            vClrReferences.Clr_Ref_Num_Of_Packags = ToolsShare.Nvl(txtClrRefNumOfPackags.Text, "");
            vClrReferences.Clr_Ref_Weight = ToolsShare.Nvl(txtClrRefWeight.Text, "");
            vClrReferences.Clr_Ref_Trucks_Num = ToolsShare.Nvl(txtClrRefTrucksNum.Text, "");
            vClrReferences.Clr_Ref_Phone = ToolsShare.Nvl(txtClrRefPhone.Text, "");
            vClrReferences.Clr_Ref_Source = ToolsShare.Nvl(txtClrRefSource.Text, "");
            vClrReferences.Clr_Ref_Forwarder = ToolsShare.Nvl(txtClrRefForwarder.Text, "");
            vClrReferences.Clr_Ref_Consignee = ToolsShare.Nvl(txtClrRefConsignee.Text, "");

            // Serials follow the grid order, starting at 1; each line takes the bill id of the header.
            _obsClrBillsD = new ObservableCollection<ClrBillsD>();
            int vSerial = 1;
            foreach (ClrBillDAccounts vLine in _obsClrBillDAccounts)
            {
                _ClrBillsDOne = new ClrBillsD();
                _ClrBillsDOne.Bl_Id = ToolsShare.Nvl(_ClrBillsOne.Bl_Id, decimal.Zero);
                // Keeping Bld_Id tells existing lines apart from new ones. Lines removed from the
                // grid are not in this loop; they travel separately in _obsDeletedEntitiesInfo.
                _ClrBillsDOne.Bld_Id = ToolsShare.Nvl(vLine.Bld_Id, decimal.Zero);
                _ClrBillsDOne.Bld_Serial = vSerial;
                _ClrBillsDOne.Clr_Cod_Id = ToolsShare.Nvl(vLine.Clr_Cod_Id, decimal.Zero);
                _ClrBillsDOne.Acc_Id = ToolsShare.Nvl(vLine.Acc_Id, decimal.Zero);
                _ClrBillsDOne.Acc_Id_Ex = ToolsShare.Nvl(vLine.Acc_Id_Ex, decimal.Zero);
                _ClrBillsDOne.Acc_Id_Ex_Credit = ToolsShare.Nvl(vLine.Acc_Id_Ex_Credit, decimal.Zero);
                _ClrBillsDOne.Bld_Amount = ToolsShare.Nvl(vLine.Bld_Amount, 0d);
                _ClrBillsDOne.Bld_Discount = ToolsShare.Nvl(vLine.Bld_Discount, 0d);
                _ClrBillsDOne.Bld_Boxs = ToolsShare.Nvl(vLine.Bld_Boxs, 0d);
                _ClrBillsDOne.Bld_Expenses = ToolsShare.Nvl(vLine.Bld_Expenses, 0d);
                _ClrBillsDOne.Bld_Weight = ToolsShare.Nvl(vLine.Bld_Weight, 0d);
                _ClrBillsDOne.Bld_Cost = ToolsShare.Nvl(vLine.Bld_Cost, 0d);
                _ClrBillsDOne.Bld_Selling = ToolsShare.Nvl(vLine.Bld_Selling, 0d);
                _ClrBillsDOne.Bld_F_Amount = ToolsShare.Nvl(vLine.Bld_F_Amount, 0d);
                _ClrBillsDOne.Bld_F_Discount = ToolsShare.Nvl(vLine.Bld_F_Discount, 0d);
                _ClrBillsDOne.Bld_F_Cost = ToolsShare.Nvl(vLine.Bld_F_Cost, 0d);
                _ClrBillsDOne.Bld_F_Expenses = ToolsShare.Nvl(vLine.Bld_F_Expenses, 0d);
                _ClrBillsDOne.Bld_Note = ToolsShare.Nvl(vLine.Bld_Note, "");
                _ClrBillsDOne.Bld_Note2 = ToolsShare.Nvl(vLine.Bld_Note2, "");
                _ClrBillsDOne.Bld_Note_Ex = ToolsShare.Nvl(vLine.Bld_Note_Ex, "");
                _ClrBillsDOne.Bld_Rcpt_Num = ToolsShare.Nvl(vLine.Bld_Rcpt_Num, "");
                // The grid shows this date as a date; it goes back in the text form the service sends.
                _ClrBillsDOne.Bld_Vchr_Date_Ex_Credit = ToolsShare.Date_To_Char(ToolsShare.Nvl(vLine.Bld_Vchr_Date_Ex_Credit, ""));
                _obsClrBillsD.Add(_ClrBillsDOne);
                vSerial++;
            }

            // The indicator is shown here and stays on until Save_Completed or the reload it
            // starts switches it off.
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcClearBillsClient proxy = RenvarexWcfFactory.Create<svcClearBillsClient>();
            proxy.SaveCompleted += new EventHandler<AccClearBillsService.SaveCompletedEventArgs>(Save_Completed);
            // A null state is sent as "", the plain save.
            proxy.SaveAsync(_ClrBillsOne, vClrReferences, _obsClrBillsD, _ObsGenGoodsDetails, _ObsClrVesselSchedule, _obsDeletedEntitiesInfo, ToolsShare.Nvl(state, ""));
        }

        /// <summary>
        /// "CONTINUE" reloads the saved bill by the id the service returns (Bl_Id). "DUPLICATE_KEY" asks for a new
        /// bill number with the "ChangeNum" state, whose handler saves again. Any other text is shown.
        /// </summary>
        private void Save_Completed(object sender, AccClearBillsService.SaveCompletedEventArgs e)
        {
            string strMessage = "";
            try
            {
                // IsErrorEntity reduces the result dictionary to a status text that is compared
                // below.
                strMessage = Tools.IsErrorEntity(e.Result);
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            // On a duplicate key the new number comes from the sub-number call, keyed by branch
            // and bill type, when Active_Branch_Sub_Num_Clear is on, and from the plain call
            // otherwise. Both tag the request "ChangeNum". The early return leaves the busy
            // indicator on for the second save.
            if (strMessage == "DUPLICATE_KEY")
            {
                svcClearBillsClient proxy = RenvarexWcfFactory.Create<svcClearBillsClient>();
                if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Clear"] == 1)
                {
                    proxy.GetMaxBillSubNumCompleted += new EventHandler<AccClearBillsService.GetMaxBillSubNumCompletedEventArgs>(GetMaxBillSubNum_Completed);
                    proxy.GetMaxBillSubNumAsync(ToolsShare.Nvl(cmbBrnchId.SelectedValue, 0M), ToolsShare.Nvl(_ClrBillsOne.Bl_Type, ""), "ChangeNum");
                }
                else
                {
                    proxy.GetMaxBillNumCompleted += new EventHandler<AccClearBillsService.GetMaxBillNumCompletedEventArgs>(GetMaxBillNum_Completed);
                    proxy.GetMaxBillNumAsync(ToolsShare.Nvl(_ClrBillsOne.Bl_Type, ""), "ChangeNum");
                }
                return;
            }
            if (strMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strMessage);
                return;
            }

            // Example: a result holding Bl_Id 57 reloads bill 57. A missing key, a null dictionary
            // or 0 only turns the indicator off.
            Dictionary<string, object> vResult = e.Result;
            decimal vBlId = vResult != null && vResult.ContainsKey("Bl_Id") ? ToolsShare.Nvl(vResult["Bl_Id"], decimal.Zero) : decimal.Zero;
            if (vBlId > 0)
            {
                // Pending deletions are cleared only once the save is confirmed, so a failed save
                // still holds them for the next attempt. The fields are disabled before the
                // reload; IsBusy stays true from Save and only its text changes.
                _obsDeletedEntitiesInfo.Clear();
                EnableBtnFields(false);
                svcClearBillsClient Client = RenvarexWcfFactory.Create<svcClearBillsClient>();
                Client.GetClrBillFromBlIdCompleted += GetClrBillFromBlId_Completed;
                Client.GetClrBillFromBlIdAsync(vBlId);
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        #endregion

        #region Get Last Bill Num
        /// <summary>
        /// The next bill number is the service's maximum plus one (a null maximum starts at 1). A reference number
        /// is generated as in GetMaxBillSubNum_Completed, and the "ChangeNum" state saves again.
        /// </summary>
        private void GetMaxBillNum_Completed(object sender, AccClearBillsService.GetMaxBillNumCompletedEventArgs e)
        {
            try
            {
                String _Reslt = Tools.IsErrorEntity(e.Result);

                if (_Reslt != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Reslt);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            // Example: a maximum of 41 gives "42", and a null maximum gives "1". The text box and
            // _ClrBillAccountsOne.Bl_Num are kept equal because Save reads the number from
            // _ClrBillAccountsOne.
            txtBlNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            _ClrBillAccountsOne.Bl_Num = txtBlNum.Text;

            // A reference number is generated only while no reference is linked (_ClrRefId 0). It
            // also needs one of three switches: the global setting, the customer's entry in
            // _DicCustAutoNumberingFlag (a customer not in the dictionary counts as 0), or the
            // user setting whose text is "1".
            if (_ClrRefId == 0)
            {
                if (RENVAREXCommonDic.SpecialSetting["Activate_Auto_Ref_Clearance_Bill"] == 1 || (_DicCustAutoNumberingFlag.ContainsKey(ToolsShare.Nvl(cmbCustId.SelectedValue, 0M)) ? _DicCustAutoNumberingFlag[ToolsShare.Nvl(cmbCustId.SelectedValue, 0M)] : 0) == 1 || ToolsShare.Nvl(CommonValues.ReadSpecialSetting("User#Activate_Auto_Ref_Clearance_Bill_UpOn_User").Set_User_Value, "") == "1")
                {
                    // With shipment goods on and the REF-type setting on, outside the quotation
                    // screen, the reference number is just "-". Otherwise it is YearDescription, a
                    // dash and the bill number, e.g. YearDescription followed by "-42".
                    if (RENVAREXCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1 && RENVAREXCommonDic.SpecialSetting["ReferencesTypeInDraftBillAlwaysREFInClearance"] == 1 && _ScreenPerm != "mnuShipmentQuotation")
                    {
                        txtClrRefNum.Text = "-";
                    }
                    else
                    {
                        txtClrRefNum.Text = CommonValues.YearDescription + "-" + txtBlNum.Text;
                    }
                }
            }

            // Only "ChangeNum" saves again, and always with state "", so a retry after a
            // "DrftToBill" save goes through as a plain save.
            if (ToolsShare.Nvl(e.UserState, "") == "ChangeNum")
            {
                Save("");
            }
        }
        #endregion
    }
}

/*
 * Switches the clearance-bill page between edit and browse states, and loads a bill through a
 * chain of asynchronous WCF calls. Navigation asks the service for the id of the first, previous,
 * next or last bill relative to the number in txtBlNum. Navigation_Completed then requests that
 * bill's header, and GetClrBillFromBlId_Completed stores it in _ClrBillAccountsOne and requests
 * its detail rows. GetClrBillDFromBlId_Completed fills _obsClrBillDAccounts and then, depending on
 * HITCommonDic.SpecialSetting, either fetches shipment goods/info (handled by
 * GetGenGoodsDetailsFromClrRefId_Completed) or calls FillData directly. Each handler checks its
 * result before starting the next request.
 */
#region « Named Region »

#region « Using »
using System;
using System.Linq;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using System.ServiceModel;
using System.Collections.ObjectModel;

using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.AccClearBillsService;
using RENVAREX.Silverlight.AccClearReferencesService;
using RENVAREX.Silverlight.Utilities;
#endregion

#endregion

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgClearBills : Page
    {
        #region Private Functions

        /// <summary>
        /// vVal true puts the page in edit mode: inputs, Save and Cancel are enabled, and New,
        /// Edit, Delete, Print, Search and the record-moving buttons are disabled. vVal false
        /// reverses this. The branch combo always takes the opposite of vVal.
        /// </summary>
        private void EnableBtnFields(bool vVal)
        {

            // Keeps the current mode in _EnableBtnFields so that other members of the page can
            // read it.
            _EnableBtnFields = vVal;
            cmbCustId.IsEnabled = vVal;
            // When branch sub numbering is active, the customer combo stays locked even in edit
            // mode, overriding the previous line.
            if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Clear"] == 1)
                cmbCustId.IsEnabled = false;
            cmbAccIdCashAccount.IsEnabled = vVal;
            // With branch sub numbering, the bill number can be typed only when manual voucher
            // numbering per branch is on. Without branch sub numbering it simply follows vVal.
            if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Clear"] == 1)
            {
                if (HITCommonDic.SpecialSetting["Enter_Voucher_Num_Manual_Branch"] == 0)
                    txtBlNum.IsEnabled = false;
                else
                    txtBlNum.IsEnabled = vVal;

            }
            else
            {
                txtBlNum.IsEnabled = vVal;
            }
            // The branch is selectable only outside edit mode. Navigation reads cmbBrnchId when
            // branch sub numbering is active.
            cmbBrnchId.IsEnabled = !vVal;
            dtpBlDate.IsEnabled = vVal;
            txtRateAmount.IsEnabled = vVal;
            cmbCurId.IsEnabled = vVal;



            // Manual-reference mode needs all three conditions: automatic reference is off
            // globally; it is off for the selected customer (a customer id missing from
            // _DicCustAutoNumberingFlag counts as 0); and the per-user setting is not "1".
            // Example: global 0, customer 7 absent from the dictionary, user value "" gives manual
            // mode. In manual mode the user picks an existing reference, so the reference detail
            // fields stay locked. In the else branch those fields are edited directly.
            if (HITCommonDic.SpecialSetting["Activate_Auto_Ref_Clearance_Bill"] == 0
                && (_DicCustAutoNumberingFlag.ContainsKey(Tools.Nvl(cmbCustId.SelectedValue, 0)) ?
                    _DicCustAutoNumberingFlag[Tools.Nvl(cmbCustId.SelectedValue, 0)] : 0) == 0
                && Tools.Nvl(CommonValues.ReadSpecialSetting("User#Activate_Auto_Ref_Clearance_Bill_UpOn_User").Set_User_Value, "") != "1")
            {
                txtClrRefNum.IsEnabled = vVal;
                btnClrRefNumSearch.IsEnabled = vVal;
                dtpClrRefDate.IsEnabled = false;
                // _Type selects which lookups open. "WH" enables the account, warehouse, free-zone
                // and waiver searches. "SERV" enables only the account. Any other type locks the
                // account fields.
                if (Tools.Nvl(_Type, "") == "WH")
                {
                    txtAccNum.IsEnabled = vVal;
                    btnSearchAccNum.IsEnabled = vVal;
                    txtAccNameA.IsEnabled = vVal;
                    btnSearchAccName.IsEnabled = vVal;
                    txtWhFzNum.IsEnabled = vVal;
                    btnSarchWhFzNum.IsEnabled = vVal;
                    txtWhFzNumWaiver.IsEnabled = vVal;
                    btnSarchWhFzNumWaiver.IsEnabled = vVal;
                    txtWhNum.IsEnabled = vVal;
                    btnSarchWhNum.IsEnabled = vVal;
                }
                else if (Tools.Nvl(_Type, "") == "SERV")
                {
                    txtAccNum.IsEnabled = vVal;
                    btnSearchAccNum.IsEnabled = vVal;
                    txtAccNameA.IsEnabled = vVal;
                    btnSearchAccName.IsEnabled = vVal;
                }
                else
                {
                    txtAccNum.IsEnabled = false;
                    btnSearchAccNum.IsEnabled = false;
                    txtAccNameA.IsEnabled = false;
                    btnSearchAccName.IsEnabled = false;

                }

                // In manual-reference mode every reference detail field is read-only, whatever
                // vVal is.
                txtClrRefDecNum.IsEnabled = false;
                txtClrRefDecType.IsEnabled = false;
                txtClrRefDecYear.IsEnabled = false;
                dtpClrRefDecDate.IsEnabled = false;
                txtClrRefBillOfLading.IsEnabled = false;
                txtClrRefBillOfLadingSub.IsEnabled = false;
                txtClrRefTrucksNum.IsEnabled = false;
                txtClrRefPhone.IsEnabled = false;
                txtClrRefSource.IsEnabled = false;
                txtClrRefForwarder.IsEnabled = false;
                txtClrRefConsignee.IsEnabled = false;
                txtClrRefTarget.IsEnabled = false;
                txtClrRefCost.IsEnabled = false;
                txtClrRefSelling.IsEnabled = false;
                txtClrRefGoodsDscrption.IsEnabled = false;
                txtClrRefLoading.IsEnabled = false;
                txtClrRefLoadingAddresse.IsEnabled = false;
                txtClrRefPol.IsEnabled = false;
                txtClrRefPod.IsEnabled = false;
                txtClrRefPaymentTerm.IsEnabled = false;
                txtClrRefValidity.IsEnabled = false;
                txtClrRefCarrier.IsEnabled = false;
                txtClrRefTransitTime.IsEnabled = false;
                txtClrRefUnloadingAddresse.IsEnabled = false;
                cmbShipRefIdService.IsEnabled = false;
                cmbShipRefIdIncoterms.IsEnabled = false;
                txtClrRefUnloading.IsEnabled = false;
                txtClrRefNumOfPackags.IsEnabled = false;
                txtClrRefWeight.IsEnabled = false;
                dtpClrRefArrivedDate.IsEnabled = false;
                dtpClrRefLeftDate.IsEnabled = false;
                dtpClrRefReceiptGoodsDate.IsEnabled = false;
                btnClrRefNumOfContainers.IsEnabled = false;
            }
            else
            {
                // In automatic-reference mode the detail grids, their add buttons and all
                // reference fields follow vVal. The reference number itself stays locked.
                btnAddRow2.IsEnabled = vVal;
                btnAddRow3.IsEnabled = vVal;
                sv2.IsEnabled = vVal;
                sv3.IsEnabled = vVal;
                txtClrRefNum.IsEnabled = false;
                // On the draft-bill screen, once the loaded bill has a positive Bl_Id, its
                // reference can no longer be searched for and replaced.
                if (_ScreenPerm == "mnuShipmentDraftBill"
                    && _ClrBillAccountsOne != null
                    && Tools.Nvl(_ClrBillAccountsOne.Bl_Id, 0) > 0)
                {
                    btnClrRefNumSearch.IsEnabled = false;
                }
                else
                {
                    btnClrRefNumSearch.IsEnabled = vVal;
                }
                dtpClrRefDate.IsEnabled = vVal;
                txtAccNum.IsEnabled = vVal;
                btnSearchAccNum.IsEnabled = vVal;
                btnSearchAccName.IsEnabled = vVal;
                txtAccNameA.IsEnabled = vVal;

                txtClrRefDecNum.IsEnabled = vVal;
                txtClrRefDecType.IsEnabled = vVal;
                txtClrRefDecYear.IsEnabled = vVal;
                dtpClrRefDecDate.IsEnabled = vVal;
                txtClrRefBillOfLading.IsEnabled = vVal;
                txtClrRefBillOfLadingSub.IsEnabled = vVal;
                txtWhFzNum.IsEnabled = vVal;
                btnSarchWhFzNum.IsEnabled = vVal;
                txtWhFzNumWaiver.IsEnabled = vVal;
                btnSarchWhFzNumWaiver.IsEnabled = vVal;
                txtWhNum.IsEnabled = vVal;
                btnSarchWhNum.IsEnabled = vVal;



                txtClrRefTrucksNum.IsEnabled = vVal;
                txtClrRefPhone.IsEnabled = vVal;
                txtClrRefSource.IsEnabled = vVal;
                txtClrRefForwarder.IsEnabled = vVal;
                txtClrRefConsignee.IsEnabled = vVal;

                txtClrRefTarget.IsEnabled = vVal;
                txtClrRefCost.IsEnabled = vVal;
                txtClrRefSelling.IsEnabled = vVal;

                txtClrRefGoodsDscrption.IsEnabled = vVal;
                txtClrRefGoodsDscrption.IsEnabled = vVal;
                txtClrRefUnloading.IsEnabled = vVal;
                txtClrRefLoading.IsEnabled = vVal;
                txtClrRefLoadingAddresse.IsEnabled = vVal;
                txtClrRefPod.IsEnabled = vVal;
                txtClrRefPol.IsEnabled = vVal;


                txtClrRefPaymentTerm.IsEnabled = vVal;
                txtClrRefValidity.IsEnabled = vVal;
                txtClrRefCarrier.IsEnabled = vVal;
                txtClrRefTransitTime.IsEnabled = vVal;
                txtClrRefUnloadingAddresse.IsEnabled = vVal;
                cmbShipRefIdService.IsEnabled = vVal;
                cmbShipRefIdIncoterms.IsEnabled = vVal;
                txtClrRefNumOfPackags.IsEnabled = vVal;
                txtClrRefWeight.IsEnabled = vVal;

                dtpClrRefArrivedDate.IsEnabled = vVal;
                dtpClrRefLeftDate.IsEnabled = vVal;
                dtpClrRefReceiptGoodsDate.IsEnabled = vVal;
                btnClrRefNumOfContainers.IsEnabled = vVal;

            }


            // These controls follow vVal in every settings combination.
            ckbBlTransFlag.IsEnabled = vVal;
            txtBlNote.IsEnabled = vVal;
            txtBlAttached.IsEnabled = vVal;
            dg1.IsReadOnly = !vVal;
            btnSave.IsEnabled = vVal;
            btnCancel.IsEnabled = vVal;
            // Actions on a whole record are offered only while not editing.
            btnNew.IsEnabled = !vVal;
            btnDrftToBill.IsEnabled = !vVal;
            btnDelete.IsEnabled = !vVal;
            btnEdit.IsEnabled = !vVal;
            btnPrint.IsEnabled = !vVal;
            btnSearch.IsEnabled = !vVal;
            btnFirst.IsEnabled = !vVal;
            btnPrevious.IsEnabled = !vVal;
            btnNext.IsEnabled = !vVal;
            btnLast.IsEnabled = !vVal;
            btntxtBlNote2.IsEnabled = !vVal;

        }

        /// <summary>
        /// vNavigation is compared case-insensitively against FIRST, PREVIOUS, NEXT and LAST. Any
        /// other value still sets the busy indicator, but no request is sent.
        /// </summary>
        private void Navigation(string vNavigation)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            if (vNavigation.ToUpper() == "FIRST"
                   || vNavigation.ToUpper() == "PREVIOUS"
                   || vNavigation.ToUpper() == "NEXT"
                   || vNavigation.ToUpper() == "LAST")
            {
                // The reply comes back to Navigation_Completed on this client's completion event.
                svcClearBillsClient Client = HitWcfFactory.Create<svcClearBillsClient>();
                Client.NavigationCompleted += Navigation_Completed;
                string vShipNum = "";

                // vShipNum tells the service which document kind to move through. It is "QTTN" on
                // the quotation screen, "DRFT" on the draft screen and "BILL" otherwise. It stays
                // empty when shipment goods are off.
                if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
                {
                    if (_ScreenPerm == "mnuShipmentQuotation")
                    {
                        vShipNum = "QTTN";
                    }
                    else if (_ScreenPerm == "mnuShipmentDraftBill")
                    {
                        vShipNum = "DRFT";
                    }
                    else
                    {
                        vShipNum = "BILL";
                    }
                }
                // The current bill number (empty string when null) is the starting point. The
                // selected branch id is sent only under branch sub numbering; otherwise -1 is sent
                // in its place.
                if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Clear"] == 1)
                {
                    Client.NavigationAsync(Tools.Nvl(txtBlNum.Text, ""), vNavigation, Tools.Nvl(cmbBrnchId.SelectedValue, 0), _BillTransFlag, vShipNum);
                }
                else
                {
                    Client.NavigationAsync(Tools.Nvl(txtBlNum.Text, ""), vNavigation, -1, _BillTransFlag, vShipNum);
                }
            }
        }
        /// <summary>
        /// Result is the id of the bill to load. An error entity, or the error of a failed call, is
        /// shown and stops the chain.
        /// </summary>
        private void Navigation_Completed(object sender, NavigationCompletedEventArgs e)
        {
            string vResultTypeString;
            try
            {
                // IsErrorEntity returns "CONTINUE" for a normal result; any other string is the
                // message to show. Reading e.Result on a failed call throws, which lands in the
                // catch.
                vResultTypeString = Tools.IsErrorEntity(e.Result);
                if (vResultTypeString != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vResultTypeString); return;

                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                // If the catch runs while e.Error is null, no message is shown and execution goes
                // on to the code below.
                if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; }
            }

            // A zero id is not sent as is; -1 is requested instead, and
            // GetClrBillFromBlId_Completed handles whatever comes back.
            if (e.Result != 0)
            {
                svcClearBillsClient Client = HitWcfFactory.Create<svcClearBillsClient>();
                Client.GetClrBillFromBlIdCompleted += GetClrBillFromBlId_Completed;
                Client.GetClrBillFromBlIdAsync(Tools.Nvl(e.Result, 0));
            }
            else
            {
                svcClearBillsClient Client = HitWcfFactory.Create<svcClearBillsClient>();
                Client.GetClrBillFromBlIdCompleted += GetClrBillFromBlId_Completed;
                Client.GetClrBillFromBlIdAsync(-1);


            }
            // The busy indicator is set again because loading continues through the next handlers.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;


        }
        /// <summary>
        /// Takes the header list returned for a bill id. Its first item becomes
        /// _ClrBillAccountsOne, and that item's Bl_Id is used to request the detail rows.
        /// </summary>
        private void GetClrBillFromBlId_Completed(object sender, GetClrBillFromBlIdCompletedEventArgs e)
        {
            string vResultTypeString;
            try
            {
                // FirstOrDefault on a null result throws, so a failed call is handled in the
                // catch.
                vResultTypeString = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (vResultTypeString != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vResultTypeString); return;

                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; }
            }
            // With no result at all, the header object is created if it is missing or reset
            // through Tools.ClearFields, and the page is cleared. Detail rows are then still
            // requested, using Bl_Id or -1 when it is null.
            if (e.Result == null)
            {
                MybusyIndicator.BusyContent = HITMessages.NoRecords;
                if (_ClrBillAccountsOne == null)
                {
                    _ClrBillAccountsOne = new RENVAREX.Entities.OtherEntities.ClrBillAccounts();
                }
                else
                {
                    Tools.ClearFields(_ClrBillAccountsOne);
                }
                ClearFields();
                svcClearBillsClient Client = HitWcfFactory.Create<svcClearBillsClient>();
                // new TimeSpan(1, 60, 0) is 1 hour plus 60 minutes, so the send timeout is 2
                // hours. It is set before the async call is started.
                Client.Endpoint.Binding.SendTimeout = new TimeSpan(1, 60, 0);
                Client.GetClrBillDFromBlIdCompleted += GetClrBillDFromBlId_Completed;
                Client.GetClrBillDFromBlIdAsync(Tools.Nvl(_ClrBillAccountsOne.Bl_Id, -1));
                return;
            }
            else
            {
                svcClearBillsClient Client = HitWcfFactory.Create<svcClearBillsClient>();
                Client.GetClrBillDFromBlIdCompleted += GetClrBillDFromBlId_Completed;
                // The timeout is set after subscribing but before the request, so it still applies
                // to this call.
                Client.Endpoint.Binding.SendTimeout = new TimeSpan(1, 60, 0);
                // An empty list is treated like a missing result. The difference is that the
                // page's ClearFields is not called here.
                if (e.Result.Count() > 0)
                {
                    _ClrBillAccountsOne = e.Result[0];
                    Client.GetClrBillDFromBlIdAsync(Tools.Nvl(_ClrBillAccountsOne.Bl_Id, 0));
                }
                else
                {
                    if (_ClrBillAccountsOne == null)
                    {
                        _ClrBillAccountsOne = new RENVAREX.Entities.OtherEntities.ClrBillAccounts();
                    }
                    else
                    {
                        Tools.ClearFields(_ClrBillAccountsOne);
                    }
                    Client.GetClrBillDFromBlIdAsync(Tools.Nvl(_ClrBillAccountsOne.Bl_Id, -1));

                }
            }
        }
        /// <summary>
        /// Stores the detail rows for the loaded header in _obsClrBillDAccounts. Each row's credit
        /// voucher date is converted with Tools.Char_To_Date, with null treated as an empty string.
        /// </summary>
        private void GetClrBillDFromBlId_Completed(object sender, GetClrBillDFromBlIdCompletedEventArgs e)
        {
            string vResultTypeString;
            try
            {
                vResultTypeString = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (vResultTypeString != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vResultTypeString); return;

                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; }
            }
            // On a null or empty result the existing collection is cleared rather than replaced,
            // so the same instance is kept. A new collection is created only if none exists yet.
            if (e.Result == null || e.Result.Count() <= 0)
            {
                if (_obsClrBillDAccounts == null)
                    _obsClrBillDAccounts = new ObservableCollection<ClrBillDAccounts>();
                else
                    _obsClrBillDAccounts.Clear();
            }
            else
            {
                // A non-empty result replaces the collection with the one returned by the service.
                _obsClrBillDAccounts = e.Result;
                foreach (RENVAREX.Entities.OtherEntities.ClrBillDAccounts item in _obsClrBillDAccounts)
                {
                    item.Bld_Vchr_Date_Ex_Credit = Tools.Char_To_Date(Tools.Nvl(item.Bld_Vchr_Date_Ex_Credit, ""));
                }
            }
            // Both shipment settings start the same goods request, keyed by the header's
            // Clr_Ref_Id (0 when null). ActivateShipmentGoods is checked first. With neither
            // setting on, FillData runs at once.
            if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
            {
                svcClearReferencesClient Client = HitWcfFactory.Create<svcClearReferencesClient>();
                Client.GetGenGoodsDetailsFromClrRefIdCompleted += GetGenGoodsDetailsFromClrRefId_Completed;
                Client.GetGenGoodsDetailsFromClrRefIdAsync(Tools.Nvl(_ClrBillAccountsOne.Clr_Ref_Id, 0));
            }
            else if (HITCommonDic.SpecialSetting["ActivateShipmentInfoInClearance"] == 1)
            {
                svcClearReferencesClient Client = HitWcfFactory.Create<svcClearReferencesClient>();
                Client.GetGenGoodsDetailsFromClrRefIdCompleted += GetGenGoodsDetailsFromClrRefId_Completed;
                Client.GetGenGoodsDetailsFromClrRefIdAsync(Tools.Nvl(_ClrBillAccountsOne.Clr_Ref_Id, 0));
            }
            else
            {
                FillData();
            }
        }
        /// <summary>
        /// Declared async void so it can await the stored procedure. It copies shipment port,
        /// address, package, validity and weight values into the reference text boxes, then calls
        /// FillData.
        /// </summary>
        private async void GetGenGoodsDetailsFromClrRefId_Completed(object sender, GetGenGoodsDetailsFromClrRefIdCompletedEventArgs e)
        {
            string vResultTypeString;
            try
            {
                vResultTypeString = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (vResultTypeString != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vResultTypeString); return;

                }
            }
            catch
            {
                // Unlike the other handlers, the catch shows no message and does not return, so
                // processing continues below.
                MybusyIndicator.IsBusy = false;
            }
            // Because of the second operand, this block runs whenever e.Result is not null.
            if ((Tools.Nvl(e.Result, 0) > 0) || e.Result != null)
            {
                DataTable vdtResult;
                // The goods procedure is used when ActivateShipmentGoods is on. Otherwise the info
                // procedure is used; this handler is only started when
                // ActivateShipmentInfoInClearance is on.
                if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
                {
                    vdtResult = await DataBase.ExecuteDataTableProcedure(new sys_SP_Sets_Acc_Invoices_ExportShipmentGoods.SPCommandBuilder(true, e.Result, 0, 0, 0, 1));
                }
                else
                {
                    vdtResult = await DataBase.ExecuteDataTableProcedure(new sys_SP_Sets_Acc_Invoices_ExportShipmentInfo.SPCommandBuilder(true, e.Result, 0, 0, 0, 1));
                }

                // Every row writes the same text boxes, so with several rows the values of the
                // last row remain.
                foreach (DataRow vRow in vdtResult.Rows)
                {
                    txtClrRefLoading.Text = vRow["Ship_Port_Loading_Value"].ToString();
                    txtClrRefUnloading.Text = vRow["Ship_Port_Unloading_Value"].ToString();
                    // The port assignments above are overwritten here. A nonzero
                    // Reverse_Ship_Port_Loading_Unloading setting swaps loading and unloading
                    // ports.
                    if (HITCommonDic.SpecialSetting["Reverse_Ship_Port_Loading_Unloading"] == 0)
                    {
                        txtClrRefLoading.Text = vRow["Ship_Port_Loading_Value"].ToString();
                        txtClrRefUnloading.Text = vRow["Ship_Port_Unloading_Value"].ToString();
                    }
                    else
                    {
                        txtClrRefLoading.Text = vRow["Ship_Port_Unloading_Value"].ToString();
                        txtClrRefUnloading.Text = vRow["Ship_Port_Loading_Value"].ToString();
                    }
                    txtClrRefLoadingAddresse.Text = vRow["Ship_Address_Loading"].ToString();
                    txtClrRefUnloadingAddresse.Text = vRow["Ship_Address_Unloading"].ToString();
                    txtClrRefNumOfPackags.Text = vRow["Ship_Num_Of_Packages"].ToString();
                    txtClrRefValidity.Text = vRow["Ship_Validity"].ToString();
                    txtClrRefNumOfPackags.Text = vRow["Ship_Num_Of_Packages"].ToString();
                    txtClrRefWeight.Text = vRow["Ship_Weight"].ToString();
                }
            }
            // FillData runs whether or not any shipment rows were returned.
            FillData();
        }
        #endregion


    }
}

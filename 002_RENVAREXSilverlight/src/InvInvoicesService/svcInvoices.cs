namespace RENVAREX.Silverlight.InvInvoicesService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="InvInvoicesService.svcInvoices")]
    public interface svcInvoices {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/InsertAndGetOfferSettingsFromMainItem", ReplyAction="urn:svcInvoices/InsertAndGetOfferSettingsFromMainItemResponse")]
        System.IAsyncResult BeginInsertAndGetOfferSettingsFromMainItem(System.Nullable<decimal> itmMainId, System.Collections.Generic.Dictionary<string, string> dic, System.AsyncCallback callback, object asyncState);
        
        string EndInsertAndGetOfferSettingsFromMainItem(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/UpdateDateForOfferSetting", ReplyAction="urn:svcInvoices/UpdateDateForOfferSettingResponse")]
        System.IAsyncResult BeginUpdateDateForOfferSetting(System.Collections.Generic.Dictionary<string, string> dicDate, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings> EndUpdateDateForOfferSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/MergeDuplicate", ReplyAction="urn:svcInvoices/MergeDuplicateResponse")]
        System.IAsyncResult BeginMergeDuplicate(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> vListInvoicesDItems, int vMode, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> EndMergeDuplicate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/UpdateInvItemsSerial", ReplyAction="urn:svcInvoices/UpdateInvItemsSerialResponse")]
        System.IAsyncResult BeginUpdateInvItemsSerial(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> vList, System.AsyncCallback callback, object asyncState);
        
        string EndUpdateInvItemsSerial(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/SaveInvOfferSettings", ReplyAction="urn:svcInvoices/SaveInvOfferSettingsResponse")]
        System.IAsyncResult BeginSaveInvOfferSettings(RENVAREX.Entities.INV.InvOfferSettings vInvOfferSetting, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.INV.InvOfferSettings EndSaveInvOfferSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/DeleteInvOfferSettings", ReplyAction="urn:svcInvoices/DeleteInvOfferSettingsResponse")]
        System.IAsyncResult BeginDeleteInvOfferSettings(RENVAREX.Entities.INV.InvOfferSettings vInvOfferSetting, System.AsyncCallback callback, object asyncState);
        
        string EndDeleteInvOfferSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetGroupItems", ReplyAction="urn:svcInvoices/GetGroupItemsResponse")]
        System.IAsyncResult BeginGetGroupItems(decimal vGroupItemId, decimal storeIdOrDepartId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings> EndGetGroupItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetInvItemById", ReplyAction="urn:svcInvoices/GetInvItemByIdResponse")]
        System.IAsyncResult BeginGetInvItemById(decimal vItmId, decimal storeIdOrDepartId, decimal vUnitId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.INV.InvItemStorePrices EndGetInvItemById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetValueFromInvId", ReplyAction="urn:svcInvoices/GetValueFromInvIdResponse")]
        System.IAsyncResult BeginGetValueFromInvId(decimal vInvId, string vColumnVame, System.AsyncCallback callback, object asyncState);
        
        decimal EndGetValueFromInvId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/UpdateOfferPriceInDataBase", ReplyAction="urn:svcInvoices/UpdateOfferPriceInDataBaseResponse")]
        System.IAsyncResult BeginUpdateOfferPriceInDataBase(RENVAREX.Entities.INV.InvOfferSettings vInvOffers, System.AsyncCallback callback, object asyncState);
        
        string EndUpdateOfferPriceInDataBase(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetInvInvoiceShowListByInvIdPrime", ReplyAction="urn:svcInvoices/GetInvInvoiceShowListByInvIdPrimeResponse")]
        System.IAsyncResult BeginGetInvInvoiceShowListByInvIdPrime(string invKeyPraime, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvInvoiceShowList> EndGetInvInvoiceShowListByInvIdPrime(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetInvPosUserAdmin", ReplyAction="urn:svcInvoices/GetInvPosUserAdminResponse")]
        System.IAsyncResult BeginGetInvPosUserAdmin(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosUserAdmin> EndGetInvPosUserAdmin(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/SaveInvPosUserAdmin", ReplyAction="urn:svcInvoices/SaveInvPosUserAdminResponse")]
        System.IAsyncResult BeginSaveInvPosUserAdmin(RENVAREX.Entities.INV.InvPosUserAdmin invPosUserAdmin, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveInvPosUserAdmin(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetInvPosAccOther", ReplyAction="urn:svcInvoices/GetInvPosAccOtherResponse")]
        System.IAsyncResult BeginGetInvPosAccOther(System.Nullable<decimal> invId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvPosAccOtherEntity> EndGetInvPosAccOther(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/SaveInvPosAccOther", ReplyAction="urn:svcInvoices/SaveInvPosAccOtherResponse")]
        System.IAsyncResult BeginSaveInvPosAccOther(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosAccOther> obsInvPosAccOther, decimal invdId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvPosAccOtherEntity> EndSaveInvPosAccOther(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/InvoiceToXmlList", ReplyAction="urn:svcInvoices/InvoiceToXmlListResponse")]
        System.IAsyncResult BeginInvoiceToXmlList(RENVAREX.Entities.DtoModels.prcInvoices_InvoiceToXmlListArg arg, System.AsyncCallback callback, object asyncState);
        
        string EndInvoiceToXmlList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/ClrBillToXmlList", ReplyAction="urn:svcInvoices/ClrBillToXmlListResponse")]
        System.IAsyncResult BeginClrBillToXmlList(RENVAREX.Entities.DtoModels.prcInvoices_ClrBillToXmlListArg arg, System.AsyncCallback callback, object asyncState);
        
        string EndClrBillToXmlList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/SaveSubmitedXmlGovResult", ReplyAction="urn:svcInvoices/SaveSubmitedXmlGovResultResponse")]
        System.IAsyncResult BeginSaveSubmitedXmlGovResult(RENVAREX.Entities.INV.InvInvoicesUploadXmlGovResult invInvoicesUxgResult, System.AsyncCallback callback, object asyncState);
        
        string EndSaveSubmitedXmlGovResult(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetMaxDraftNum", ReplyAction="urn:svcInvoices/GetMaxDraftNumResponse")]
        System.IAsyncResult BeginGetMaxDraftNum(int vYear, System.AsyncCallback callback, object asyncState);
        
        decimal EndGetMaxDraftNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetInvGoodsRequest", ReplyAction="urn:svcInvoices/GetInvGoodsRequestResponse")]
        System.IAsyncResult BeginGetInvGoodsRequest(string vDateFrom, string vDateTo, string vWhere, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoices> EndGetInvGoodsRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/SaveRequestToPurchaseorder", ReplyAction="urn:svcInvoices/SaveRequestToPurchaseorderResponse")]
        System.IAsyncResult BeginSaveRequestToPurchaseorder(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.SaveRequestToPurchaseorder_prcInvoicesArg> lst, string invVchrDate, System.Collections.Generic.Dictionary<string, object> dicOption, System.Collections.Generic.Dictionary<decimal, double> dicRequestQuantity, System.AsyncCallback callback, object asyncState);
        
        string EndSaveRequestToPurchaseorder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetListInvoice_Acc", ReplyAction="urn:svcInvoices/GetListInvoice_AccResponse")]
        System.IAsyncResult BeginGetListInvoice_Acc(string vStr, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoices> EndGetListInvoice_Acc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetInvPayReceipt", ReplyAction="urn:svcInvoices/GetInvPayReceiptResponse")]
        System.IAsyncResult BeginGetInvPayReceipt(decimal vAccId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccVoucherVoucherDV> EndGetInvPayReceipt(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/ListInvPayBillsByReceipts", ReplyAction="urn:svcInvoices/ListInvPayBillsByReceiptsResponse")]
        System.IAsyncResult BeginListInvPayBillsByReceipts(decimal vId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPayBillsByReceipts> EndListInvPayBillsByReceipts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/SaveListInvPayBillsByReceipts", ReplyAction="urn:svcInvoices/SaveListInvPayBillsByReceiptsResponse")]
        System.IAsyncResult BeginSaveListInvPayBillsByReceipts(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPayBillsByReceipts> vListInvPayBillsByReceipts, System.AsyncCallback callback, object asyncState);
        
        string EndSaveListInvPayBillsByReceipts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/ListReceiptInvoice", ReplyAction="urn:svcInvoices/ListReceiptInvoiceResponse")]
        System.IAsyncResult BeginListReceiptInvoice(decimal vAccId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndListReceiptInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/FillComboesCostCalt", ReplyAction="urn:svcInvoices/FillComboesCostCaltResponse")]
        System.IAsyncResult BeginFillComboesCostCalt(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesCostCalt(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/FillComboes", ReplyAction="urn:svcInvoices/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(int vVoucherTypes, System.Collections.Generic.Dictionary<string, decimal> vDicFlags, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/FillComboesOrderStatus", ReplyAction="urn:svcInvoices/FillComboesOrderStatusResponse")]
        System.IAsyncResult BeginFillComboesOrderStatus(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesOrderStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/SaveM", ReplyAction="urn:svcInvoices/SaveMResponse")]
        System.IAsyncResult BeginSaveM(RENVAREX.Entities.INV.InvInvoices vInvInvoicesRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvInvoicesD_Serial> vObsInvInvoicesDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement> vObsInvoiceQuantityMovement, int vCostCalculatFlag, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vObsAccVouchersD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoiceHousekeeper> vObsInvInvoiceHousekeeper, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, decimal vStorIdDetails, decimal vStorIdDetails2, int vStorEffect, int vCheckQuantity, System.Collections.Generic.Dictionary<string, object> vDicOption, int vInOutInWordAutoFillPrice, string vMode, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement> vObsInvoiceQuantityMovement176, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndSaveM(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetInvHousekeeper_Acc", ReplyAction="urn:svcInvoices/GetInvHousekeeper_AccResponse")]
        System.IAsyncResult BeginGetInvHousekeeper_Acc(decimal invId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvHousekeeper_Acc> EndGetInvHousekeeper_Acc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/SavSavedFlag", ReplyAction="urn:svcInvoices/SavSavedFlagResponse")]
        System.IAsyncResult BeginSavSavedFlag(decimal vInvId, int vInvSavedFlag, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSavSavedFlag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/SaveD", ReplyAction="urn:svcInvoices/SaveDResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.OtherEntities.InvInvoicesD_Serial))]
        System.IAsyncResult BeginSaveD(decimal vInvId, RENVAREX.Entities.INV.InvInvoicesD vOneInvInvoicesD, int vStorEffect, RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement vInvoice_Quantity_Movement, string vInvItmSerialDesc, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndSaveD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetCostDic", ReplyAction="urn:svcInvoices/GetCostDicResponse")]
        System.IAsyncResult BeginGetCostDic(string itmIds, string invVchrDate, string storId, string getFrom, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, double> EndGetCostDic(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetCostDicItmUnitBuyPrice", ReplyAction="urn:svcInvoices/GetCostDicItmUnitBuyPriceResponse")]
        System.IAsyncResult BeginGetCostDicItmUnitBuyPrice(string itmIdUnitIds, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, double> EndGetCostDicItmUnitBuyPrice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/SaveDOpeningBalance", ReplyAction="urn:svcInvoices/SaveDOpeningBalanceResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.OtherEntities.InvInvoicesD_Serial))]
        System.IAsyncResult BeginSaveDOpeningBalance(decimal vInvId, RENVAREX.Entities.INV.InvInvoicesD vOneInvInvoicesD, int vByItmNum, int vUpdateAllCost, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDOpeningBalance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/Delete", ReplyAction="urn:svcInvoices/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.Nullable<decimal> vInvId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetInvoice", ReplyAction="urn:svcInvoices/GetInvoiceResponse")]
        System.IAsyncResult BeginGetInvoice(decimal vInvId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.Invoice_Acc EndGetInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetInvIdJoin", ReplyAction="urn:svcInvoices/GetInvIdJoinResponse")]
        System.IAsyncResult BeginGetInvIdJoin(decimal vInvdId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetInvIdJoin(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetMaxInvVchrNum", ReplyAction="urn:svcInvoices/GetMaxInvVchrNumResponse")]
        System.IAsyncResult BeginGetMaxInvVchrNum(int vVchrTypeId, System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxInvVchrNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetMaxInvVchrSubNum", ReplyAction="urn:svcInvoices/GetMaxInvVchrSubNumResponse")]
        System.IAsyncResult BeginGetMaxInvVchrSubNum(System.Nullable<decimal> vSalesManId, System.Nullable<decimal> vBrnchId, System.Nullable<decimal> vStorId, System.Nullable<decimal> vPOSCenterKey, int vVchrTypeId, System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxInvVchrSubNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetMaxInvVchrSubNumValid", ReplyAction="urn:svcInvoices/GetMaxInvVchrSubNumValidResponse")]
        System.IAsyncResult BeginGetMaxInvVchrSubNumValid(string vNum, System.Nullable<decimal> vSalesManId, System.Nullable<decimal> vBrnchId, System.Nullable<decimal> vStorId, System.Nullable<decimal> vPOSCenterKey, int vVchrTypeId, System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxInvVchrSubNumValid(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/IsFoundBuyerInvNum", ReplyAction="urn:svcInvoices/IsFoundBuyerInvNumResponse")]
        System.IAsyncResult BeginIsFoundBuyerInvNum(decimal vAccId, string vInvPurchasesOrderNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<prcInvoicesVchrnumYeardesc> EndIsFoundBuyerInvNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetInvoiceD", ReplyAction="urn:svcInvoices/GetInvoiceDResponse")]
        System.IAsyncResult BeginGetInvoiceD(RENVAREX.Entities.DtoModels.prcInvoices_GetInvoiceDArg arg, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> EndGetInvoiceD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetInvoiceDFromInvRef", ReplyAction="urn:svcInvoices/GetInvoiceDFromInvRefResponse")]
        System.IAsyncResult BeginGetInvoiceDFromInvRef(string vAttachedNo, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> EndGetInvoiceDFromInvRef(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetNotInvoicedSerial", ReplyAction="urn:svcInvoices/GetNotInvoicedSerialResponse")]
        System.IAsyncResult BeginGetNotInvoicedSerial(System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, decimal storIdFrom, string fromDate, string toDate, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> EndGetNotInvoicedSerial(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/Navigation", ReplyAction="urn:svcInvoices/NavigationResponse")]
        System.IAsyncResult BeginNavigation(RENVAREX.Entities.OtherEntities.ParaNavigationInvoice paraNav, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/SaveInvFooterNote", ReplyAction="urn:svcInvoices/SaveInvFooterNoteResponse")]
        System.IAsyncResult BeginSaveInvFooterNote(decimal vInvId, string vInvFooterNote, int vType, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveInvFooterNote(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetInvFooterNote", ReplyAction="urn:svcInvoices/GetInvFooterNoteResponse")]
        System.IAsyncResult BeginGetInvFooterNote(decimal vInvId, int vType, System.AsyncCallback callback, object asyncState);
        
        string EndGetInvFooterNote(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetVchrInOutEdit", ReplyAction="urn:svcInvoices/GetVchrInOutEditResponse")]
        System.IAsyncResult BeginGetVchrInOutEdit(decimal vInvId, System.AsyncCallback callback, object asyncState);
        
        string EndGetVchrInOutEdit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetItemDetails", ReplyAction="urn:svcInvoices/GetItemDetailsResponse")]
        System.IAsyncResult BeginGetItemDetails(decimal vItmId, decimal vUnitId, System.Collections.Generic.Dictionary<string, string> vGetOption, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndGetItemDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/CalculateCost", ReplyAction="urn:svcInvoices/CalculateCostResponse")]
        System.IAsyncResult BeginCalculateCost(string vInvIds, int vInOutInWordAutoFillPrice, int vInOutInWordAutoFillPrice62, int vActiveCollectDirect, int vExpDateFlage, string vCalCostType, decimal costCaltId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndCalculateCost(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetInvoiceDFromGetOrder", ReplyAction="urn:svcInvoices/GetInvoiceDFromGetOrderResponse")]
        System.IAsyncResult BeginGetInvoiceDFromGetOrder(decimal vStorId, decimal vTaxId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> vObsGetOrder, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> EndGetInvoiceDFromGetOrder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetInvoiceDFromExcel2", ReplyAction="urn:svcInvoices/GetInvoiceDFromExcel2Response")]
        System.IAsyncResult BeginGetInvoiceDFromExcel2(decimal vStorId, decimal vTaxId, System.Collections.Generic.Dictionary<string, string> vGetExcelOption, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> EndGetInvoiceDFromExcel2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetInvoiceDFromExcel", ReplyAction="urn:svcInvoices/GetInvoiceDFromExcelResponse")]
        System.IAsyncResult BeginGetInvoiceDFromExcel(decimal vStorId, decimal vTaxId, System.Collections.Generic.Dictionary<string, string> vGetExcelOption, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> EndGetInvoiceDFromExcel(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetInvoiceDFromCollections", ReplyAction="urn:svcInvoices/GetInvoiceDFromCollectionsResponse")]
        System.IAsyncResult BeginGetInvoiceDFromCollections(decimal taxId, System.Collections.Generic.Dictionary<string, string> dicGetOption, System.Collections.Generic.Dictionary<string, string> dicGetItemsOption, decimal itmId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> EndGetInvoiceDFromCollections(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetInvoiceDFromMainItm", ReplyAction="urn:svcInvoices/GetInvoiceDFromMainItmResponse")]
        System.IAsyncResult BeginGetInvoiceDFromMainItm(decimal itmMainId, decimal taxId, System.Collections.Generic.Dictionary<string, string> dicGetItemsOption, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> EndGetInvoiceDFromMainItm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetInvoiceDFromRevenue", ReplyAction="urn:svcInvoices/GetInvoiceDFromRevenueResponse")]
        System.IAsyncResult BeginGetInvoiceDFromRevenue(decimal vTaxId, System.Nullable<decimal> vInvId, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> EndGetInvoiceDFromRevenue(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/TransInvoices", ReplyAction="urn:svcInvoices/TransInvoicesResponse")]
        System.IAsyncResult BeginTransInvoices(string vInvIds, int vInOutInWordAutoFillPrice, int vInOutInWordAutoFillPrice62, int vExpDateFlage, System.Collections.Generic.Dictionary<string, object> vDicOption, decimal costCaltId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndTransInvoices(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetCurrentQuantity", ReplyAction="urn:svcInvoices/GetCurrentQuantityResponse")]
        System.IAsyncResult BeginGetCurrentQuantity(System.Nullable<decimal> vInvId, System.Collections.ObjectModel.ObservableCollection<decimal> vLstInvdId, decimal vStorId_Details, string vInvVchrDate, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, double> EndGetCurrentQuantity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetOneInvoiceD", ReplyAction="urn:svcInvoices/GetOneInvoiceDResponse")]
        System.IAsyncResult BeginGetOneInvoiceD(decimal vInvId, decimal vItmId, decimal vStorId_Details, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndGetOneInvoiceD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/ReflectInOutInvEdit", ReplyAction="urn:svcInvoices/ReflectInOutInvEditResponse")]
        System.IAsyncResult BeginReflectInOutInvEdit(decimal invId, System.Nullable<decimal> salesManId, System.Nullable<decimal> brnchId, System.Nullable<decimal> storId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndReflectInOutInvEdit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/DeleteReflectInOutInv", ReplyAction="urn:svcInvoices/DeleteReflectInOutInvResponse")]
        System.IAsyncResult BeginDeleteReflectInOutInv(decimal vInvId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteReflectInOutInv(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/SentInvoiceByMail", ReplyAction="urn:svcInvoices/SentInvoiceByMailResponse")]
        System.IAsyncResult BeginSentInvoiceByMail(string vQueryString, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSentInvoiceByMail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetInvoiceDFromInvVchrNum", ReplyAction="urn:svcInvoices/GetInvoiceDFromInvVchrNumResponse")]
        System.IAsyncResult BeginGetInvoiceDFromInvVchrNum(string invVchrNum, string vchrTypeId, System.Collections.Generic.Dictionary<string, object> dicOption, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> EndGetInvoiceDFromInvVchrNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetInvoiceDReturnFromInvId", ReplyAction="urn:svcInvoices/GetInvoiceDReturnFromInvIdResponse")]
        System.IAsyncResult BeginGetInvoiceDReturnFromInvId(RENVAREX.Entities.DtoModels.prcInvoices_GetInvoiceDReturnFromInvIdArg arg, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> EndGetInvoiceDReturnFromInvId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetnvoiceDReturnFromBarcode", ReplyAction="urn:svcInvoices/GetnvoiceDReturnFromBarcodeResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.OtherEntities.InvoicesD_Void))]
        System.IAsyncResult BeginGetnvoiceDReturnFromBarcode(prcInvoices_GetnvoiceDReturnFromBarcodeArg arg, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.InvoicesD_Items EndGetnvoiceDReturnFromBarcode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetInvoiceDLeftQty", ReplyAction="urn:svcInvoices/GetInvoiceDLeftQtyResponse")]
        System.IAsyncResult BeginGetInvoiceDLeftQty(RENVAREX.Entities.DtoModels.prcInvoices_GetInvoiceDLeftQtyArg arg, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, double> EndGetInvoiceDLeftQty(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetAllDCustomesDetails", ReplyAction="urn:svcInvoices/GetAllDCustomesDetailsResponse")]
        System.IAsyncResult BeginGetAllDCustomesDetails(System.Nullable<decimal> vInvId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvCustomeValues> EndGetAllDCustomesDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/DeleteCustomesDetails", ReplyAction="urn:svcInvoices/DeleteCustomesDetailsResponse")]
        System.IAsyncResult BeginDeleteCustomesDetails(System.Nullable<decimal> vInvId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteCustomesDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/SaveDObsCustomesDetails", ReplyAction="urn:svcInvoices/SaveDObsCustomesDetailsResponse")]
        System.IAsyncResult BeginSaveDObsCustomesDetails(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvCustomeValues> vObsInvCustomeValues, System.Nullable<decimal> vInvId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvCustomeValues> EndSaveDObsCustomesDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/SaveDObsItemsSerials", ReplyAction="urn:svcInvoices/SaveDObsItemsSerialsResponse")]
        System.IAsyncResult BeginSaveDObsItemsSerials(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSerials> vObsInvItemsSerials, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.Nullable<decimal> vInvdId, System.Nullable<double> vInvdQuantity, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSerials> EndSaveDObsItemsSerials(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetAllDItemsSerials", ReplyAction="urn:svcInvoices/GetAllDItemsSerialsResponse")]
        System.IAsyncResult BeginGetAllDItemsSerials(System.Nullable<decimal> vInvdId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSerials> EndGetAllDItemsSerials(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetItmSubFromSerialNum", ReplyAction="urn:svcInvoices/GetItmSubFromSerialNumResponse")]
        System.IAsyncResult BeginGetItmSubFromSerialNum(string vSerialNum, System.Nullable<decimal> vStorIdDetails, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndGetItmSubFromSerialNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/SaveDSuplierTarget", ReplyAction="urn:svcInvoices/SaveDSuplierTargetResponse")]
        System.IAsyncResult BeginSaveDSuplierTarget(RENVAREX.Entities.INV.InvSuplierTarget vInvSuplierTarget, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDSuplierTarget(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/DeleteSuplierTarget", ReplyAction="urn:svcInvoices/DeleteSuplierTargetResponse")]
        System.IAsyncResult BeginDeleteSuplierTarget(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteSuplierTarget(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/RefreshSuplierItems", ReplyAction="urn:svcInvoices/RefreshSuplierItemsResponse")]
        System.IAsyncResult BeginRefreshSuplierItems(decimal accId, string date, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndRefreshSuplierItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/SaveDSalesManChequesApprove", ReplyAction="urn:svcInvoices/SaveDSalesManChequesApproveResponse")]
        System.IAsyncResult BeginSaveDSalesManChequesApprove(RENVAREX.Entities.INV.InvSalesManChequesApprove vInvSalesManChequesApprove, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDSalesManChequesApprove(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/DeleteSalesManChequesApprove", ReplyAction="urn:svcInvoices/DeleteSalesManChequesApproveResponse")]
        System.IAsyncResult BeginDeleteSalesManChequesApprove(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteSalesManChequesApprove(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/SaveDSalesManInvoicesApprove", ReplyAction="urn:svcInvoices/SaveDSalesManInvoicesApproveResponse")]
        System.IAsyncResult BeginSaveDSalesManInvoicesApprove(RENVAREX.Entities.INV.InvSalesManInvoicesApprove vInvSalesManInvoicesApprove, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDSalesManInvoicesApprove(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/DeleteSalesManInvoicesApprove", ReplyAction="urn:svcInvoices/DeleteSalesManInvoicesApproveResponse")]
        System.IAsyncResult BeginDeleteSalesManInvoicesApprove(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteSalesManInvoicesApprove(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/SaveCommission", ReplyAction="urn:svcInvoices/SaveCommissionResponse")]
        System.IAsyncResult BeginSaveCommission(RENVAREX.Entities.INV.InvCommission invCommission, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveCommission(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetCommission", ReplyAction="urn:svcInvoices/GetCommissionResponse")]
        System.IAsyncResult BeginGetCommission(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvCommission> EndGetCommission(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetItemCustomDMade_ItemsByCustmMadId", ReplyAction="urn:svcInvoices/GetItemCustomDMade_ItemsByCustmMadIdResponse")]
        System.IAsyncResult BeginGetItemCustomDMade_ItemsByCustmMadId(decimal custmMadId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemCustomDMade_Items> EndGetItemCustomDMade_ItemsByCustmMadId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetItemCustomMade_ItemsByCustmMadId", ReplyAction="urn:svcInvoices/GetItemCustomMade_ItemsByCustmMadIdResponse")]
        System.IAsyncResult BeginGetItemCustomMade_ItemsByCustmMadId(decimal invdId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemCustomMade_Items> EndGetItemCustomMade_ItemsByCustmMadId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/SaveCustomMade", ReplyAction="urn:svcInvoices/SaveCustomMadeResponse")]
        System.IAsyncResult BeginSaveCustomMade(RENVAREX.Entities.INV.InvItemCustomMade invItemCustomMade, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCustomDMade> obsInvItemCustomDMade, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveCustomMade(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/DeleteCustomMade", ReplyAction="urn:svcInvoices/DeleteCustomMadeResponse")]
        System.IAsyncResult BeginDeleteCustomMade(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteCustomMade(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetInvOrderStatus_StatusCommonFromInvId", ReplyAction="urn:svcInvoices/GetInvOrderStatus_StatusCommonFromInvIdResponse")]
        System.IAsyncResult BeginGetInvOrderStatus_StatusCommonFromInvId(decimal invId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvOrderStatus_StatusCommon> EndGetInvOrderStatus_StatusCommonFromInvId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/SaveInvOrderStatus", ReplyAction="urn:svcInvoices/SaveInvOrderStatusResponse")]
        System.IAsyncResult BeginSaveInvOrderStatus(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOrderStatus> obsInvOrderStatus, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveInvOrderStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/SaveInvOrderStatusCommon", ReplyAction="urn:svcInvoices/SaveInvOrderStatusCommonResponse")]
        System.IAsyncResult BeginSaveInvOrderStatusCommon(RENVAREX.Entities.INV.InvOrderStatusCommon invOrderStatusCommon, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveInvOrderStatusCommon(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/UpdateInvoiceFollow", ReplyAction="urn:svcInvoices/UpdateInvoiceFollowResponse")]
        System.IAsyncResult BeginUpdateInvoiceFollow(decimal invId, decimal comOrderStatus, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndUpdateInvoiceFollow(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/ReadExcelFileForInv", ReplyAction="urn:svcInvoices/ReadExcelFileForInvResponse")]
        System.IAsyncResult BeginReadExcelFileForInv(System.Collections.Generic.Dictionary<string, string> getExcelOption, int newInvNum, int invIsTaxIncludedFlag, int deletetInvoices, int deletetInvoicesJustInExcel, decimal storId, decimal accGuideIdInv, decimal accSalesReturns, System.AsyncCallback callback, object asyncState);
        
        string EndReadExcelFileForInv(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetInvoiceInfoFromVchrNum", ReplyAction="urn:svcInvoices/GetInvoiceInfoFromVchrNumResponse")]
        System.IAsyncResult BeginGetInvoiceInfoFromVchrNum(string invVchrNum, string vchrTypeId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndGetInvoiceInfoFromVchrNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/SaveTotalInvoice", ReplyAction="urn:svcInvoices/SaveTotalInvoiceResponse")]
        System.IAsyncResult BeginSaveTotalInvoice(System.Collections.Generic.Dictionary<string, string> data, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveTotalInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetTotalInvoice", ReplyAction="urn:svcInvoices/GetTotalInvoiceResponse")]
        System.IAsyncResult BeginGetTotalInvoice(string invVchrDate, decimal storId, decimal brnchId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TotalInvoices> EndGetTotalInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetInvoiceDPOS", ReplyAction="urn:svcInvoices/GetInvoiceDPOSResponse")]
        System.IAsyncResult BeginGetInvoiceDPOS(decimal invId, System.Collections.Generic.Dictionary<string, object> dicOption, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> EndGetInvoiceDPOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/RecoveryInvDFromInvdPOS", ReplyAction="urn:svcInvoices/RecoveryInvDFromInvdPOSResponse")]
        System.IAsyncResult BeginRecoveryInvDFromInvdPOS(string invVchrDate, decimal storId, decimal brnchId, System.AsyncCallback callback, object asyncState);
        
        int EndRecoveryInvDFromInvdPOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetHistoryInv", ReplyAction="urn:svcInvoices/GetHistoryInvResponse")]
        System.IAsyncResult BeginGetHistoryInv(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.Invoice_Acc EndGetHistoryInv(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetHistoryInvD", ReplyAction="urn:svcInvoices/GetHistoryInvDResponse")]
        System.IAsyncResult BeginGetHistoryInvD(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> EndGetHistoryInvD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetHistoryInvDVoidLastDay", ReplyAction="urn:svcInvoices/GetHistoryInvDVoidLastDayResponse")]
        System.IAsyncResult BeginGetHistoryInvDVoidLastDay(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Void> EndGetHistoryInvDVoidLastDay(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetHistoryInvDVoid", ReplyAction="urn:svcInvoices/GetHistoryInvDVoidResponse")]
        System.IAsyncResult BeginGetHistoryInvDVoid(string vFromNum, string vToNum, string vFromDate, string vToDate, System.Nullable<decimal> vUserId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Void> EndGetHistoryInvDVoid(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/FillPriceComboes", ReplyAction="urn:svcInvoices/FillPriceComboesResponse")]
        System.IAsyncResult BeginFillPriceComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.ComboEntity> EndFillPriceComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/ListInvItemStorePrices", ReplyAction="urn:svcInvoices/ListInvItemStorePricesResponse")]
        System.IAsyncResult BeginListInvItemStorePrices(decimal vStore_Id, decimal refCardIdApplication, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemStorePrices> EndListInvItemStorePrices(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/ListInvItemsUnits", ReplyAction="urn:svcInvoices/ListInvItemsUnitsResponse")]
        System.IAsyncResult BeginListInvItemsUnits(decimal vStoreId, decimal refCardIdApplication, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemStorePrices> EndListInvItemsUnits(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetListInvItemsUnitsFromDepartId", ReplyAction="urn:svcInvoices/GetListInvItemsUnitsFromDepartIdResponse")]
        System.IAsyncResult BeginGetListInvItemsUnitsFromDepartId(decimal departId, decimal refCardIdApplication, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemStorePrices> EndGetListInvItemsUnitsFromDepartId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetListInvOfferSettingsDateFromDepartId", ReplyAction="urn:svcInvoices/GetListInvOfferSettingsDateFromDepartIdResponse")]
        System.IAsyncResult BeginGetListInvOfferSettingsDateFromDepartId(string startDate, string endDate, decimal departId, decimal accId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings> EndGetListInvOfferSettingsDateFromDepartId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/GetListInvOfferSettingsFromDepartId", ReplyAction="urn:svcInvoices/GetListInvOfferSettingsFromDepartIdResponse")]
        System.IAsyncResult BeginGetListInvOfferSettingsFromDepartId(decimal offerGroupId, decimal departId, decimal accId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings> EndGetListInvOfferSettingsFromDepartId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/ListInvUnits", ReplyAction="urn:svcInvoices/ListInvUnitsResponse")]
        System.IAsyncResult BeginListInvUnits(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvUnits> EndListInvUnits(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/SaveInvItemStorePrices", ReplyAction="urn:svcInvoices/SaveInvItemStorePricesResponse")]
        System.IAsyncResult BeginSaveInvItemStorePrices(decimal storeIdOrDepartId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemStorePrices> vList, System.AsyncCallback callback, object asyncState);
        
        string EndSaveInvItemStorePrices(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/ListInvOfferSettings", ReplyAction="urn:svcInvoices/ListInvOfferSettingsResponse")]
        System.IAsyncResult BeginListInvOfferSettings(decimal offerGroupId, decimal storId, decimal accId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings> EndListInvOfferSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/ListInvOfferSettingsDate", ReplyAction="urn:svcInvoices/ListInvOfferSettingsDateResponse")]
        System.IAsyncResult BeginListInvOfferSettingsDate(string startDate, string endDate, decimal storId, decimal accId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings> EndListInvOfferSettingsDate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoices/SaveListInvOfferSettings", ReplyAction="urn:svcInvoices/SaveListInvOfferSettingsResponse")]
        System.IAsyncResult BeginSaveListInvOfferSettings(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings> vList, System.Collections.ObjectModel.ObservableCollection<decimal> vDeleteList, System.AsyncCallback callback, object asyncState);
        
        string EndSaveListInvOfferSettings(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.InvItemsService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="InvItemsService.svcItems")]
    public interface svcItems {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/reOrderKey", ReplyAction="urn:svcItems/reOrderKeyResponse")]
        System.IAsyncResult BeginreOrderKey(System.AsyncCallback callback, object asyncState);
        
        int EndreOrderKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/FillComboes", ReplyAction="urn:svcItems/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/ListInvItems", ReplyAction="urn:svcItems/ListInvItemsResponse")]
        System.IAsyncResult BeginListInvItems(decimal lstInvItems, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndListInvItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/ListInvItemsSub", ReplyAction="urn:svcItems/ListInvItemsSubResponse")]
        System.IAsyncResult BeginListInvItemsSub(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndListInvItemsSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/ListInvItemsStoresQuantityV", ReplyAction="urn:svcItems/ListInvItemsStoresQuantityVResponse")]
        System.IAsyncResult BeginListInvItemsStoresQuantityV(decimal vItm_Id, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> EndListInvItemsStoresQuantityV(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/ListInvItemsAccRef_Accounts", ReplyAction="urn:svcItems/ListInvItemsAccRef_AccountsResponse")]
        System.IAsyncResult BeginListInvItemsAccRef_Accounts(decimal vItm_Id, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsAccRef_Accounts> EndListInvItemsAccRef_Accounts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/ListInvItemsUnits", ReplyAction="urn:svcItems/ListInvItemsUnitsResponse")]
        System.IAsyncResult BeginListInvItemsUnits(decimal vItm_Id, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnits> EndListInvItemsUnits(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/IsItmNumExistAll", ReplyAction="urn:svcItems/IsItmNumExistAllResponse")]
        System.IAsyncResult BeginIsItmNumExistAll(string vItmNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsItmNumExistAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/SubItemsCount", ReplyAction="urn:svcItems/SubItemsCountResponse")]
        System.IAsyncResult BeginSubItemsCount(decimal vItmMainID, System.AsyncCallback callback, object asyncState);
        
        int EndSubItemsCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/IsItmNumExistMain", ReplyAction="urn:svcItems/IsItmNumExistMainResponse")]
        System.IAsyncResult BeginIsItmNumExistMain(string vItmNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsItmNumExistMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/IsItmNumExistSub", ReplyAction="urn:svcItems/IsItmNumExistSubResponse")]
        System.IAsyncResult BeginIsItmNumExistSub(string vItmNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsItmNumExistSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/GetItmFromItmNumSub", ReplyAction="urn:svcItems/GetItmFromItmNumSubResponse")]
        System.IAsyncResult BeginGetItmFromItmNumSub(string vItmNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetItmFromItmNumSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/GetItmFromItmId", ReplyAction="urn:svcItems/GetItmFromItmIdResponse")]
        System.IAsyncResult BeginGetItmFromItmId(System.Nullable<decimal> vItmId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetItmFromItmId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/GetItmOrderKeyFromItmNum", ReplyAction="urn:svcItems/GetItmOrderKeyFromItmNumResponse")]
        System.IAsyncResult BeginGetItmOrderKeyFromItmNum(string vItmNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<GetOrderKey> EndGetItmOrderKeyFromItmNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/GetItmFromItmNumMain", ReplyAction="urn:svcItems/GetItmFromItmNumMainResponse")]
        System.IAsyncResult BeginGetItmFromItmNumMain(string vItmNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetItmFromItmNumMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/GetItmFromItmNum", ReplyAction="urn:svcItems/GetItmFromItmNumResponse")]
        System.IAsyncResult BeginGetItmFromItmNum(string itmNum, string type, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsEntity> EndGetItmFromItmNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/GetItmSubFromItmNum", ReplyAction="urn:svcItems/GetItmSubFromItmNumResponse")]
        System.IAsyncResult BeginGetItmSubFromItmNum(string vItmNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetItmSubFromItmNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/GetItmSubFromItmNumOrginal", ReplyAction="urn:svcItems/GetItmSubFromItmNumOrginalResponse")]
        System.IAsyncResult BeginGetItmSubFromItmNumOrginal(string vItmNumOrginal, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetItmSubFromItmNumOrginal(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/GetItmSubFromBarcode", ReplyAction="urn:svcItems/GetItmSubFromBarcodeResponse")]
        System.IAsyncResult BeginGetItmSubFromBarcode(string vBarcode, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetItmSubFromBarcode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/GetRowOfItm", ReplyAction="urn:svcItems/GetRowOfItmResponse")]
        System.IAsyncResult BeginGetRowOfItm(System.Nullable<decimal> itmId, string type, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsEntity> EndGetRowOfItm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/Save", ReplyAction="urn:svcItems/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.INV.InvItems vInvItemsRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnits> vInvItemsUnitsRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsAccRef> vInvItemsAccRefRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvAdditionalItems> vObsInvAdditionalItems, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOffer> vObsInvItemsOffer, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOrderLimit> vObsInvItemsOrderLimit, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnitsBarcode> vObsInvItemsUnitsBarcode, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOfferUnits> vObsInvItemsOfferUnits, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/Delete", ReplyAction="urn:svcItems/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Nullable<decimal> vItmId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        string EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/GetMaxOfOrderKey", ReplyAction="urn:svcItems/GetMaxOfOrderKeyResponse")]
        System.IAsyncResult BeginGetMaxOfOrderKey(System.Nullable<decimal> vItmMainId, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxOfOrderKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/GetMaxOfItmNum", ReplyAction="urn:svcItems/GetMaxOfItmNumResponse")]
        System.IAsyncResult BeginGetMaxOfItmNum(System.Nullable<decimal> vItmMainId, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxOfItmNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/GetItmMainFlag", ReplyAction="urn:svcItems/GetItmMainFlagResponse")]
        System.IAsyncResult BeginGetItmMainFlag(System.Nullable<decimal> vItmMainId, System.AsyncCallback callback, object asyncState);
        
        string EndGetItmMainFlag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/ChangeItmCollectionsWithOtherItm", ReplyAction="urn:svcItems/ChangeItmCollectionsWithOtherItmResponse")]
        System.IAsyncResult BeginChangeItmCollectionsWithOtherItm(decimal vItmIdFrom, decimal vItmIdTo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndChangeItmCollectionsWithOtherItm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/MoveFromItmToOtherItm", ReplyAction="urn:svcItems/MoveFromItmToOtherItmResponse")]
        System.IAsyncResult BeginMoveFromItmToOtherItm(decimal vItmIdFrom, decimal vItmIdTo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndMoveFromItmToOtherItm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/GetItmMovmentNo", ReplyAction="urn:svcItems/GetItmMovmentNoResponse")]
        System.IAsyncResult BeginGetItmMovmentNo(System.Nullable<decimal> vItmId, string vDate, System.AsyncCallback callback, object asyncState);
        
        int EndGetItmMovmentNo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/GetMaxLevel", ReplyAction="urn:svcItems/GetMaxLevelResponse")]
        System.IAsyncResult BeginGetMaxLevel(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxLevel(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/GetMinMaxLast", ReplyAction="urn:svcItems/GetMinMaxLastResponse")]
        System.IAsyncResult BeginGetMinMaxLast(decimal vItmId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndGetMinMaxLast(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/InvItemsUnitsBarcodeCount", ReplyAction="urn:svcItems/InvItemsUnitsBarcodeCountResponse")]
        System.IAsyncResult BeginInvItemsUnitsBarcodeCount(string iTmUnitBcdBarcode, System.AsyncCallback callback, object asyncState);
        
        int EndInvItemsUnitsBarcodeCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/GetInvAdditional_ItemsFromItmId", ReplyAction="urn:svcItems/GetInvAdditional_ItemsFromItmIdResponse")]
        System.IAsyncResult BeginGetInvAdditional_ItemsFromItmId(decimal vItmId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvAdditional_Items> EndGetInvAdditional_ItemsFromItmId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/GetInvItemsOfferFromItmId", ReplyAction="urn:svcItems/GetInvItemsOfferFromItmIdResponse")]
        System.IAsyncResult BeginGetInvItemsOfferFromItmId(decimal itmId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOffer> EndGetInvItemsOfferFromItmId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/GetItemsUnitsBarcode_UnitsFromItmId", ReplyAction="urn:svcItems/GetItemsUnitsBarcode_UnitsFromItmIdResponse")]
        System.IAsyncResult BeginGetItemsUnitsBarcode_UnitsFromItmId(System.Nullable<decimal> itmId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemsUnitsBarcode_Units> EndGetItemsUnitsBarcode_UnitsFromItmId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/GetItemsOfferUnits_UnitsFromItmId", ReplyAction="urn:svcItems/GetItemsOfferUnits_UnitsFromItmIdResponse")]
        System.IAsyncResult BeginGetItemsOfferUnits_UnitsFromItmId(System.Nullable<decimal> itmId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsOfferUnits_Units> EndGetItemsOfferUnits_UnitsFromItmId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/GetOrderLimit_StorFromItmId", ReplyAction="urn:svcItems/GetOrderLimit_StorFromItmIdResponse")]
        System.IAsyncResult BeginGetOrderLimit_StorFromItmId(decimal itmId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.OrderLimit_Stor> EndGetOrderLimit_StorFromItmId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/DeleteAllItemsHaveNoMovement", ReplyAction="urn:svcItems/DeleteAllItemsHaveNoMovementResponse")]
        System.IAsyncResult BeginDeleteAllItemsHaveNoMovement(System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteAllItemsHaveNoMovement(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/SaveMarketCost", ReplyAction="urn:svcItems/SaveMarketCostResponse")]
        System.IAsyncResult BeginSaveMarketCost(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsMarketCost> obsInvItemsMarketCostRecords, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveMarketCost(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/UpdateCostLastBuyPrice", ReplyAction="urn:svcItems/UpdateCostLastBuyPriceResponse")]
        System.IAsyncResult BeginUpdateCostLastBuyPrice(System.AsyncCallback callback, object asyncState);
        
        int EndUpdateCostLastBuyPrice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItems/GetItemsMarketCost_Itm", ReplyAction="urn:svcItems/GetItemsMarketCost_ItmResponse")]
        System.IAsyncResult BeginGetItemsMarketCost_Itm(System.Nullable<decimal> itmId, System.Nullable<decimal> itmMainId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemsMarketCost_Itm> EndGetItemsMarketCost_Itm(System.IAsyncResult result);
    }
}

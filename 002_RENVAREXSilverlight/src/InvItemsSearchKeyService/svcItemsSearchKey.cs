namespace RENVAREX.Silverlight.InvItemsSearchKeyService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="InvItemsSearchKeyService.svcItemsSearchKey")]
    public interface svcItemsSearchKey {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemsSearchKey/DoWork", ReplyAction="urn:svcItemsSearchKey/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemsSearchKey/reOrderKey", ReplyAction="urn:svcItemsSearchKey/reOrderKeyResponse")]
        System.IAsyncResult BeginreOrderKey(System.AsyncCallback callback, object asyncState);
        
        int EndreOrderKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemsSearchKey/ListInvItemsSearchKey", ReplyAction="urn:svcItemsSearchKey/ListInvItemsSearchKeyResponse")]
        System.IAsyncResult BeginListInvItemsSearchKey(decimal itmKeyMainId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> EndListInvItemsSearchKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemsSearchKey/ListInvItemsSearchKeySub", ReplyAction="urn:svcItemsSearchKey/ListInvItemsSearchKeySubResponse")]
        System.IAsyncResult BeginListInvItemsSearchKeySub(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> EndListInvItemsSearchKeySub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemsSearchKey/IsItmKeyNumExistAll", ReplyAction="urn:svcItemsSearchKey/IsItmKeyNumExistAllResponse")]
        System.IAsyncResult BeginIsItmKeyNumExistAll(string itmKeyNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsItmKeyNumExistAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemsSearchKey/SubItmKeyCount", ReplyAction="urn:svcItemsSearchKey/SubItmKeyCountResponse")]
        System.IAsyncResult BeginSubItmKeyCount(decimal itmKeyMainID, System.AsyncCallback callback, object asyncState);
        
        int EndSubItmKeyCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemsSearchKey/IsItmKeyNumExistMain", ReplyAction="urn:svcItemsSearchKey/IsItmKeyNumExistMainResponse")]
        System.IAsyncResult BeginIsItmKeyNumExistMain(string itmKeyNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsItmKeyNumExistMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemsSearchKey/IsItmKeyNumExistSub", ReplyAction="urn:svcItemsSearchKey/IsItmKeyNumExistSubResponse")]
        System.IAsyncResult BeginIsItmKeyNumExistSub(string itmKeyNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsItmKeyNumExistSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemsSearchKey/GetItmKeyFromItmKeyNumSub", ReplyAction="urn:svcItemsSearchKey/GetItmKeyFromItmKeyNumSubResponse")]
        System.IAsyncResult BeginGetItmKeyFromItmKeyNumSub(string itmKeyNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> EndGetItmKeyFromItmKeyNumSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemsSearchKey/GetItmKeyFromItmKeyId", ReplyAction="urn:svcItemsSearchKey/GetItmKeyFromItmKeyIdResponse")]
        System.IAsyncResult BeginGetItmKeyFromItmKeyId(System.Nullable<decimal> itmKeyId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> EndGetItmKeyFromItmKeyId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemsSearchKey/GetItmKeyOrderKeyFromItmKeyNum", ReplyAction="urn:svcItemsSearchKey/GetItmKeyOrderKeyFromItmKeyNumResponse")]
        System.IAsyncResult BeginGetItmKeyOrderKeyFromItmKeyNum(string itmKeyNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvItemsSearchKeyService.GetOrderKey> EndGetItmKeyOrderKeyFromItmKeyNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemsSearchKey/GetItmKeyFromItmKeyNumMain", ReplyAction="urn:svcItemsSearchKey/GetItmKeyFromItmKeyNumMainResponse")]
        System.IAsyncResult BeginGetItmKeyFromItmKeyNumMain(string itmKeyNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> EndGetItmKeyFromItmKeyNumMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemsSearchKey/GetItmKeyFromItmKeyNum", ReplyAction="urn:svcItemsSearchKey/GetItmKeyFromItmKeyNumResponse")]
        System.IAsyncResult BeginGetItmKeyFromItmKeyNum(string itmKeyNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> EndGetItmKeyFromItmKeyNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemsSearchKey/GetRowOfItmKey", ReplyAction="urn:svcItemsSearchKey/GetRowOfItmKeyResponse")]
        System.IAsyncResult BeginGetRowOfItmKey(System.Nullable<decimal> itmKeyId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSearchKey> EndGetRowOfItmKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemsSearchKey/Save", ReplyAction="urn:svcItemsSearchKey/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.INV.InvItemsSearchKey invItemsSearchKeyRecord, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemsSearchKey/Delete", ReplyAction="urn:svcItemsSearchKey/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Nullable<decimal> itmKeyId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemsSearchKey/GetMaxOfOrderKey", ReplyAction="urn:svcItemsSearchKey/GetMaxOfOrderKeyResponse")]
        System.IAsyncResult BeginGetMaxOfOrderKey(System.Nullable<decimal> itmKeyMainId, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxOfOrderKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemsSearchKey/GetMaxOfItmKeyNum", ReplyAction="urn:svcItemsSearchKey/GetMaxOfItmKeyNumResponse")]
        System.IAsyncResult BeginGetMaxOfItmKeyNum(System.Nullable<decimal> itmKeyMainId, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxOfItmKeyNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemsSearchKey/GetItmKeyMainFlag", ReplyAction="urn:svcItemsSearchKey/GetItmKeyMainFlagResponse")]
        System.IAsyncResult BeginGetItmKeyMainFlag(System.Nullable<decimal> itmKeyMainId, System.AsyncCallback callback, object asyncState);
        
        string EndGetItmKeyMainFlag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemsSearchKey/GetMaxLevel", ReplyAction="urn:svcItemsSearchKey/GetMaxLevelResponse")]
        System.IAsyncResult BeginGetMaxLevel(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxLevel(System.IAsyncResult result);
    }
}

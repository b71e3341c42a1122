namespace RENVAREX.Silverlight.RefClientService {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefClientService.svcClient")]
    public interface svcClient {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClient/DoWork", ReplyAction="urn:svcClient/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClient/Save", ReplyAction="urn:svcClient/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenClient genClient, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClientD> obsGenClientD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClient/Delete", ReplyAction="urn:svcClient/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClient/GetClient_AccFromClnId", ReplyAction="urn:svcClient/GetClient_AccFromClnIdResponse")]
        System.IAsyncResult BeginGetClient_AccFromClnId(decimal clnId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Client_Acc> EndGetClient_AccFromClnId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClient/GetMaxClientNum", ReplyAction="urn:svcClient/GetMaxClientNumResponse")]
        System.IAsyncResult BeginGetMaxClientNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxClientNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClient/FillComboes", ReplyAction="urn:svcClient/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClient/SaveClientType", ReplyAction="urn:svcClient/SaveClientTypeResponse")]
        System.IAsyncResult BeginSaveClientType(RENVAREX.Entities.Reference.GenClientType genClientType, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveClientType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClient/DeleteClientType", ReplyAction="urn:svcClient/DeleteClientTypeResponse")]
        System.IAsyncResult BeginDeleteClientType(decimal clnTypeId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteClientType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClient/GetGenClientTypeFromClnTypeId", ReplyAction="urn:svcClient/GetGenClientTypeFromClnTypeIdResponse")]
        System.IAsyncResult BeginGetGenClientTypeFromClnTypeId(decimal clnTypeId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClientType> EndGetGenClientTypeFromClnTypeId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClient/GetMaxClientTypeNum", ReplyAction="urn:svcClient/GetMaxClientTypeNumResponse")]
        System.IAsyncResult BeginGetMaxClientTypeNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxClientTypeNum(System.IAsyncResult result);
    }
}

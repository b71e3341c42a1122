namespace RENVAREX.Silverlight.RefInvDriversService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefInvDriversService.svcInvDrivers")]
    public interface svcInvDrivers {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvDrivers/DoWork", ReplyAction="urn:svcInvDrivers/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvDrivers/ListInvDrivers", ReplyAction="urn:svcInvDrivers/ListInvDriversResponse")]
        System.IAsyncResult BeginListInvDrivers(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenInvDrivers> EndListInvDrivers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvDrivers/ListEnabledInvDrivers", ReplyAction="urn:svcInvDrivers/ListEnabledInvDriversResponse")]
        System.IAsyncResult BeginListEnabledInvDrivers(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenInvDrivers> EndListEnabledInvDrivers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvDrivers/GetRowOfDrivers", ReplyAction="urn:svcInvDrivers/GetRowOfDriversResponse")]
        System.IAsyncResult BeginGetRowOfDrivers(decimal driverId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenInvDrivers> EndGetRowOfDrivers(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvDrivers/Save", ReplyAction="urn:svcInvDrivers/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenInvDrivers invDriversRecord, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvDrivers/Delete", ReplyAction="urn:svcInvDrivers/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal invDriverId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvDrivers/GetMaxDriversNum", ReplyAction="urn:svcInvDrivers/GetMaxDriversNumResponse")]
        System.IAsyncResult BeginGetMaxDriversNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxDriversNum(System.IAsyncResult result);
    }
}

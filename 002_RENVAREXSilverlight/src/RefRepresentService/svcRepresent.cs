namespace RENVAREX.Silverlight.RefRepresentService {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Collections.ObjectModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefRepresentService.svcRepresent")]
    public interface svcRepresent {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcRepresent/DoWork", ReplyAction="urn:svcRepresent/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcRepresent/Save", ReplyAction="urn:svcRepresent/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenRepresent genRepresent, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcRepresent/Delete", ReplyAction="urn:svcRepresent/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal rsntId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcRepresent/GetGenRepresentFromRsntId", ReplyAction="urn:svcRepresent/GetGenRepresentFromRsntIdResponse")]
        System.IAsyncResult BeginGetGenRepresentFromRsntId(decimal rsntId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenRepresent> EndGetGenRepresentFromRsntId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcRepresent/GetMaxRsntNum", ReplyAction="urn:svcRepresent/GetMaxRsntNumResponse")]
        System.IAsyncResult BeginGetMaxRsntNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxRsntNum(System.IAsyncResult result);
    }
}

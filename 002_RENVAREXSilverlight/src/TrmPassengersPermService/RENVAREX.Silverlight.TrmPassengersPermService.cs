namespace RENVAREX.Silverlight.TrmPassengersPermService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="TrmPassengersPermService.svcPassengersPerm")]
    public interface svcPassengersPerm {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengersPerm/GetPermSources", ReplyAction="urn:svcPassengersPerm/GetPermSourcesResponse")]
        System.IAsyncResult BeginGetPermSources(decimal vLogUser, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmPermSources> EndGetPermSources(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengersPerm/SaveSource", ReplyAction="urn:svcPassengersPerm/SaveSourceResponse")]
        System.IAsyncResult BeginSaveSource(RENVAREX.Entities.Reference.TrmPermSources vRecord, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveSource(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengersPerm/Delete", ReplyAction="urn:svcPassengersPerm/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.RefSourcesService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefSourcesService.svcSources")]
    public interface svcSources {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSources/ListSources", ReplyAction="urn:svcSources/ListSourcesResponse")]
        System.IAsyncResult BeginListSources(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSources> EndListSources(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSources/ListEnabledSources", ReplyAction="urn:svcSources/ListEnabledSourcesResponse")]
        System.IAsyncResult BeginListEnabledSources(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSources> EndListEnabledSources(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSources/GetSourceFromId", ReplyAction="urn:svcSources/GetSourceFromIdResponse")]
        System.IAsyncResult BeginGetSourceFromId(decimal vSourceId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSources> EndGetSourceFromId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSources/GetSourceAttachFromSourceId", ReplyAction="urn:svcSources/GetSourceAttachFromSourceIdResponse")]
        System.IAsyncResult BeginGetSourceAttachFromSourceId(decimal vSourceId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSourceAttaches> EndGetSourceAttachFromSourceId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSources/GetSourceAttachFromSourceIdNoZero", ReplyAction="urn:svcSources/GetSourceAttachFromSourceIdNoZeroResponse")]
        System.IAsyncResult BeginGetSourceAttachFromSourceIdNoZero(decimal vSourceId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSourceAttaches> EndGetSourceAttachFromSourceIdNoZero(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSources/Save", ReplyAction="urn:svcSources/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.TrmSources vTrmSource, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSourceAttaches> vTrmSourceAttaches, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntityInfos, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSources/Delete", ReplyAction="urn:svcSources/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal vSourceId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.RefSourceService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefSourceService.svcSource")]
    public interface svcSource {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSource/Save", ReplyAction="urn:svcSource/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenSource genSource, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSource/Delete", ReplyAction="urn:svcSource/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal srcId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSource/GetSourceFromSrcIdd", ReplyAction="urn:svcSource/GetSourceFromSrcIddResponse")]
        System.IAsyncResult BeginGetSourceFromSrcIdd(decimal srcId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenSource> EndGetSourceFromSrcIdd(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSource/GetMaxSourceNum", ReplyAction="urn:svcSource/GetMaxSourceNumResponse")]
        System.IAsyncResult BeginGetMaxSourceNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxSourceNum(System.IAsyncResult result);
    }
}

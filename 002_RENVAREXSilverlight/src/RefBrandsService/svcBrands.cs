namespace RENVAREX.Silverlight.RefBrandsService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefBrandsService.svcBrands")]
    public interface svcBrands {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcBrands/ListInvBrands", ReplyAction="urn:svcBrands/ListInvBrandsResponse")]
        System.IAsyncResult BeginListInvBrands(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvBrands> EndListInvBrands(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcBrands/ListEnabledInvBrands", ReplyAction="urn:svcBrands/ListEnabledInvBrandsResponse")]
        System.IAsyncResult BeginListEnabledInvBrands(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvBrands> EndListEnabledInvBrands(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcBrands/GetRowOfBrands", ReplyAction="urn:svcBrands/GetRowOfBrandsResponse")]
        System.IAsyncResult BeginGetRowOfBrands(decimal vBrndId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvBrands> EndGetRowOfBrands(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcBrands/Save", ReplyAction="urn:svcBrands/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.InvBrands vInvBrandsRecord, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcBrands/Delete", ReplyAction="urn:svcBrands/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal vBrndId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.RefTaxsService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefTaxsService.svcTaxs")]
    public interface svcTaxs {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTaxs/GetRowOfTaxs", ReplyAction="urn:svcTaxs/GetRowOfTaxsResponse")]
        System.IAsyncResult BeginGetRowOfTaxs(decimal vTaxId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvTaxs> EndGetRowOfTaxs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTaxs/Save", ReplyAction="urn:svcTaxs/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.InvTaxs vInvTaxs, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTaxs/Delete", ReplyAction="urn:svcTaxs/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal vTaxId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.RefVchrApprovalsService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefVchrApprovalsService.svcVchrApprovals")]
    public interface svcVchrApprovals {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVchrApprovals/GetGenApprovals", ReplyAction="urn:svcVchrApprovals/GetGenApprovalsResponse")]
        System.IAsyncResult BeginGetGenApprovals(string vFromDate, string vToDate, decimal vVchrTypeId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenApprovals> EndGetGenApprovals(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVchrApprovals/Save", ReplyAction="urn:svcVchrApprovals/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenApprovals vGenApprovals, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVchrApprovals/Delete", ReplyAction="urn:svcVchrApprovals/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal vApprovId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
    }
}

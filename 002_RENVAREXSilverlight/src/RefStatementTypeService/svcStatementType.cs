namespace RENVAREX.Silverlight.RefStatementTypeService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefStatementTypeService.svcStatementType")]
    public interface svcStatementType {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcStatementType/Save", ReplyAction="urn:svcStatementType/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenStatementType genStatementType, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcStatementType/Delete", ReplyAction="urn:svcStatementType/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal statId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcStatementType/GetStatementTypeFromStatId", ReplyAction="urn:svcStatementType/GetStatementTypeFromStatIdResponse")]
        System.IAsyncResult BeginGetStatementTypeFromStatId(decimal statId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenStatementType> EndGetStatementTypeFromStatId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcStatementType/GetMaxStatementTypeNum", ReplyAction="urn:svcStatementType/GetMaxStatementTypeNumResponse")]
        System.IAsyncResult BeginGetMaxStatementTypeNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxStatementTypeNum(System.IAsyncResult result);
    }
}

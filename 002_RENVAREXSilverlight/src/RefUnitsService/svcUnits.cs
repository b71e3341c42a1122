namespace RENVAREX.Silverlight.RefUnitsService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefUnitsService.svcUnits")]
    public interface svcUnits {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUnits/GetRowOfUnits", ReplyAction="urn:svcUnits/GetRowOfUnitsResponse")]
        System.IAsyncResult BeginGetRowOfUnits(decimal vUnitId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvUnits> EndGetRowOfUnits(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUnits/Save", ReplyAction="urn:svcUnits/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.InvUnits vInvUnits, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUnits/Delete", ReplyAction="urn:svcUnits/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal vUnitId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
    }
}

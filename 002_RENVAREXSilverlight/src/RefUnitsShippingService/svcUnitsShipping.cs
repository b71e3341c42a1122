namespace RENVAREX.Silverlight.RefUnitsShippingService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefUnitsShippingService.svcUnitsShipping")]
    public interface svcUnitsShipping {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUnitsShipping/ListUnits", ReplyAction="urn:svcUnitsShipping/ListUnitsResponse")]
        System.IAsyncResult BeginListUnits(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.Units> EndListUnits(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUnitsShipping/GetRowOfUnits", ReplyAction="urn:svcUnitsShipping/GetRowOfUnitsResponse")]
        System.IAsyncResult BeginGetRowOfUnits(decimal vUntId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.Reference.Units EndGetRowOfUnits(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUnitsShipping/SaveUnits", ReplyAction="urn:svcUnitsShipping/SaveUnitsResponse")]
        System.IAsyncResult BeginSaveUnits(RENVAREX.Entities.Reference.Units vUnits, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveUnits(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUnitsShipping/DeleteUnits", ReplyAction="urn:svcUnitsShipping/DeleteUnitsResponse")]
        System.IAsyncResult BeginDeleteUnits(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteUnits(System.IAsyncResult result);
    }
}

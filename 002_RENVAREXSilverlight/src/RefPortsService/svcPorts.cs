namespace RENVAREX.Silverlight.RefPortsService {
    
    
    /// <summary>
    /// An interface representing the asynchronous portion of the svcPorts service contract.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefPortsService.svcPorts")]
    public interface svcPorts {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPorts/ListPorts", ReplyAction="urn:svcPorts/ListPortsResponse")]
        System.IAsyncResult BeginListPorts(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.Ports> EndListPorts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPorts/GetRowOfPorts", ReplyAction="urn:svcPorts/GetRowOfPortsResponse")]
        System.IAsyncResult BeginGetRowOfPorts(decimal vPrtId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.Reference.Ports EndGetRowOfPorts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPorts/SavePorts", ReplyAction="urn:svcPorts/SavePortsResponse")]
        System.IAsyncResult BeginSavePorts(RENVAREX.Entities.Reference.Ports vPorts, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSavePorts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPorts/DeletePorts", ReplyAction="urn:svcPorts/DeletePortsResponse")]
        System.IAsyncResult BeginDeletePorts(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeletePorts(System.IAsyncResult result);
    }
}

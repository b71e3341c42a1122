namespace RENVAREX.Silverlight.RefAirPortsService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefAirPortsService.svcAirPorts")]
    public interface svcAirPorts {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAirPorts/ListAirPorts", ReplyAction="urn:svcAirPorts/ListAirPortsResponse")]
        System.IAsyncResult BeginListAirPorts(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirPorts> EndListAirPorts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAirPorts/ListEnabledTrmAirPorts", ReplyAction="urn:svcAirPorts/ListEnabledTrmAirPortsResponse")]
        System.IAsyncResult BeginListEnabledTrmAirPorts(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirPorts> EndListEnabledTrmAirPorts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAirPorts/GetRowOfAirPorts", ReplyAction="urn:svcAirPorts/GetRowOfAirPortsResponse")]
        System.IAsyncResult BeginGetRowOfAirPorts(decimal vAirPortId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirPorts> EndGetRowOfAirPorts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAirPorts/Save", ReplyAction="urn:svcAirPorts/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.TrmAirPorts vTrmAirPortRecord, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAirPorts/Delete", ReplyAction="urn:svcAirPorts/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal vAirPortId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.RefAirLinesService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefAirLinesService.svcAirLines")]
    public interface svcAirLines {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAirLines/ListAirLines", ReplyAction="urn:svcAirLines/ListAirLinesResponse")]
        System.IAsyncResult BeginListAirLines(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirLines> EndListAirLines(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAirLines/ListEnabledAirLines", ReplyAction="urn:svcAirLines/ListEnabledAirLinesResponse")]
        System.IAsyncResult BeginListEnabledAirLines(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirLines> EndListEnabledAirLines(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAirLines/GetRowOfAirLine", ReplyAction="urn:svcAirLines/GetRowOfAirLineResponse")]
        System.IAsyncResult BeginGetRowOfAirLine(decimal vAirLineId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirLines> EndGetRowOfAirLine(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAirLines/Save", ReplyAction="urn:svcAirLines/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.TrmAirLines vTrmAirLines, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAirLines/Delete", ReplyAction="urn:svcAirLines/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal vAirLineId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.TrmPassengersImportsService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="TrmPassengersImportsService.svcPassengersImports")]
    public interface svcPassengersImports {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengersImports/StartImports", ReplyAction="urn:svcPassengersImports/StartImportsResponse")]
        System.IAsyncResult BeginStartImports(string vFileName, string vFileType, string vOrderNumOrGetDate, decimal vComIdTransportation, decimal vSourceId, decimal vSourceAttachId, decimal vComIdToursType, System.AsyncCallback callback, object asyncState);
        
        int EndStartImports(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengersImports/GetIdFromServer", ReplyAction="urn:svcPassengersImports/GetIdFromServerResponse")]
        System.IAsyncResult BeginGetIdFromServer(int vIdNeeded, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<int> EndGetIdFromServer(System.IAsyncResult result);
    }
}

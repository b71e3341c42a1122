namespace RENVAREX.Silverlight.TrmPassengersExportsService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="TrmPassengersExportsService.svcPassengersExports")]
    public interface svcPassengersExports {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengersExports/GetYaHajiFile", ReplyAction="urn:svcPassengersExports/GetYaHajiFileResponse")]
        System.IAsyncResult BeginGetYaHajiFile(string PassangerIDs, string vGroupNum, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetYaHajiFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengersExports/GetBabUmraFile", ReplyAction="urn:svcPassengersExports/GetBabUmraFileResponse")]
        System.IAsyncResult BeginGetBabUmraFile(string PassangerIDs, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetBabUmraFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengersExports/GetUmraWayFile", ReplyAction="urn:svcPassengersExports/GetUmraWayFileResponse")]
        System.IAsyncResult BeginGetUmraWayFile(string PassangerIDs, string vUoCode, string vEaCode, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetUmraWayFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengersExports/GetTawafFile", ReplyAction="urn:svcPassengersExports/GetTawafFileResponse")]
        System.IAsyncResult BeginGetTawafFile(string PassangerIDs, string vAuthNum, string vExtAgentNum, string vGroupNum, int vLastSeq, string vHajjYear, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetTawafFile(System.IAsyncResult result);
    }
}

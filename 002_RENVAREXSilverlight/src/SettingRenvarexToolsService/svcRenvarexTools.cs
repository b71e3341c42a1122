namespace RENVAREX.Silverlight.SettingRenvarexToolsService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="SettingRenvarexToolsService.svcRenvarexTools")]
    public interface svcRenvarexTools {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcRenvarexTools/SentByMail", ReplyAction="urn:svcRenvarexTools/SentByMailResponse")]
        System.IAsyncResult BeginSentByMail(string vstrReportLink, System.Collections.Generic.Dictionary<string, string> dicPara, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSentByMail(System.IAsyncResult result);
    }
}

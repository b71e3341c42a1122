namespace RENVAREX.Silverlight.SerSServeService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="SerSServeService.svcSServe")]
    public interface svcSServe {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSServe/getSerTime", ReplyAction="urn:svcSServe/getSerTimeResponse")]
        System.IAsyncResult BegingetSerTime(System.AsyncCallback callback, object asyncState);
        
        string EndgetSerTime(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSServe/GetCompanyInfo", ReplyAction="urn:svcSServe/GetCompanyInfoResponse")]
        System.IAsyncResult BeginGetCompanyInfo(System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.Setting.Companies EndGetCompanyInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSServe/SetCompanyInfoValue", ReplyAction="urn:svcSServe/SetCompanyInfoValueResponse")]
        System.IAsyncResult BeginSetCompanyInfoValue(System.AsyncCallback callback, object asyncState);
        
        void EndSetCompanyInfoValue(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSServe/GetSessionID", ReplyAction="urn:svcSServe/GetSessionIDResponse")]
        System.IAsyncResult BeginGetSessionID(System.AsyncCallback callback, object asyncState);
        
        string EndGetSessionID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSServe/KillSession", ReplyAction="urn:svcSServe/KillSessionResponse")]
        System.IAsyncResult BeginKillSession(System.AsyncCallback callback, object asyncState);
        
        void EndKillSession(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.SettingUserCompaniesService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="SettingUserCompaniesService.svcUserCompanies")]
    public interface svcUserCompanies {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUserCompanies/LoadCompany", ReplyAction="urn:svcUserCompanies/LoadCompanyResponse")]
        System.IAsyncResult BeginLoadCompany(decimal vCompanyId, decimal vYearId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, string> EndLoadCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUserCompanies/Logout", ReplyAction="urn:svcUserCompanies/LogoutResponse")]
        System.IAsyncResult BeginLogout(System.AsyncCallback callback, object asyncState);
        
        string EndLogout(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.SettingCompanyInfoService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="SettingCompanyInfoService.svcCompanyInfo")]
    public interface svcCompanyInfo {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCompanyInfo/GetCompanyInfo", ReplyAction="urn:svcCompanyInfo/GetCompanyInfoResponse")]
        System.IAsyncResult BeginGetCompanyInfo(System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.Setting.Companies EndGetCompanyInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCompanyInfo/GetCompanyLogo", ReplyAction="urn:svcCompanyInfo/GetCompanyLogoResponse")]
        System.IAsyncResult BeginGetCompanyLogo(System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetCompanyLogo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCompanyInfo/GetWidthAndLength", ReplyAction="urn:svcCompanyInfo/GetWidthAndLengthResponse")]
        System.IAsyncResult BeginGetWidthAndLength(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<int> EndGetWidthAndLength(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCompanyInfo/SaveLogo", ReplyAction="urn:svcCompanyInfo/SaveLogoResponse")]
        System.IAsyncResult BeginSaveLogo(string vFileName, int vImgWidth, int vImgHight, System.AsyncCallback callback, object asyncState);
        
        int EndSaveLogo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCompanyInfo/DeleteLogo", ReplyAction="urn:svcCompanyInfo/DeleteLogoResponse")]
        System.IAsyncResult BeginDeleteLogo(System.AsyncCallback callback, object asyncState);
        
        int EndDeleteLogo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCompanyInfo/Save", ReplyAction="urn:svcCompanyInfo/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Setting.Companies vCompaniesRecord, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCompanyInfo/SaveWidthAndLength", ReplyAction="urn:svcCompanyInfo/SaveWidthAndLengthResponse")]
        System.IAsyncResult BeginSaveWidthAndLength(int vImgWidth, int vImgHight, System.AsyncCallback callback, object asyncState);
        
        int EndSaveWidthAndLength(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCompanyInfo/SaveLogUsersEnters", ReplyAction="urn:svcCompanyInfo/SaveLogUsersEntersResponse")]
        System.IAsyncResult BeginSaveLogUsersEnters(RENVAREX.Entities.Setting.LogUsersEnters vLogUsersEnters, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveLogUsersEnters(System.IAsyncResult result);
    }
}

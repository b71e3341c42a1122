namespace RENVAREX.Silverlight.AccAccountAgeSettingService {
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="AccAccountAgeSettingService.svcAccountAgeSetting")]
    public interface svcAccountAgeSetting {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccountAgeSetting/SaveDObsAccAccountAge", ReplyAction="urn:svcAccountAgeSetting/SaveDObsAccAccountAgeResponse")]
        System.IAsyncResult BeginSaveDObsAccAccountAge(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountAge> vObsAccAccountAge, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountAge> EndSaveDObsAccAccountAge(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccountAgeSetting/GetAllDAccAccountAge", ReplyAction="urn:svcAccountAgeSetting/GetAllDAccAccountAgeResponse")]
        System.IAsyncResult BeginGetAllDAccAccountAge(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountAge> EndGetAllDAccAccountAge(System.IAsyncResult result);
    }
}

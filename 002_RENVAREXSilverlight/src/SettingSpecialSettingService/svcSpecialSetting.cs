namespace RENVAREX.Silverlight.SettingSpecialSettingService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="SettingSpecialSettingService.svcSpecialSetting")]
    public interface svcSpecialSetting {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSpecialSetting/GetSpecialSetting", ReplyAction="urn:svcSpecialSetting/GetSpecialSettingResponse")]
        System.IAsyncResult BeginGetSpecialSetting(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenSpecialSetting> EndGetSpecialSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSpecialSetting/Save", ReplyAction="urn:svcSpecialSetting/SaveResponse")]
        System.IAsyncResult BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenSpecialSetting> vGenSpecialSetting, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSpecialSetting/GetSpecialSettingGroupBy", ReplyAction="urn:svcSpecialSetting/GetSpecialSettingGroupByResponse")]
        System.IAsyncResult BeginGetSpecialSettingGroupBy(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<string> EndGetSpecialSettingGroupBy(System.IAsyncResult result);
    }
}

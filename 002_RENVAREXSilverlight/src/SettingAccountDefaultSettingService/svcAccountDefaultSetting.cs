namespace RENVAREX.Silverlight.SettingAccountDefaultSettingService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="SettingAccountDefaultSettingService.svcAccountDefaultSetting")]
    public interface svcAccountDefaultSetting {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccountDefaultSetting/FillComboes", ReplyAction="urn:svcAccountDefaultSetting/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccountDefaultSetting/Save", ReplyAction="urn:svcAccountDefaultSetting/SaveResponse")]
        System.IAsyncResult BeginSave(string vSetting, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
    }
}

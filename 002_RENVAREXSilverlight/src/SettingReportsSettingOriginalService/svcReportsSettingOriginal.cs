namespace RENVAREX.Silverlight.SettingReportsSettingOriginalService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="SettingReportsSettingOriginalService.svcReportsSettingOriginal")]
    public interface svcReportsSettingOriginal {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReportsSettingOriginal/GetReportsNames", ReplyAction="urn:svcReportsSettingOriginal/GetReportsNamesResponse")]
        System.IAsyncResult BeginGetReportsNames(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReportNameDetail> EndGetReportsNames(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReportsSettingOriginal/Save", ReplyAction="urn:svcReportsSettingOriginal/SaveResponse")]
        System.IAsyncResult BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReportNameDetail> vObsReportNameDetail, System.AsyncCallback callback, object asyncState);
        
        decimal EndSave(System.IAsyncResult result);
    }
}

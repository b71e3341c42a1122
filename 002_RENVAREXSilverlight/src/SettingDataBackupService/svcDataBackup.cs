namespace RENVAREX.Silverlight.SettingDataBackupService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="SettingDataBackupService.svcDataBackup")]
    public interface svcDataBackup {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcDataBackup/CreateBackup", ReplyAction="urn:svcDataBackup/CreateBackupResponse")]
        System.IAsyncResult BeginCreateBackup(string vNote, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, string> EndCreateBackup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcDataBackup/RestoreBackup", ReplyAction="urn:svcDataBackup/RestoreBackupResponse")]
        System.IAsyncResult BeginRestoreBackup(string vCompanyId, string vFileName, System.AsyncCallback callback, object asyncState);
        
        string EndRestoreBackup(System.IAsyncResult result);
    }
}

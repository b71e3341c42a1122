namespace RENVAREX.Silverlight.SettingSettingService
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="SettingSettingService.svcSetting")]
    public interface svcSetting
    {
		[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSetting/MaintenanceTables", ReplyAction="urn:svcSetting/MaintenanceTablesResponse")]
        System.IAsyncResult BeginMaintenanceTables(System.AsyncCallback callback, object asyncState);
        
        int EndMaintenanceTables(System.IAsyncResult result);
    }
}

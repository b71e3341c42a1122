namespace RENVAREX.Silverlight.SettingUsersGroupsService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="SettingUsersGroupsService.svcUsersGroups")]
    public interface svcUsersGroups {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUsersGroups/GetUsersGroups", ReplyAction="urn:svcUsersGroups/GetUsersGroupsResponse")]
        System.IAsyncResult BeginGetUsersGroups(System.Nullable<decimal> vCompany_Id, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Users_Groups> EndGetUsersGroups(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUsersGroups/GetUGroups", ReplyAction="urn:svcUsersGroups/GetUGroupsResponse")]
        System.IAsyncResult BeginGetUGroups(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogGroupsCom> EndGetUGroups(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcUsersGroups/Save", ReplyAction="urn:svcUsersGroups/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.OtherEntities.Users_Groups vLogGroupsUsers, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.SettingWorkflowSittingService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="SettingWorkflowSittingService.svcWorkflowSetting")]
    public interface svcWorkflowSetting {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWorkflowSetting/UserList", ReplyAction="urn:svcWorkflowSetting/UserListResponse")]
        System.IAsyncResult BeginUserList(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<UserInfo> EndUserList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWorkflowSetting/Navigation_Workflow", ReplyAction="urn:svcWorkflowSetting/Navigation_WorkflowResponse")]
        System.IAsyncResult BeginNavigation_Workflow(int vWfNum, string vNvValue, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigation_Workflow(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWorkflowSetting/Navigation_Workflow_Main", ReplyAction="urn:svcWorkflowSetting/Navigation_Workflow_MainResponse")]
        System.IAsyncResult BeginNavigation_Workflow_Main(int vWfMainNum, string vNvValue, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigation_Workflow_Main(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWorkflowSetting/GetWorkflow", ReplyAction="urn:svcWorkflowSetting/GetWorkflowResponse")]
        System.IAsyncResult BeginGetWorkflow(decimal vWfId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.Setting.WfWorkflows EndGetWorkflow(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWorkflowSetting/GetWorkflowD", ReplyAction="urn:svcWorkflowSetting/GetWorkflowDResponse")]
        System.IAsyncResult BeginGetWorkflowD(decimal vWfId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.WfWorkflowsD> EndGetWorkflowD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWorkflowSetting/GetWfMainFromWfMainId", ReplyAction="urn:svcWorkflowSetting/GetWfMainFromWfMainIdResponse")]
        System.IAsyncResult BeginGetWfMainFromWfMainId(decimal vWfMainId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.Setting.WfMains EndGetWfMainFromWfMainId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWorkflowSetting/GetWfMain", ReplyAction="urn:svcWorkflowSetting/GetWfMainResponse")]
        System.IAsyncResult BeginGetWfMain(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.WfMains> EndGetWfMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWorkflowSetting/GetWfMainD", ReplyAction="urn:svcWorkflowSetting/GetWfMainDResponse")]
        System.IAsyncResult BeginGetWfMainD(decimal vWfMainId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.SettingWorkflowSittingService.WfMainsD_WfWorkflows> EndGetWfMainD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWorkflowSetting/Save_WorkflowD", ReplyAction="urn:svcWorkflowSetting/Save_WorkflowDResponse")]
        System.IAsyncResult BeginSave_WorkflowD(decimal vWfId, RENVAREX.Entities.Setting.WfWorkflowsD vWfWorkflowD, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave_WorkflowD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWorkflowSetting/GetWorkflowUsers", ReplyAction="urn:svcWorkflowSetting/GetWorkflowUsersResponse")]
        System.IAsyncResult BeginGetWorkflowUsers(decimal vWfdId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.SettingWorkflowSittingService.WorkflowUsers> EndGetWorkflowUsers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWorkflowSetting/GetWorkflowObjects", ReplyAction="urn:svcWorkflowSetting/GetWorkflowObjectsResponse")]
        System.IAsyncResult BeginGetWorkflowObjects(decimal vWfdId, string vOjectName, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.SettingWorkflowSittingService.WorkflowObjects> EndGetWorkflowObjects(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWorkflowSetting/Save_Workflow", ReplyAction="urn:svcWorkflowSetting/Save_WorkflowResponse")]
        System.IAsyncResult BeginSave_Workflow(RENVAREX.Entities.Setting.WfWorkflows vWfWorkflow, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave_Workflow(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWorkflowSetting/Save_User", ReplyAction="urn:svcWorkflowSetting/Save_UserResponse")]
        System.IAsyncResult BeginSave_User(decimal vWfdId, RENVAREX.Entities.Setting.WfUsers vWfUsers, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave_User(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWorkflowSetting/Save_Object", ReplyAction="urn:svcWorkflowSetting/Save_ObjectResponse")]
        System.IAsyncResult BeginSave_Object(decimal vWfdId, RENVAREX.Entities.Setting.WfObjects vWfObjects, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave_Object(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWorkflowSetting/Save_WfMain", ReplyAction="urn:svcWorkflowSetting/Save_WfMainResponse")]
        System.IAsyncResult BeginSave_WfMain(RENVAREX.Entities.Setting.WfMains vWfMain, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave_WfMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWorkflowSetting/Save_WfMainD", ReplyAction="urn:svcWorkflowSetting/Save_WfMainDResponse")]
        System.IAsyncResult BeginSave_WfMainD(decimal vWfMainId, RENVAREX.Entities.Setting.WfMainsD vWfMainD, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave_WfMainD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWorkflowSetting/Save_WfType", ReplyAction="urn:svcWorkflowSetting/Save_WfTypeResponse")]
        System.IAsyncResult BeginSave_WfType(RENVAREX.Entities.Setting.WfTypes vWfTypes, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave_WfType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWorkflowSetting/Delete", ReplyAction="urn:svcWorkflowSetting/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWorkflowSetting/GetWfTypeList", ReplyAction="urn:svcWorkflowSetting/GetWfTypeListResponse")]
        System.IAsyncResult BeginGetWfTypeList(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.WfTableInfo> EndGetWfTypeList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWorkflowSetting/GetMaxWFNum", ReplyAction="urn:svcWorkflowSetting/GetMaxWFNumResponse")]
        System.IAsyncResult BeginGetMaxWFNum(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxWFNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWorkflowSetting/GetMaxWFMainNum", ReplyAction="urn:svcWorkflowSetting/GetMaxWFMainNumResponse")]
        System.IAsyncResult BeginGetMaxWFMainNum(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxWFMainNum(System.IAsyncResult result);
    }
}

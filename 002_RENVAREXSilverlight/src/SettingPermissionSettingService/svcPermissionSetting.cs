namespace RENVAREX.Silverlight.SettingPermissionSettingService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="SettingPermissionSettingService.svcPermissionSetting")]
    public interface svcPermissionSetting {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPermissionSetting/GetAllWindowSetting", ReplyAction="urn:svcPermissionSetting/GetAllWindowSettingResponse")]
        System.IAsyncResult BeginGetAllWindowSetting(string vScreenName, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.DtoModels.DtoPermissionSetting EndGetAllWindowSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPermissionSetting/Get_GenScreenSetting_Gp", ReplyAction="urn:svcPermissionSetting/Get_GenScreenSetting_GpResponse")]
        System.IAsyncResult BeginGet_GenScreenSetting_Gp(string vScreenName, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.DtoModels.DtoPermissionSetting EndGet_GenScreenSetting_Gp(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPermissionSetting/GetAllWindowsLanuagesAndScreenSettingAndSetting", ReplyAction="urn:svcPermissionSetting/GetAllWindowsLanuagesAndScreenSettingAndSettingResponse")]
        System.IAsyncResult BeginGetAllWindowsLanuagesAndScreenSettingAndSetting(System.AsyncCallback callback, object asyncState);
        
        string EndGetAllWindowsLanuagesAndScreenSettingAndSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPermissionSetting/GetLanuages", ReplyAction="urn:svcPermissionSetting/GetLanuagesResponse")]
        System.IAsyncResult BeginGetLanuages(string vScreenName, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenLanguages> EndGetLanuages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPermissionSetting/GetScreenSetting", ReplyAction="urn:svcPermissionSetting/GetScreenSettingResponse")]
        System.IAsyncResult BeginGetScreenSetting(string vScreenName, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenScreenSetting> EndGetScreenSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPermissionSetting/GetScreenMnuSetting", ReplyAction="urn:svcPermissionSetting/GetScreenMnuSettingResponse")]
        System.IAsyncResult BeginGetScreenMnuSetting(string vScreenName, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenScreenSetting> EndGetScreenMnuSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPermissionSetting/SaveScreenSetting", ReplyAction="urn:svcPermissionSetting/SaveScreenSettingResponse")]
        System.IAsyncResult BeginSaveScreenSetting(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenScreenSetting> vGenScreenSettingRecords, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveScreenSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPermissionSetting/GetLogPermSetting", ReplyAction="urn:svcPermissionSetting/GetLogPermSettingResponse")]
        System.IAsyncResult BeginGetLogPermSetting(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogPermSetting> EndGetLogPermSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPermissionSetting/GetLogPermSettingNotInLpId", ReplyAction="urn:svcPermissionSetting/GetLogPermSettingNotInLpIdResponse")]
        System.IAsyncResult BeginGetLogPermSettingNotInLpId(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogPermSetting> EndGetLogPermSettingNotInLpId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPermissionSetting/GetLogAddPermSetting", ReplyAction="urn:svcPermissionSetting/GetLogAddPermSettingResponse")]
        System.IAsyncResult BeginGetLogAddPermSetting(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogAddPermSetting> EndGetLogAddPermSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPermissionSetting/GetLogPermSettingCom", ReplyAction="urn:svcPermissionSetting/GetLogPermSettingComResponse")]
        System.IAsyncResult BeginGetLogPermSettingCom(System.Nullable<decimal> vLogGroupComId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogPermSettingCom> EndGetLogPermSettingCom(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPermissionSetting/GetLogPermSettingHit", ReplyAction="urn:svcPermissionSetting/GetLogPermSettingHitResponse")]
        System.IAsyncResult BeginGetLogPermSettingHit(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogPermSettingHit> EndGetLogPermSettingHit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPermissionSetting/GetLogAddPermSettingMaxRows", ReplyAction="urn:svcPermissionSetting/GetLogAddPermSettingMaxRowsResponse")]
        System.IAsyncResult BeginGetLogAddPermSettingMaxRows(int vLpAddVersion, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogAddPermSetting> EndGetLogAddPermSettingMaxRows(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPermissionSetting/GetLogAddPermSettingMaxVersion", ReplyAction="urn:svcPermissionSetting/GetLogAddPermSettingMaxVersionResponse")]
        System.IAsyncResult BeginGetLogAddPermSettingMaxVersion(System.AsyncCallback callback, object asyncState);
        
        int EndGetLogAddPermSettingMaxVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPermissionSetting/GetLogPermSettingHitMaxVersion", ReplyAction="urn:svcPermissionSetting/GetLogPermSettingHitMaxVersionResponse")]
        System.IAsyncResult BeginGetLogPermSettingHitMaxVersion(System.AsyncCallback callback, object asyncState);
        
        int EndGetLogPermSettingHitMaxVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPermissionSetting/GetPermissionValue", ReplyAction="urn:svcPermissionSetting/GetPermissionValueResponse")]
        System.IAsyncResult BeginGetPermissionValue(string vMainName, string vName, System.AsyncCallback callback, object asyncState);
        
        string EndGetPermissionValue(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPermissionSetting/GetPermissionValueMenu", ReplyAction="urn:svcPermissionSetting/GetPermissionValueMenuResponse")]
        System.IAsyncResult BeginGetPermissionValueMenu(string vName, System.AsyncCallback callback, object asyncState);
        
        string EndGetPermissionValueMenu(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPermissionSetting/GetLogPermSettingComFromLpMainName", ReplyAction="urn:svcPermissionSetting/GetLogPermSettingComFromLpMainNameResponse")]
        System.IAsyncResult BeginGetLogPermSettingComFromLpMainName(string vLpMainName, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GP> EndGetLogPermSettingComFromLpMainName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPermissionSetting/GetHiddenPermSettingFromStartOfLpName", ReplyAction="urn:svcPermissionSetting/GetHiddenPermSettingFromStartOfLpNameResponse")]
        System.IAsyncResult BeginGetHiddenPermSettingFromStartOfLpName(string vLpNameStartedWith, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GP> EndGetHiddenPermSettingFromStartOfLpName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPermissionSetting/SaveCom", ReplyAction="urn:svcPermissionSetting/SaveComResponse")]
        System.IAsyncResult BeginSaveCom(string IdH, string IdR, System.Nullable<decimal> vLogGroupComId, string admin1, string admin2, string admin3, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveCom(System.IAsyncResult result);
    }
}

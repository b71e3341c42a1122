namespace RENVAREX.Silverlight.GenApprovedService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="GenApprovedService.svcGenApproved")]
    public interface svcGenApproved {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGenApproved/GetAllGenApproved", ReplyAction="urn:svcGenApproved/GetAllGenApprovedResponse")]
        System.IAsyncResult BeginGetAllGenApproved(string vWhere, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedTypes> EndGetAllGenApproved(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGenApproved/SaveGenApproved", ReplyAction="urn:svcGenApproved/SaveGenApprovedResponse")]
        System.IAsyncResult BeginSaveGenApproved(RENVAREX.Entities.Setting.GenApprovedTypes vGenApproved, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveGenApproved(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGenApproved/DeleteGenApproved", ReplyAction="urn:svcGenApproved/DeleteGenApprovedResponse")]
        System.IAsyncResult BeginDeleteGenApproved(RENVAREX.Entities.Setting.GenApprovedTypes vGenApproved, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteGenApproved(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGenApproved/GetAllGenApprovedSetting", ReplyAction="urn:svcGenApproved/GetAllGenApprovedSettingResponse")]
        System.IAsyncResult BeginGetAllGenApprovedSetting(string vWhere, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedSetting> EndGetAllGenApprovedSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGenApproved/SaveGenApprovedSetting", ReplyAction="urn:svcGenApproved/SaveGenApprovedSettingResponse")]
        System.IAsyncResult BeginSaveGenApprovedSetting(RENVAREX.Entities.Setting.GenApprovedSetting vGenApproved, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveGenApprovedSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGenApproved/ListVoucherInvApproved", ReplyAction="urn:svcGenApproved/ListVoucherInvApprovedResponse")]
        System.IAsyncResult BeginListVoucherInvApproved(int vMode, decimal vApproveSettingType, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndListVoucherInvApproved(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGenApproved/DeleteGenApprovedSetting", ReplyAction="urn:svcGenApproved/DeleteGenApprovedSettingResponse")]
        System.IAsyncResult BeginDeleteGenApprovedSetting(RENVAREX.Entities.Setting.GenApprovedSetting vGenApproved, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteGenApprovedSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGenApproved/GetAllGenApprovedSettingD", ReplyAction="urn:svcGenApproved/GetAllGenApprovedSettingDResponse")]
        System.IAsyncResult BeginGetAllGenApprovedSettingD(decimal vApprocedSetId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedSettingD> EndGetAllGenApprovedSettingD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGenApproved/SaveGenApprovedSettingD", ReplyAction="urn:svcGenApproved/SaveGenApprovedSettingDResponse")]
        System.IAsyncResult BeginSaveGenApprovedSettingD(RENVAREX.Entities.Setting.GenApprovedSettingD vGenApprovedSetD, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveGenApprovedSettingD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGenApproved/ListVoucherInvApprovedD", ReplyAction="urn:svcGenApproved/ListVoucherInvApprovedDResponse")]
        System.IAsyncResult BeginListVoucherInvApprovedD(decimal vApproveSetId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndListVoucherInvApprovedD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGenApproved/DeleteGenApprovedSettingD", ReplyAction="urn:svcGenApproved/DeleteGenApprovedSettingDResponse")]
        System.IAsyncResult BeginDeleteGenApprovedSettingD(RENVAREX.Entities.Setting.GenApprovedSettingD vGenApprovedSetD, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteGenApprovedSettingD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGenApproved/ListApproved1", ReplyAction="urn:svcGenApproved/ListApproved1Response")]
        System.IAsyncResult BeginListApproved1(decimal vId, decimal vTypeId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedList> EndListApproved1(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGenApproved/LoadUserId", ReplyAction="urn:svcGenApproved/LoadUserIdResponse")]
        System.IAsyncResult BeginLoadUserId(System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, string> EndLoadUserId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGenApproved/ListApproved2", ReplyAction="urn:svcGenApproved/ListApproved2Response")]
        System.IAsyncResult BeginListApproved2(decimal vId, decimal vTypeId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedList> EndListApproved2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGenApproved/ListGenVoucherTypes", ReplyAction="urn:svcGenApproved/ListGenVoucherTypesResponse")]
        System.IAsyncResult BeginListGenVoucherTypes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenVoucherTypes> EndListGenVoucherTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGenApproved/ListGenApprovedTypes", ReplyAction="urn:svcGenApproved/ListGenApprovedTypesResponse")]
        System.IAsyncResult BeginListGenApprovedTypes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedTypes> EndListGenApprovedTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGenApproved/SaveGenApprovedList", ReplyAction="urn:svcGenApproved/SaveGenApprovedListResponse")]
        System.IAsyncResult BeginSaveGenApprovedList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedList> vListGenApproved, decimal vTypeId, decimal vUserId, System.AsyncCallback callback, object asyncState);
        
        string EndSaveGenApprovedList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGenApproved/SaveGenApprovedList2", ReplyAction="urn:svcGenApproved/SaveGenApprovedList2Response")]
        System.IAsyncResult BeginSaveGenApprovedList2(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedList> vListGenApproved, decimal vTypeId, decimal vUserId, System.AsyncCallback callback, object asyncState);
        
        string EndSaveGenApprovedList2(System.IAsyncResult result);
    }
}

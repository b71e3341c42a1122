using System;

namespace RENVAREX.Silverlight.SettingGroupsService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="SettingGroupsService.svcGroups")]
    public interface svcGroups {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcGroups/FillComboes", ReplyAction="urn:svcGroups/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcGroups/GetLogGroupsCom", ReplyAction="urn:svcGroups/GetLogGroupsComResponse")]
        System.IAsyncResult BeginGetLogGroupsCom(System.Nullable<decimal> vLogGroupComId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogGroupsCom> EndGetLogGroupsCom(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcGroups/SaveCom", ReplyAction="urn:svcGroups/SaveComResponse")]
        System.IAsyncResult BeginSaveCom(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogGroupsCom> vLogGroupsComRecords, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveCom(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcGroups/SaveDGroupsScheduale", ReplyAction="urn:svcGroups/SaveDGroupsSchedualeResponse")]
        System.IAsyncResult BeginSaveDGroupsScheduale(RENVAREX.Entities.OtherEntities.LogGroupsScheduale_GenCommons vLogGroupsScheduale_GenCommons, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDGroupsScheduale(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcGroups/SaveDGroupsSchedualeOut", ReplyAction="urn:svcGroups/SaveDGroupsSchedualeOutResponse")]
        System.IAsyncResult BeginSaveDGroupsSchedualeOut(RENVAREX.Entities.Setting.LogGroupsSchedualeOut vLogGroupsSchedualeOut, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDGroupsSchedualeOut(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcGroups/GetAllDGroupsScheduale", ReplyAction="urn:svcGroups/GetAllDGroupsSchedualeResponse")]
        System.IAsyncResult BeginGetAllDGroupsScheduale(System.Nullable<decimal> vLogGroupComId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LogGroupsScheduale_GenCommons> EndGetAllDGroupsScheduale(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcGroups/GetAllDGroupsSchedualeOut", ReplyAction="urn:svcGroups/GetAllDGroupsSchedualeOutResponse")]
        System.IAsyncResult BeginGetAllDGroupsSchedualeOut(System.Nullable<decimal> vLogGroupComId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogGroupsSchedualeOut> EndGetAllDGroupsSchedualeOut(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcGroups/CheckUserAuthority", ReplyAction="urn:svcGroups/CheckUserAuthorityResponse")]
        System.IAsyncResult BeginCheckUserAuthority(System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndCheckUserAuthority(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcGroups/Delete", ReplyAction="urn:svcGroups/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcGroups/ChangeLng", ReplyAction="urn:svcGroups/ChangeLngResponse")]
        System.IAsyncResult BeginChangeLng(int lngSet, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndChangeLng(System.IAsyncResult result);
    }
}

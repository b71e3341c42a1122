namespace RENVAREX.Silverlight.RefCommonsService {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefCommonsService.svcCommons")]
    public interface svcCommons {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCommons/ListCommons", ReplyAction="urn:svcCommons/ListCommonsResponse")]
        System.IAsyncResult BeginListCommons(decimal vCommonTypeId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> EndListCommons(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCommons/ListEnabledGenCommonsFromArrIds", ReplyAction="urn:svcCommons/ListEnabledGenCommonsFromArrIdsResponse")]
        System.IAsyncResult BeginListEnabledGenCommonsFromArrIds(System.Collections.ObjectModel.ObservableCollection<decimal> vIdsArr, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> EndListEnabledGenCommonsFromArrIds(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCommons/ListEnabledCommonsById", ReplyAction="urn:svcCommons/ListEnabledCommonsByIdResponse")]
        System.IAsyncResult BeginListEnabledCommonsById(decimal vCommonTypeId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> EndListEnabledCommonsById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCommons/ListEnabledCommonsByName", ReplyAction="urn:svcCommons/ListEnabledCommonsByNameResponse")]
        System.IAsyncResult BeginListEnabledCommonsByName(string vCommonTypeName, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> EndListEnabledCommonsByName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCommons/GetRowOfCommons", ReplyAction="urn:svcCommons/GetRowOfCommonsResponse")]
        System.IAsyncResult BeginGetRowOfCommons(string vComTypeName, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> EndGetRowOfCommons(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCommons/GetCmdTypeIdFromComTypeName", ReplyAction="urn:svcCommons/GetCmdTypeIdFromComTypeNameResponse")]
        System.IAsyncResult BeginGetCmdTypeIdFromComTypeName(string vComTypeName, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetCmdTypeIdFromComTypeName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCommons/Save", ReplyAction="urn:svcCommons/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenCommons vGenvCommones, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCommons/Delete", ReplyAction="urn:svcCommons/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal vCommonsId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.RefCommonTypesService {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefCommonTypesService.svcCommonTypes")]
    public interface svcCommonTypes {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCommonTypes/ListCommonTypes", ReplyAction="urn:svcCommonTypes/ListCommonTypesResponse")]
        System.IAsyncResult BeginListCommonTypes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommonTypes> EndListCommonTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCommonTypes/ListEnabledCommonTypes", ReplyAction="urn:svcCommonTypes/ListEnabledCommonTypesResponse")]
        System.IAsyncResult BeginListEnabledCommonTypes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommonTypes> EndListEnabledCommonTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCommonTypes/GetRowOfCommonTypes", ReplyAction="urn:svcCommonTypes/GetRowOfCommonTypesResponse")]
        System.IAsyncResult BeginGetRowOfCommonTypes(decimal vCommonTypeId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommonTypes> EndGetRowOfCommonTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCommonTypes/Save", ReplyAction="urn:svcCommonTypes/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenCommonTypes vGenCommonTypes, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCommonTypes/Delete", ReplyAction="urn:svcCommonTypes/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal vCommonTypeId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCommonTypes/GetIDFromName", ReplyAction="urn:svcCommonTypes/GetIDFromNameResponse")]
        System.IAsyncResult BeginGetIDFromName(string vCommonTypeName, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetIDFromName(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.RefVoucherTypesService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefVoucherTypesService.svcVoucherTypes")]
    public interface svcVoucherTypes {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVoucherTypes/ListVoucherTypes", ReplyAction="urn:svcVoucherTypes/ListVoucherTypesResponse")]
        System.IAsyncResult BeginListVoucherTypes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenVoucherTypes> EndListVoucherTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVoucherTypes/ListEnabledVoucherTypes", ReplyAction="urn:svcVoucherTypes/ListEnabledVoucherTypesResponse")]
        System.IAsyncResult BeginListEnabledVoucherTypes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenVoucherTypes> EndListEnabledVoucherTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVoucherTypes/ListEnabledGenVoucherTypesByApplicationScreen", ReplyAction="urn:svcVoucherTypes/ListEnabledGenVoucherTypesByApplicationScreenResponse")]
        System.IAsyncResult BeginListEnabledGenVoucherTypesByApplicationScreen(string vApplication, string vScreen, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenVoucherTypes> EndListEnabledGenVoucherTypesByApplicationScreen(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVoucherTypes/ListEnabledGenVoucherTypesByApplicationScreenWindow", ReplyAction="urn:svcVoucherTypes/ListEnabledGenVoucherTypesByApplicationScreenWindowResponse")]
        System.IAsyncResult BeginListEnabledGenVoucherTypesByApplicationScreenWindow(string vApplication, string vScreen, string vWindow, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenVoucherTypes> EndListEnabledGenVoucherTypesByApplicationScreenWindow(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVoucherTypes/ListEnabledVoucherTypesByApplication", ReplyAction="urn:svcVoucherTypes/ListEnabledVoucherTypesByApplicationResponse")]
        System.IAsyncResult BeginListEnabledVoucherTypesByApplication(string vApplication, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenVoucherTypes> EndListEnabledVoucherTypesByApplication(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVoucherTypes/GetRowOfVoucherTypes", ReplyAction="urn:svcVoucherTypes/GetRowOfVoucherTypesResponse")]
        System.IAsyncResult BeginGetRowOfVoucherTypes(decimal vVchrTypeId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenVoucherTypes> EndGetRowOfVoucherTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVoucherTypes/UpdateWf", ReplyAction="urn:svcVoucherTypes/UpdateWfResponse")]
        System.IAsyncResult BeginUpdateWf(decimal vVchrTypeId, decimal vWfMainId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndUpdateWf(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVoucherTypes/Save", ReplyAction="urn:svcVoucherTypes/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenVoucherTypes vGenVoucherTypes, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVoucherTypes/Delete", ReplyAction="urn:svcVoucherTypes/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal vVchrTypeId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVoucherTypes/GetIdFromNum", ReplyAction="urn:svcVoucherTypes/GetIdFromNumResponse")]
        System.IAsyncResult BeginGetIdFromNum(decimal vVchrTypeNum, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetIdFromNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVoucherTypes/GetNumFromId", ReplyAction="urn:svcVoucherTypes/GetNumFromIdResponse")]
        System.IAsyncResult BeginGetNumFromId(decimal vVchrTypeId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetNumFromId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVoucherTypes/ListEnabledGenVoucherTypesByVchrTypeNum", ReplyAction="urn:svcVoucherTypes/ListEnabledGenVoucherTypesByVchrTypeNumResponse")]
        System.IAsyncResult BeginListEnabledGenVoucherTypesByVchrTypeNum(string vStartWithVchrTypeNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenVoucherTypes> EndListEnabledGenVoucherTypesByVchrTypeNum(System.IAsyncResult result);
    }
}

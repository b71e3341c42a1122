namespace RENVAREX.Silverlight.AccClearCodesService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="AccClearCodesService.svcClearCodes")]
    public interface svcClearCodes {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClearCodes/GetClrCustomsCenters", ReplyAction="urn:svcClearCodes/GetClrCustomsCentersResponse")]
        System.IAsyncResult BeginGetClrCustomsCenters(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrCustomsCenters> EndGetClrCustomsCenters(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClearCodes/GetClrCodesFromCustIdAll", ReplyAction="urn:svcClearCodes/GetClrCodesFromCustIdAllResponse")]
        System.IAsyncResult BeginGetClrCodesFromCustIdAll(System.Nullable<decimal> vCustId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrCodAccounts> EndGetClrCodesFromCustIdAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClearCodes/GetClrCodesFromCustId", ReplyAction="urn:svcClearCodes/GetClrCodesFromCustIdResponse")]
        System.IAsyncResult BeginGetClrCodesFromCustId(System.Nullable<decimal> vCustId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrCodAccounts> EndGetClrCodesFromCustId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClearCodes/Save", ReplyAction="urn:svcClearCodes/SaveResponse")]
        System.IAsyncResult BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrCodes> vClrCodesRecords, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClearCodes/Delete", ReplyAction="urn:svcClearCodes/DeleteResponse")]
        System.IAsyncResult BeginDelete(RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
    }
}

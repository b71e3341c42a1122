namespace RENVAREX.Silverlight.RefChequeStatesService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefChequeStatesService.svcChequeStates")]
    public interface svcChequeStates {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChequeStates/ListChequeStates", ReplyAction="urn:svcChequeStates/ListChequeStatesResponse")]
        System.IAsyncResult BeginListChequeStates(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenChequeStates> EndListChequeStates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChequeStates/ListEnabledChequeStates", ReplyAction="urn:svcChequeStates/ListEnabledChequeStatesResponse")]
        System.IAsyncResult BeginListEnabledChequeStates(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenChequeStates> EndListEnabledChequeStates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChequeStates/GetRowOfChequeStates", ReplyAction="urn:svcChequeStates/GetRowOfChequeStatesResponse")]
        System.IAsyncResult BeginGetRowOfChequeStates(decimal vChqStatesId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenChequeStates> EndGetRowOfChequeStates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChequeStates/Save", ReplyAction="urn:svcChequeStates/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenChequeStates vGenChequeStates, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChequeStates/Delete", ReplyAction="urn:svcChequeStates/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal vChqStatesId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
    }
}

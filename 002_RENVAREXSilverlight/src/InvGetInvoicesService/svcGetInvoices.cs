namespace RENVAREX.Silverlight.InvGetInvoicesService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="InvGetInvoicesService.svcGetInvoices")]
    public interface svcGetInvoices {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcGetInvoices/FillComboes", ReplyAction="urn:svcGetInvoices/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(int vVoucherTypes, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcGetInvoices/GetInvoice", ReplyAction="urn:svcGetInvoices/GetInvoiceResponse")]
        System.IAsyncResult BeginGetInvoice(decimal vInvId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoices_GetInvoices> EndGetInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcGetInvoices/GetInvIdFromVchrNum", ReplyAction="urn:svcGetInvoices/GetInvIdFromVchrNumResponse")]
        System.IAsyncResult BeginGetInvIdFromVchrNum(string vInvVchrNum, int vVchrTypeId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndGetInvIdFromVchrNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcGetInvoices/Save", ReplyAction="urn:svcGetInvoices/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.INV.InvGetInvoices vObsInvGetInvoices, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcGetInvoices/Delete", ReplyAction="urn:svcGetInvoices/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcGetInvoices/GetInvIdFromVchrDate", ReplyAction="urn:svcGetInvoices/GetInvIdFromVchrDateResponse")]
        System.IAsyncResult BeginGetInvIdFromVchrDate(string vFromDate, string vToDate, int vVchrTypeId, decimal vInvId, decimal vAccId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetInvIdFromVchrDate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcGetInvoices/AddInvoices", ReplyAction="urn:svcGetInvoices/AddInvoicesResponse")]
        System.IAsyncResult BeginAddInvoices(System.Collections.ObjectModel.ObservableCollection<decimal> vLstId, decimal vGuidId, decimal vStorId, System.Collections.Generic.Dictionary<string, object> vDicOption, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndAddInvoices(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcGetInvoices/GetInvoiceFromVchrDate", ReplyAction="urn:svcGetInvoices/GetInvoiceFromVchrDateResponse")]
        System.IAsyncResult BeginGetInvoiceFromVchrDate(string vFromDate, string vToDate, int vVchrTypeId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoices_GetInvoices> EndGetInvoiceFromVchrDate(System.IAsyncResult result);
    }
}

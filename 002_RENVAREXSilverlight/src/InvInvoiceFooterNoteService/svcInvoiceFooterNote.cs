namespace RENVAREX.Silverlight.InvInvoiceFooterNoteService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="InvInvoiceFooterNoteService.svcInvoiceFooterNote")]
    public interface svcInvoiceFooterNote {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoiceFooterNote/ListInvInvoiceFooter", ReplyAction="urn:svcInvoiceFooterNote/ListInvInvoiceFooterResponse")]
        System.IAsyncResult BeginListInvInvoiceFooter(int vType, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoiceFooter> EndListInvInvoiceFooter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoiceFooterNote/Save", ReplyAction="urn:svcInvoiceFooterNote/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.INV.InvInvoiceFooter vInvInvoiceFooterRecord, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvoiceFooterNote/Delete", ReplyAction="urn:svcInvoiceFooterNote/DeleteResponse")]
        System.IAsyncResult BeginDelete(RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
    }
}

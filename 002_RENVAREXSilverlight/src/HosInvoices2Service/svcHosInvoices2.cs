namespace RENVAREX.Silverlight.HosInvoices2Service {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="HosInvoices2Service.svcHosInvoices2")]
    public interface svcHosInvoices2 {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHosInvoices2/FillComboes", ReplyAction="urn:svcHosInvoices2/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(int vVoucherTypes, int vSalesManFlag, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHosInvoices2/SaveM", ReplyAction="urn:svcHosInvoices2/SaveMResponse")]
        System.IAsyncResult BeginSaveM(RENVAREX.Entities.INV.InvInvoices vInvInvoicesRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvInvoicesD_Serial> vObsInvInvoicesDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement> vObsInvoiceQuantityMovement, int vCostCalculatFlag, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vObsAccVouchersD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, decimal vStorIdDetails, decimal vStorIdDetails2, int vStorEffect, int vCheckQuantity, int vInOutInWordAutoFillPrice, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndSaveM(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHosInvoices2/SavSavedFlag", ReplyAction="urn:svcHosInvoices2/SavSavedFlagResponse")]
        System.IAsyncResult BeginSavSavedFlag(decimal vInvId, int vInvSavedFlag, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSavSavedFlag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHosInvoices2/SaveD", ReplyAction="urn:svcHosInvoices2/SaveDResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.OtherEntities.InvInvoicesD_Serial))]
        System.IAsyncResult BeginSaveD(decimal vInvId, RENVAREX.Entities.INV.InvInvoicesD vOneInvInvoicesD, int vStorEffect, RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement vInvoice_Quantity_Movement, string vInvItmSerialDesc, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndSaveD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHosInvoices2/Delete", ReplyAction="urn:svcHosInvoices2/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.Nullable<decimal> vInvId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHosInvoices2/GetInvoice", ReplyAction="urn:svcHosInvoices2/GetInvoiceResponse")]
        System.IAsyncResult BeginGetInvoice(decimal vInvId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.Invoice_Acc EndGetInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHosInvoices2/GetMaxInvVchrNum", ReplyAction="urn:svcHosInvoices2/GetMaxInvVchrNumResponse")]
        System.IAsyncResult BeginGetMaxInvVchrNum(int vVchrTypeId, System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxInvVchrNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHosInvoices2/GetMaxInvVchrSubNum", ReplyAction="urn:svcHosInvoices2/GetMaxInvVchrSubNumResponse")]
        System.IAsyncResult BeginGetMaxInvVchrSubNum(System.Nullable<decimal> vSalesManId, int vVchrTypeId, System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxInvVchrSubNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHosInvoices2/GetInvoiceD", ReplyAction="urn:svcHosInvoices2/GetInvoiceDResponse")]
        System.IAsyncResult BeginGetInvoiceD(decimal vInvId, System.Collections.Generic.Dictionary<string, object> vDicOption, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> EndGetInvoiceD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHosInvoices2/Navigation", ReplyAction="urn:svcHosInvoices2/NavigationResponse")]
        System.IAsyncResult BeginNavigation(int vVchrTypeId, string vInvNum, string vNvValue, string vSalesManId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHosInvoices2/GetItemDetails", ReplyAction="urn:svcHosInvoices2/GetItemDetailsResponse")]
        System.IAsyncResult BeginGetItemDetails(decimal vItmId, decimal vUnitId, System.Collections.Generic.Dictionary<string, string> vGetOption, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndGetItemDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHosInvoices2/GetOneInvoiceD", ReplyAction="urn:svcHosInvoices2/GetOneInvoiceDResponse")]
        System.IAsyncResult BeginGetOneInvoiceD(decimal vInvId, decimal vItmId, decimal vStorId_Details, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndGetOneInvoiceD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHosInvoices2/SentInvoiceByMail", ReplyAction="urn:svcHosInvoices2/SentInvoiceByMailResponse")]
        System.IAsyncResult BeginSentInvoiceByMail(string vQueryString, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSentInvoiceByMail(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.AccReceiptsService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="AccReceiptsService.svcReceipts")]
    public interface svcReceipts {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReceipts/FillComboes", ReplyAction="urn:svcReceipts/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(string vVchrTypeWindow, System.Collections.Generic.Dictionary<string, decimal> vDicFlags, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReceipts/GetVoucherFromVchrId", ReplyAction="urn:svcReceipts/GetVoucherFromVchrIdResponse")]
        System.IAsyncResult BeginGetVoucherFromVchrId(System.Nullable<decimal> vVchrId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchers> EndGetVoucherFromVchrId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReceipts/GetVouchersD_ChequesFromVchrId", ReplyAction="urn:svcReceipts/GetVouchersD_ChequesFromVchrIdResponse")]
        System.IAsyncResult BeginGetVouchersD_ChequesFromVchrId(System.Nullable<decimal> vVchrId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques> EndGetVouchersD_ChequesFromVchrId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReceipts/Navigation", ReplyAction="urn:svcReceipts/NavigationResponse")]
        System.IAsyncResult BeginNavigation(int vVchrTypeId, string vVchrNum, string vNvValue, string vSalesManId, string vBrnchId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReceipts/SavSavedFlag", ReplyAction="urn:svcReceipts/SavSavedFlagResponse")]
        System.IAsyncResult BeginSavSavedFlag(decimal vVchr_Id, int vVchrSavedFlag, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSavSavedFlag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReceipts/SaveM", ReplyAction="urn:svcReceipts/SaveMResponse")]
        System.IAsyncResult BeginSaveM(RENVAREX.Entities.ACC.AccVouchers vAccVouchersRecord, decimal vAccId, int vDifAccFlag, string vMode, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveM(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReceipts/SaveD", ReplyAction="urn:svcReceipts/SaveDResponse")]
        System.IAsyncResult BeginSaveD(decimal vVchr_Id, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vAccVouchersDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques> vAccChequesRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReceipts/Delete", ReplyAction="urn:svcReceipts/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReceipts/GetAccIdExCount", ReplyAction="urn:svcReceipts/GetAccIdExCountResponse")]
        System.IAsyncResult BeginGetAccIdExCount(decimal vBlId, decimal vAccId, System.AsyncCallback callback, object asyncState);
        
        int EndGetAccIdExCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReceipts/GetMaxVchrNum", ReplyAction="urn:svcReceipts/GetMaxVchrNumResponse")]
        System.IAsyncResult BeginGetMaxVchrNum(RENVAREX.Entities.DtoModels.GetMaxVchrNumArg arg, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxVchrNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcReceipts/GetMaxVchrSubNum", ReplyAction="urn:svcReceipts/GetMaxVchrSubNumResponse")]
        System.IAsyncResult BeginGetMaxVchrSubNum(RENVAREX.Entities.DtoModels.GetMaxVchrSubNumArg xArg, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxVchrSubNum(System.IAsyncResult result);
    }
}

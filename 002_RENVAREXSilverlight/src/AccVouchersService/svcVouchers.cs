namespace RENVAREX.Silverlight.AccVouchersService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="AccVouchersService.svcVouchers")]
    public interface svcVouchers {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/FillComboes", ReplyAction="urn:svcVouchers/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(int vVoucherTypes, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/GetVoucherFromVchrId", ReplyAction="urn:svcVouchers/GetVoucherFromVchrIdResponse")]
        System.IAsyncResult BeginGetVoucherFromVchrId(System.Nullable<decimal> vVchrId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchers> EndGetVoucherFromVchrId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/GetVouchersD_ChequesFromVchrDId", ReplyAction="urn:svcVouchers/GetVouchersD_ChequesFromVchrDIdResponse")]
        System.IAsyncResult BeginGetVouchersD_ChequesFromVchrDId(System.Nullable<decimal> vVchrId, int vWithOrderey, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques> EndGetVouchersD_ChequesFromVchrDId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/GetVouchersFromInvoiceIdExpenses", ReplyAction="urn:svcVouchers/GetVouchersFromInvoiceIdExpensesResponse")]
        System.IAsyncResult BeginGetVouchersFromInvoiceIdExpenses(System.Nullable<decimal> vInvId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Vouchers_VouchersD_Cheques> EndGetVouchersFromInvoiceIdExpenses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/GetGenAccMainRefAccounts", ReplyAction="urn:svcVouchers/GetGenAccMainRefAccountsResponse")]
        System.IAsyncResult BeginGetGenAccMainRefAccounts(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GenAccMainRefAccounts> EndGetGenAccMainRefAccounts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/Navigation", ReplyAction="urn:svcVouchers/NavigationResponse")]
        System.IAsyncResult BeginNavigation(int vchrTypeId, string vchrNum, string nvValue, string brnchId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/SavSavedFlag", ReplyAction="urn:svcVouchers/SavSavedFlagResponse")]
        System.IAsyncResult BeginSavSavedFlag(decimal vVchr_Id, int vVchrSavedFlag, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSavSavedFlag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/SaveM", ReplyAction="urn:svcVouchers/SaveMResponse")]
        System.IAsyncResult BeginSaveM(RENVAREX.Entities.ACC.AccVouchers vAccVouchersRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vObsAccVouchersD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques> vObsAccCheques, string vMode, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.VoucherSaveReturn EndSaveM(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/SaveD", ReplyAction="urn:svcVouchers/SaveDResponse")]
        System.IAsyncResult BeginSaveD(decimal vVchr_Id, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vAccVouchersDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques> vAccChequesRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.VoucherSaveReturn EndSaveD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/Delete", ReplyAction="urn:svcVouchers/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<int, System.Nullable<decimal>> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/GetMaxVchrNum", ReplyAction="urn:svcVouchers/GetMaxVchrNumResponse")]
        System.IAsyncResult BeginGetMaxVchrNum(RENVAREX.Entities.DtoModels.GetMaxVchrNumArg arg, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxVchrNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/GetMaxVchrSubNum", ReplyAction="urn:svcVouchers/GetMaxVchrSubNumResponse")]
        System.IAsyncResult BeginGetMaxVchrSubNum(System.Nullable<decimal> brnchId, int vchrTypeId, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxVchrSubNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/GetMaxVchrSubNumValid", ReplyAction="urn:svcVouchers/GetMaxVchrSubNumValidResponse")]
        System.IAsyncResult BeginGetMaxVchrSubNumValid(string num, System.Nullable<decimal> brnchId, int vchrTypeId, System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxVchrSubNumValid(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/GetMaxVchrDate", ReplyAction="urn:svcVouchers/GetMaxVchrDateResponse")]
        System.IAsyncResult BeginGetMaxVchrDate(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxVchrDate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/GetMinVchrDate", ReplyAction="urn:svcVouchers/GetMinVchrDateResponse")]
        System.IAsyncResult BeginGetMinVchrDate(System.AsyncCallback callback, object asyncState);
        
        string EndGetMinVchrDate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/GetMinAccNumMain", ReplyAction="urn:svcVouchers/GetMinAccNumMainResponse")]
        System.IAsyncResult BeginGetMinAccNumMain(System.AsyncCallback callback, object asyncState);
        
        string EndGetMinAccNumMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/GetMaxAccNumMain", ReplyAction="urn:svcVouchers/GetMaxAccNumMainResponse")]
        System.IAsyncResult BeginGetMaxAccNumMain(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxAccNumMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/GetVchrId", ReplyAction="urn:svcVouchers/GetVchrIdResponse")]
        System.IAsyncResult BeginGetVchrId(string vVchrNum, decimal vVchrTypeId, System.AsyncCallback callback, object asyncState);
        
        decimal EndGetVchrId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/GetValueFromVchrID", ReplyAction="urn:svcVouchers/GetValueFromVchrIDResponse")]
        System.IAsyncResult BeginGetValueFromVchrID(decimal vVchrId, string vColumnVame, System.AsyncCallback callback, object asyncState);
        
        decimal EndGetValueFromVchrID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/GetVchrIdBills", ReplyAction="urn:svcVouchers/GetVchrIdBillsResponse")]
        System.IAsyncResult BeginGetVchrIdBills(decimal vBlId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<decimal> EndGetVchrIdBills(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/GetVchrIdBillsExpenses", ReplyAction="urn:svcVouchers/GetVchrIdBillsExpensesResponse")]
        System.IAsyncResult BeginGetVchrIdBillsExpenses(decimal vBlId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<decimal> EndGetVchrIdBillsExpenses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/GetVchrIdInv", ReplyAction="urn:svcVouchers/GetVchrIdInvResponse")]
        System.IAsyncResult BeginGetVchrIdInv(decimal vInvId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<decimal> EndGetVchrIdInv(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/InsertVouchersD177", ReplyAction="urn:svcVouchers/InsertVouchersD177Response")]
        System.IAsyncResult BeginInsertVouchersD177(string fromDtae, string toDtae, decimal vchrId, System.AsyncCallback callback, object asyncState);
        
        int EndInsertVouchersD177(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/GetVoucherDSummationFromVchrId", ReplyAction="urn:svcVouchers/GetVoucherDSummationFromVchrIdResponse")]
        System.IAsyncResult BeginGetVoucherDSummationFromVchrId(System.Nullable<decimal> vVchrId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndGetVoucherDSummationFromVchrId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/GetAccOrderkeyFromAccId", ReplyAction="urn:svcVouchers/GetAccOrderkeyFromAccIdResponse")]
        System.IAsyncResult BeginGetAccOrderkeyFromAccId(string vAccIds, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndGetAccOrderkeyFromAccId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/GetDebitBalance", ReplyAction="urn:svcVouchers/GetDebitBalanceResponse")]
        System.IAsyncResult BeginGetDebitBalance(string vFromDate, string vToDate, decimal vAccId, int vGetBillNotTrans, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndGetDebitBalance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/GetDebitBalanceOptions", ReplyAction="urn:svcVouchers/GetDebitBalanceOptionsResponse")]
        System.IAsyncResult BeginGetDebitBalanceOptions(string vFromDate, string vToDate, decimal vAccId, System.Collections.Generic.Dictionary<string, string> dicOptions, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndGetDebitBalanceOptions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/GetHistoryVchr", ReplyAction="urn:svcVouchers/GetHistoryVchrResponse")]
        System.IAsyncResult BeginGetHistoryVchr(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.ACC.AccVouchers EndGetHistoryVchr(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/GetHistoryVchrD", ReplyAction="urn:svcVouchers/GetHistoryVchrDResponse")]
        System.IAsyncResult BeginGetHistoryVchrD(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques> EndGetHistoryVchrD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/LoadHVouchersList", ReplyAction="urn:svcVouchers/LoadHVouchersListResponse")]
        System.IAsyncResult BeginLoadHVouchersList(decimal vYearId, string vVchrNum, decimal vVchrTypeId, string VWhereStr, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.HAccVouchers> EndLoadHVouchersList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/GetHVouchersById", ReplyAction="urn:svcVouchers/GetHVouchersByIdResponse")]
        System.IAsyncResult BeginGetHVouchersById(decimal vVchrId, decimal vHVchrId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.ACC.AccVouchers EndGetHVouchersById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/GetHVouchersD_HChequesById", ReplyAction="urn:svcVouchers/GetHVouchersD_HChequesByIdResponse")]
        System.IAsyncResult BeginGetHVouchersD_HChequesById(System.Nullable<decimal> vVchrId, System.Nullable<decimal> vHVchrId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques> EndGetHVouchersD_HChequesById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/LoadHAccVouchersAll", ReplyAction="urn:svcVouchers/LoadHAccVouchersAllResponse")]
        System.IAsyncResult BeginLoadHAccVouchersAll(string VWhereStr, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.HAccVouchers> EndLoadHAccVouchersAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/GetNuberNotUse", ReplyAction="urn:svcVouchers/GetNuberNotUseResponse")]
        System.IAsyncResult BeginGetNuberNotUse(decimal vchrTypeId, System.AsyncCallback callback, object asyncState);
        
        string EndGetNuberNotUse(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/ReadExcelFile", ReplyAction="urn:svcVouchers/ReadExcelFileResponse")]
        System.IAsyncResult BeginReadExcelFile(System.Collections.Generic.Dictionary<string, string> getExcelOption, int newVchrNum, int deletetInvoices, int deletetInvoicesJustInExcel, System.AsyncCallback callback, object asyncState);
        
        string EndReadExcelFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcVouchers/SaveNotification", ReplyAction="urn:svcVouchers/SaveNotificationResponse")]
        System.IAsyncResult BeginSaveNotification(RENVAREX.Entities.ACC.AccVouchers accVouchers, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> obsAccVouchersD, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveNotification(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.AccChequesSearchService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="AccChequesSearchService.svcChequesSearch")]
    public interface svcChequesSearch {
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChequesSearch/FillComboes", ReplyAction="urn:svcChequesSearch/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChequesSearch/FillComboes2", ReplyAction="urn:svcChequesSearch/FillComboes2Response")]
        System.IAsyncResult BeginFillComboes2(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChequesSearch/SearchSummationAmount", ReplyAction="urn:svcChequesSearch/SearchSummationAmountResponse")]
        System.IAsyncResult BeginSearchSummationAmount(string vSqlStatment, string vWhereStatmen, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.BasicEntities.DoubleReVal EndSearchSummationAmount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChequesSearch/CreateVoucher", ReplyAction="urn:svcChequesSearch/CreateVoucherResponse")]
        System.IAsyncResult BeginCreateVoucher(string voucherDate, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vObsAccVouchersD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques> vObsAccCheques, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndCreateVoucher(System.IAsyncResult result);
    }
}

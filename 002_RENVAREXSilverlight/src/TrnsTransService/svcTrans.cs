namespace RENVAREX.Silverlight.TrnsTransService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="TrnsTransService.svcTrans")]
    public interface svcTrans {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/FillComboes", ReplyAction="urn:svcTrans/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/IsAccountsDirected", ReplyAction="urn:svcTrans/IsAccountsDirectedResponse")]
        System.IAsyncResult BeginIsAccountsDirected(string vPageName, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndIsAccountsDirected(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/GetTransTrucks", ReplyAction="urn:svcTrans/GetTransTrucksResponse")]
        System.IAsyncResult BeginGetTransTrucks(System.Nullable<decimal> vTrnsTrckId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.TransTrucks_Acc EndGetTransTrucks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/SaveTransTrucks", ReplyAction="urn:svcTrans/SaveTransTrucksResponse")]
        System.IAsyncResult BeginSaveTransTrucks(RENVAREX.Entities.TRNS.TransTrucks vTransTrucks, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveTransTrucks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/DeleteTransTrucks", ReplyAction="urn:svcTrans/DeleteTransTrucksResponse")]
        System.IAsyncResult BeginDeleteTransTrucks(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteTransTrucks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/GetTransLoadingUnloading", ReplyAction="urn:svcTrans/GetTransLoadingUnloadingResponse")]
        System.IAsyncResult BeginGetTransLoadingUnloading(System.Nullable<decimal> vTrnsLdUnldId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.TRNS.TransLoadingUnloading EndGetTransLoadingUnloading(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/SaveTransLoadingUnloading", ReplyAction="urn:svcTrans/SaveTransLoadingUnloadingResponse")]
        System.IAsyncResult BeginSaveTransLoadingUnloading(RENVAREX.Entities.TRNS.TransLoadingUnloading vTransLoadingUnloading, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveTransLoadingUnloading(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/DeleteTransLoadingUnloading", ReplyAction="urn:svcTrans/DeleteTransLoadingUnloadingResponse")]
        System.IAsyncResult BeginDeleteTransLoadingUnloading(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteTransLoadingUnloading(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/GetTransItems", ReplyAction="urn:svcTrans/GetTransItemsResponse")]
        System.IAsyncResult BeginGetTransItems(System.Nullable<decimal> vTrnsItmId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.TRNS.TransItems EndGetTransItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/SaveTransItems", ReplyAction="urn:svcTrans/SaveTransItemsResponse")]
        System.IAsyncResult BeginSaveTransItems(RENVAREX.Entities.TRNS.TransItems vTransItems, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveTransItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/DeleteTransItems", ReplyAction="urn:svcTrans/DeleteTransItemsResponse")]
        System.IAsyncResult BeginDeleteTransItems(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteTransItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/GetTransPriceList", ReplyAction="urn:svcTrans/GetTransPriceListResponse")]
        System.IAsyncResult BeginGetTransPriceList(System.Nullable<decimal> vTrnsPrcLstId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.TransPriceList_Ld_Itm EndGetTransPriceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/GetTransPriceListFromD", ReplyAction="urn:svcTrans/GetTransPriceListFromDResponse")]
        System.IAsyncResult BeginGetTransPriceListFromD(System.Nullable<decimal> vTrnsLdUnldIdFrom, System.Nullable<decimal> vTrnsLdUnldIdTo, System.Nullable<decimal> vTrnsItmId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.TRNS.TransPriceList EndGetTransPriceListFromD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/SaveTransPriceList", ReplyAction="urn:svcTrans/SaveTransPriceListResponse")]
        System.IAsyncResult BeginSaveTransPriceList(RENVAREX.Entities.TRNS.TransPriceList vTransPriceList, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveTransPriceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/DeleteTransPriceList", ReplyAction="urn:svcTrans/DeleteTransPriceListResponse")]
        System.IAsyncResult BeginDeleteTransPriceList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteTransPriceList(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "urn:svcTrans/GetMTransBonExpenses", ReplyAction = "urn:svcTrans/GetMTransBonExpensesResponse")]
        System.IAsyncResult BeginGetMTransBonExpenses(System.Nullable<decimal> vTrnsBonExpId, System.AsyncCallback callback, object asyncState);

        RENVAREX.Entities.OtherEntities.TransBonExpenses_Acc_Trck EndGetMTransBonExpenses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/GetAllDTransBonExpenses", ReplyAction="urn:svcTrans/GetAllDTransBonExpensesResponse")]
        System.IAsyncResult BeginGetAllDTransBonExpenses(System.Nullable<decimal> vTrnsBonExpId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransBonExpensesD_LdUnld_Itm> EndGetAllDTransBonExpenses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/SaveMTransBonExpenses", ReplyAction="urn:svcTrans/SaveMTransBonExpensesResponse")]
        System.IAsyncResult BeginSaveMTransBonExpenses(RENVAREX.Entities.TRNS.TransBonExpenses vTransBonExpenses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransExpensesCredit_Acc_Chq> vObsTransExpensesCredit_Acc_Chq, System.Collections.Generic.Dictionary<string, double> vExpensesSums, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRNS.TransBonExpensesD> vObsTransBonExpensesD, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveMTransBonExpenses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/SaveDTransBonExpenses", ReplyAction="urn:svcTrans/SaveDTransBonExpensesResponse")]
        System.IAsyncResult BeginSaveDTransBonExpenses(RENVAREX.Entities.TRNS.TransBonExpensesD vTransBonExpensesD, System.Nullable<decimal> vAccId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDTransBonExpenses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/DeleteTransBonExpenses", ReplyAction="urn:svcTrans/DeleteTransBonExpensesResponse")]
        System.IAsyncResult BeginDeleteTransBonExpenses(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteTransBonExpenses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/GetMaxTransBonExpenses", ReplyAction="urn:svcTrans/GetMaxTransBonExpensesResponse")]
        System.IAsyncResult BeginGetMaxTransBonExpenses(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxTransBonExpenses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/GetMaxTrnsBonExpDMnfstNum", ReplyAction="urn:svcTrans/GetMaxTrnsBonExpDMnfstNumResponse")]
        System.IAsyncResult BeginGetMaxTrnsBonExpDMnfstNum(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxTrnsBonExpDMnfstNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/GetVchrIdTransBonExpenses", ReplyAction="urn:svcTrans/GetVchrIdTransBonExpensesResponse")]
        System.IAsyncResult BeginGetVchrIdTransBonExpenses(System.Nullable<decimal> vTrnsBonExpId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetVchrIdTransBonExpenses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/NavigationBonExpenses", ReplyAction="urn:svcTrans/NavigationBonExpensesResponse")]
        System.IAsyncResult BeginNavigationBonExpenses(string vTrnsBonExpNum, string vNvValue, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigationBonExpenses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/GetMTransInvoice", ReplyAction="urn:svcTrans/GetMTransInvoiceResponse")]
        System.IAsyncResult BeginGetMTransInvoice(System.Nullable<decimal> vTrnsBonExpId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.TransInvoice_Acc EndGetMTransInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/GetAllDTransInvoice", ReplyAction="urn:svcTrans/GetAllDTransInvoiceResponse")]
        System.IAsyncResult BeginGetAllDTransInvoice(System.Nullable<decimal> vTrnsInvId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransInvoiceD_LdUnld_Itm> EndGetAllDTransInvoice(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "urn:svcTrans/GetDFromCntTransInvoice", ReplyAction = "urn:svcTrans/GetDFromCntTransInvoiceResponse")]
        System.IAsyncResult BeginGetDFromCntTransInvoice(System.Collections.ObjectModel.ObservableCollection<string> vObsTrnsInvDCnt, System.Nullable<decimal> vAccId, System.Nullable<decimal> vAccIdCombined, System.Nullable<decimal> vTrnsBonTypeId, System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransBonExpensesD_LdUnld_Itm> EndGetDFromCntTransInvoice(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/GetDFromBonTransInvoice", ReplyAction="urn:svcTrans/GetDFromBonTransInvoiceResponse")]
        System.IAsyncResult BeginGetDFromBonTransInvoice(int vTrnsInvDBonNum, System.Nullable<decimal> vTrnsInvId, System.Nullable<decimal> vAccId, System.Nullable<decimal> vAccIdCombined, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.TransBonExpensesD_LdUnld_Itm EndGetDFromBonTransInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/SaveMTransInvoice", ReplyAction="urn:svcTrans/SaveMTransInvoiceResponse")]
        System.IAsyncResult BeginSaveMTransInvoice(RENVAREX.Entities.TRNS.TransInvoice vTransInvoice, System.Collections.Generic.Dictionary<string, double> vExpensesSums, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveMTransInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/SaveDTransInvoice", ReplyAction="urn:svcTrans/SaveDTransInvoiceResponse")]
        System.IAsyncResult BeginSaveDTransInvoice(RENVAREX.Entities.TRNS.TransInvoiceD vTransInvoiceD, System.Nullable<decimal> vAccId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDTransInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/SaveDObsTransInvoice", ReplyAction="urn:svcTrans/SaveDObsTransInvoiceResponse")]
        System.IAsyncResult BeginSaveDObsTransInvoice(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRNS.TransInvoiceD> vObsTransInvoiceD, RENVAREX.Entities.TRNS.TransInvoice vTransInvoice, System.Collections.Generic.Dictionary<string, double> vExpensesSums, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndSaveDObsTransInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/DeleteTransInvoice", ReplyAction="urn:svcTrans/DeleteTransInvoiceResponse")]
        System.IAsyncResult BeginDeleteTransInvoice(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteTransInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/GetMaxTransInvoice", ReplyAction="urn:svcTrans/GetMaxTransInvoiceResponse")]
        System.IAsyncResult BeginGetMaxTransInvoice(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxTransInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/GetVchrIdTransInvoice", ReplyAction="urn:svcTrans/GetVchrIdTransInvoiceResponse")]
        System.IAsyncResult BeginGetVchrIdTransInvoice(System.Nullable<decimal> vTrnsInvId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetVchrIdTransInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/GetCountOfInvForBond", ReplyAction="urn:svcTrans/GetCountOfInvForBondResponse")]
        System.IAsyncResult BeginGetCountOfInvForBond(System.Nullable<decimal> trnsBonExpDId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<int> EndGetCountOfInvForBond(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/NavigationInvoice", ReplyAction="urn:svcTrans/NavigationInvoiceResponse")]
        System.IAsyncResult BeginNavigationInvoice(string vTrnsInvNum, string vNvValue, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigationInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/GetTotalSumTransBonRep", ReplyAction="urn:svcTrans/GetTotalSumTransBonRepResponse")]
        System.IAsyncResult BeginGetTotalSumTransBonRep(string vWhereStatmen, string vWhereStatmenT1, string vWhereStatmenT2, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndGetTotalSumTransBonRep(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "urn:svcTrans/GetTransGetBons", ReplyAction = "urn:svcTrans/GetTransGetBonsResponse")]
        System.IAsyncResult BeginGetTransGetBons(System.Nullable<decimal> vTrnsInvId, System.Nullable<decimal> vAccId, System.Nullable<decimal> vAccIdCombined, string vFromDate, string vToDate, System.Nullable<decimal> vTrnsBonTypeId, System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransBonExpensesD_LdUnld_Itm> EndGetTransGetBons(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTrans/GetTransPaymentAcc", ReplyAction="urn:svcTrans/GetTransPaymentAccResponse")]
        System.IAsyncResult BeginGetTransPaymentAcc(System.Nullable<decimal> vTrnsBonExpId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransExpensesCredit_Acc_Chq> EndGetTransPaymentAcc(System.IAsyncResult result);
    }
}

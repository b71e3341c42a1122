namespace RENVAREX.Silverlight.AccAdminExpensesService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="AccAdminExpensesService.svcAdminExpenses")]
    public interface svcAdminExpenses {
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAdminExpenses/FillComboes", ReplyAction="urn:svcAdminExpenses/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAdminExpenses/IsAccountsDirected", ReplyAction="urn:svcAdminExpenses/IsAccountsDirectedResponse")]
        System.IAsyncResult BeginIsAccountsDirected(System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndIsAccountsDirected(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAdminExpenses/GetVchrIdAccAdminExpenses", ReplyAction="urn:svcAdminExpenses/GetVchrIdAccAdminExpensesResponse")]
        System.IAsyncResult BeginGetVchrIdAccAdminExpenses(System.Nullable<decimal> vAccAdminExpId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetVchrIdAccAdminExpenses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAdminExpenses/SaveMAndDAccAdminExpenses", ReplyAction="urn:svcAdminExpenses/SaveMAndDAccAdminExpensesResponse")]
        System.IAsyncResult BeginSaveMAndDAccAdminExpenses(RENVAREX.Entities.ACC.AccAdminExpenses vAccAdminExpenses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAdminExpensesD_Custom> vObsAccAdminExpensesD, string vBankName, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndSaveMAndDAccAdminExpenses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAdminExpenses/GetMAccAdminExpenses", ReplyAction="urn:svcAdminExpenses/GetMAccAdminExpensesResponse")]
        System.IAsyncResult BeginGetMAccAdminExpenses(System.Nullable<decimal> vAccAdminExpId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.ACC.AccAdminExpenses EndGetMAccAdminExpenses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAdminExpenses/GetAllDAccAdminExpenses", ReplyAction="urn:svcAdminExpenses/GetAllDAccAdminExpensesResponse")]
        System.IAsyncResult BeginGetAllDAccAdminExpenses(System.Nullable<decimal> vAccAdminExpId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAdminExpensesD_Custom> EndGetAllDAccAdminExpenses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAdminExpenses/GetAllDAccAdminExpensesDefultData", ReplyAction="urn:svcAdminExpenses/GetAllDAccAdminExpensesDefultDataResponse")]
        System.IAsyncResult BeginGetAllDAccAdminExpensesDefultData(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAdminExpensesCode> EndGetAllDAccAdminExpensesDefultData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAdminExpenses/DeleteAccAdminExpenses", ReplyAction="urn:svcAdminExpenses/DeleteAccAdminExpensesResponse")]
        System.IAsyncResult BeginDeleteAccAdminExpenses(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteAccAdminExpenses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAdminExpenses/GetMaxNumAccAdminExpenses", ReplyAction="urn:svcAdminExpenses/GetMaxNumAccAdminExpensesResponse")]
        System.IAsyncResult BeginGetMaxNumAccAdminExpenses(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxNumAccAdminExpenses(System.IAsyncResult result);
    }
}

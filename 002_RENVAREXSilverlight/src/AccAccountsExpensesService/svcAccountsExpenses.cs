namespace RENVAREX.Silverlight.AccAccountsExpensesService {
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="AccAccountsExpensesService.svcAccountsExpenses")]
    public interface svcAccountsExpenses {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccountsExpenses/FillComboes", ReplyAction="urn:svcAccountsExpenses/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccountsExpenses/Delete", ReplyAction="urn:svcAccountsExpenses/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccountsExpenses/FixEmptyAccExpd", ReplyAction="urn:svcAccountsExpenses/FixEmptyAccExpdResponse")]
        System.IAsyncResult BeginFixEmptyAccExpd(System.AsyncCallback callback, object asyncState);
        
        System.Nullable<int> EndFixEmptyAccExpd(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccountsExpenses/GetAccExpStng_Acc", ReplyAction="urn:svcAccountsExpenses/GetAccExpStng_AccResponse")]
        System.IAsyncResult BeginGetAccExpStng_Acc(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpStng_Acc> EndGetAccExpStng_Acc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccountsExpenses/GetAccExpStng_AccFromAccExpTypeId", ReplyAction="urn:svcAccountsExpenses/GetAccExpStng_AccFromAccExpTypeIdResponse")]
        System.IAsyncResult BeginGetAccExpStng_AccFromAccExpTypeId(System.Nullable<decimal> accExpTypeId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpStng_Acc> EndGetAccExpStng_AccFromAccExpTypeId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccountsExpenses/GetAccExpStng_AccFromAccExpStngId", ReplyAction="urn:svcAccountsExpenses/GetAccExpStng_AccFromAccExpStngIdResponse")]
        System.IAsyncResult BeginGetAccExpStng_AccFromAccExpStngId(System.Nullable<decimal> accExpStngId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpStng_Acc> EndGetAccExpStng_AccFromAccExpStngId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccountsExpenses/SaveAccExpStng", ReplyAction="urn:svcAccountsExpenses/SaveAccExpStngResponse")]
        System.IAsyncResult BeginSaveAccExpStng(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountsExpensesSetting> obsAccAccountsExpensesSetting, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveAccExpStng(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccountsExpenses/GetAccAccountsExpensesFromAccExpId", ReplyAction="urn:svcAccountsExpenses/GetAccAccountsExpensesFromAccExpIdResponse")]
        System.IAsyncResult BeginGetAccAccountsExpensesFromAccExpId(decimal accExpId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.ACC.AccAccountsExpenses EndGetAccAccountsExpensesFromAccExpId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccountsExpenses/GetAccExpd_AccFromAccExpId", ReplyAction="urn:svcAccountsExpenses/GetAccExpd_AccFromAccExpIdResponse")]
        System.IAsyncResult BeginGetAccExpd_AccFromAccExpId(System.Nullable<decimal> accExpId, System.Nullable<decimal> accExpTypeId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpd_Acc> EndGetAccExpd_AccFromAccExpId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccountsExpenses/SaveAccExp", ReplyAction="urn:svcAccountsExpenses/SaveAccExpResponse")]
        System.IAsyncResult BeginSaveAccExp(RENVAREX.Entities.ACC.AccAccountsExpenses accAccountsExpenses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountsExpensesD> obsAccAccountsExpensesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveAccExp(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccountsExpenses/GetMaxAccExpNum", ReplyAction="urn:svcAccountsExpenses/GetMaxAccExpNumResponse")]
        System.IAsyncResult BeginGetMaxAccExpNum(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxAccExpNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccountsExpenses/Navigation", ReplyAction="urn:svcAccountsExpenses/NavigationResponse")]
        System.IAsyncResult BeginNavigation(string accExpNum, string nvValue, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigation(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "urn:svcAccountsExpenses/GetVchrIdAccExp", ReplyAction = "urn:svcAccountsExpenses/GetVchrIdAccExpResponse")]
        System.IAsyncResult BeginGetVchrIdAccExp(decimal accExpId, System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<decimal> EndGetVchrIdAccExp(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccountsExpenses/GetAccAccountsExpensesType", ReplyAction="urn:svcAccountsExpenses/GetAccAccountsExpensesTypeResponse")]
        System.IAsyncResult BeginGetAccAccountsExpensesType(System.Nullable<decimal> accExpTypeId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.ACC.AccAccountsExpensesType EndGetAccAccountsExpensesType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccountsExpenses/SaveAccAccountsExpensesType", ReplyAction="urn:svcAccountsExpenses/SaveAccAccountsExpensesTypeResponse")]
        System.IAsyncResult BeginSaveAccAccountsExpensesType(RENVAREX.Entities.ACC.AccAccountsExpensesType accAccountsExpensesType, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveAccAccountsExpensesType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccountsExpenses/DeleteAccAccountsExpensesType", ReplyAction="urn:svcAccountsExpenses/DeleteAccAccountsExpensesTypeResponse")]
        System.IAsyncResult BeginDeleteAccAccountsExpensesType(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteAccAccountsExpensesType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccountsExpenses/GetAgentHouseKeeperAcc", ReplyAction="urn:svcAccountsExpenses/GetAgentHouseKeeperAccResponse")]
        System.IAsyncResult BeginGetAgentHouseKeeperAcc(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAgentHouseKeeper>> EndGetAgentHouseKeeperAcc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccountsExpenses/GetAccountsExpHistory", ReplyAction="urn:svcAccountsExpenses/GetAccountsExpHistoryResponse")]
        System.IAsyncResult BeginGetAccountsExpHistory(decimal vH_Id, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.ACC.AccAccountsExpenses EndGetAccountsExpHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccountsExpenses/GetAccountsExp_DHistory", ReplyAction="urn:svcAccountsExpenses/GetAccountsExp_DHistoryResponse")]
        System.IAsyncResult BeginGetAccountsExp_DHistory(System.Nullable<decimal> vH_Id, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpd_Acc> EndGetAccountsExp_DHistory(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.AccChartOfAccountsService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="AccChartOfAccountsService.svcChartOfAccounts")]
    public interface svcChartOfAccounts {
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/reOrderKey", ReplyAction="urn:svcChartOfAccounts/reOrderKeyResponse")]
        System.IAsyncResult BeginreOrderKey(System.AsyncCallback callback, object asyncState);
        
        int EndreOrderKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/ListAccAccount", ReplyAction="urn:svcChartOfAccounts/ListAccAccountResponse")]
        System.IAsyncResult BeginListAccAccount(decimal vAcc_Main_Id, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> EndListAccAccount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/ListEnabledInvSalesMan", ReplyAction="urn:svcChartOfAccounts/ListEnabledInvSalesManResponse")]
        System.IAsyncResult BeginListEnabledInvSalesMan(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesMan> EndListEnabledInvSalesMan(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/FillComboes", ReplyAction="urn:svcChartOfAccounts/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/IsAccNumExistAll", ReplyAction="urn:svcChartOfAccounts/IsAccNumExistAllResponse")]
        System.IAsyncResult BeginIsAccNumExistAll(string vAccNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsAccNumExistAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/SubAccCount", ReplyAction="urn:svcChartOfAccounts/SubAccCountResponse")]
        System.IAsyncResult BeginSubAccCount(decimal vAccMainID, System.AsyncCallback callback, object asyncState);
        
        int EndSubAccCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/IsAccNumExistMain", ReplyAction="urn:svcChartOfAccounts/IsAccNumExistMainResponse")]
        System.IAsyncResult BeginIsAccNumExistMain(string vAccNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsAccNumExistMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/IsAccNumExistSub", ReplyAction="urn:svcChartOfAccounts/IsAccNumExistSubResponse")]
        System.IAsyncResult BeginIsAccNumExistSub(string vAccNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsAccNumExistSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/GetAccOrderKeyFromAccId", ReplyAction="urn:svcChartOfAccounts/GetAccOrderKeyFromAccIdResponse")]
        System.IAsyncResult BeginGetAccOrderKeyFromAccId(decimal vAccId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.AccChartOfAccountsService.GetOrderKey> EndGetAccOrderKeyFromAccId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/GetAccountFromAccNumSub", ReplyAction="urn:svcChartOfAccounts/GetAccountFromAccNumSubResponse")]
        System.IAsyncResult BeginGetAccountFromAccNumSub(string vAccNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> EndGetAccountFromAccNumSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/GetAccountFromAccId", ReplyAction="urn:svcChartOfAccounts/GetAccountFromAccIdResponse")]
        System.IAsyncResult BeginGetAccountFromAccId(System.Nullable<decimal> vAccId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> EndGetAccountFromAccId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/GetAccountFromAccNumMain", ReplyAction="urn:svcChartOfAccounts/GetAccountFromAccNumMainResponse")]
        System.IAsyncResult BeginGetAccountFromAccNumMain(string vAccNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> EndGetAccountFromAccNumMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/GetAccountFromAccNum", ReplyAction="urn:svcChartOfAccounts/GetAccountFromAccNumResponse")]
        System.IAsyncResult BeginGetAccountFromAccNum(string vAccNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccount_GenMyArea> EndGetAccountFromAccNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/GetRowOfAccount", ReplyAction="urn:svcChartOfAccounts/GetRowOfAccountResponse")]
        System.IAsyncResult BeginGetRowOfAccount(System.Nullable<decimal> vAccId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccount_GenMyArea> EndGetRowOfAccount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/Save", ReplyAction="urn:svcChartOfAccounts/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.ACC.AccAccounts accAccountRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccRounds> obsAccRounds, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/GetDuplicateName", ReplyAction="urn:svcChartOfAccounts/GetDuplicateNameResponse")]
        System.IAsyncResult BeginGetDuplicateName(string accNameA, System.Nullable<decimal> accId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<int> EndGetDuplicateName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/Delete", ReplyAction="urn:svcChartOfAccounts/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Nullable<decimal> vAccId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/GetMaxOfOrderKey", ReplyAction="urn:svcChartOfAccounts/GetMaxOfOrderKeyResponse")]
        System.IAsyncResult BeginGetMaxOfOrderKey(System.Nullable<decimal> vAccMainId, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxOfOrderKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/GetMaxOfAccNum", ReplyAction="urn:svcChartOfAccounts/GetMaxOfAccNumResponse")]
        System.IAsyncResult BeginGetMaxOfAccNum(System.Nullable<decimal> vAccMainId, System.Nullable<decimal> vAccType, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxOfAccNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/GetAccMainFlag", ReplyAction="urn:svcChartOfAccounts/GetAccMainFlagResponse")]
        System.IAsyncResult BeginGetAccMainFlag(System.Nullable<decimal> vAccMainId, System.AsyncCallback callback, object asyncState);
        
        string EndGetAccMainFlag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/GetAccMovmentNo", ReplyAction="urn:svcChartOfAccounts/GetAccMovmentNoResponse")]
        System.IAsyncResult BeginGetAccMovmentNo(System.Nullable<decimal> vAccId, string vDate, System.AsyncCallback callback, object asyncState);
        
        int EndGetAccMovmentNo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/GetMaxLevel", ReplyAction="urn:svcChartOfAccounts/GetMaxLevelResponse")]
        System.IAsyncResult BeginGetMaxLevel(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxLevel(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/MoveFromAccToOtherAcc", ReplyAction="urn:svcChartOfAccounts/MoveFromAccToOtherAccResponse")]
        System.IAsyncResult BeginMoveFromAccToOtherAcc(decimal vAccIdFrom, decimal vAccIdTo, string vDate, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndMoveFromAccToOtherAcc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/GetAccRounds_ComFromAccId", ReplyAction="urn:svcChartOfAccounts/GetAccRounds_ComFromAccIdResponse")]
        System.IAsyncResult BeginGetAccRounds_ComFromAccId(decimal accId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccRounds_Com> EndGetAccRounds_ComFromAccId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/GetAccAccountsFromAccName", ReplyAction="urn:svcChartOfAccounts/GetAccAccountsFromAccNameResponse")]
        System.IAsyncResult BeginGetAccAccountsFromAccName(string accNameA, string accNameE, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> EndGetAccAccountsFromAccName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/FillComboes_AccSalesManRounds", ReplyAction="urn:svcChartOfAccounts/FillComboes_AccSalesManRoundsResponse")]
        System.IAsyncResult BeginFillComboes_AccSalesManRounds(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes_AccSalesManRounds(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/GetSalesManRounds_Account", ReplyAction="urn:svcChartOfAccounts/GetSalesManRounds_AccountResponse")]
        System.IAsyncResult BeginGetSalesManRounds_Account(decimal salesManId, decimal comIdDays, string salesRndDate, string type, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.SalesManRounds_Account>> EndGetSalesManRounds_Account(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/GetTotalAndDebitToSalesRnd", ReplyAction="urn:svcChartOfAccounts/GetTotalAndDebitToSalesRndResponse")]
        System.IAsyncResult BeginGetTotalAndDebitToSalesRnd(System.Nullable<decimal> accId, string toDate, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, string> EndGetTotalAndDebitToSalesRnd(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/SaveSalesManRounds", ReplyAction="urn:svcChartOfAccounts/SaveSalesManRoundsResponse")]
        System.IAsyncResult BeginSaveSalesManRounds(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccSalesManRounds> obsAccSalesManRounds, System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> obsDicDel, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveSalesManRounds(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/DeleteSalesManRounds", ReplyAction="urn:svcChartOfAccounts/DeleteSalesManRoundsResponse")]
        System.IAsyncResult BeginDeleteSalesManRounds(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> obsDicDel, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteSalesManRounds(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/GetlistAccountsMainDebit", ReplyAction="urn:svcChartOfAccounts/GetlistAccountsMainDebitResponse")]
        System.IAsyncResult BeginGetlistAccountsMainDebit(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> EndGetlistAccountsMainDebit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/GetAccConnected", ReplyAction="urn:svcChartOfAccounts/GetAccConnectedResponse")]
        System.IAsyncResult BeginGetAccConnected(System.Nullable<decimal> vAccId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccConnected> EndGetAccConnected(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/SaveAccConnected", ReplyAction="urn:svcChartOfAccounts/SaveAccConnectedResponse")]
        System.IAsyncResult BeginSaveAccConnected(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccConnected> vList, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccConnected> vListDeleted, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccConnected> EndSaveAccConnected(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/SaveAccounts", ReplyAction="urn:svcChartOfAccounts/SaveAccountsResponse")]
        System.IAsyncResult BeginSaveAccounts(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc> vLstAccountsXc, System.AsyncCallback callback, object asyncState);
        
        string EndSaveAccounts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/TestIfAccountFound", ReplyAction="urn:svcChartOfAccounts/TestIfAccountFoundResponse")]
        System.IAsyncResult BeginTestIfAccountFound(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc> vLstAccounts, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc> EndTestIfAccountFound(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/GetListAllAccOld", ReplyAction="urn:svcChartOfAccounts/GetListAllAccOldResponse")]
        System.IAsyncResult BeginGetListAllAccOld(string vWhere, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> EndGetListAllAccOld(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/GetAccAccountsXC", ReplyAction="urn:svcChartOfAccounts/GetAccAccountsXCResponse")]
        System.IAsyncResult BeginGetAccAccountsXC(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc> EndGetAccAccountsXC(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcChartOfAccounts/DeleteAccountsXcAll", ReplyAction="urn:svcChartOfAccounts/DeleteAccountsXcAllResponse")]
        System.IAsyncResult BeginDeleteAccountsXcAll(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc> vList, System.AsyncCallback callback, object asyncState);
        
        string EndDeleteAccountsXcAll(System.IAsyncResult result);
    }
}

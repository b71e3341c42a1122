namespace RENVAREX.Silverlight.GoldInvoicesService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="GoldInvoicesService.svcGoldInvoices")]
    public interface svcGoldInvoices {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGoldInvoices/DoWork", ReplyAction="urn:svcGoldInvoices/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGoldInvoices/Delete", ReplyAction="urn:svcGoldInvoices/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGoldInvoices/FillComboes", ReplyAction="urn:svcGoldInvoices/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGoldInvoices/GetGoldInvoiceDAccFromGldInvId", ReplyAction="urn:svcGoldInvoices/GetGoldInvoiceDAccFromGldInvIdResponse")]
        System.IAsyncResult BeginGetGoldInvoiceDAccFromGldInvId(decimal vGld_Inv_Id, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GoldInvoiceD_Accounts> EndGetGoldInvoiceDAccFromGldInvId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGoldInvoices/GetGoldInvoiceAccFromGldInvId", ReplyAction="urn:svcGoldInvoices/GetGoldInvoiceAccFromGldInvIdResponse")]
        System.IAsyncResult BeginGetGoldInvoiceAccFromGldInvId(System.Nullable<decimal> vGld_Inv_Id, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GoldInvoice_Accounts> EndGetGoldInvoiceAccFromGldInvId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGoldInvoices/SaveM", ReplyAction="urn:svcGoldInvoices/SaveMResponse")]
        System.IAsyncResult BeginSaveM(GoldInvoices vGoldInvoices, System.Collections.ObjectModel.ObservableCollection<GoldInvoicesD> vObsGoldInvoicesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveM(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGoldInvoices/GetMaxGoldInvoicesNum", ReplyAction="urn:svcGoldInvoices/GetMaxGoldInvoicesNumResponse")]
        System.IAsyncResult BeginGetMaxGoldInvoicesNum(string vTypeIds, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxGoldInvoicesNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGoldInvoices/GetGoldInvoicesFromGldInvId", ReplyAction="urn:svcGoldInvoices/GetGoldInvoicesFromGldInvIdResponse")]
        System.IAsyncResult BeginGetGoldInvoicesFromGldInvId(System.Nullable<decimal> vGld_Inv_Id, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<GoldInvoices> EndGetGoldInvoicesFromGldInvId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGoldInvoices/Navigation", ReplyAction="urn:svcGoldInvoices/NavigationResponse")]
        System.IAsyncResult BeginNavigation(int vVchrTypeId, string vGldInvNum, string vNvValue, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGoldInvoices/saveBudgetSetting", ReplyAction="urn:svcGoldInvoices/saveBudgetSettingResponse")]
        System.IAsyncResult BeginsaveBudgetSetting(GoldBudgetSettings vEntity, System.AsyncCallback callback, object asyncState);
        
        decimal EndsaveBudgetSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGoldInvoices/deleteGoldBudgetSettings", ReplyAction="urn:svcGoldInvoices/deleteGoldBudgetSettingsResponse")]
        System.IAsyncResult BegindeleteGoldBudgetSettings(decimal vId, System.AsyncCallback callback, object asyncState);
        
        bool EnddeleteGoldBudgetSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGoldInvoices/ListGoldBudgetSettings", ReplyAction="urn:svcGoldInvoices/ListGoldBudgetSettingsResponse")]
        System.IAsyncResult BeginListGoldBudgetSettings(string vWhere, string vOrder, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<GoldBudgetSettings> EndListGoldBudgetSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGoldInvoices/ListGoldBudgets", ReplyAction="urn:svcGoldInvoices/ListGoldBudgetsResponse")]
        System.IAsyncResult BeginListGoldBudgets(string vDate, string vPrice, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<GoldBudgets> EndListGoldBudgets(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGoldInvoices/ListAccAccounts", ReplyAction="urn:svcGoldInvoices/ListAccAccountsResponse")]
        System.IAsyncResult BeginListAccAccounts(string vWhere, string vOrder, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> EndListAccAccounts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGoldInvoices/LoadHGoldInvoicesList", ReplyAction="urn:svcGoldInvoices/LoadHGoldInvoicesListResponse")]
        System.IAsyncResult BeginLoadHGoldInvoicesList(decimal vYearId, string vGldInvNum, decimal vVchrTypeId, string VWhereStr, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<HGoldInvoices> EndLoadHGoldInvoicesList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGoldInvoices/GetHGoldInvoicesById", ReplyAction="urn:svcGoldInvoices/GetHGoldInvoicesByIdResponse")]
        System.IAsyncResult BeginGetHGoldInvoicesById(System.Nullable<decimal> vGldInvId, System.Nullable<decimal> vHGldInvId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.GoldInvoice_Accounts EndGetHGoldInvoicesById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGoldInvoices/LoadHGoldInvoicesAll", ReplyAction="urn:svcGoldInvoices/LoadHGoldInvoicesAllResponse")]
        System.IAsyncResult BeginLoadHGoldInvoicesAll(string VWhereStr, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<HGoldInvoices> EndLoadHGoldInvoicesAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="urn:svcGoldInvoices/GetHGoldInvoicesDById", ReplyAction="urn:svcGoldInvoices/GetHGoldInvoicesDByIdResponse")]
        System.IAsyncResult BeginGetHGoldInvoicesDById(System.Nullable<decimal> vGldInvId, System.Nullable<decimal> vHGldInvId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GoldInvoiceD_Accounts> EndGetHGoldInvoicesDById(System.IAsyncResult result);
    }
}

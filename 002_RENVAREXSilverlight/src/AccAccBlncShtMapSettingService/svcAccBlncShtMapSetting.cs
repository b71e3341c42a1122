namespace RENVAREX.Silverlight.AccAccBlncShtMapSettingService {
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="AccAccBlncShtMapSettingService.svcAccBlncShtMapSetting")]
    public interface svcAccBlncShtMapSetting {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccBlncShtMapSetting/FillComboes", ReplyAction="urn:svcAccBlncShtMapSetting/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccBlncShtMapSetting/GetAccBlncShtMapFromAccBlncNum", ReplyAction="urn:svcAccBlncShtMapSetting/GetAccBlncShtMapFromAccBlncNumResponse")]
        System.IAsyncResult BeginGetAccBlncShtMapFromAccBlncNum(int vAccBlncNum, int vAccBlncType, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts> EndGetAccBlncShtMapFromAccBlncNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccBlncShtMapSetting/AccBlnceShtValuesFromAccBlncNum", ReplyAction="urn:svcAccBlncShtMapSetting/AccBlnceShtValuesFromAccBlncNumResponse")]
        System.IAsyncResult BeginAccBlnceShtValuesFromAccBlncNum(int vAccBlncNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBalanceShtMapValues> EndAccBlnceShtValuesFromAccBlncNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccBlncShtMapSetting/Save", ReplyAction="urn:svcAccBlncShtMapSetting/SaveResponse")]
        System.IAsyncResult BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBalanceShtMap> vAccBalanceShtMapRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccBlncShtMapSetting/SaveValues", ReplyAction="urn:svcAccBlncShtMapSetting/SaveValuesResponse")]
        System.IAsyncResult BeginSaveValues(RENVAREX.Entities.ACC.AccBalanceShtMapValues vAccBalanceShtMapValuesRecords, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveValues(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccBlncShtMapSetting/Delete", ReplyAction="urn:svcAccBlncShtMapSetting/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccBlncShtMapSetting/GetMaxAccBlncNum", ReplyAction="urn:svcAccBlncShtMapSetting/GetMaxAccBlncNumResponse")]
        System.IAsyncResult BeginGetMaxAccBlncNum(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxAccBlncNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccBlncShtMapSetting/GetBlncValuesEndPeriod", ReplyAction="urn:svcAccBlncShtMapSetting/GetBlncValuesEndPeriodResponse")]
        System.IAsyncResult BeginGetBlncValuesEndPeriod(System.AsyncCallback callback, object asyncState);
        
        double EndGetBlncValuesEndPeriod(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcAccBlncShtMapSetting/GetProfit", ReplyAction="urn:svcAccBlncShtMapSetting/GetProfitResponse")]
        System.IAsyncResult BeginGetProfit(string vFromDate, string vToDate, double vEndPeriod, System.AsyncCallback callback, object asyncState);
        
        double EndGetProfit(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.SettingYearsService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="SettingYearsService.svcYears")]
    public interface svcYears {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcYears/GetMaxMinDate", ReplyAction="urn:svcYears/GetMaxMinDateResponse")]
        System.IAsyncResult BeginGetMaxMinDate(decimal xYear, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, string> EndGetMaxMinDate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcYears/ListYears", ReplyAction="urn:svcYears/ListYearsResponse")]
        System.IAsyncResult BeginListYears(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenYears> EndListYears(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcYears/ListEnabledGenYears", ReplyAction="urn:svcYears/ListEnabledGenYearsResponse")]
        System.IAsyncResult BeginListEnabledGenYears(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenYears> EndListEnabledGenYears(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcYears/Save", ReplyAction="urn:svcYears/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Setting.GenYears vGenYearsRecord, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcYears/SaveYears", ReplyAction="urn:svcYears/SaveYearsResponse")]
        System.IAsyncResult BeginSaveYears(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenYears> vList, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveYears(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcYears/Delete", ReplyAction="urn:svcYears/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal vYearId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcYears/UpdateYearClosedFlag", ReplyAction="urn:svcYears/UpdateYearClosedFlagResponse")]
        System.IAsyncResult BeginUpdateYearClosedFlag(int yearClosedFlag, decimal yearId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndUpdateYearClosedFlag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcYears/DeleteOutPeriodEntity", ReplyAction="urn:svcYears/DeleteOutPeriodEntityResponse")]
        System.IAsyncResult BeginDeleteOutPeriodEntity(string typeFlag, decimal invVchrId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteOutPeriodEntity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcYears/GetYearsOutPeriodEntity", ReplyAction="urn:svcYears/GetYearsOutPeriodEntityResponse")]
        System.IAsyncResult BeginGetYearsOutPeriodEntity(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.YearsOutPeriodEntity> EndGetYearsOutPeriodEntity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcYears/YearAndDateUpdate", ReplyAction="urn:svcYears/YearAndDateUpdateResponse")]
        System.IAsyncResult BeginYearAndDateUpdate(string typeFlag, decimal invVchrId, decimal yearId, string newDate, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndYearAndDateUpdate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcYears/FillComboes", ReplyAction="urn:svcYears/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
    }
}

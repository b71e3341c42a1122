namespace RENVAREX.Silverlight.LaborerService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="LaborerService.svcLaborer")]
    public interface svcLaborer {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLaborer/DoWork", ReplyAction="urn:svcLaborer/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLaborer/FillComboes", ReplyAction="urn:svcLaborer/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLaborer/GetLbrCasesFromComIdCase", ReplyAction="urn:svcLaborer/GetLbrCasesFromComIdCaseResponse")]
        System.IAsyncResult BeginGetLbrCasesFromComIdCase(System.Nullable<decimal> comIdCase, decimal accId, string date, string lbrType, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LbrCases> EndGetLbrCasesFromComIdCase(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLaborer/SaveLaborerCases", ReplyAction="urn:svcLaborer/SaveLaborerCasesResponse")]
        System.IAsyncResult BeginSaveLaborerCases(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Laborer.LaborerCases> obsLaborerCases, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveLaborerCases(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLaborer/DeleteLaborerCases", ReplyAction="urn:svcLaborer/DeleteLaborerCasesResponse")]
        System.IAsyncResult BeginDeleteLaborerCases(RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteLaborerCases(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.WhWarehousesService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="WhWarehousesService.svcWhWarehouses")]
    public interface svcWhWarehouses {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWhWarehouses/DoWork", ReplyAction="urn:svcWhWarehouses/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWhWarehouses/FillComboes", ReplyAction="urn:svcWhWarehouses/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWhWarehouses/Save", ReplyAction="urn:svcWhWarehouses/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.WH.WhWarehouses whWarehouses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.WhWarehousesD_Stord_Itm_Unt> obsWhWarehousesD_Stord_Itm_Unt, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWhWarehouses/Delete", ReplyAction="urn:svcWhWarehouses/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWhWarehouses/GetWhWarehouses_AccFromWhId", ReplyAction="urn:svcWhWarehouses/GetWhWarehouses_AccFromWhIdResponse")]
        System.IAsyncResult BeginGetWhWarehouses_AccFromWhId(decimal whId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.WhWarehouses_Acc> EndGetWhWarehouses_AccFromWhId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWhWarehouses/GetWhWhd_QuantityFromWhdId", ReplyAction="urn:svcWhWarehouses/GetWhWhd_QuantityFromWhdIdResponse")]
        System.IAsyncResult BeginGetWhWhd_QuantityFromWhdId(decimal whdIdRef, decimal stordId, decimal itmId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.WhWhd_Quantity> EndGetWhWhd_QuantityFromWhdId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWhWarehouses/GetWhWhWarehousesD_Stord_Itm_UntFromWhId", ReplyAction="urn:svcWhWarehouses/GetWhWhWarehousesD_Stord_Itm_UntFromWhIdResponse")]
        System.IAsyncResult BeginGetWhWhWarehousesD_Stord_Itm_UntFromWhId(decimal whId, decimal vchrTypeId, decimal whIdRef, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.WhWarehousesD_Stord_Itm_Unt> EndGetWhWhWarehousesD_Stord_Itm_UntFromWhId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWhWarehouses/GetFactors_MaxWhNum", ReplyAction="urn:svcWhWarehouses/GetFactors_MaxWhNumResponse")]
        System.IAsyncResult BeginGetFactors_MaxWhNum(string vchrtypeId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.Factors_MaxWhNum EndGetFactors_MaxWhNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWhWarehouses/GetMaxWhNum", ReplyAction="urn:svcWhWarehouses/GetMaxWhNumResponse")]
        System.IAsyncResult BeginGetMaxWhNum(string vchrtypeId, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxWhNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWhWarehouses/Navigation", ReplyAction="urn:svcWhWarehouses/NavigationResponse")]
        System.IAsyncResult BeginNavigation(decimal vchrTypeId, string whNum, string nvValue, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWhWarehouses/GetDete", ReplyAction="urn:svcWhWarehouses/GetDeteResponse")]
        System.IAsyncResult BeginGetDete(System.Nullable<decimal> whIdRef, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, string> EndGetDete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWhWarehouses/GetWhdQData", ReplyAction="urn:svcWhWarehouses/GetWhdQDataResponse")]
        System.IAsyncResult BeginGetWhdQData(string whdId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<decimal, System.Collections.Generic.Dictionary<string, string>> EndGetWhdQData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWhWarehouses/SaveFactors", ReplyAction="urn:svcWhWarehouses/SaveFactorsResponse")]
        System.IAsyncResult BeginSaveFactors(RENVAREX.Entities.WH.WhFactors whFactors, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveFactors(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWhWarehouses/GetWhFactors", ReplyAction="urn:svcWhWarehouses/GetWhFactorsResponse")]
        System.IAsyncResult BeginGetWhFactors(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.WH.WhFactors> EndGetWhFactors(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcWhWarehouses/DeleteFactors", ReplyAction="urn:svcWhWarehouses/DeleteFactorsResponse")]
        System.IAsyncResult BeginDeleteFactors(decimal facId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteFactors(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.RefRatesService {
    
    
    /// <summary>
    /// An interface representing the asynchronous portion of the svcRates service contract.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefRatesService.svcRates")]
    public interface svcRates {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcRates/ListGenRates", ReplyAction="urn:svcRates/ListGenRatesResponse")]
        System.IAsyncResult BeginListGenRates(decimal vCurId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenRates> EndListGenRates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcRates/GetRates", ReplyAction="urn:svcRates/GetRatesResponse")]
        System.IAsyncResult BeginGetRates(decimal vCurId, string vRateDate, System.AsyncCallback callback, object asyncState);
        
        double EndGetRates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcRates/FillComboes", ReplyAction="urn:svcRates/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcRates/Save", ReplyAction="urn:svcRates/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenRates vGenRatesRecord, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcRates/Delete", ReplyAction="urn:svcRates/DeleteResponse")]
        System.IAsyncResult BeginDelete(RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.RefCitiesService {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefCitiesService.svcCities")]
    public interface svcCities {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCities/ListCities", ReplyAction="urn:svcCities/ListCitiesResponse")]
        System.IAsyncResult BeginListCities(decimal vCountryId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities> EndListCities(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCities/ListEnabledCities", ReplyAction="urn:svcCities/ListEnabledCitiesResponse")]
        System.IAsyncResult BeginListEnabledCities(decimal vCountryId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities> EndListEnabledCities(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCities/ListEnabledCitiesAll", ReplyAction="urn:svcCities/ListEnabledCitiesAllResponse")]
        System.IAsyncResult BeginListEnabledCitiesAll(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities> EndListEnabledCitiesAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCities/GetRowOfCity", ReplyAction="urn:svcCities/GetRowOfCityResponse")]
        System.IAsyncResult BeginGetRowOfCity(decimal vCtyId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities> EndGetRowOfCity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCities/Save", ReplyAction="urn:svcCities/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenCities vGenCity, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCities/Delete", ReplyAction="urn:svcCities/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal vCtyId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
    }
}

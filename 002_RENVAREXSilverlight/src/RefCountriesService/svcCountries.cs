using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ServiceModel;
using RENVAREX.Entities.Reference;


namespace RENVAREX.Silverlight.RefCountriesService
{

    #region Interface svcCountries

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "", ConfigurationName = "RefCountriesService.svcCountries")]
    public interface svcCountries
    {
        [OperationContract(AsyncPattern = true, Action = "urn:svcCountries/ListCountries", ReplyAction = "urn:svcCountries/ListCountriesResponse")]
        IAsyncResult BeginListCountries(AsyncCallback callback, object asyncState);
        ObservableCollection<GenCountries> EndListCountries(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcCountries/ListEnabledCountries", ReplyAction = "urn:svcCountries/ListEnabledCountriesResponse")]
        IAsyncResult BeginListEnabledCountries(AsyncCallback callback, object asyncState);
        ObservableCollection<GenCountries> EndListEnabledCountries(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcCountries/GetRowOfCountries", ReplyAction = "urn:svcCountries/GetRowOfCountriesResponse")]
        IAsyncResult BeginGetRowOfCountries(decimal vCountryId, AsyncCallback callback, object asyncState);
        ObservableCollection<GenCountries> EndGetRowOfCountries(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcCountries/Save", ReplyAction = "urn:svcCountries/SaveResponse")]
        IAsyncResult BeginSave(GenCountries vGenCountry, AsyncCallback callback, object asyncState);
        decimal? EndSave(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcCountries/Delete", ReplyAction = "urn:svcCountries/DeleteResponse")]
        IAsyncResult BeginDelete(decimal vCountryId, AsyncCallback callback, object asyncState);
        decimal? EndDelete(IAsyncResult result);
    }

    #endregion

}

using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ServiceModel;
using RENVAREX.Entities.Reference;


namespace RENVAREX.Silverlight.RefCurrenciesService
{

    #region Interface svcCurrencies

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "", ConfigurationName = "RefCurrenciesService.svcCurrencies")]
    public interface svcCurrencies
    {
        [OperationContract(AsyncPattern = true, Action = "urn:svcCurrencies/ListCurrencies", ReplyAction = "urn:svcCurrencies/ListCurrenciesResponse")]
        IAsyncResult BeginListCurrencies(AsyncCallback callback, object asyncState);
        ObservableCollection<GenCurrencies> EndListCurrencies(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcCurrencies/ListEnabledCurrencies", ReplyAction = "urn:svcCurrencies/ListEnabledCurrenciesResponse")]
        IAsyncResult BeginListEnabledCurrencies(AsyncCallback callback, object asyncState);
        ObservableCollection<GenCurrencies> EndListEnabledCurrencies(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcCurrencies/GetRowOfCurrencies", ReplyAction = "urn:svcCurrencies/GetRowOfCurrenciesResponse")]
        IAsyncResult BeginGetRowOfCurrencies(decimal vCurId, AsyncCallback callback, object asyncState);
        ObservableCollection<GenCurrencies> EndGetRowOfCurrencies(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcCurrencies/Save", ReplyAction = "urn:svcCurrencies/SaveResponse")]
        IAsyncResult BeginSave(GenCurrencies vGenCurrencies, AsyncCallback callback, object asyncState);
        decimal? EndSave(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcCurrencies/Delete", ReplyAction = "urn:svcCurrencies/DeleteResponse")]
        IAsyncResult BeginDelete(decimal vCurId, AsyncCallback callback, object asyncState);
        decimal? EndDelete(IAsyncResult result);
    }

    #endregion

}

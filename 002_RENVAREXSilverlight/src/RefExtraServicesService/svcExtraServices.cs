using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ServiceModel;
using RENVAREX.Entities.Reference;


namespace RENVAREX.Silverlight.RefExtraServicesService
{
    #region Interface svcExtraServices

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "", ConfigurationName = "RefExtraServicesService.svcExtraServices")]
    public interface svcExtraServices
    {
        [OperationContract(AsyncPattern = true, Action = "urn:svcExtraServices/ListExtraServices", ReplyAction = "urn:svcExtraServices/ListExtraServicesResponse")]
        IAsyncResult BeginListExtraServices(AsyncCallback callback, object asyncState);
        ObservableCollection<TrmExtraServices> EndListExtraServices(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcExtraServices/ListEnabledExtraServices", ReplyAction = "urn:svcExtraServices/ListEnabledExtraServicesResponse")]
        IAsyncResult BeginListEnabledExtraServices(AsyncCallback callback, object asyncState);
        ObservableCollection<TrmExtraServices> EndListEnabledExtraServices(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcExtraServices/GetRowOfExtraService", ReplyAction = "urn:svcExtraServices/GetRowOfExtraServiceResponse")]
        IAsyncResult BeginGetRowOfExtraService(decimal vExtraServiceId, AsyncCallback callback, object asyncState);
        ObservableCollection<TrmExtraServices> EndGetRowOfExtraService(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcExtraServices/Save", ReplyAction = "urn:svcExtraServices/SaveResponse")]
        IAsyncResult BeginSave(TrmExtraServices vTrmExtraService, AsyncCallback callback, object asyncState);
        decimal? EndSave(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcExtraServices/Delete", ReplyAction = "urn:svcExtraServices/DeleteResponse")]
        IAsyncResult BeginDelete(decimal vExtraServiceId, AsyncCallback callback, object asyncState);
        decimal? EndDelete(IAsyncResult result);
    }

    #endregion

}

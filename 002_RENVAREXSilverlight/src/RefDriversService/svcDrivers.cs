using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ServiceModel;
using RENVAREX.Entities.Reference;


namespace RENVAREX.Silverlight.RefDriversService
{

    #region Interface svcDrivers

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "", ConfigurationName = "RefDriversService.svcDrivers")]
    public interface svcDrivers
    {
        [OperationContract(AsyncPattern = true, Action = "urn:svcDrivers/ListDrivers", ReplyAction = "urn:svcDrivers/ListDriversResponse")]
        IAsyncResult BeginListDrivers(AsyncCallback callback, object asyncState);
        ObservableCollection<TrmDrivers> EndListDrivers(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcDrivers/ListEnabledDrivers", ReplyAction = "urn:svcDrivers/ListEnabledDriversResponse")]
        IAsyncResult BeginListEnabledDrivers(AsyncCallback callback, object asyncState);
        ObservableCollection<TrmDrivers> EndListEnabledDrivers(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcDrivers/GetRowOfDrivers", ReplyAction = "urn:svcDrivers/GetRowOfDriversResponse")]
        IAsyncResult BeginGetRowOfDrivers(decimal vDriverId, AsyncCallback callback, object asyncState);
        ObservableCollection<TrmDrivers> EndGetRowOfDrivers(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcDrivers/Save", ReplyAction = "urn:svcDrivers/SaveResponse")]
        IAsyncResult BeginSave(TrmDrivers vTrmDriver, AsyncCallback callback, object asyncState);
        decimal? EndSave(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcDrivers/Delete", ReplyAction = "urn:svcDrivers/DeleteResponse")]
        IAsyncResult BeginDelete(decimal vDriverId, AsyncCallback callback, object asyncState);
        decimal? EndDelete(IAsyncResult result);
    }

    #endregion

}

using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ServiceModel;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.Reference;


namespace RENVAREX.Silverlight.RefFinalDestinationService
{
    #region Interface svcFinalDestination

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "", ConfigurationName = "RefFinalDestinationService.svcFinalDestination")]
    public interface svcFinalDestination
    {
        [OperationContract(AsyncPattern = true, Action = "urn:svcFinalDestination/ListFinalDestination", ReplyAction = "urn:svcFinalDestination/ListFinalDestinationResponse")]
        IAsyncResult BeginListFinalDestination(AsyncCallback callback, object asyncState);
        ObservableCollection<FinalDestination> EndListFinalDestination(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcFinalDestination/GetRowOfFinalDestination", ReplyAction = "urn:svcFinalDestination/GetRowOfFinalDestinationResponse")]
        IAsyncResult BeginGetRowOfFinalDestination(decimal vFlnDestId, AsyncCallback callback, object asyncState);
        FinalDestination EndGetRowOfFinalDestination(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcFinalDestination/SaveFinalDestination", ReplyAction = "urn:svcFinalDestination/SaveFinalDestinationResponse")]
        IAsyncResult BeginSaveFinalDestination(FinalDestination vFinalDestination, AsyncCallback callback, object asyncState);
        decimal? EndSaveFinalDestination(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcFinalDestination/DeleteFinalDestination", ReplyAction = "urn:svcFinalDestination/DeleteFinalDestinationResponse")]
        IAsyncResult BeginDeleteFinalDestination(ObservableCollection<DeletedEntityInfo> vDeletedEntitiesInfo, AsyncCallback callback, object asyncState);
        decimal? EndDeleteFinalDestination(IAsyncResult result);
    }

    #endregion

}

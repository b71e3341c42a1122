using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ServiceModel;
using RENVAREX.Entities.Reference;

namespace RENVAREX.Silverlight.RefFillComboEntityService
{
    #region Interface svcFillComboEntity

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "", ConfigurationName = "RefFillComboEntityService.svcFillComboEntity")]
    public interface svcFillComboEntity
    {
        [OperationContract(AsyncPattern = true, Action = "urn:svcFillComboEntity/FillComboEntity", ReplyAction = "urn:svcFillComboEntity/FillComboEntityResponse")]
        IAsyncResult BeginFillComboEntity(ObservableCollection<ComboEntityParameter> inList, AsyncCallback callback, object asyncState);
        ObservableCollection<ComboEntity> EndFillComboEntity(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcFillComboEntity/FillComboEntity1", ReplyAction = "urn:svcFillComboEntity/FillComboEntity1Response")]
        IAsyncResult BeginFillComboEntity1(ComboEntityParameter inList, AsyncCallback callback, object asyncState);
        ObservableCollection<ComboEntity> EndFillComboEntity1(IAsyncResult result);
    }

    #endregion

}

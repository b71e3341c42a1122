using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ServiceModel;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;


namespace RENVAREX.Silverlight.RefGenDriversService
{
    #region Interface svcGenDrivers

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "", ConfigurationName = "RefGenDriversService.svcGenDrivers")]
    public interface svcGenDrivers
    {
        [OperationContract(AsyncPattern = true, Action = "urn:svcGenDrivers/DoWork", ReplyAction = "urn:svcGenDrivers/DoWorkResponse")]
        IAsyncResult BeginDoWork(AsyncCallback callback, object asyncState);
        void EndDoWork(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcGenDrivers/FillComboes", ReplyAction = "urn:svcGenDrivers/FillComboesResponse")]
        IAsyncResult BeginFillComboes(AsyncCallback callback, object asyncState);
        ObservableCollection<ListOfCombo> EndFillComboes(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcGenDrivers/SaveM", ReplyAction = "urn:svcGenDrivers/SaveMResponse")]
        IAsyncResult BeginSaveM(GenDrivers genDrivers, ObservableCollection<GenDriversPayment> obsGenDriversPayment, ObservableCollection<DeletedEntityInfo> obsDeletedEntityInfo, AsyncCallback callback, object asyncState);
        decimal? EndSaveM(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcGenDrivers/SaveD", ReplyAction = "urn:svcGenDrivers/SaveDResponse")]
        IAsyncResult BeginSaveD(GenDriversPayment genDriversPayment, AsyncCallback callback, object asyncState);
        GenDriversPayment EndSaveD(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcGenDrivers/Delete", ReplyAction = "urn:svcGenDrivers/DeleteResponse")]
        IAsyncResult BeginDelete(ObservableCollection<DeletedEntityInfo> obsDeletedEntityInfo, AsyncCallback callback, object asyncState);
        decimal? EndDelete(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcGenDrivers/GetMaxGenDriversNum", ReplyAction = "urn:svcGenDrivers/GetMaxGenDriversNumResponse")]
        IAsyncResult BeginGetMaxGenDriversNum(AsyncCallback callback, object asyncState);
        string EndGetMaxGenDriversNum(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcGenDrivers/GetGenDrivers_GenTrucksFromDriverId", ReplyAction = "urn:svcGenDrivers/GetGenDrivers_GenTrucksFromDriverIdResponse")]
        IAsyncResult BeginGetGenDrivers_GenTrucksFromDriverId(decimal vDriverId, AsyncCallback callback, object asyncState);
        ObservableCollection<GenDrivers_GenTrucks> EndGetGenDrivers_GenTrucksFromDriverId(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcGenDrivers/GetCountDriver", ReplyAction = "urn:svcGenDrivers/GetCountDriverResponse")]
        IAsyncResult BeginGetCountDriver(string vDriverNtNum, AsyncCallback callback, object asyncState);
        int EndGetCountDriver(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "urn:svcGenDrivers/GetDriversPayment_VchrFromDriverId", ReplyAction = "urn:svcGenDrivers/GetDriversPayment_VchrFromDriverIdResponse")]
        IAsyncResult BeginGetDriversPayment_VchrFromDriverId(decimal driverId, AsyncCallback callback, object asyncState);
        ObservableCollection<DriversPayment_Vchr> EndGetDriversPayment_VchrFromDriverId(IAsyncResult result);
    }

    #endregion

}

#pragma warning disable 1591

namespace RENVAREX.Silverlight.QuTruckQueueService {
    
    
    /// <summary>
    /// ServiceContract for which client code is to be generated.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="QuTruckQueueService.svcTruckQueue")]
    public interface svcTruckQueue {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckQueue/DoWork", ReplyAction="urn:svcTruckQueue/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckQueue/Save", ReplyAction="urn:svcTruckQueue/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.QU.QuTruckQueue vQuTruckQueue, RENVAREX.Entities.Reference.GenDrivers vGenDrivers, RENVAREX.Entities.Reference.GenTrucks vGenTrucks, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckQueue/GetGenTrucks_Validat_CountFromTrckId", ReplyAction="urn:svcTruckQueue/GetGenTrucks_Validat_CountFromTrckIdResponse")]
        System.IAsyncResult BeginGetGenTrucks_Validat_CountFromTrckId(System.Nullable<decimal> vTrckId, decimal vTrckQuType, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.GenTrucks_Validat_Count EndGetGenTrucks_Validat_CountFromTrckId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckQueue/GetQuTruckQueueFromTrckQuId", ReplyAction="urn:svcTruckQueue/GetQuTruckQueueFromTrckQuIdResponse")]
        System.IAsyncResult BeginGetQuTruckQueueFromTrckQuId(System.Nullable<decimal> vTrckQuId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.QuTruckQueue> EndGetQuTruckQueueFromTrckQuId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckQueue/GetGenDriversFromTrckId", ReplyAction="urn:svcTruckQueue/GetGenDriversFromTrckIdResponse")]
        System.IAsyncResult BeginGetGenDriversFromTrckId(System.Nullable<decimal> vDriverId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenDrivers> EndGetGenDriversFromTrckId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckQueue/GetGenDriversFromDriverId", ReplyAction="urn:svcTruckQueue/GetGenDriversFromDriverIdResponse")]
        System.IAsyncResult BeginGetGenDriversFromDriverId(System.Nullable<decimal> vDriverId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenDrivers> EndGetGenDriversFromDriverId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckQueue/GetGenTrucksFromTrckId", ReplyAction="urn:svcTruckQueue/GetGenTrucksFromTrckIdResponse")]
        System.IAsyncResult BeginGetGenTrucksFromTrckId(System.Nullable<decimal> vTrckId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenTrucks> EndGetGenTrucksFromTrckId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckQueue/Delete", ReplyAction="urn:svcTruckQueue/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Nullable<decimal> vTrckQuId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckQueue/DeleteRunOutTimeQu", ReplyAction="urn:svcTruckQueue/DeleteRunOutTimeQuResponse")]
        System.IAsyncResult BeginDeleteRunOutTimeQu(System.Nullable<decimal> vTrckQuId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteRunOutTimeQu(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckQueue/ReturnQu", ReplyAction="urn:svcTruckQueue/ReturnQuResponse")]
        System.IAsyncResult BeginReturnQu(System.Nullable<decimal> vTrckQuId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndReturnQu(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckQueue/DeleteAllRunOutTimeQu", ReplyAction="urn:svcTruckQueue/DeleteAllRunOutTimeQuResponse")]
        System.IAsyncResult BeginDeleteAllRunOutTimeQu(System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteAllRunOutTimeQu(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckQueue/FillComboes", ReplyAction="urn:svcTruckQueue/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckQueue/GetMaxQuTruckQueueNum", ReplyAction="urn:svcTruckQueue/GetMaxQuTruckQueueNumResponse")]
        System.IAsyncResult BeginGetMaxQuTruckQueueNum(decimal vTrckQuType, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, string> EndGetMaxQuTruckQueueNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckQueue/GetTrckReq_TrckQu_Clr_ComFromTrckReqId", ReplyAction="urn:svcTruckQueue/GetTrckReq_TrckQu_Clr_ComFromTrckReqIdResponse")]
        System.IAsyncResult BeginGetTrckReq_TrckQu_Clr_ComFromTrckReqId(decimal vTrckReqId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrckReq_TrckQu_Clr_Com> EndGetTrckReq_TrckQu_Clr_ComFromTrckReqId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckQueue/GetMaxGenDriversNum", ReplyAction="urn:svcTruckQueue/GetMaxGenDriversNumResponse")]
        System.IAsyncResult BeginGetMaxGenDriversNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxGenDriversNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckQueue/GetCountTrucks", ReplyAction="urn:svcTruckQueue/GetCountTrucksResponse")]
        System.IAsyncResult BeginGetCountTrucks(string trckNum, decimal comIdTruckQuType, System.AsyncCallback callback, object asyncState);
        
        int EndGetCountTrucks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckQueue/GetCountDriver", ReplyAction="urn:svcTruckQueue/GetCountDriverResponse")]
        System.IAsyncResult BeginGetCountDriver(string vDriverNtNum, System.AsyncCallback callback, object asyncState);
        
        int EndGetCountDriver(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckQueue/GetTime", ReplyAction="urn:svcTruckQueue/GetTimeResponse")]
        System.IAsyncResult BeginGetTime(System.AsyncCallback callback, object asyncState);
        
        string EndGetTime(System.IAsyncResult result);
    }
}

#pragma warning restore 1591

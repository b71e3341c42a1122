#pragma warning disable 1591

namespace RENVAREX.Silverlight.QuTruckRequestService {
    
    
    /// <summary>
    /// ServiceContract for which client code is to be generated.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="QuTruckRequestService.svcTruckRequest")]
    public interface svcTruckRequest {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckRequest/DoWork", ReplyAction="urn:svcTruckRequest/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckRequest/Save", ReplyAction="urn:svcTruckRequest/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.QU.QuTruckRequest vQuTruckRequest, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.QuTruckRequestD> vObsQuTruckRequestD, RENVAREX.Entities.Reference.GenClearances vGenClearances, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.Nullable<decimal> vTrckQuStatus, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckRequest/GetTrckQu_Drv_TrckFromTrckQuId", ReplyAction="urn:svcTruckRequest/GetTrckQu_Drv_TrckFromTrckQuIdResponse")]
        System.IAsyncResult BeginGetTrckQu_Drv_TrckFromTrckQuId(decimal vTrckQuId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrckQu_Drv_Trck> EndGetTrckQu_Drv_TrckFromTrckQuId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckRequest/GetTrckReq_Clr_ClrdFromTrckReqId", ReplyAction="urn:svcTruckRequest/GetTrckReq_Clr_ClrdFromTrckReqIdResponse")]
        System.IAsyncResult BeginGetTrckReq_Clr_ClrdFromTrckReqId(decimal vTrckReqId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TrckReq_Qu_Clr_Clrd> EndGetTrckReq_Clr_ClrdFromTrckReqId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckRequest/GetQuTruckRequestDFromReqId", ReplyAction="urn:svcTruckRequest/GetQuTruckRequestDFromReqIdResponse")]
        System.IAsyncResult BeginGetQuTruckRequestDFromReqId(System.Nullable<decimal> vTrckReqId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.QuTruckRequestD> EndGetQuTruckRequestDFromReqId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckRequest/GetClearancesDFromClrId", ReplyAction="urn:svcTruckRequest/GetClearancesDFromClrIdResponse")]
        System.IAsyncResult BeginGetClearancesDFromClrId(System.Nullable<decimal> vClrId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesD> EndGetClearancesDFromClrId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckRequest/Delete", ReplyAction="urn:svcTruckRequest/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckRequest/FillComboes", ReplyAction="urn:svcTruckRequest/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckRequest/GetMaxQuTruckRequestNum", ReplyAction="urn:svcTruckRequest/GetMaxQuTruckRequestNumResponse")]
        System.IAsyncResult BeginGetMaxQuTruckRequestNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxQuTruckRequestNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckRequest/GetClearances", ReplyAction="urn:svcTruckRequest/GetClearancesResponse")]
        System.IAsyncResult BeginGetClearances(string vClrNum, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.Reference.GenClearances EndGetClearances(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckRequest/Navigation", ReplyAction="urn:svcTruckRequest/NavigationResponse")]
        System.IAsyncResult BeginNavigation(string vTrckReqNum, string vNvValue, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckRequest/UpdateReq", ReplyAction="urn:svcTruckRequest/UpdateReqResponse")]
        System.IAsyncResult BeginUpdateReq(System.Nullable<decimal> vTrckReqId, System.Nullable<decimal> vTrckQuId, System.Nullable<decimal> vOldTrckQuId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndUpdateReq(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckRequest/GetCount", ReplyAction="urn:svcTruckRequest/GetCountResponse")]
        System.IAsyncResult BeginGetCount(string vWhereStatmen, System.AsyncCallback callback, object asyncState);
        
        string EndGetCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckRequest/IsFoundTrckReqDRlsNum", ReplyAction="urn:svcTruckRequest/IsFoundTrckReqDRlsNumResponse")]
        System.IAsyncResult BeginIsFoundTrckReqDRlsNum(string trckReqDRlsNum, System.AsyncCallback callback, object asyncState);
        
        string EndIsFoundTrckReqDRlsNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTruckRequest/IsFoundTrckReqDDecNum", ReplyAction="urn:svcTruckRequest/IsFoundTrckReqDDecNumResponse")]
        System.IAsyncResult BeginIsFoundTrckReqDDecNum(string trckReqDDecNum, System.AsyncCallback callback, object asyncState);
        
        string EndIsFoundTrckReqDDecNum(System.IAsyncResult result);
    }
}

#pragma warning restore 1591

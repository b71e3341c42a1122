namespace RENVAREX.Silverlight.TrmPlaneReservationsService {
    using RENVAREX.Entities.OtherEntities;
    using RENVAREX.Entities.TRM;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="TrmPlaneReservationsService.svcPlaneReservations")]
    public interface svcPlaneReservations {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPlaneReservations/FillComboes", ReplyAction="urn:svcPlaneReservations/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPlaneReservations/ListEnabledPlaneReservations", ReplyAction="urn:svcPlaneReservations/ListEnabledPlaneReservationsResponse")]
        System.IAsyncResult BeginListEnabledPlaneReservations(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<TrmPlaneReservations> EndListEnabledPlaneReservations(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPlaneReservations/ListPlaneReservations", ReplyAction="urn:svcPlaneReservations/ListPlaneReservationsResponse")]
        System.IAsyncResult BeginListPlaneReservations(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<TrmPlaneReservations> EndListPlaneReservations(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPlaneReservations/GetRsvCostFromPlnRsrvId", ReplyAction="urn:svcPlaneReservations/GetRsvCostFromPlnRsrvIdResponse")]
        System.IAsyncResult BeginGetRsvCostFromPlnRsrvId(decimal vPlaneRsrvId, System.AsyncCallback callback, object asyncState);
        
        double EndGetRsvCostFromPlnRsrvId(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPlaneReservations/GetPlaneReservationsFromPlaneRsrvId", ReplyAction="urn:svcPlaneReservations/GetPlaneReservationsFromPlaneRsrvIdResponse")]
        System.IAsyncResult BeginGetPlaneReservationsFromPlaneRsrvId(decimal vPlaneRsrvId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<TrmPlaneReservations> EndGetPlaneReservationsFromPlaneRsrvId(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPlaneReservations/GetPlaneReservationsFromAirLineId", ReplyAction="urn:svcPlaneReservations/GetPlaneReservationsFromAirLineIdResponse")]
        System.IAsyncResult BeginGetPlaneReservationsFromAirLineId(decimal vAirLineId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<TrmPlaneReservations> EndGetPlaneReservationsFromAirLineId(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPlaneReservations/Save", ReplyAction="urn:svcPlaneReservations/SaveResponse")]
        System.IAsyncResult BeginSave(TrmPlaneReservations vTrmPlaneReservationRecord, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPlaneReservations/Delete", ReplyAction="urn:svcPlaneReservations/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal vPlaneRsrvId, System.AsyncCallback callback, object asyncState);
        
        int EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPlaneReservations/Navigation", ReplyAction="urn:svcPlaneReservations/NavigationResponse")]
        System.IAsyncResult BeginNavigation(int vPlaneRsrvId, string vNvValue, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigation(System.IAsyncResult result);
    }
}

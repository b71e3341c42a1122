namespace RENVAREX.Silverlight.TrmHotelReservationsService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="TrmHotelReservationsService.svcHotelReservations")]
    public interface svcHotelReservations {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotelReservations/FillComboes", ReplyAction="urn:svcHotelReservations/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotelReservations/GetHotelReservationsFromHRsrvId", ReplyAction="urn:svcHotelReservations/GetHotelReservationsFromHRsrvIdResponse")]
        System.IAsyncResult BeginGetHotelReservationsFromHRsrvId(decimal vHRsrvId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservations> EndGetHotelReservationsFromHRsrvId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotelReservations/GetHotelReservationsFromHotelId", ReplyAction="urn:svcHotelReservations/GetHotelReservationsFromHotelIdResponse")]
        System.IAsyncResult BeginGetHotelReservationsFromHotelId(decimal vHotelId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservations> EndGetHotelReservationsFromHotelId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotelReservations/GetHotelReservationsDFromHRsrvId", ReplyAction="urn:svcHotelReservations/GetHotelReservationsDFromHRsrvIdResponse")]
        System.IAsyncResult BeginGetHotelReservationsDFromHRsrvId(decimal vHRsrvId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationsD> EndGetHotelReservationsDFromHRsrvId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotelReservations/Save", ReplyAction="urn:svcHotelReservations/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.TRM.TrmHotelReservations vTrmHotelReservationRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationsD> vTrmHotelReservationDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotelReservations/Delete", ReplyAction="urn:svcHotelReservations/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal vHRsrvId, System.AsyncCallback callback, object asyncState);
        
        bool EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotelReservations/Navigation", ReplyAction="urn:svcHotelReservations/NavigationResponse")]
        System.IAsyncResult BeginNavigation(int vHRsrvNum, string vNvValue, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigation(System.IAsyncResult result);
    }
}

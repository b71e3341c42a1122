namespace RENVAREX.Silverlight.TrmHotelReservationPeriodsService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="TrmHotelReservationPeriodsService.svcHotelReservationPeriods")]
    public interface svcHotelReservationPeriods {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotelReservationPeriods/FillComboes", ReplyAction="urn:svcHotelReservationPeriods/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotelReservationPeriods/GetHotelReservationPeriods1", ReplyAction="urn:svcHotelReservationPeriods/GetHotelReservationPeriods1Response")]
        System.IAsyncResult BeginGetHotelReservationPeriods1(System.Nullable<decimal> vHotelId, System.Nullable<int> vHRsrvNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationPeriods> EndGetHotelReservationPeriods1(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotelReservationPeriods/GetHotelReservationPeriods2", ReplyAction="urn:svcHotelReservationPeriods/GetHotelReservationPeriods2Response")]
        System.IAsyncResult BeginGetHotelReservationPeriods2(System.Nullable<decimal> vHotelId, System.Nullable<decimal> vHRsrvId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationPeriods> EndGetHotelReservationPeriods2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotelReservationPeriods/ListTrmHotelReservationsByHotelId", ReplyAction="urn:svcHotelReservationPeriods/ListTrmHotelReservationsByHotelIdResponse")]
        System.IAsyncResult BeginListTrmHotelReservationsByHotelId(decimal vHotelId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<HRsrv_HRsrvPer> EndListTrmHotelReservationsByHotelId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotelReservationPeriods/ListTrmHotelReservationsByCtyId", ReplyAction="urn:svcHotelReservationPeriods/ListTrmHotelReservationsByCtyIdResponse")]
        System.IAsyncResult BeginListTrmHotelReservationsByCtyId(decimal vCtyId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<HRsrv_HRsrvPer> EndListTrmHotelReservationsByCtyId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotelReservationPeriods/Save1", ReplyAction="urn:svcHotelReservationPeriods/Save1Response")]
        System.IAsyncResult BeginSave1(int vHRsrvNum, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationPeriods> vTrmHotelReservationPeriodRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave1(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotelReservationPeriods/Save2", ReplyAction="urn:svcHotelReservationPeriods/Save2Response")]
        System.IAsyncResult BeginSave2(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationPeriods> vTrmHotelReservationPeriodRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotelReservationPeriods/SaveAndCheckPeriodOverlapping", ReplyAction="urn:svcHotelReservationPeriods/SaveAndCheckPeriodOverlappingResponse")]
        System.IAsyncResult BeginSaveAndCheckPeriodOverlapping(RENVAREX.Entities.TRM.TrmHotelReservationPeriods vTrmHotelReservationPeriodRecord, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<string> EndSaveAndCheckPeriodOverlapping(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotelReservationPeriods/Delete", ReplyAction="urn:svcHotelReservationPeriods/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotelReservationPeriods/CheckPeriodOverlapping", ReplyAction="urn:svcHotelReservationPeriods/CheckPeriodOverlappingResponse")]
        System.IAsyncResult BeginCheckPeriodOverlapping(string vFromDate, string vToDate, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<decimal> EndCheckPeriodOverlapping(System.IAsyncResult result);
    }
}

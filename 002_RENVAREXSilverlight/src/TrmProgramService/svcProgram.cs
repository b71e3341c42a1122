namespace RENVAREX.Silverlight.TrmProgramService {
    
    using RENVAREX.Entities.OtherEntities;
    using RENVAREX.Entities.TRM;
    using RENVAREX.BasicEntities;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="TrmProgramService.svcProgram")]
    public interface svcProgram {
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProgram/FillComboes", ReplyAction="urn:svcProgram/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<ListOfCombo> EndFillComboes(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProgram/GetProgramFromId", ReplyAction="urn:svcProgram/GetProgramFromIdResponse")]
        System.IAsyncResult BeginGetProgramFromId(System.Nullable<decimal> vPrgId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<TrmPrograms> EndGetProgramFromId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProgram/GetProgramHotelsFromPrgId", ReplyAction="urn:svcProgram/GetProgramHotelsFromPrgIdResponse")]
        System.IAsyncResult BeginGetProgramHotelsFromPrgId(System.Nullable<decimal> vPrgId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<TrmProgramHotels> EndGetProgramHotelsFromPrgId(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProgram/GetTrmProgramFlightsFromPrgId", ReplyAction="urn:svcProgram/GetTrmProgramFlightsFromPrgIdResponse")]
        System.IAsyncResult BeginGetTrmProgramFlightsFromPrgId(System.Nullable<decimal> vPrgId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<TrmProgramFlights> EndGetTrmProgramFlightsFromPrgId(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProgram/GetTrmProgramExtraServicesFromPrgId", ReplyAction="urn:svcProgram/GetTrmProgramExtraServicesFromPrgIdResponse")]
        System.IAsyncResult BeginGetTrmProgramExtraServicesFromPrgId(System.Nullable<decimal> vPrgId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<TrmProgramExtraServices> EndGetTrmProgramExtraServicesFromPrgId(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProgram/GetTrmProgramApartmentsFromPrgId", ReplyAction="urn:svcProgram/GetTrmProgramApartmentsFromPrgIdResponse")]
        System.IAsyncResult BeginGetTrmProgramApartmentsFromPrgId(System.Nullable<decimal> vPrgId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<TrmProgramApartments> EndGetTrmProgramApartmentsFromPrgId(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProgram/GetTrmProgramTransportationsFromPrgId", ReplyAction="urn:svcProgram/GetTrmProgramTransportationsFromPrgIdResponse")]
        System.IAsyncResult BeginGetTrmProgramTransportationsFromPrgId(System.Nullable<decimal> vPrgId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<TrmProgramTransportations> EndGetTrmProgramTransportationsFromPrgId(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProgram/Save", ReplyAction="urn:svcProgram/SaveResponse")]
        System.IAsyncResult BeginSave(TrmPrograms vTrmProgramsRecord, System.Collections.ObjectModel.ObservableCollection<TrmProgramApartments> vTrmProgramApartmentRecords, System.Collections.ObjectModel.ObservableCollection<TrmProgramExtraServices> vTrmProgramExtraServiceRecords, System.Collections.ObjectModel.ObservableCollection<TrmProgramFlights> vTrmProgramFlightRecords, System.Collections.ObjectModel.ObservableCollection<TrmProgramHotels> vTrmProgramHotelRecords, System.Collections.ObjectModel.ObservableCollection<TrmProgramTransportations> vTrmProgramTranRecords, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProgram/Delete", ReplyAction="urn:svcProgram/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
    }
}

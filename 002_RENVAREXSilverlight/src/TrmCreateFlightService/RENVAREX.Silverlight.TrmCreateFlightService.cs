namespace RENVAREX.Silverlight.TrmCreateFlightService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="TrmCreateFlightService.svcCreateFlight")]
    public interface svcCreateFlight {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCreateFlight/FillComboes", ReplyAction="urn:svcCreateFlight/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCreateFlight/GetTrmPlaneFlights", ReplyAction="urn:svcCreateFlight/GetTrmPlaneFlightsResponse")]
        System.IAsyncResult BeginGetTrmPlaneFlights(System.Nullable<decimal> vPlaneFlightId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlights> EndGetTrmPlaneFlights(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCreateFlight/GetTrmPlaneFlightRootsCount", ReplyAction="urn:svcCreateFlight/GetTrmPlaneFlightRootsCountResponse")]
        System.IAsyncResult BeginGetTrmPlaneFlightRootsCount(System.Nullable<decimal> vPlaneFlightRootId, System.AsyncCallback callback, object asyncState);
        
        int EndGetTrmPlaneFlightRootsCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCreateFlight/SaveD", ReplyAction="urn:svcCreateFlight/SaveDResponse")]
        System.IAsyncResult BeginSaveD(decimal vPlaneFlightId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlightsD> vTrmPlaneFlightDRecords, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCreateFlight/SaveM", ReplyAction="urn:svcCreateFlight/SaveMResponse")]
        System.IAsyncResult BeginSaveM(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlights> vTrmPlaneFlightRecords, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveM(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCreateFlight/Delete", ReplyAction="urn:svcCreateFlight/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCreateFlight/GetTrmPlaneFlightsDById", ReplyAction="urn:svcCreateFlight/GetTrmPlaneFlightsDByIdResponse")]
        System.IAsyncResult BeginGetTrmPlaneFlightsDById(System.Nullable<decimal> vPlaneFlightId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<PlaneFlightsRoots_PlaneFlightsD> EndGetTrmPlaneFlightsDById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCreateFlight/GetFlightSalesRootCountFromPlaneFlightId", ReplyAction="urn:svcCreateFlight/GetFlightSalesRootCountFromPlaneFlightIdResponse")]
        System.IAsyncResult BeginGetFlightSalesRootCountFromPlaneFlightId(System.Nullable<decimal> vPlaneFlightId, System.AsyncCallback callback, object asyncState);
        
        int EndGetFlightSalesRootCountFromPlaneFlightId(System.IAsyncResult result);
    }
}

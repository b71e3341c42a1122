namespace RENVAREX.Silverlight.TtmFlightsSalesService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="TtmFlightsSalesService.svcFlightsSales")]
    public interface svcFlightsSales {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFlightsSales/FillComboes", ReplyAction="urn:svcFlightsSales/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFlightsSales/GetFlightSalesFromPlaneFlightId", ReplyAction="urn:svcFlightsSales/GetFlightSalesFromPlaneFlightIdResponse")]
        System.IAsyncResult BeginGetFlightSalesFromPlaneFlightId(System.Nullable<decimal> vPlaneFlightId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Flight_Source_Acc> EndGetFlightSalesFromPlaneFlightId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFlightsSales/Save", ReplyAction="urn:svcFlightsSales/SaveResponse")]
        System.IAsyncResult BeginSave(decimal vFlightSalesId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmFlightsSales> vTrmFlightsSalesRecords, System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vArrPlaneFlightRootId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFlightsSales/GetPlaneFlightRootSeatsNum", ReplyAction="urn:svcFlightsSales/GetPlaneFlightRootSeatsNumResponse")]
        System.IAsyncResult BeginGetPlaneFlightRootSeatsNum(decimal vPlaneFlightId, System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vArrTrmFlightsSalesRoots, System.AsyncCallback callback, object asyncState);
        
        int EndGetPlaneFlightRootSeatsNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFlightsSales/Delete", ReplyAction="urn:svcFlightsSales/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFlightsSales/GetPlaneFlightsRoots", ReplyAction="urn:svcFlightsSales/GetPlaneFlightsRootsResponse")]
        System.IAsyncResult BeginGetPlaneFlightsRoots(decimal vPlaneFlightId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> EndGetPlaneFlightsRoots(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFlightsSales/GetFlightSalesSeatsNumReserved", ReplyAction="urn:svcFlightsSales/GetFlightSalesSeatsNumReservedResponse")]
        System.IAsyncResult BeginGetFlightSalesSeatsNumReserved(decimal vPlaneFlightId, System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vArrPlaneFlightRootId, System.AsyncCallback callback, object asyncState);
        
        int EndGetFlightSalesSeatsNumReserved(System.IAsyncResult result);
    }
}

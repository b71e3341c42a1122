namespace RENVAREX.Silverlight.TrmPlaneFlightsRootsService {
    using RENVAREX.Entities.OtherEntities;
    using RENVAREX.Entities.TRM;
    using RENVAREX.BasicEntities;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="TrmPlaneFlightsRootsService.svcPlaneFlightsRoots")]
    public interface svcPlaneFlightsRoots {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPlaneFlightsRoots/FillComboes", ReplyAction="urn:svcPlaneFlightsRoots/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPlaneFlightsRoots/GetPlaneFlightsRootsByRsrvId", ReplyAction="urn:svcPlaneFlightsRoots/GetPlaneFlightsRootsByRsrvIdResponse")]
        System.IAsyncResult BeginGetPlaneFlightsRootsByRsrvId(decimal vPlaneRsrvId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<TrmPlaneFlightsRoots> EndGetPlaneFlightsRootsByRsrvId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPlaneFlightsRoots/GetPlaneFlightsRootsByAirLine", ReplyAction="urn:svcPlaneFlightsRoots/GetPlaneFlightsRootsByAirLineResponse")]
        System.IAsyncResult BeginGetPlaneFlightsRootsByAirLine(decimal vAirLineId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<TrmPlaneFlightsRoots> EndGetPlaneFlightsRootsByAirLine(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPlaneFlightsRoots/GetTrmPlaneFlightsRootsAll", ReplyAction="urn:svcPlaneFlightsRoots/GetTrmPlaneFlightsRootsAllResponse")]
        System.IAsyncResult BeginGetTrmPlaneFlightsRootsAll(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<TrmPlaneFlightsRoots> EndGetTrmPlaneFlightsRootsAll(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPlaneFlightsRoots/Save", ReplyAction="urn:svcPlaneFlightsRoots/SaveResponse")]
        System.IAsyncResult BeginSave(decimal vPlaneRsrvId, System.Collections.ObjectModel.ObservableCollection<TrmPlaneFlightsRoots> vTrmPlaneFlightRootRecords, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPlaneFlightsRoots/Delete", ReplyAction="urn:svcPlaneFlightsRoots/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
    }
}

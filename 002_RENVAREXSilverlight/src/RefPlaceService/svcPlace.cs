namespace RENVAREX.Silverlight.RefPlaceService {
    
    
    /// <summary>
    /// An interface representing the asynchronous portion of the svcPlace service contract.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefPlaceService.svcPlace")]
    public interface svcPlace {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPlace/ListPlace", ReplyAction="urn:svcPlace/ListPlaceResponse")]
        System.IAsyncResult BeginListPlace(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.Place> EndListPlace(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPlace/GetRowOfPlace", ReplyAction="urn:svcPlace/GetRowOfPlaceResponse")]
        System.IAsyncResult BeginGetRowOfPlace(decimal vPlaceId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.Reference.Place EndGetRowOfPlace(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPlace/SavePlace", ReplyAction="urn:svcPlace/SavePlaceResponse")]
        System.IAsyncResult BeginSavePlace(RENVAREX.Entities.Reference.Place vPlace, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSavePlace(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPlace/DeletePlace", ReplyAction="urn:svcPlace/DeletePlaceResponse")]
        System.IAsyncResult BeginDeletePlace(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeletePlace(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.RefPlaceSettingService {
    
    
    /// <summary>
    /// An interface representing the asynchronous portion of the svcPlaceSetting service contract.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefPlaceSettingService.svcPlaceSetting")]
    public interface svcPlaceSetting {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPlaceSetting/GetAllDPlaceSetting", ReplyAction="urn:svcPlaceSetting/GetAllDPlaceSettingResponse")]
        System.IAsyncResult BeginGetAllDPlaceSetting(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PlaceSetting_Place> EndGetAllDPlaceSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPlaceSetting/SaveObsPlaceSetting", ReplyAction="urn:svcPlaceSetting/SaveObsPlaceSettingResponse")]
        System.IAsyncResult BeginSaveObsPlaceSetting(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.PlaceSetting> vObsPlaceSetting, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.Nullable<decimal> vDefultPlaceId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.PlaceSetting> EndSaveObsPlaceSetting(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.EduLocationsService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="EduLocationsService.svcEduLocations")]
    public interface svcEduLocations {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduLocations/DoWork", ReplyAction="urn:svcEduLocations/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduLocations/Save", ReplyAction="urn:svcEduLocations/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.EDU.EduLocations vEduLocations, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduLocationsD> vObsEduLocationsD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduLocations/Delete", ReplyAction="urn:svcEduLocations/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduLocations/GetMaxEduLocationsNum", ReplyAction="urn:svcEduLocations/GetMaxEduLocationsNumResponse")]
        System.IAsyncResult BeginGetMaxEduLocationsNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxEduLocationsNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduLocations/GetLocations_AccFromLctnId", ReplyAction="urn:svcEduLocations/GetLocations_AccFromLctnIdResponse")]
        System.IAsyncResult BeginGetLocations_AccFromLctnId(decimal vLctnId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Locations_Acc> EndGetLocations_AccFromLctnId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduLocations/GetEduLocationsDFromLctnId", ReplyAction="urn:svcEduLocations/GetEduLocationsDFromLctnIdResponse")]
        System.IAsyncResult BeginGetEduLocationsDFromLctnId(System.Nullable<decimal> vLctnId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduLocationsD> EndGetEduLocationsDFromLctnId(System.IAsyncResult result);
    }
}

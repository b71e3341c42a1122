namespace RENVAREX.Silverlight.TrmPassengersSearchService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="TrmPassengersSearchService.svcPassengersSearch")]
    public interface svcPassengersSearch {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPassengersSearch/FillComboes", ReplyAction="urn:svcPassengersSearch/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.RefCarsService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefCarsService.svcCars")]
    public interface svcCars {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCars/ListCars", ReplyAction="urn:svcCars/ListCarsResponse")]
        System.IAsyncResult BeginListCars(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmCars> EndListCars(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCars/ListEnabledCars", ReplyAction="urn:svcCars/ListEnabledCarsResponse")]
        System.IAsyncResult BeginListEnabledCars(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmCars> EndListEnabledCars(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCars/GetRowOfCars", ReplyAction="urn:svcCars/GetRowOfCarsResponse")]
        System.IAsyncResult BeginGetRowOfCars(decimal vCarId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmCars> EndGetRowOfCars(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCars/Save", ReplyAction="urn:svcCars/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.TrmCars vTrmCar, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCars/Delete", ReplyAction="urn:svcCars/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal vCarId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
    }
}

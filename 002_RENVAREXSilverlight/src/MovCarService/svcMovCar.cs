namespace RENVAREX.Silverlight.MovCarService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="MovCarService.svcMovCar")]
    public interface svcMovCar {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMovCar/SaveMovCarInfo", ReplyAction="urn:svcMovCar/SaveMovCarInfoResponse")]
        System.IAsyncResult BeginSaveMovCarInfo(RENVAREX.Entities.MOV.MovCarInfo vMovCarInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveMovCarInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMovCar/GetMovCarInfo", ReplyAction="urn:svcMovCar/GetMovCarInfoResponse")]
        System.IAsyncResult BeginGetMovCarInfo(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.MOV.MovCarInfo EndGetMovCarInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMovCar/GetMovFuel", ReplyAction="urn:svcMovCar/GetMovFuelResponse")]
        System.IAsyncResult BeginGetMovFuel(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.MOV.MovFuel EndGetMovFuel(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMovCar/GetMovCarMoving", ReplyAction="urn:svcMovCar/GetMovCarMovingResponse")]
        System.IAsyncResult BeginGetMovCarMoving(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.MOV.MovCarMoving EndGetMovCarMoving(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMovCar/GetLastMovFuel", ReplyAction="urn:svcMovCar/GetLastMovFuelResponse")]
        System.IAsyncResult BeginGetLastMovFuel(System.Nullable<decimal> vMovCarInfoId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.MOV.MovFuel EndGetLastMovFuel(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMovCar/SaveMovCarType", ReplyAction="urn:svcMovCar/SaveMovCarTypeResponse")]
        System.IAsyncResult BeginSaveMovCarType(RENVAREX.Entities.MOV.MovCarTypes vMovCarType, System.AsyncCallback callback, object asyncState);
        
        string EndSaveMovCarType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMovCar/SaveMovFuel", ReplyAction="urn:svcMovCar/SaveMovFuelResponse")]
        System.IAsyncResult BeginSaveMovFuel(RENVAREX.Entities.MOV.MovFuel vMovFuel, System.AsyncCallback callback, object asyncState);
        
        string EndSaveMovFuel(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMovCar/SaveMovCarMoving", ReplyAction="urn:svcMovCar/SaveMovCarMovingResponse")]
        System.IAsyncResult BeginSaveMovCarMoving(RENVAREX.Entities.MOV.MovCarMoving vMovCarMoving, System.AsyncCallback callback, object asyncState);
        
        string EndSaveMovCarMoving(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMovCar/GetMovCarType", ReplyAction="urn:svcMovCar/GetMovCarTypeResponse")]
        System.IAsyncResult BeginGetMovCarType(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.MOV.MovCarTypes EndGetMovCarType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMovCar/FindMovCarInfoByNum", ReplyAction="urn:svcMovCar/FindMovCarInfoByNumResponse")]
        System.IAsyncResult BeginFindMovCarInfoByNum(string vCarNum, System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.MOV.MovCarInfo EndFindMovCarInfoByNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMovCar/GetMovCarTypesList", ReplyAction="urn:svcMovCar/GetMovCarTypesListResponse")]
        System.IAsyncResult BeginGetMovCarTypesList(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovCarTypes> EndGetMovCarTypesList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMovCar/DeleteMovCarType", ReplyAction="urn:svcMovCar/DeleteMovCarTypeResponse")]
        System.IAsyncResult BeginDeleteMovCarType(RENVAREX.Entities.MOV.MovCarTypes vMovCarTypes, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteMovCarType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMovCar/DeleteMovFuel", ReplyAction="urn:svcMovCar/DeleteMovFuelResponse")]
        System.IAsyncResult BeginDeleteMovFuel(RENVAREX.Entities.MOV.MovFuel vMovFuel, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteMovFuel(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMovCar/GetListMovFuel", ReplyAction="urn:svcMovCar/GetListMovFuelResponse")]
        System.IAsyncResult BeginGetListMovFuel(int vYear, int vMonth, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovFuel> EndGetListMovFuel(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMovCar/GetListMovCarMoving", ReplyAction="urn:svcMovCar/GetListMovCarMovingResponse")]
        System.IAsyncResult BeginGetListMovCarMoving(int vYear, int vMonth, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovCarMoving> EndGetListMovCarMoving(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMovCar/SaveMovCarDriver", ReplyAction="urn:svcMovCar/SaveMovCarDriverResponse")]
        System.IAsyncResult BeginSaveMovCarDriver(RENVAREX.Entities.MOV.MovCarDriver vMovCarDriver, System.AsyncCallback callback, object asyncState);
        
        string EndSaveMovCarDriver(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMovCar/GetListMovCarDriver", ReplyAction="urn:svcMovCar/GetListMovCarDriverResponse")]
        System.IAsyncResult BeginGetListMovCarDriver(decimal vCarId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovCarDriver> EndGetListMovCarDriver(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMovCar/GetListMovCarInfo", ReplyAction="urn:svcMovCar/GetListMovCarInfoResponse")]
        System.IAsyncResult BeginGetListMovCarInfo(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MOV.MovCarInfo> EndGetListMovCarInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMovCar/DeleteMovCarMoving", ReplyAction="urn:svcMovCar/DeleteMovCarMovingResponse")]
        System.IAsyncResult BeginDeleteMovCarMoving(RENVAREX.Entities.MOV.MovCarMoving vMovCarMoving, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteMovCarMoving(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMovCar/DeleteMovCarInfo", ReplyAction="urn:svcMovCar/DeleteMovCarInfoResponse")]
        System.IAsyncResult BeginDeleteMovCarInfo(RENVAREX.Entities.MOV.MovCarInfo vMovCarInfo, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteMovCarInfo(System.IAsyncResult result);
    }
}

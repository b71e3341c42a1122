namespace RENVAREX.Silverlight.CarCarInvService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="CarCarInvService.svcCarInv")]
    public interface svcCarInv {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarInv/DoWork", ReplyAction="urn:svcCarInv/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarInv/FillComboes", ReplyAction="urn:svcCarInv/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarInv/GetCarInv_AccFromCarInvId", ReplyAction="urn:svcCarInv/GetCarInv_AccFromCarInvIdResponse")]
        System.IAsyncResult BeginGetCarInv_AccFromCarInvId(System.Nullable<decimal> carInvId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CarInv_Acc> EndGetCarInv_AccFromCarInvId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarInv/GetCarInvd_Drv_ComFromCarInvId", ReplyAction="urn:svcCarInv/GetCarInvd_Drv_ComFromCarInvIdResponse")]
        System.IAsyncResult BeginGetCarInvd_Drv_ComFromCarInvId(System.Nullable<decimal> carInvId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CarInvd_Drv_Com> EndGetCarInvd_Drv_ComFromCarInvId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarInv/SaveCarInvoices", ReplyAction="urn:svcCarInv/SaveCarInvoicesResponse")]
        System.IAsyncResult BeginSaveCarInvoices(RENVAREX.Entities.Car.CarInvoices carInvoices, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Car.CarInvoicesD> obsCarInvoicesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveCarInvoices(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarInv/DeleteCarInvoices", ReplyAction="urn:svcCarInv/DeleteCarInvoicesResponse")]
        System.IAsyncResult BeginDeleteCarInvoices(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteCarInvoices(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarInv/GetMaxCarInvNum", ReplyAction="urn:svcCarInv/GetMaxCarInvNumResponse")]
        System.IAsyncResult BeginGetMaxCarInvNum(decimal comIdCarInvType, System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxCarInvNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarInv/NavigationCarInvoices", ReplyAction="urn:svcCarInv/NavigationCarInvoicesResponse")]
        System.IAsyncResult BeginNavigationCarInvoices(decimal comIdCarInvType, string carInvNum, string nvValue, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigationCarInvoices(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarInv/GetCommission_MaxNum", ReplyAction="urn:svcCarInv/GetCommission_MaxNumResponse")]
        System.IAsyncResult BeginGetCommission_MaxNum(decimal comIdCarInvType, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.Commission_MaxNum EndGetCommission_MaxNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarInv/GetVchrIdCars", ReplyAction="urn:svcCarInv/GetVchrIdCarsResponse")]
        System.IAsyncResult BeginGetVchrIdCars(decimal carInvId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<decimal> EndGetVchrIdCars(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarInv/GetCarDrv_Acc", ReplyAction="urn:svcCarInv/GetCarDrv_AccResponse")]
        System.IAsyncResult BeginGetCarDrv_Acc(System.Nullable<decimal> carDrvId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.CarDrv_Acc EndGetCarDrv_Acc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarInv/SaveCarDrivers", ReplyAction="urn:svcCarInv/SaveCarDriversResponse")]
        System.IAsyncResult BeginSaveCarDrivers(RENVAREX.Entities.Car.CarDrivers carDrivers, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveCarDrivers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarInv/DeleteCarDrivers", ReplyAction="urn:svcCarInv/DeleteCarDriversResponse")]
        System.IAsyncResult BeginDeleteCarDrivers(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteCarDrivers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarInv/SaveCommission", ReplyAction="urn:svcCarInv/SaveCommissionResponse")]
        System.IAsyncResult BeginSaveCommission(RENVAREX.Entities.Car.CarCommission carCommission, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveCommission(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarInv/GetCarCommission", ReplyAction="urn:svcCarInv/GetCarCommissionResponse")]
        System.IAsyncResult BeginGetCarCommission(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Car.CarCommission> EndGetCarCommission(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarInv/DeleteCommission", ReplyAction="urn:svcCarInv/DeleteCommissionResponse")]
        System.IAsyncResult BeginDeleteCommission(decimal carCmsnId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteCommission(System.IAsyncResult result);
    }
}

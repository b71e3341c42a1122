namespace RENVAREX.Silverlight.CarShippingService {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="CarShippingService.svcCarShipping")]
    public interface svcCarShipping {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/DoWork", ReplyAction="urn:svcCarShipping/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/FillComboes", ReplyAction="urn:svcCarShipping/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);


        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/GetCShCarsFromCarShipCarId", ReplyAction="urn:svcCarShipping/GetCShCarsFromCarShipCarIdResponse")]
        System.IAsyncResult BeginGetCShCarsFromCarShipCarId(System.Nullable<decimal> carShipCarId, System.AsyncCallback callback, object asyncState);


        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShCars> EndGetCShCarsFromCarShipCarId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/SaveCar", ReplyAction="urn:svcCarShipping/SaveCarResponse")]
        System.IAsyncResult BeginSaveCar(RENVAREX.Entities.CarShipping.CarShipCars carShipCars, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCarsd> obsCarShipCarsd, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveCar(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/DeleteCar", ReplyAction="urn:svcCarShipping/DeleteCarResponse")]
        System.IAsyncResult BeginDeleteCar(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteCar(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/GetContAmountArvDate", ReplyAction="urn:svcCarShipping/GetContAmountArvDateResponse")]
        System.IAsyncResult BeginGetContAmountArvDate(decimal carShipCarId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, string> EndGetContAmountArvDate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/GetMaxCarShipCarNum", ReplyAction="urn:svcCarShipping/GetMaxCarShipCarNumResponse")]
        System.IAsyncResult BeginGetMaxCarShipCarNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxCarShipCarNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/NavigationCars", ReplyAction="urn:svcCarShipping/NavigationCarsResponse")]
        System.IAsyncResult BeginNavigationCars(string carShipCarNum, string nvValue, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigationCars(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/GetCountChassisLot", ReplyAction="urn:svcCarShipping/GetCountChassisLotResponse")]
        System.IAsyncResult BeginGetCountChassisLot(string name, string type, decimal carShipId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<int> EndGetCountChassisLot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/GetCShCarsdFromCountryId", ReplyAction="urn:svcCarShipping/GetCShCarsdFromCountryIdResponse")]
        System.IAsyncResult BeginGetCShCarsdFromCountryId(System.Nullable<decimal> countryId, System.AsyncCallback callback, object asyncState);


        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShCarsd> EndGetCShCarsdFromCountryId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/GetVchrIdCarShip", ReplyAction="urn:svcCarShipping/GetVchrIdCarShipResponse")]
        System.IAsyncResult BeginGetVchrIdCarShip(decimal carShipCarId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<decimal> EndGetVchrIdCarShip(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/UpdateCompletExpensFlag", ReplyAction="urn:svcCarShipping/UpdateCompletExpensFlagResponse")]
        System.IAsyncResult BeginUpdateCompletExpensFlag(RENVAREX.Entities.CarShipping.CarShipCars carShipCars, System.AsyncCallback callback, object asyncState);
        
        int EndUpdateCompletExpensFlag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/GetCarCount", ReplyAction="urn:svcCarShipping/GetCarCountResponse")]
        System.IAsyncResult BeginGetCarCount(string where, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.CShCarsRepEntity EndGetCarCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/GetCShCarsExpStngListFromCountryId", ReplyAction="urn:svcCarShipping/GetCShCarsExpStngListFromCountryIdResponse")]
        System.IAsyncResult BeginGetCShCarsExpStngListFromCountryId(System.Nullable<decimal> countryId, System.AsyncCallback callback, object asyncState);


        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShCarsExpStng> EndGetCShCarsExpStngListFromCountryId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/SaveCarsExpStng", ReplyAction="urn:svcCarShipping/SaveCarsExpStngResponse")]
        System.IAsyncResult BeginSaveCarsExpStng(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCarsExpStng> obsCarShipCarsExpStng, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveCarsExpStng(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/DeleteCarsExpStng", ReplyAction="urn:svcCarShipping/DeleteCarsExpStngResponse")]
        System.IAsyncResult BeginDeleteCarsExpStng(RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteCarsExpStng(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/GetCShContainerExpFromCarShipContExpId", ReplyAction="urn:svcCarShipping/GetCShContainerExpFromCarShipContExpIdResponse")]
        System.IAsyncResult BeginGetCShContainerExpFromCarShipContExpId(System.Nullable<decimal> carShipContExpId, System.AsyncCallback callback, object asyncState);


        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContainerExp> EndGetCShContainerExpFromCarShipContExpId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/GetCShContExpdPartionFromCarShipContExpId", ReplyAction="urn:svcCarShipping/GetCShContExpdPartionFromCarShipContExpIdResponse")]
        System.IAsyncResult BeginGetCShContExpdPartionFromCarShipContExpId(System.Nullable<decimal> carShipContExpId, System.AsyncCallback callback, object asyncState);


        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContExpdPartion> EndGetCShContExpdPartionFromCarShipContExpId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/AddCShContExpdPartion", ReplyAction="urn:svcCarShipping/AddCShContExpdPartionResponse")]
        System.IAsyncResult BeginAddCShContExpdPartion(System.Nullable<decimal> carShipContExpId, System.Nullable<decimal> carShipCarId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContExpdPartion> EndAddCShContExpdPartion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/GetCShContainerExpdFromCountryId", ReplyAction="urn:svcCarShipping/GetCShContainerExpdFromCountryIdResponse")]
        System.IAsyncResult BeginGetCShContainerExpdFromCountryId(System.Nullable<decimal> countryId, System.AsyncCallback callback, object asyncState);


        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContainerExpd> EndGetCShContainerExpdFromCountryId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/SaveContainerExp", ReplyAction="urn:svcCarShipping/SaveContainerExpResponse")]
        System.IAsyncResult BeginSaveContainerExp(RENVAREX.Entities.CarShipping.CarShipContainerExp carShipContainerExp, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipContainerExpd> obsCarShipContainerExpd, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipContExpdPartion> obsCarShipContExpdPartion, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCars> obsCarShipCars, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCarsd> obsCarShipCarsd, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveContainerExp(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/DeleteContainerExp", ReplyAction="urn:svcCarShipping/DeleteContainerExpResponse")]
        System.IAsyncResult BeginDeleteContainerExp(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteContainerExp(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/GetMaxCarShipContExpNum", ReplyAction="urn:svcCarShipping/GetMaxCarShipContExpNumResponse")]
        System.IAsyncResult BeginGetMaxCarShipContExpNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxCarShipContExpNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/GetVchrIdContExp", ReplyAction="urn:svcCarShipping/GetVchrIdContExpResponse")]
        System.IAsyncResult BeginGetVchrIdContExp(decimal carShipContExpId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<decimal> EndGetVchrIdContExp(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/GetCShContainerExpStngListFromCountryId", ReplyAction="urn:svcCarShipping/GetCShContainerExpStngListFromCountryIdResponse")]
        System.IAsyncResult BeginGetCShContainerExpStngListFromCountryId(System.Nullable<decimal> countryId, System.AsyncCallback callback, object asyncState);


        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContainerExpStng> EndGetCShContainerExpStngListFromCountryId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/SaveContainerExpStng", ReplyAction="urn:svcCarShipping/SaveContainerExpStngResponse")]
        System.IAsyncResult BeginSaveContainerExpStng(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipContainerExpStng> obsCarShipContainerExpStng, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveContainerExpStng(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/DeleteContainerExpStng", ReplyAction="urn:svcCarShipping/DeleteContainerExpStngResponse")]
        System.IAsyncResult BeginDeleteContainerExpStng(RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteContainerExpStng(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/NavigationContainer", ReplyAction="urn:svcCarShipping/NavigationContainerResponse")]
        System.IAsyncResult BeginNavigationContainer(string carShipContExpNum, string nvValue, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigationContainer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/GetCShPriceList", ReplyAction="urn:svcCarShipping/GetCShPriceListResponse")]
        System.IAsyncResult BeginGetCShPriceList(System.Nullable<decimal> countryId, decimal accId, decimal carShipPrcType, System.AsyncCallback callback, object asyncState);


        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShPriceList> EndGetCShPriceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/SavePriceList", ReplyAction="urn:svcCarShipping/SavePriceListResponse")]
        System.IAsyncResult BeginSavePriceList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipPriceList> obsCarShipPriceList, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSavePriceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/DeletePriceList", ReplyAction="urn:svcCarShipping/DeletePriceListResponse")]
        System.IAsyncResult BeginDeletePriceList(RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeletePriceList(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/CopyFormPriceList", ReplyAction="urn:svcCarShipping/CopyFormPriceListResponse")]
        System.IAsyncResult BeginCopyFormPriceList(decimal fromCountryId, decimal fromCarShipPrcType, decimal fromAccId, decimal toCountryId, decimal toCarShipPrcType, decimal toAccId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShPriceList> EndCopyFormPriceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/UpdatePriceList", ReplyAction="urn:svcCarShipping/UpdatePriceListResponse")]
        System.IAsyncResult BeginUpdatePriceList(decimal countryId, decimal carShipPrcType, decimal accId, double addPrice, System.AsyncCallback callback, object asyncState);


        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShPriceList> EndUpdatePriceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/GetAuction", ReplyAction="urn:svcCarShipping/GetAuctionResponse")]
        System.IAsyncResult BeginGetAuction(System.Nullable<decimal> carShipActnId, System.AsyncCallback callback, object asyncState);


        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShAuction> EndGetAuction(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/SaveAuction", ReplyAction="urn:svcCarShipping/SaveAuctionResponse")]
        System.IAsyncResult BeginSaveAuction(RENVAREX.Entities.CarShipping.CarShipAuction CarShipAuction, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveAuction(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/DeleteAuction", ReplyAction="urn:svcCarShipping/DeleteAuctionResponse")]
        System.IAsyncResult BeginDeleteAuction(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteAuction(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/GetMaxCarShipActnNum", ReplyAction="urn:svcCarShipping/GetMaxCarShipActnNumResponse")]
        System.IAsyncResult BeginGetMaxCarShipActnNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxCarShipActnNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/GetCarsType", ReplyAction="urn:svcCarShipping/GetCarsTypeResponse")]
        System.IAsyncResult BeginGetCarsType(System.Nullable<decimal> carShipCarTypeId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.CarShipping.CarShipCarsType EndGetCarsType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/SaveCarsType", ReplyAction="urn:svcCarShipping/SaveCarsTypeResponse")]
        System.IAsyncResult BeginSaveCarsType(RENVAREX.Entities.CarShipping.CarShipCarsType carsType, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveCarsType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/DeleteCarsType", ReplyAction="urn:svcCarShipping/DeleteCarsTypeResponse")]
        System.IAsyncResult BeginDeleteCarsType(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteCarsType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/GetMaxCarsType", ReplyAction="urn:svcCarShipping/GetMaxCarsTypeResponse")]
        System.IAsyncResult BeginGetMaxCarsType(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxCarsType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/GetHistoryCShContainerExp", ReplyAction="urn:svcCarShipping/GetHistoryCShContainerExpResponse")]
        System.IAsyncResult BeginGetHistoryCShContainerExp(System.Nullable<decimal> hId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.CShContainerExp EndGetHistoryCShContainerExp(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCarShipping/GetHistoryCShCar", ReplyAction="urn:svcCarShipping/GetHistoryCShCarResponse")]
        System.IAsyncResult BeginGetHistoryCShCar(System.Nullable<decimal> hId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.CShCars EndGetHistoryCShCar(System.IAsyncResult result);
    }
}

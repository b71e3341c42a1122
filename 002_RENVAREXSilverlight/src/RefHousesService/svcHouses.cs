namespace RENVAREX.Silverlight.RefHousesService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefHousesService.svcHouses")]
    public interface svcHouses {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHouses/Country", ReplyAction="urn:svcHouses/CountryResponse")]
        System.IAsyncResult BeginCountry(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCountries> EndCountry(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHouses/FillComboes", ReplyAction="urn:svcHouses/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHouses/ListHouses", ReplyAction="urn:svcHouses/ListHousesResponse")]
        System.IAsyncResult BeginListHouses(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouses> EndListHouses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHouses/ListEnabledHouses", ReplyAction="urn:svcHouses/ListEnabledHousesResponse")]
        System.IAsyncResult BeginListEnabledHouses(decimal vCtyId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouses> EndListEnabledHouses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHouses/GetHouseFromId", ReplyAction="urn:svcHouses/GetHouseFromIdResponse")]
        System.IAsyncResult BeginGetHouseFromId(decimal vHouseId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouses> EndGetHouseFromId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHouses/GetHouseRoomFromHouseId", ReplyAction="urn:svcHouses/GetHouseRoomFromHouseIdResponse")]
        System.IAsyncResult BeginGetHouseRoomFromHouseId(decimal vHouseId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouseRooms> EndGetHouseRoomFromHouseId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHouses/GetHouseViewFromHouseId", ReplyAction="urn:svcHouses/GetHouseViewFromHouseIdResponse")]
        System.IAsyncResult BeginGetHouseViewFromHouseId(decimal vHouseId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouseViews> EndGetHouseViewFromHouseId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHouses/Save", ReplyAction="urn:svcHouses/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.TrmHouses vTrmHouseRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouseRooms> vTrmHouseRoomRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHouseViews> vTrmHouseViewRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHouses/Delete", ReplyAction="urn:svcHouses/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal vHouseId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
    }
}

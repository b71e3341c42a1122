namespace RENVAREX.Silverlight.RefHotelsService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefHotelsService.svcHotels")]
    public interface svcHotels {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotels/Country", ReplyAction="urn:svcHotels/CountryResponse")]
        System.IAsyncResult BeginCountry(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCountries> EndCountry(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotels/FillComboes", ReplyAction="urn:svcHotels/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotels/ListHotels", ReplyAction="urn:svcHotels/ListHotelsResponse")]
        System.IAsyncResult BeginListHotels(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHotels> EndListHotels(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotels/ListEnabledHotels", ReplyAction="urn:svcHotels/ListEnabledHotelsResponse")]
        System.IAsyncResult BeginListEnabledHotels(decimal vCtyId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHotels> EndListEnabledHotels(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotels/GetHotelFromId", ReplyAction="urn:svcHotels/GetHotelFromIdResponse")]
        System.IAsyncResult BeginGetHotelFromId(decimal vHotelId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHotels> EndGetHotelFromId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotels/GetHotelRoomsFromComm", ReplyAction="urn:svcHotels/GetHotelRoomsFromCommResponse")]
        System.IAsyncResult BeginGetHotelRoomsFromComm(System.Nullable<decimal> vHotelId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndGetHotelRoomsFromComm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotels/GetHotelViewsFromComm", ReplyAction="urn:svcHotels/GetHotelViewsFromCommResponse")]
        System.IAsyncResult BeginGetHotelViewsFromComm(System.Nullable<decimal> vHotelId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndGetHotelViewsFromComm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotels/GetHotelRoomFromHotelId", ReplyAction="urn:svcHotels/GetHotelRoomFromHotelIdResponse")]
        System.IAsyncResult BeginGetHotelRoomFromHotelId(decimal vHotelId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHotelRooms> EndGetHotelRoomFromHotelId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotels/GetHotelViewsAndRoomFromComm", ReplyAction="urn:svcHotels/GetHotelViewsAndRoomFromCommResponse")]
        System.IAsyncResult BeginGetHotelViewsAndRoomFromComm(System.Nullable<decimal> vHotelId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndGetHotelViewsAndRoomFromComm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotels/GetHotelViewFromHotelId", ReplyAction="urn:svcHotels/GetHotelViewFromHotelIdResponse")]
        System.IAsyncResult BeginGetHotelViewFromHotelId(decimal vHotelId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHotelViews> EndGetHotelViewFromHotelId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotels/Save", ReplyAction="urn:svcHotels/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.TrmHotels vTrmHotelRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHotelRooms> vTrmHotelRoomRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmHotelViews> vTrmHotelViewRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotels/Delete", ReplyAction="urn:svcHotels/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal vHotelId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
    }
}

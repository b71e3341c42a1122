namespace RENVAREX.Silverlight.TrmHotelsSalesService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="TrmHotelsSalesService.svcHotelsSales")]
    public interface svcHotelsSales {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotelsSales/FillComboes", ReplyAction="urn:svcHotelsSales/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotelsSales/Save", ReplyAction="urn:svcHotelsSales/SaveResponse")]
        System.IAsyncResult BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelsSales> vTrmHotelsSalesRecords, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotelsSales/Delete", ReplyAction="urn:svcHotelsSales/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotelsSales/GetSomeThing", ReplyAction="urn:svcHotelsSales/GetSomeThingResponse")]
        System.IAsyncResult BeginGetSomeThing(System.Collections.ObjectModel.ObservableCollection<Hotel_Source_Acc> vTrmHotelsSalesRecords, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetSomeThing(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHotelsSales/GetHotelPriceInPeriod", ReplyAction="urn:svcHotelsSales/GetHotelPriceInPeriodResponse")]
        System.IAsyncResult BeginGetHotelPriceInPeriod(decimal vHotelId, string vFromDate, string vToDate, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> EndGetHotelPriceInPeriod(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.InvRestaurantsService
{
    using System.ServiceModel;
    using System.Collections.ObjectModel;
    using RENVAREX.Entities.INV;
    using RENVAREX.BasicEntities;
    using RENVAREX.Entities.LGS;
    using RENVAREX.Entities.OtherEntities;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="InvRestaurantsService.svcRestaurants")]
    public interface svcRestaurants {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcRestaurants/DoWork", ReplyAction="urn:svcRestaurants/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcRestaurants/GetRestaurantTables", ReplyAction="urn:svcRestaurants/GetRestaurantTablesResponse")]
        System.IAsyncResult BeginGetRestaurantTables(System.Nullable<decimal> lgsCnsdrId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.INV.InvRestaurantTables EndGetRestaurantTables(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcRestaurants/SaveRestaurantTables", ReplyAction="urn:svcRestaurants/SaveRestaurantTablesResponse")]
        System.IAsyncResult BeginSaveRestaurantTables(RENVAREX.Entities.INV.InvRestaurantTables invRestaurantTables, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveRestaurantTables(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcRestaurants/DeleteRestaurantTables", ReplyAction="urn:svcRestaurants/DeleteRestaurantTablesResponse")]
        System.IAsyncResult BeginDeleteRestaurantTables(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteRestaurantTables(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcRestaurants/GetAllRestaurantTables", ReplyAction="urn:svcRestaurants/GetAllRestaurantTablesResponse")]
        System.IAsyncResult BeginGetAllRestaurantTables(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvRestaurantTables> EndGetAllRestaurantTables(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcRestaurants/GetMaxRestaurantTablesNum", ReplyAction="urn:svcRestaurants/GetMaxRestaurantTablesNumResponse")]
        System.IAsyncResult BeginGetMaxRestaurantTablesNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxRestaurantTablesNum(System.IAsyncResult result);
    }
}

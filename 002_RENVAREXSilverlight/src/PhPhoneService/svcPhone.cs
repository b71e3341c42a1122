namespace RENVAREX.Silverlight.PhPhoneService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="PhPhoneService.svcPhone")]
    public interface svcPhone {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPhone/IsAccountsDirected", ReplyAction="urn:svcPhone/IsAccountsDirectedResponse")]
        System.IAsyncResult BeginIsAccountsDirected(string vPageName, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndIsAccountsDirected(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPhone/GetAllPhoneCode", ReplyAction="urn:svcPhone/GetAllPhoneCodeResponse")]
        System.IAsyncResult BeginGetAllPhoneCode(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PhoneCode_Itm> EndGetAllPhoneCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPhone/SavePhoneCode", ReplyAction="urn:svcPhone/SavePhoneCodeResponse")]
        System.IAsyncResult BeginSavePhoneCode(RENVAREX.Entities.PH.PhoneCode vPhoneCode, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSavePhoneCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPhone/DeletePhoneCode", ReplyAction="urn:svcPhone/DeletePhoneCodeResponse")]
        System.IAsyncResult BeginDeletePhoneCode(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeletePhoneCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPhone/SaveMPhoneOperator", ReplyAction="urn:svcPhone/SaveMPhoneOperatorResponse")]
        System.IAsyncResult BeginSaveMPhoneOperator(RENVAREX.Entities.PH.PhoneOperatorCustomers vPhoneOperatorCustomers, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveMPhoneOperator(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPhone/DeletePhoneOperator", ReplyAction="urn:svcPhone/DeletePhoneOperatorResponse")]
        System.IAsyncResult BeginDeletePhoneOperator(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeletePhoneOperator(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPhone/SavePhoneExpenses", ReplyAction="urn:svcPhone/SavePhoneExpensesResponse")]
        System.IAsyncResult BeginSavePhoneExpenses(RENVAREX.Entities.PH.PhoneCellExpenses vPhoneCellExpenses, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSavePhoneExpenses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPhone/DeletePhoneExpenses", ReplyAction="urn:svcPhone/DeletePhoneExpensesResponse")]
        System.IAsyncResult BeginDeletePhoneExpenses(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeletePhoneExpenses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPhone/SaveDObsPhoneRevenue", ReplyAction="urn:svcPhone/SaveDObsPhoneRevenueResponse")]
        System.IAsyncResult BeginSaveDObsPhoneRevenue(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PhoneCellRevenue_Acc_Code_Rt> vObsPhoneCellRevenue_Acc_Code_Rt, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndSaveDObsPhoneRevenue(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPhone/DeletePhoneRevenue", ReplyAction="urn:svcPhone/DeletePhoneRevenueResponse")]
        System.IAsyncResult BeginDeletePhoneRevenue(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeletePhoneRevenue(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPhone/UpdatePhoneRevenue", ReplyAction="urn:svcPhone/UpdatePhoneRevenueResponse")]
        System.IAsyncResult BeginUpdatePhoneRevenue(System.Nullable<decimal> vAccId, System.Nullable<decimal> vInvId, string vFromDate, string vToDate, System.AsyncCallback callback, object asyncState);
        
        int EndUpdatePhoneRevenue(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPhone/GetAllPhoneLocation", ReplyAction="urn:svcPhone/GetAllPhoneLocationResponse")]
        System.IAsyncResult BeginGetAllPhoneLocation(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PhoneLocation_Acc> EndGetAllPhoneLocation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPhone/SavePhoneLocation", ReplyAction="urn:svcPhone/SavePhoneLocationResponse")]
        System.IAsyncResult BeginSavePhoneLocation(RENVAREX.Entities.PH.PhoneLocation vPhoneLocation, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSavePhoneLocation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPhone/DeletePhoneLocation", ReplyAction="urn:svcPhone/DeletePhoneLocationResponse")]
        System.IAsyncResult BeginDeletePhoneLocation(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeletePhoneLocation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPhone/GetAllPhoneRoutes", ReplyAction="urn:svcPhone/GetAllPhoneRoutesResponse")]
        System.IAsyncResult BeginGetAllPhoneRoutes(System.Nullable<decimal> vPhLocId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PH.PhoneRoutes> EndGetAllPhoneRoutes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPhone/SavePhoneRoutes", ReplyAction="urn:svcPhone/SavePhoneRoutesResponse")]
        System.IAsyncResult BeginSavePhoneRoutes(RENVAREX.Entities.PH.PhoneRoutes vPhoneRoutes, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSavePhoneRoutes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcPhone/DeletePhoneRoutes", ReplyAction="urn:svcPhone/DeletePhoneRoutesResponse")]
        System.IAsyncResult BeginDeletePhoneRoutes(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeletePhoneRoutes(System.IAsyncResult result);
    }
}

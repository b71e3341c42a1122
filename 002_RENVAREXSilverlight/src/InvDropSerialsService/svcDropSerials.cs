namespace RENVAREX.Silverlight.InvDropSerialsService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="InvDropSerialsService.svcDropSerials")]
    public interface svcDropSerials {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcDropSerials/FillComboes", ReplyAction="urn:svcDropSerials/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcDropSerials/GetMaxDropSerialNumBySalesManId", ReplyAction="urn:svcDropSerials/GetMaxDropSerialNumBySalesManIdResponse")]
        System.IAsyncResult BeginGetMaxDropSerialNumBySalesManId(System.Nullable<decimal> salesManId, System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxDropSerialNumBySalesManId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcDropSerials/GetInvDropSerials_Accounts", ReplyAction="urn:svcDropSerials/GetInvDropSerials_AccountsResponse")]
        System.IAsyncResult BeginGetInvDropSerials_Accounts(decimal vDropSerialId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.InvDropSerials_Accounts EndGetInvDropSerials_Accounts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcDropSerials/GetInvDropSerialsD_Items", ReplyAction="urn:svcDropSerials/GetInvDropSerialsD_ItemsResponse")]
        System.IAsyncResult BeginGetInvDropSerialsD_Items(decimal vDropSerialId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvDropSerialsD_Items> EndGetInvDropSerialsD_Items(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcDropSerials/Navigation", ReplyAction="urn:svcDropSerials/NavigationResponse")]
        System.IAsyncResult BeginNavigation(string vDropSerialNum, string vNvValue, string salesManId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcDropSerials/Save", ReplyAction="urn:svcDropSerials/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.INV.InvDropSerials vInvDropSerials, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcDropSerials/SaveD", ReplyAction="urn:svcDropSerials/SaveDResponse")]
        System.IAsyncResult BeginSaveD(decimal vDropSerialId, RENVAREX.Entities.INV.InvDropSerialsD vInvDropSerialsD, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcDropSerials/Delete", ReplyAction="urn:svcDropSerials/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcDropSerials/GetMaxDropSerialNum", ReplyAction="urn:svcDropSerials/GetMaxDropSerialNumResponse")]
        System.IAsyncResult BeginGetMaxDropSerialNum(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxDropSerialNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcDropSerials/GetSerialValidataDet", ReplyAction="urn:svcDropSerials/GetSerialValidataDetResponse")]
        System.IAsyncResult BeginGetSerialValidataDet(string vInvItmSerialDesc, decimal vAccId, string vDropSerialDate, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndGetSerialValidataDet(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.InvDropItemsService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="InvDropItemsService.svcDropItems")]
    public interface svcDropItems {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcDropItems/GetInvDropItems", ReplyAction="urn:svcDropItems/GetInvDropItemsResponse")]
        System.IAsyncResult BeginGetInvDropItems(decimal vDropItmId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.INV.InvDropItems EndGetInvDropItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcDropItems/GetInvDropItemsD_Items", ReplyAction="urn:svcDropItems/GetInvDropItemsD_ItemsResponse")]
        System.IAsyncResult BeginGetInvDropItemsD_Items(decimal vDropItmId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvDropItemsD_Items> EndGetInvDropItemsD_Items(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcDropItems/Navigation", ReplyAction="urn:svcDropItems/NavigationResponse")]
        System.IAsyncResult BeginNavigation(int vWfNum, string vNvValue, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcDropItems/Save", ReplyAction="urn:svcDropItems/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.INV.InvDropItems vInvDropItems, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcDropItems/SaveD", ReplyAction="urn:svcDropItems/SaveDResponse")]
        System.IAsyncResult BeginSaveD(decimal vDropItmId, RENVAREX.Entities.INV.InvDropItemsD vInvDropItemsD, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcDropItems/Delete", ReplyAction="urn:svcDropItems/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcDropItems/GetMaxDropItmNum", ReplyAction="urn:svcDropItems/GetMaxDropItmNumResponse")]
        System.IAsyncResult BeginGetMaxDropItmNum(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxDropItmNum(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.InvItemGroupsService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="InvItemGroupsService.svcItemGroups")]
    public interface svcItemGroups {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemGroups/DoWork", ReplyAction="urn:svcItemGroups/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemGroups/Save", ReplyAction="urn:svcItemGroups/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.INV.InvItemGroups ivItemGroups, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemGroups/Delete", ReplyAction="urn:svcItemGroups/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal itmGrpId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemGroups/GetMaxInvItemGroupsNum", ReplyAction="urn:svcItemGroups/GetMaxInvItemGroupsNumResponse")]
        System.IAsyncResult BeginGetMaxInvItemGroupsNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxInvItemGroupsNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemGroups/GetInvItemGroupsFromItmGrpId", ReplyAction="urn:svcItemGroups/GetInvItemGroupsFromItmGrpIdResponse")]
        System.IAsyncResult BeginGetInvItemGroupsFromItmGrpId(decimal itmGrpId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemGroups> EndGetInvItemGroupsFromItmGrpId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemGroups/UpdateItemsItmGrpId", ReplyAction="urn:svcItemGroups/UpdateItemsItmGrpIdResponse")]
        System.IAsyncResult BeginUpdateItemsItmGrpId(decimal itmGrpId, string addItm, string removeItm, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndUpdateItemsItmGrpId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcItemGroups/GetInvItemsFromItmGrpId", ReplyAction="urn:svcItemGroups/GetInvItemsFromItmGrpIdResponse")]
        System.IAsyncResult BeginGetInvItemsFromItmGrpId(decimal itmGrpId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetInvItemsFromItmGrpId(System.IAsyncResult result);
    }
}

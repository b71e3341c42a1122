namespace RENVAREX.Silverlight.RefInvItemsGroupsItmService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefInvItemsGroupsItmService.svcInvItemsGroupsItm")]
    public interface svcInvItemsGroupsItm {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvItemsGroupsItm/DoWork", ReplyAction="urn:svcInvItemsGroupsItm/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvItemsGroupsItm/GetInvItemsGroupsItmFromItmGrpItmId", ReplyAction="urn:svcInvItemsGroupsItm/GetInvItemsGroupsItmFromItmGrpItmIdResponse")]
        System.IAsyncResult BeginGetInvItemsGroupsItmFromItmGrpItmId(System.Nullable<decimal> itmGrpItmId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemsGrp_Itm> EndGetInvItemsGroupsItmFromItmGrpItmId(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvItemsGroupsItm/SaveInvItemsGroupsItm", ReplyAction="urn:svcInvItemsGroupsItm/SaveInvItemsGroupsItmResponse")]
        System.IAsyncResult BeginSaveInvItemsGroupsItm(RENVAREX.Entities.Reference.InvItemsGroupsItm invItemsGroupsItm, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveInvItemsGroupsItm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvItemsGroupsItm/DeleteInvItemsGroupsItm", ReplyAction="urn:svcInvItemsGroupsItm/DeleteInvItemsGroupsItmResponse")]
        System.IAsyncResult BeginDeleteInvItemsGroupsItm(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteInvItemsGroupsItm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvItemsGroupsItm/GetMaxItmGrpItmNum", ReplyAction="urn:svcInvItemsGroupsItm/GetMaxItmGrpItmNumResponse")]
        System.IAsyncResult BeginGetMaxItmGrpItmNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxItmGrpItmNum(System.IAsyncResult result);
    }
}

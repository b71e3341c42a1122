namespace RENVAREX.Silverlight.InvItemsContractsService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="InvItemsContractsService.svcInvItemsContracts")]
    public interface svcInvItemsContracts {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvItemsContracts/Save", ReplyAction="urn:svcInvItemsContracts/SaveResponse")]
        System.IAsyncResult BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsContracts> vObsInvItemsContracts, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvItemsContracts/GetContracts_Itm_AccFromDate", ReplyAction="urn:svcInvItemsContracts/GetContracts_Itm_AccFromDateResponse")]
        System.IAsyncResult BeginGetContracts_Itm_AccFromDate(string vFromDate, string vToDate, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Contracts_Itm_Acc> EndGetContracts_Itm_AccFromDate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcInvItemsContracts/GetContracts_Itm_Acc", ReplyAction="urn:svcInvItemsContracts/GetContracts_Itm_AccResponse")]
        System.IAsyncResult BeginGetContracts_Itm_Acc(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Contracts_Itm_Acc> EndGetContracts_Itm_Acc(System.IAsyncResult result);
    }
}

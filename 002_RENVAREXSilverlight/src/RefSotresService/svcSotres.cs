namespace RENVAREX.Silverlight.RefSotresService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefSotresService.svcSotres")]
    public interface svcSotres {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSotres/FillComboes", ReplyAction="urn:svcSotres/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSotres/ListInvSotres", ReplyAction="urn:svcSotres/ListInvSotresResponse")]
        System.IAsyncResult BeginListInvSotres(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStores> EndListInvSotres(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSotres/ListEnabledInvSotres", ReplyAction="urn:svcSotres/ListEnabledInvSotresResponse")]
        System.IAsyncResult BeginListEnabledInvSotres(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStores> EndListEnabledInvSotres(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSotres/GetRowOfSotres", ReplyAction="urn:svcSotres/GetRowOfSotresResponse")]
        System.IAsyncResult BeginGetRowOfSotres(decimal vSotrId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvStores_InvStoresDet> EndGetRowOfSotres(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSotres/Save", ReplyAction="urn:svcSotres/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.OtherEntities.InvStores_InvStoresDet invSotresRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStoresD> obsInvStoresD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSotres/Delete", ReplyAction="urn:svcSotres/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal vSotrId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSotres/SaveOrderLimit", ReplyAction="urn:svcSotres/SaveOrderLimitResponse")]
        System.IAsyncResult BeginSaveOrderLimit(decimal storId1, decimal storId2, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveOrderLimit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSotres/GetInvStoresDFromStordId", ReplyAction="urn:svcSotres/GetInvStoresDFromStordIdResponse")]
        System.IAsyncResult BeginGetInvStoresDFromStordId(decimal stordId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvStoresD> EndGetInvStoresDFromStordId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSotres/GetInvItemsOrderLimitFromStorId", ReplyAction="urn:svcSotres/GetInvItemsOrderLimitFromStorIdResponse")]
        System.IAsyncResult BeginGetInvItemsOrderLimitFromStorId(decimal StorId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOrderLimit> EndGetInvItemsOrderLimitFromStorId(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.AccClearReferencesService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="AccClearReferencesService.svcClearReferences")]
    public interface svcClearReferences {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClearReferences/FillComboes", ReplyAction="urn:svcClearReferences/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClearReferences/GetClrReferencesBills", ReplyAction="urn:svcClearReferences/GetClrReferencesBillsResponse")]
        System.IAsyncResult BeginGetClrReferencesBills(System.Nullable<decimal> vClrRefId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrRefBills> EndGetClrReferencesBills(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClearReferences/GetClrReferencesFromNum", ReplyAction="urn:svcClearReferences/GetClrReferencesFromNumResponse")]
        System.IAsyncResult BeginGetClrReferencesFromNum(string vClrRefNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrRefAccounts> EndGetClrReferencesFromNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClearReferences/GetClrReferences", ReplyAction="urn:svcClearReferences/GetClrReferencesResponse")]
        System.IAsyncResult BeginGetClrReferences(System.Nullable<decimal> vClrRefId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrRefAccounts> EndGetClrReferences(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClearReferences/GetGenGoodsDetailsFromClrRefId", ReplyAction="urn:svcClearReferences/GetGenGoodsDetailsFromClrRefIdResponse")]
        System.IAsyncResult BeginGetGenGoodsDetailsFromClrRefId(decimal clrRefId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenGoodsDetails> EndGetGenGoodsDetailsFromClrRefId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClearReferences/GetClrReferencesMax", ReplyAction="urn:svcClearReferences/GetClrReferencesMaxResponse")]
        System.IAsyncResult BeginGetClrReferencesMax(string custId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrRefAccounts> EndGetClrReferencesMax(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClearReferences/Save", ReplyAction="urn:svcClearReferences/SaveResponse")]
        System.IAsyncResult BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrReferences> vClrReferencesRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenGoodsDetails> obsGoodsDetails, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClearReferences/Delete", ReplyAction="urn:svcClearReferences/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClearReferences/GetClrReferenceFromHistory", ReplyAction="urn:svcClearReferences/GetClrReferenceFromHistoryResponse")]
        System.IAsyncResult BeginGetClrReferenceFromHistory(System.Nullable<decimal> vH_Id, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.ClrRefAccounts EndGetClrReferenceFromHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClearReferences/GetClrRefDecNumCount", ReplyAction="urn:svcClearReferences/GetClrRefDecNumCountResponse")]
        System.IAsyncResult BeginGetClrRefDecNumCount(string vClrRefDecNum, System.AsyncCallback callback, object asyncState);
        
        int EndGetClrRefDecNumCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClearReferences/SaveReferencesContainers", ReplyAction="urn:svcClearReferences/SaveReferencesContainersResponse")]
        System.IAsyncResult BeginSaveReferencesContainers(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrReferencesContainers> obsClrReferencesContainers, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveReferencesContainers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClearReferences/GetReferencesContainers", ReplyAction="urn:svcClearReferences/GetReferencesContainersResponse")]
        System.IAsyncResult BeginGetReferencesContainers(decimal clrRefId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrReferencesContainers> EndGetReferencesContainers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClearReferences/GetMaxClrRefNum", ReplyAction="urn:svcClearReferences/GetMaxClrRefNumResponse")]
        System.IAsyncResult BeginGetMaxClrRefNum(string clrRefType, System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxClrRefNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClearReferences/GetMaxClrRefSubNum", ReplyAction="urn:svcClearReferences/GetMaxClrRefSubNumResponse")]
        System.IAsyncResult BeginGetMaxClrRefSubNum(System.Nullable<decimal> vCustId, string clrRefType, System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxClrRefSubNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcClearReferences/GetMaxClrRefSubNumValid", ReplyAction="urn:svcClearReferences/GetMaxClrRefSubNumValidResponse")]
        System.IAsyncResult BeginGetMaxClrRefSubNumValid(string vNum, System.Nullable<decimal> vCustId, string clrRefType, System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxClrRefSubNumValid(System.IAsyncResult result);
    }
}

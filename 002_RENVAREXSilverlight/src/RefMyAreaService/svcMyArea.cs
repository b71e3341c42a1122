namespace RENVAREX.Silverlight.RefMyAreaService {
    /// <summary>
    /// An interface representing the asynchronous portion of the svcMyArea service contract.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefMyAreaService.svcMyArea")]
    public interface svcMyArea {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMyArea/reOrderKey", ReplyAction="urn:svcMyArea/reOrderKeyResponse")]
        System.IAsyncResult BeginreOrderKey(System.AsyncCallback callback, object asyncState);
        
        int EndreOrderKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMyArea/ListGenMyArea", ReplyAction="urn:svcMyArea/ListGenMyAreaResponse")]
        System.IAsyncResult BeginListGenMyArea(decimal ListGenMyArea, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> EndListGenMyArea(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMyArea/ListGenMyAreaSub", ReplyAction="urn:svcMyArea/ListGenMyAreaSubResponse")]
        System.IAsyncResult BeginListGenMyAreaSub(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> EndListGenMyAreaSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMyArea/IsMyAreaNumExistAll", ReplyAction="urn:svcMyArea/IsMyAreaNumExistAllResponse")]
        System.IAsyncResult BeginIsMyAreaNumExistAll(string vMyAreaNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsMyAreaNumExistAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMyArea/SubMyAreaCount", ReplyAction="urn:svcMyArea/SubMyAreaCountResponse")]
        System.IAsyncResult BeginSubMyAreaCount(decimal vMyAreaMainID, System.AsyncCallback callback, object asyncState);
        
        int EndSubMyAreaCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMyArea/IsMyAreaNumExistMain", ReplyAction="urn:svcMyArea/IsMyAreaNumExistMainResponse")]
        System.IAsyncResult BeginIsMyAreaNumExistMain(string vMyAreaNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsMyAreaNumExistMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMyArea/IsMyAreaNumExistSub", ReplyAction="urn:svcMyArea/IsMyAreaNumExistSubResponse")]
        System.IAsyncResult BeginIsMyAreaNumExistSub(string vMyAreaNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsMyAreaNumExistSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMyArea/GetMyAreaFromMyAreaNumSub", ReplyAction="urn:svcMyArea/GetMyAreaFromMyAreaNumSubResponse")]
        System.IAsyncResult BeginGetMyAreaFromMyAreaNumSub(string vMyAreaNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> EndGetMyAreaFromMyAreaNumSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMyArea/GetMyAreaFromMyAreaId", ReplyAction="urn:svcMyArea/GetMyAreaFromMyAreaIdResponse")]
        System.IAsyncResult BeginGetMyAreaFromMyAreaId(System.Nullable<decimal> vMyAreaId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> EndGetMyAreaFromMyAreaId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMyArea/GetMyAreaOrderKeyFromMyAreaNum", ReplyAction="urn:svcMyArea/GetMyAreaOrderKeyFromMyAreaNumResponse")]
        System.IAsyncResult BeginGetMyAreaOrderKeyFromMyAreaNum(string vMyAreaNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.RefMyAreaService.GetOrderKey> EndGetMyAreaOrderKeyFromMyAreaNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMyArea/GetMyAreaFromMyAreaNumMain", ReplyAction="urn:svcMyArea/GetMyAreaFromMyAreaNumMainResponse")]
        System.IAsyncResult BeginGetMyAreaFromMyAreaNumMain(string vMyAreaNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> EndGetMyAreaFromMyAreaNumMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMyArea/GetMyAreaFromMyAreaNum", ReplyAction="urn:svcMyArea/GetMyAreaFromMyAreaNumResponse")]
        System.IAsyncResult BeginGetMyAreaFromMyAreaNum(string vMyAreaNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> EndGetMyAreaFromMyAreaNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMyArea/GetRowOfMyArea", ReplyAction="urn:svcMyArea/GetRowOfMyAreaResponse")]
        System.IAsyncResult BeginGetRowOfMyArea(System.Nullable<decimal> vMyAreaId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> EndGetRowOfMyArea(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMyArea/Save", ReplyAction="urn:svcMyArea/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenMyArea vGenMyAreaRecord, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMyArea/Delete", ReplyAction="urn:svcMyArea/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Nullable<decimal> vMyAreaId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMyArea/GetMaxOfOrderKey", ReplyAction="urn:svcMyArea/GetMaxOfOrderKeyResponse")]
        System.IAsyncResult BeginGetMaxOfOrderKey(System.Nullable<decimal> vMyAreaMainId, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxOfOrderKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMyArea/GetMaxOfMyAreaNum", ReplyAction="urn:svcMyArea/GetMaxOfMyAreaNumResponse")]
        System.IAsyncResult BeginGetMaxOfMyAreaNum(System.Nullable<decimal> vMyAreaMainId, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxOfMyAreaNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMyArea/GetMyAreaMainFlag", ReplyAction="urn:svcMyArea/GetMyAreaMainFlagResponse")]
        System.IAsyncResult BeginGetMyAreaMainFlag(System.Nullable<decimal> vMyAreaMainId, System.AsyncCallback callback, object asyncState);
        
        string EndGetMyAreaMainFlag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcMyArea/GetMaxLevel", ReplyAction="urn:svcMyArea/GetMaxLevelResponse")]
        System.IAsyncResult BeginGetMaxLevel(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxLevel(System.IAsyncResult result);
    }
}

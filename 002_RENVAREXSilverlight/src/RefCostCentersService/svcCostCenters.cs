namespace RENVAREX.Silverlight.RefCostCentersService {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="RefCostCentersService.svcCostCenters")]
    public interface svcCostCenters {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCostCenters/FillComboes", ReplyAction="urn:svcCostCenters/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCostCenters/reOrderKey", ReplyAction="urn:svcCostCenters/reOrderKeyResponse")]
        System.IAsyncResult BeginreOrderKey(System.AsyncCallback callback, object asyncState);
        
        int EndreOrderKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCostCenters/ListGenCostCenters", ReplyAction="urn:svcCostCenters/ListGenCostCentersResponse")]
        System.IAsyncResult BeginListGenCostCenters(decimal ListGenCostCenters, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> EndListGenCostCenters(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCostCenters/ListGenCostCentersSub", ReplyAction="urn:svcCostCenters/ListGenCostCentersSubResponse")]
        System.IAsyncResult BeginListGenCostCentersSub(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> EndListGenCostCentersSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCostCenters/IsCostCenterNumExistAll", ReplyAction="urn:svcCostCenters/IsCostCenterNumExistAllResponse")]
        System.IAsyncResult BeginIsCostCenterNumExistAll(string vCostCenterNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsCostCenterNumExistAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCostCenters/SubCostCentersCount", ReplyAction="urn:svcCostCenters/SubCostCentersCountResponse")]
        System.IAsyncResult BeginSubCostCentersCount(decimal vCostCenterMainID, System.AsyncCallback callback, object asyncState);
        
        int EndSubCostCentersCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCostCenters/IsCostCenterNumExistMain", ReplyAction="urn:svcCostCenters/IsCostCenterNumExistMainResponse")]
        System.IAsyncResult BeginIsCostCenterNumExistMain(string vCostCenterNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsCostCenterNumExistMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCostCenters/IsCostCenterNumExistSub", ReplyAction="urn:svcCostCenters/IsCostCenterNumExistSubResponse")]
        System.IAsyncResult BeginIsCostCenterNumExistSub(string vCostCenterNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsCostCenterNumExistSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCostCenters/GetCostCenterFromCostCenterNumSub", ReplyAction="urn:svcCostCenters/GetCostCenterFromCostCenterNumSubResponse")]
        System.IAsyncResult BeginGetCostCenterFromCostCenterNumSub(string vCostCenterNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> EndGetCostCenterFromCostCenterNumSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCostCenters/GetCostCenterFromCostCenterId", ReplyAction="urn:svcCostCenters/GetCostCenterFromCostCenterIdResponse")]
        System.IAsyncResult BeginGetCostCenterFromCostCenterId(System.Nullable<decimal> vCostCenterId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> EndGetCostCenterFromCostCenterId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCostCenters/GetCostCenterOrderKeyFromCostCenterNum", ReplyAction="urn:svcCostCenters/GetCostCenterOrderKeyFromCostCenterNumResponse")]
        System.IAsyncResult BeginGetCostCenterOrderKeyFromCostCenterNum(string vCostCenterNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.RefCostCentersService.GetOrderKey> EndGetCostCenterOrderKeyFromCostCenterNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCostCenters/GetCostCenterFromCostCenterNumMain", ReplyAction="urn:svcCostCenters/GetCostCenterFromCostCenterNumMainResponse")]
        System.IAsyncResult BeginGetCostCenterFromCostCenterNumMain(string vCostCenterNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> EndGetCostCenterFromCostCenterNumMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCostCenters/GetCostCenterFromCostCenterNum", ReplyAction="urn:svcCostCenters/GetCostCenterFromCostCenterNumResponse")]
        System.IAsyncResult BeginGetCostCenterFromCostCenterNum(string vCostCenterNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> EndGetCostCenterFromCostCenterNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCostCenters/GetRowOfCostCenter", ReplyAction="urn:svcCostCenters/GetRowOfCostCenterResponse")]
        System.IAsyncResult BeginGetRowOfCostCenter(System.Nullable<decimal> vCostCenterId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> EndGetRowOfCostCenter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCostCenters/Save", ReplyAction="urn:svcCostCenters/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenCostCenters vGenCostCentersRecord, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCostCenters/Delete", ReplyAction="urn:svcCostCenters/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Nullable<decimal> vCostCenterId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCostCenters/GetMaxOfOrderKey", ReplyAction="urn:svcCostCenters/GetMaxOfOrderKeyResponse")]
        System.IAsyncResult BeginGetMaxOfOrderKey(System.Nullable<decimal> vCostCenterMainId, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxOfOrderKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCostCenters/GetMaxOfCostCenterNum", ReplyAction="urn:svcCostCenters/GetMaxOfCostCenterNumResponse")]
        System.IAsyncResult BeginGetMaxOfCostCenterNum(System.Nullable<decimal> vCostCenterMainId, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxOfCostCenterNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCostCenters/GetCostCenterMainFlag", ReplyAction="urn:svcCostCenters/GetCostCenterMainFlagResponse")]
        System.IAsyncResult BeginGetCostCenterMainFlag(System.Nullable<decimal> vCostCenterMainId, System.AsyncCallback callback, object asyncState);
        
        string EndGetCostCenterMainFlag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcCostCenters/GetMaxLevel", ReplyAction="urn:svcCostCenters/GetMaxLevelResponse")]
        System.IAsyncResult BeginGetMaxLevel(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxLevel(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.HosProceduresService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="HosProceduresService.svcProcedures")]
    public interface svcProcedures {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProcedures/reOrderKey", ReplyAction="urn:svcProcedures/reOrderKeyResponse")]
        System.IAsyncResult BeginreOrderKey(System.AsyncCallback callback, object asyncState);
        
        int EndreOrderKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProcedures/ListHosProcedures", ReplyAction="urn:svcProcedures/ListHosProceduresResponse")]
        System.IAsyncResult BeginListHosProcedures(decimal ListHosProcedures, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> EndListHosProcedures(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProcedures/ListHosProceduresSub", ReplyAction="urn:svcProcedures/ListHosProceduresSubResponse")]
        System.IAsyncResult BeginListHosProceduresSub(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> EndListHosProceduresSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProcedures/IsProcNumExistAll", ReplyAction="urn:svcProcedures/IsProcNumExistAllResponse")]
        System.IAsyncResult BeginIsProcNumExistAll(string vProcNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsProcNumExistAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProcedures/SubProceduresCount", ReplyAction="urn:svcProcedures/SubProceduresCountResponse")]
        System.IAsyncResult BeginSubProceduresCount(decimal vProcMainID, System.AsyncCallback callback, object asyncState);
        
        int EndSubProceduresCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProcedures/IsProcNumExistMain", ReplyAction="urn:svcProcedures/IsProcNumExistMainResponse")]
        System.IAsyncResult BeginIsProcNumExistMain(string vProcNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsProcNumExistMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProcedures/IsProcNumExistSub", ReplyAction="urn:svcProcedures/IsProcNumExistSubResponse")]
        System.IAsyncResult BeginIsProcNumExistSub(string vProcNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsProcNumExistSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProcedures/GetProcFromProcNumSub", ReplyAction="urn:svcProcedures/GetProcFromProcNumSubResponse")]
        System.IAsyncResult BeginGetProcFromProcNumSub(string vProcNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> EndGetProcFromProcNumSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProcedures/GetProcFromProcId", ReplyAction="urn:svcProcedures/GetProcFromProcIdResponse")]
        System.IAsyncResult BeginGetProcFromProcId(System.Nullable<decimal> vProcId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> EndGetProcFromProcId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProcedures/GetProcOrderKeyFromProcNum", ReplyAction="urn:svcProcedures/GetProcOrderKeyFromProcNumResponse")]
        System.IAsyncResult BeginGetProcOrderKeyFromProcNum(string vProcNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.GetOrderKey> EndGetProcOrderKeyFromProcNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProcedures/GetProcFromProcNumMain", ReplyAction="urn:svcProcedures/GetProcFromProcNumMainResponse")]
        System.IAsyncResult BeginGetProcFromProcNumMain(string vProcNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> EndGetProcFromProcNumMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProcedures/GetProcFromProcNum", ReplyAction="urn:svcProcedures/GetProcFromProcNumResponse")]
        System.IAsyncResult BeginGetProcFromProcNum(string vProcNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> EndGetProcFromProcNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProcedures/GetRowOfProc", ReplyAction="urn:svcProcedures/GetRowOfProcResponse")]
        System.IAsyncResult BeginGetRowOfProc(System.Nullable<decimal> vProcId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> EndGetRowOfProc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProcedures/Save", ReplyAction="urn:svcProcedures/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Silverlight.HosProceduresService.HosProcedures vHosProceduresRecord, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProcedures/Delete", ReplyAction="urn:svcProcedures/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProcedures/GetMaxOfOrderKey", ReplyAction="urn:svcProcedures/GetMaxOfOrderKeyResponse")]
        System.IAsyncResult BeginGetMaxOfOrderKey(System.Nullable<decimal> vProcMainId, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxOfOrderKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProcedures/GetMaxOfProcNum", ReplyAction="urn:svcProcedures/GetMaxOfProcNumResponse")]
        System.IAsyncResult BeginGetMaxOfProcNum(System.Nullable<decimal> vProcMainId, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxOfProcNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProcedures/GetProcMainFlag", ReplyAction="urn:svcProcedures/GetProcMainFlagResponse")]
        System.IAsyncResult BeginGetProcMainFlag(System.Nullable<decimal> vProcMainId, System.AsyncCallback callback, object asyncState);
        
        string EndGetProcMainFlag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProcedures/GetMaxLevel", ReplyAction="urn:svcProcedures/GetMaxLevelResponse")]
        System.IAsyncResult BeginGetMaxLevel(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxLevel(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProcedures/GetAllProceduresPersonalProcedures", ReplyAction="urn:svcProcedures/GetAllProceduresPersonalProceduresResponse")]
        System.IAsyncResult BeginGetAllProceduresPersonalProcedures(System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> EndGetAllProceduresPersonalProcedures(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProcedures/SavePersonalProcedure", ReplyAction="urn:svcProcedures/SavePersonalProcedureResponse")]
        System.IAsyncResult BeginSavePersonalProcedure(RENVAREX.Silverlight.HosProceduresService.HosProcedures vHosProceduresRecord, bool vIsAdminUser, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSavePersonalProcedure(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcProcedures/GetDPersonalProcedure", ReplyAction="urn:svcProcedures/GetDPersonalProcedureResponse")]
        System.IAsyncResult BeginGetDPersonalProcedure(System.Nullable<decimal> vProcId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Silverlight.HosProceduresService.HosProcedures EndGetDPersonalProcedure(System.IAsyncResult result);
    }
}

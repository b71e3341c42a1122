namespace RENVAREX.Silverlight.EduExtraFeesService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="EduExtraFeesService.svcEduExtraFees")]
    public interface svcEduExtraFees {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduExtraFees/DoWork", ReplyAction="urn:svcEduExtraFees/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduExtraFees/Save", ReplyAction="urn:svcEduExtraFees/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.EDU.EduExtraFees vEduExtraFees, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduExtraFees/Delete", ReplyAction="urn:svcEduExtraFees/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal vExtraFeesId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduExtraFees/GetMaxEduExtraFeesNum", ReplyAction="urn:svcEduExtraFees/GetMaxEduExtraFeesNumResponse")]
        System.IAsyncResult BeginGetMaxEduExtraFeesNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxEduExtraFeesNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduExtraFees/GetEduExtraFeesFromExtraFeesId", ReplyAction="urn:svcEduExtraFees/GetEduExtraFeesFromExtraFeesIdResponse")]
        System.IAsyncResult BeginGetEduExtraFeesFromExtraFeesId(decimal vExtraFeesId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduExtraFees> EndGetEduExtraFeesFromExtraFeesId(System.IAsyncResult result);
    }
}

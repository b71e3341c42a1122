namespace RENVAREX.Silverlight.EduTeachersInformationsService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="EduTeachersInformationsService.svcEduTeachersInformations")]
    public interface svcEduTeachersInformations {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduTeachersInformations/DoWork", ReplyAction="urn:svcEduTeachersInformations/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduTeachersInformations/Save", ReplyAction="urn:svcEduTeachersInformations/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.EDU.EduTeachersInformations vEduTeachersInformations, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduTeachersInformations/SaveTeachersAcc", ReplyAction="urn:svcEduTeachersInformations/SaveTeachersAccResponse")]
        System.IAsyncResult BeginSaveTeachersAcc(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduTeachersAcc> obsEduTeachersAcc, System.Collections.ObjectModel.ObservableCollection<decimal> obsDell, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveTeachersAcc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduTeachersInformations/Delete", ReplyAction="urn:svcEduTeachersInformations/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal vTchrId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduTeachersInformations/GetMaxEduTeachersInformationsNum", ReplyAction="urn:svcEduTeachersInformations/GetMaxEduTeachersInformationsNumResponse")]
        System.IAsyncResult BeginGetMaxEduTeachersInformationsNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxEduTeachersInformationsNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduTeachersInformations/GetEduTeachersInformationsFromTchrId", ReplyAction="urn:svcEduTeachersInformations/GetEduTeachersInformationsFromTchrIdResponse")]
        System.IAsyncResult BeginGetEduTeachersInformationsFromTchrId(decimal vTchr, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduTeachersInformations> EndGetEduTeachersInformationsFromTchrId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduTeachersInformations/GetTchr_Std_DgInfoFromTchrId", ReplyAction="urn:svcEduTeachersInformations/GetTchr_Std_DgInfoFromTchrIdResponse")]
        System.IAsyncResult BeginGetTchr_Std_DgInfoFromTchrId(decimal vTchrId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Tchr_Std_DgInfo> EndGetTchr_Std_DgInfoFromTchrId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduTeachersInformations/GetEduTeachersAccFromTchrId", ReplyAction="urn:svcEduTeachersInformations/GetEduTeachersAccFromTchrIdResponse")]
        System.IAsyncResult BeginGetEduTeachersAccFromTchrId(decimal tchr, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduTeachersAcc> EndGetEduTeachersAccFromTchrId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduTeachersInformations/GetTchrAcc_Accounts", ReplyAction="urn:svcEduTeachersInformations/GetTchrAcc_AccountsResponse")]
        System.IAsyncResult BeginGetTchrAcc_Accounts(decimal tchrId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TchrAcc_Accounts> EndGetTchrAcc_Accounts(System.IAsyncResult result);
    }
}

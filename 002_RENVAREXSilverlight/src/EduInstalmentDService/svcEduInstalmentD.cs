namespace RENVAREX.Silverlight.EduInstalmentDService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="EduInstalmentDService.svcEduInstalmentD")]
    public interface svcEduInstalmentD {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduInstalmentD/FillComboes", ReplyAction="urn:svcEduInstalmentD/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(decimal stdId, decimal clsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduInstalmentD/Save", ReplyAction="urn:svcEduInstalmentD/SaveResponse")]
        System.IAsyncResult BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduInstPayment> obsEduInstPayment, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduInstalmentD> obsEduInstalmentD, System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> obsDicVchrInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduInstalmentD/SaveDEduInstPayment", ReplyAction="urn:svcEduInstalmentD/SaveDEduInstPaymentResponse")]
        System.IAsyncResult BeginSaveDEduInstPayment(RENVAREX.Entities.EDU.EduInstPayment vEduInstPayment, RENVAREX.Entities.EDU.EduInstalmentD vEduInstalmentD, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDEduInstPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduInstalmentD/DoWork", ReplyAction="urn:svcEduInstalmentD/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduInstalmentD/GetDebtEduInstPayment", ReplyAction="urn:svcEduInstalmentD/GetDebtEduInstPaymentResponse")]
        System.IAsyncResult BeginGetDebtEduInstPayment(string vWhereSql, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetDebtEduInstPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduInstalmentD/GetCreditEduInstPayment", ReplyAction="urn:svcEduInstalmentD/GetCreditEduInstPaymentResponse")]
        System.IAsyncResult BeginGetCreditEduInstPayment(decimal vAccId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetCreditEduInstPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduInstalmentD/GetEduReceipts", ReplyAction="urn:svcEduInstalmentD/GetEduReceiptsResponse")]
        System.IAsyncResult BeginGetEduReceipts(decimal vAccId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.EduReceipts> EndGetEduReceipts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduInstalmentD/DeleteEduInstPayment", ReplyAction="urn:svcEduInstalmentD/DeleteEduInstPaymentResponse")]
        System.IAsyncResult BeginDeleteEduInstPayment(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteEduInstPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduInstalmentD/GetVchrIdInstPayment", ReplyAction="urn:svcEduInstalmentD/GetVchrIdInstPaymentResponse")]
        System.IAsyncResult BeginGetVchrIdInstPayment(int vEduInstPayNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndGetVchrIdInstPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduInstalmentD/GetAllEduInstPaymentDetails", ReplyAction="urn:svcEduInstalmentD/GetAllEduInstPaymentDetailsResponse")]
        System.IAsyncResult BeginGetAllEduInstPaymentDetails(System.Nullable<decimal> vEduInstDId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduInstPayment> EndGetAllEduInstPaymentDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduInstalmentD/GetAccIdFromFthrName", ReplyAction="urn:svcEduInstalmentD/GetAccIdFromFthrNameResponse")]
        System.IAsyncResult BeginGetAccIdFromFthrName(string stdNameA2, string stdNameA3, string stdNameA4, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<decimal> EndGetAccIdFromFthrName(System.IAsyncResult result);
    }
}

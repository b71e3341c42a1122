namespace RENVAREX.Silverlight.EduStudentsInformationsService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="EduStudentsInformationsService.svcEduStudentsInformations")]
    public interface svcEduStudentsInformations {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduStudentsInformations/DoWork", ReplyAction="urn:svcEduStudentsInformations/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduStudentsInformations/FillComboes", ReplyAction="urn:svcEduStudentsInformations/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(decimal stdId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduStudentsInformations/Save", ReplyAction="urn:svcEduStudentsInformations/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.EDU.EduStudentsInformations eduStudentsInformations, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduStdBrthrDis> obsEduStdBrthrDis, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduStudentsInformations/Delete", ReplyAction="urn:svcEduStudentsInformations/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal stdId, decimal accId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduStudentsInformations/GetEduStudentsInformationsFromStdId", ReplyAction="urn:svcEduStudentsInformations/GetEduStudentsInformationsFromStdIdResponse")]
        System.IAsyncResult BeginGetEduStudentsInformationsFromStdId(decimal stdId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduStudentsInformations> EndGetEduStudentsInformationsFromStdId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduStudentsInformations/GetMaxEduStudentsInformations", ReplyAction="urn:svcEduStudentsInformations/GetMaxEduStudentsInformationsResponse")]
        System.IAsyncResult BeginGetMaxEduStudentsInformations(string type, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxEduStudentsInformations(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduStudentsInformations/GetTchr_Std_DgInfoFromStdId", ReplyAction="urn:svcEduStudentsInformations/GetTchr_Std_DgInfoFromStdIdResponse")]
        System.IAsyncResult BeginGetTchr_Std_DgInfoFromStdId(decimal stdId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Tchr_Std_DgInfo> EndGetTchr_Std_DgInfoFromStdId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduStudentsInformations/GetBrthrDis", ReplyAction="urn:svcEduStudentsInformations/GetBrthrDisResponse")]
        System.IAsyncResult BeginGetBrthrDis(decimal stdId, string stdNameA2, string stdNameA3, string stdNameA4, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndGetBrthrDis(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduStudentsInformations/CreatAcc", ReplyAction="urn:svcEduStudentsInformations/CreatAccResponse")]
        System.IAsyncResult BeginCreatAcc(System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndCreatAcc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduStudentsInformations/MoveFromStdToOtherStd", ReplyAction="urn:svcEduStudentsInformations/MoveFromStdToOtherStdResponse")]
        System.IAsyncResult BeginMoveFromStdToOtherStd(decimal vStdIdFrom, decimal vStdIdTo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndMoveFromStdToOtherStd(System.IAsyncResult result);
    }
}

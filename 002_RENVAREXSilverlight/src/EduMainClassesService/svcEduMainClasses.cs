namespace RENVAREX.Silverlight.EduMainClassesService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="EduMainClassesService.svcEduMainClasses")]
    public interface svcEduMainClasses {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduMainClasses/DoWork", ReplyAction="urn:svcEduMainClasses/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduMainClasses/Save", ReplyAction="urn:svcEduMainClasses/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.EDU.EduMainClasses eduMainClasses, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduMainClasses/Delete", ReplyAction="urn:svcEduMainClasses/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal mainClsId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduMainClasses/GetEduMainClassesFromMainClsId", ReplyAction="urn:svcEduMainClasses/GetEduMainClassesFromMainClsIdResponse")]
        System.IAsyncResult BeginGetEduMainClassesFromMainClsId(decimal mainClsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.EduMainClasses_Courses> EndGetEduMainClassesFromMainClsId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduMainClasses/GetMaxMainClsNum", ReplyAction="urn:svcEduMainClasses/GetMaxMainClsNumResponse")]
        System.IAsyncResult BeginGetMaxMainClsNum(System.Nullable<decimal> crsId, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxMainClsNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduMainClasses/GetMaxNumAndCrsName", ReplyAction="urn:svcEduMainClasses/GetMaxNumAndCrsNameResponse")]
        System.IAsyncResult BeginGetMaxNumAndCrsName(System.Nullable<decimal> crsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, string> EndGetMaxNumAndCrsName(System.IAsyncResult result);
    }
}

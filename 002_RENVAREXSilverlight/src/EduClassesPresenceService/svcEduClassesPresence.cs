#pragma warning disable 1591

namespace RENVAREX.Silverlight.EduClassesPresenceService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="EduClassesPresenceService.svcEduClassesPresence")]
    public interface svcEduClassesPresence {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClassesPresence/DoWork", ReplyAction="urn:svcEduClassesPresence/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClassesPresence/Save", ReplyAction="urn:svcEduClassesPresence/SaveResponse")]
        System.IAsyncResult BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesPresence> vObsEduClassesPresence, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesPresence> vObsDelet, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClassesPresence/FixVchrD", ReplyAction="urn:svcEduClassesPresence/FixVchrDResponse")]
        System.IAsyncResult BeginFixVchrD(System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndFixVchrD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClassesPresence/GeEduClassesDaysFromClsId", ReplyAction="urn:svcEduClassesPresence/GeEduClassesDaysFromClsIdResponse")]
        System.IAsyncResult BeginGeEduClassesDaysFromClsId(System.Nullable<decimal> clsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesDays> EndGeEduClassesDaysFromClsId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClassesPresence/Delete", ReplyAction="urn:svcEduClassesPresence/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal vClsId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClassesPresence/GetClsPresence_Students", ReplyAction="urn:svcEduClassesPresence/GetClsPresence_StudentsResponse")]
        System.IAsyncResult BeginGetClsPresence_Students(System.Nullable<decimal> vClsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndGetClsPresence_Students(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClassesPresence/GetDetails", ReplyAction="urn:svcEduClassesPresence/GetDetailsResponse")]
        System.IAsyncResult BeginGetDetails(System.Nullable<decimal> clsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> EndGetDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClassesPresence/GetClsPay_Students", ReplyAction="urn:svcEduClassesPresence/GetClsPay_StudentsResponse")]
        System.IAsyncResult BeginGetClsPay_Students(System.Nullable<decimal> vClsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndGetClsPay_Students(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClassesPresence/GetClassesDayses", ReplyAction="urn:svcEduClassesPresence/GetClassesDaysesResponse")]
        System.IAsyncResult BeginGetClassesDayses(System.Nullable<decimal> vClassId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, string> EndGetClassesDayses(System.IAsyncResult result);
    }
}

#pragma warning restore 1591

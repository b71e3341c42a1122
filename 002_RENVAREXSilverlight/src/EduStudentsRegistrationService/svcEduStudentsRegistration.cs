namespace RENVAREX.Silverlight.EduStudentsRegistrationService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="EduStudentsRegistrationService.svcEduStudentsRegistration")]
    public interface svcEduStudentsRegistration {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduStudentsRegistration/DoWork", ReplyAction="urn:svcEduStudentsRegistration/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduStudentsRegistration/Save", ReplyAction="urn:svcEduStudentsRegistration/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.EDU.EduStudentsRegistration eduStudentsRegistration, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduStudentsRegistrationExtraFees> obsEduStudentsRegistrationExtraFees, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduRgstrAccDiscount> obsEduRgstrAccDiscount, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduStudentsRegistration/GetRegistration_Students_Classes_Courses_LocationsFromStdId" +
            "", ReplyAction="urn:svcEduStudentsRegistration/GetRegistration_Students_Classes_Courses_LocationsFromStdIdResponse")]
        System.IAsyncResult BeginGetRegistration_Students_Classes_Courses_LocationsFromStdId(decimal stdRgstrId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Registration_Students_Classes_Courses_Locations> EndGetRegistration_Students_Classes_Courses_LocationsFromStdId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduStudentsRegistration/GetRegistration_StudentsFromClsId", ReplyAction="urn:svcEduStudentsRegistration/GetRegistration_StudentsFromClsIdResponse")]
        System.IAsyncResult BeginGetRegistration_StudentsFromClsId(decimal clsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Registration_Students> EndGetRegistration_StudentsFromClsId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduStudentsRegistration/GetClasses_Courses_LocationsFromClsId", ReplyAction="urn:svcEduStudentsRegistration/GetClasses_Courses_LocationsFromClsIdResponse")]
        System.IAsyncResult BeginGetClasses_Courses_LocationsFromClsId(decimal clsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Classes_Courses_Locations> EndGetClasses_Courses_LocationsFromClsId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduStudentsRegistration/GetStdRegistration_ExtraFees", ReplyAction="urn:svcEduStudentsRegistration/GetStdRegistration_ExtraFeesResponse")]
        System.IAsyncResult BeginGetStdRegistration_ExtraFees(decimal crsId, decimal regId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.StdRegistration_ExtraFees> EndGetStdRegistration_ExtraFees(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduStudentsRegistration/GetRegAcc_Acc", ReplyAction="urn:svcEduStudentsRegistration/GetRegAcc_AccResponse")]
        System.IAsyncResult BeginGetRegAcc_Acc(decimal clsId, decimal stdRgstrId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.RegAcc_Acc> EndGetRegAcc_Acc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduStudentsRegistration/Delete", ReplyAction="urn:svcEduStudentsRegistration/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal regId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduStudentsRegistration/GetStdId", ReplyAction="urn:svcEduStudentsRegistration/GetStdIdResponse")]
        System.IAsyncResult BeginGetStdId(decimal clsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<decimal> EndGetStdId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduStudentsRegistration/GetStdDis", ReplyAction="urn:svcEduStudentsRegistration/GetStdDisResponse")]
        System.IAsyncResult BeginGetStdDis(System.Nullable<decimal> stdId, decimal crsId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<double> EndGetStdDis(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.EduClassesService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="EduClassesService.svcEduClasses")]
    public interface svcEduClasses {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClasses/DoWork", ReplyAction="urn:svcEduClasses/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClasses/FillComboes", ReplyAction="urn:svcEduClasses/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClasses/GetDaysCommons", ReplyAction="urn:svcEduClasses/GetDaysCommonsResponse")]
        System.IAsyncResult BeginGetDaysCommons(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> EndGetDaysCommons(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClasses/Save", ReplyAction="urn:svcEduClasses/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.EDU.EduClasses eduClasses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduLessonsTime> obsEduLessonsTime, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAcc> obsEduClassesAcc, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAccTchr> obsEduClassesAccTchr, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClsPaymentDays> obsEduClsPaymentDays, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, bool obsFlag, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClasses/SaveEduClassesDays", ReplyAction="urn:svcEduClasses/SaveEduClassesDaysResponse")]
        System.IAsyncResult BeginSaveEduClassesDays(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesDays> obsEduClassesDays, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveEduClassesDays(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClasses/Delete", ReplyAction="urn:svcEduClasses/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClasses/GetMaxEduClassesNum", ReplyAction="urn:svcEduClasses/GetMaxEduClassesNumResponse")]
        System.IAsyncResult BeginGetMaxEduClassesNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxEduClassesNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClasses/GetNumOfStd", ReplyAction="urn:svcEduClasses/GetNumOfStdResponse")]
        System.IAsyncResult BeginGetNumOfStd(decimal clsId, System.AsyncCallback callback, object asyncState);
        
        int EndGetNumOfStd(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClasses/GetCrsIdPrv", ReplyAction="urn:svcEduClasses/GetCrsIdPrvResponse")]
        System.IAsyncResult BeginGetCrsIdPrv(System.Nullable<decimal> crsId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetCrsIdPrv(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClasses/GetClassesPresenceCount", ReplyAction="urn:svcEduClasses/GetClassesPresenceCountResponse")]
        System.IAsyncResult BeginGetClassesPresenceCount(decimal clsId, System.AsyncCallback callback, object asyncState);
        
        string EndGetClassesPresenceCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClasses/GetClasses_Courses_Locations_TeachersFromClsId", ReplyAction="urn:svcEduClasses/GetClasses_Courses_Locations_TeachersFromClsIdResponse")]
        System.IAsyncResult BeginGetClasses_Courses_Locations_TeachersFromClsId(decimal clsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Classes_Courses_Locations_Teachers_Commons> EndGetClasses_Courses_Locations_TeachersFromClsId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClasses/GetClsAcc_Accounts", ReplyAction="urn:svcEduClasses/GetClsAcc_AccountsResponse")]
        System.IAsyncResult BeginGetClsAcc_Accounts(decimal clsId, decimal tchrId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClsAcc_Accounts> EndGetClsAcc_Accounts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClasses/GetClsAccTchr_Accounts", ReplyAction="urn:svcEduClasses/GetClsAccTchr_AccountsResponse")]
        System.IAsyncResult BeginGetClsAccTchr_Accounts(decimal clsId, decimal crsId, decimal tchrId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClsAccTchr_Accounts> EndGetClsAccTchr_Accounts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClasses/GetLessons_CommonsFromClsId", ReplyAction="urn:svcEduClasses/GetLessons_CommonsFromClsIdResponse")]
        System.IAsyncResult BeginGetLessons_CommonsFromClsId(System.Nullable<decimal> clsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Lessons_Commons> EndGetLessons_CommonsFromClsId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClasses/GetEduClassesDaysFromClsId", ReplyAction="urn:svcEduClasses/GetEduClassesDaysFromClsIdResponse")]
        System.IAsyncResult BeginGetEduClassesDaysFromClsId(decimal clsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesDays> EndGetEduClassesDaysFromClsId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClasses/GetEduClassesAccFromClsId", ReplyAction="urn:svcEduClasses/GetEduClassesAccFromClsIdResponse")]
        System.IAsyncResult BeginGetEduClassesAccFromClsId(decimal clsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAcc> EndGetEduClassesAccFromClsId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClasses/GetEduClassesAccFromCrsId", ReplyAction="urn:svcEduClasses/GetEduClassesAccFromCrsIdResponse")]
        System.IAsyncResult BeginGetEduClassesAccFromCrsId(decimal crsId, decimal clsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAcc> EndGetEduClassesAccFromCrsId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClasses/GetEduClsPaymentDaysFromClsId", ReplyAction="urn:svcEduClasses/GetEduClsPaymentDaysFromClsIdResponse")]
        System.IAsyncResult BeginGetEduClsPaymentDaysFromClsId(decimal clsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClsPaymentDays> EndGetEduClsPaymentDaysFromClsId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClasses/GetEduClsPaymentDaysFromCrsId", ReplyAction="urn:svcEduClasses/GetEduClsPaymentDaysFromCrsIdResponse")]
        System.IAsyncResult BeginGetEduClsPaymentDaysFromCrsId(decimal crsId, decimal clsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClsPaymentDays> EndGetEduClsPaymentDaysFromCrsId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClasses/GetEduClassesAccTchrFromClsId", ReplyAction="urn:svcEduClasses/GetEduClassesAccTchrFromClsIdResponse")]
        System.IAsyncResult BeginGetEduClassesAccTchrFromClsId(decimal clsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAccTchr> EndGetEduClassesAccTchrFromClsId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClasses/GetEduClassesAccTchr", ReplyAction="urn:svcEduClasses/GetEduClassesAccTchrResponse")]
        System.IAsyncResult BeginGetEduClassesAccTchr(decimal crsId, decimal tchrId, decimal clsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAccTchr> EndGetEduClassesAccTchr(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClasses/GetRegistration_StudentsFromClsId", ReplyAction="urn:svcEduClasses/GetRegistration_StudentsFromClsIdResponse")]
        System.IAsyncResult BeginGetRegistration_StudentsFromClsId(decimal clsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Registration_Students> EndGetRegistration_StudentsFromClsId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClasses/CpyFromPvrCrs", ReplyAction="urn:svcEduClasses/CpyFromPvrCrsResponse")]
        System.IAsyncResult BeginCpyFromPvrCrs(System.Nullable<decimal> clsIdPrv, decimal clsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Registration_Students> EndCpyFromPvrCrs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClasses/DeleteReg", ReplyAction="urn:svcEduClasses/DeleteRegResponse")]
        System.IAsyncResult BeginDeleteReg(decimal regId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteReg(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClasses/Navigation", ReplyAction="urn:svcEduClasses/NavigationResponse")]
        System.IAsyncResult BeginNavigation(string vClsNum, string nvValue, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClasses/GetClsDaysId", ReplyAction="urn:svcEduClasses/GetClsDaysIdResponse")]
        System.IAsyncResult BeginGetClsDaysId(decimal clsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<string> EndGetClsDaysId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClasses/GetDayFromDate", ReplyAction="urn:svcEduClasses/GetDayFromDateResponse")]
        System.IAsyncResult BeginGetDayFromDate(System.DateTime date, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<string> EndGetDayFromDate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduClasses/StdPresence", ReplyAction="urn:svcEduClasses/StdPresenceResponse")]
        System.IAsyncResult BeginStdPresence(decimal clsId, decimal stdId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<decimal> EndStdPresence(System.IAsyncResult result);
    }
}

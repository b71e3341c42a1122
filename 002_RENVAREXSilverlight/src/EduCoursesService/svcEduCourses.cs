namespace RENVAREX.Silverlight.EduCoursesService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="EduCoursesService.svcEduCourses")]
    public interface svcEduCourses {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCourses/DoWork", ReplyAction="urn:svcEduCourses/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCourses/FillComboes", ReplyAction="urn:svcEduCourses/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCourses/reOrderKey", ReplyAction="urn:svcEduCourses/reOrderKeyResponse")]
        System.IAsyncResult BeginreOrderKey(System.AsyncCallback callback, object asyncState);
        
        int EndreOrderKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCourses/ListEduCourses", ReplyAction="urn:svcEduCourses/ListEduCoursesResponse")]
        System.IAsyncResult BeginListEduCourses(decimal crsMainId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> EndListEduCourses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCourses/ListEduCoursesSub", ReplyAction="urn:svcEduCourses/ListEduCoursesSubResponse")]
        System.IAsyncResult BeginListEduCoursesSub(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> EndListEduCoursesSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCourses/IsCoursesNumExistAll", ReplyAction="urn:svcEduCourses/IsCoursesNumExistAllResponse")]
        System.IAsyncResult BeginIsCoursesNumExistAll(string crsNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsCoursesNumExistAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCourses/SubCoursesCount", ReplyAction="urn:svcEduCourses/SubCoursesCountResponse")]
        System.IAsyncResult BeginSubCoursesCount(decimal crsMainID, System.AsyncCallback callback, object asyncState);
        
        int EndSubCoursesCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCourses/IsCoursesNumExistMain", ReplyAction="urn:svcEduCourses/IsCoursesNumExistMainResponse")]
        System.IAsyncResult BeginIsCoursesNumExistMain(string crsNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsCoursesNumExistMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCourses/IsCoursesNumExistSub", ReplyAction="urn:svcEduCourses/IsCoursesNumExistSubResponse")]
        System.IAsyncResult BeginIsCoursesNumExistSub(string crsNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsCoursesNumExistSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCourses/GetCoursesFromCrsNumSub", ReplyAction="urn:svcEduCourses/GetCoursesFromCrsNumSubResponse")]
        System.IAsyncResult BeginGetCoursesFromCrsNumSub(string crsNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> EndGetCoursesFromCrsNumSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCourses/GetCoursesFromCrsId", ReplyAction="urn:svcEduCourses/GetCoursesFromCrsIdResponse")]
        System.IAsyncResult BeginGetCoursesFromCrsId(System.Nullable<decimal> crsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> EndGetCoursesFromCrsId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCourses/GetCoursesOrderKeyFromCrsNum", ReplyAction="urn:svcEduCourses/GetCoursesOrderKeyFromCrsNumResponse")]
        System.IAsyncResult BeginGetCoursesOrderKeyFromCrsNum(string crsNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.EduCoursesService.GetOrderKey> EndGetCoursesOrderKeyFromCrsNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCourses/GetCoursesFromCrsNumMain", ReplyAction="urn:svcEduCourses/GetCoursesFromCrsNumMainResponse")]
        System.IAsyncResult BeginGetCoursesFromCrsNumMain(string crsNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> EndGetCoursesFromCrsNumMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCourses/GetCoursesFromCrsNum", ReplyAction="urn:svcEduCourses/GetCoursesFromCrsNumResponse")]
        System.IAsyncResult BeginGetCoursesFromCrsNum(string crsNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> EndGetCoursesFromCrsNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCourses/GetRowOfCourses", ReplyAction="urn:svcEduCourses/GetRowOfCoursesResponse")]
        System.IAsyncResult BeginGetRowOfCourses(System.Nullable<decimal> crsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> EndGetRowOfCourses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCourses/Save", ReplyAction="urn:svcEduCourses/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.EDU.EduCourses eduCoursesRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCoursesExtraFees> obsEduCoursesExtraFees, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduPaymentDays> eduPaymentDays, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCoursesAcc> obsEduCoursesAcc, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCourses/Delete", ReplyAction="urn:svcEduCourses/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCourses/GetMaxOfOrderKey", ReplyAction="urn:svcEduCourses/GetMaxOfOrderKeyResponse")]
        System.IAsyncResult BeginGetMaxOfOrderKey(System.Nullable<decimal> crsMainId, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxOfOrderKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCourses/GetMaxOfCrsNum", ReplyAction="urn:svcEduCourses/GetMaxOfCrsNumResponse")]
        System.IAsyncResult BeginGetMaxOfCrsNum(System.Nullable<decimal> crsMainId, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxOfCrsNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCourses/GetCoursesMainFlag", ReplyAction="urn:svcEduCourses/GetCoursesMainFlagResponse")]
        System.IAsyncResult BeginGetCoursesMainFlag(System.Nullable<decimal> crsMainId, System.AsyncCallback callback, object asyncState);
        
        string EndGetCoursesMainFlag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCourses/GetMaxLevel", ReplyAction="urn:svcEduCourses/GetMaxLevelResponse")]
        System.IAsyncResult BeginGetMaxLevel(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxLevel(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCourses/GetCrsPrvName", ReplyAction="urn:svcEduCourses/GetCrsPrvNameResponse")]
        System.IAsyncResult BeginGetCrsPrvName(System.Nullable<decimal> crsIdPrv, System.AsyncCallback callback, object asyncState);
        
        string EndGetCrsPrvName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCourses/GetCourses_ExtraFeesFromCrsId", ReplyAction="urn:svcEduCourses/GetCourses_ExtraFeesFromCrsIdResponse")]
        System.IAsyncResult BeginGetCourses_ExtraFeesFromCrsId(decimal crsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Courses_ExtraFees> EndGetCourses_ExtraFeesFromCrsId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCourses/GetEduPaymentDaysCrsId", ReplyAction="urn:svcEduCourses/GetEduPaymentDaysCrsIdResponse")]
        System.IAsyncResult BeginGetEduPaymentDaysCrsId(System.Nullable<decimal> crsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduPaymentDays> EndGetEduPaymentDaysCrsId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCourses/GetCrsAcc_AccountsFromCrsId", ReplyAction="urn:svcEduCourses/GetCrsAcc_AccountsFromCrsIdResponse")]
        System.IAsyncResult BeginGetCrsAcc_AccountsFromCrsId(decimal crsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CrsAcc_Accounts> EndGetCrsAcc_AccountsFromCrsId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEduCourses/GetEduCoursesAccFromCrsId", ReplyAction="urn:svcEduCourses/GetEduCoursesAccFromCrsIdResponse")]
        System.IAsyncResult BeginGetEduCoursesAccFromCrsId(decimal crsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCoursesAcc> EndGetEduCoursesAccFromCrsId(System.IAsyncResult result);
    }
}

namespace RENVAREX.Silverlight.HrEmployeesService
{
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="HrEmployeesService.svcEmployees")]
    public interface svcEmployees
    {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/SaveVacationWeekShift", ReplyAction="urn:svcEmployees/SaveVacationWeekShiftResponse")]
        System.IAsyncResult BeginSaveVacationWeekShift(RENVAREX.Entities.HR.HrVacationWeekShift vVacationWeekShift, System.AsyncCallback callback, object asyncState);
        
        decimal EndSaveVacationWeekShift(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListVacationWeekShift", ReplyAction="urn:svcEmployees/ListVacationWeekShiftResponse")]
        System.IAsyncResult BeginListVacationWeekShift(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacationWeekShift> EndListVacationWeekShift(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetHrEmpInsuranceV", ReplyAction="urn:svcEmployees/GetHrEmpInsuranceVResponse")]
        System.IAsyncResult BeginGetHrEmpInsuranceV(System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.HR.HrEmpInsuranceV EndGetHrEmpInsuranceV(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/SaveAbsenteezemFromAttendace", ReplyAction="urn:svcEmployees/SaveAbsenteezemFromAttendaceResponse")]
        System.IAsyncResult BeginSaveAbsenteezemFromAttendace(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListAbsenteezem, string vDate1, string vDate2, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> ListAbsenteezemDeleted, System.AsyncCallback callback, object asyncState);
        
        string EndSaveAbsenteezemFromAttendace(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetPrSpecialSetting", ReplyAction="urn:svcEmployees/GetPrSpecialSettingResponse")]
        System.IAsyncResult BeginGetPrSpecialSetting(System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.PR.PrSpecialSetting EndGetPrSpecialSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListVacationsSpecial", ReplyAction="urn:svcEmployees/ListVacationsSpecialResponse")]
        System.IAsyncResult BeginListVacationsSpecial(decimal vacTypeId, string date1, string date2, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> EndListVacationsSpecial(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/CalcDaysListVacations", ReplyAction="urn:svcEmployees/CalcDaysListVacationsResponse")]
        System.IAsyncResult BeginCalcDaysListVacations(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListOT, string vDateFrom, string vDateTo, int HolydaysCalc, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> EndCalcDaysListVacations(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/TransOldHistory", ReplyAction="urn:svcEmployees/TransOldHistoryResponse")]
        System.IAsyncResult BeginTransOldHistory(string vTableName, System.AsyncCallback callback, object asyncState);
        
        string EndTransOldHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListHrEmployeesWDate", ReplyAction="urn:svcEmployees/ListHrEmployeesWDateResponse")]
        System.IAsyncResult BeginListHrEmployeesWDate(string vDateFrom, string vDateTo, System.Nullable<decimal> vDepId, string vEmpNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndListHrEmployeesWDate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListHrVacationsAbsentHolyDay", ReplyAction="urn:svcEmployees/ListHrVacationsAbsentHolyDayResponse")]
        System.IAsyncResult BeginListHrVacationsAbsentHolyDay(string vDate1, string vDate2, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacations> EndListHrVacationsAbsentHolyDay(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ModifyRepSettingAttRep", ReplyAction="urn:svcEmployees/ModifyRepSettingAttRepResponse")]
        System.IAsyncResult BeginModifyRepSettingAttRep(System.DateTime vDateFrom, System.DateTime vDateTo, System.Nullable<decimal> vRepId, System.AsyncCallback callback, object asyncState);
        
        string EndModifyRepSettingAttRep(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListVacationsSpecialPrevMonth", ReplyAction="urn:svcEmployees/ListVacationsSpecialPrevMonthResponse")]
        System.IAsyncResult BeginListVacationsSpecialPrevMonth(decimal vacTypeId, string vDateTo, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> EndListVacationsSpecialPrevMonth(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetAllHREmpShifts", ReplyAction="urn:svcEmployees/GetAllHREmpShiftsResponse")]
        System.IAsyncResult BeginGetAllHREmpShifts(string vDate1, string vDate2, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpShifts_O> EndGetAllHREmpShifts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/SaveListHrEmpExcelSetting", ReplyAction="urn:svcEmployees/SaveListHrEmpExcelSettingResponse")]
        System.IAsyncResult BeginSaveListHrEmpExcelSetting(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpExcelSetting> vListHrEmpExcelSetting, System.AsyncCallback callback, object asyncState);
        
        string EndSaveListHrEmpExcelSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListHrEmpExcelSetting", ReplyAction="urn:svcEmployees/ListHrEmpExcelSettingResponse")]
        System.IAsyncResult BeginListHrEmpExcelSetting(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpExcelSetting> EndListHrEmpExcelSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/SaveListHrEmpExcel", ReplyAction="urn:svcEmployees/SaveListHrEmpExcelResponse")]
        System.IAsyncResult BeginSaveListHrEmpExcel(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O> vListHrEmpExcel, System.AsyncCallback callback, object asyncState);
        
        string EndSaveListHrEmpExcel(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/CheckDuplicateEmp", ReplyAction="urn:svcEmployees/CheckDuplicateEmpResponse")]
        System.IAsyncResult BeginCheckDuplicateEmp(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O> vListHrEmpExcel, System.AsyncCallback callback, object asyncState);
        
        string EndCheckDuplicateEmp(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/UpdateHistoryTable", ReplyAction="urn:svcEmployees/UpdateHistoryTableResponse")]
        System.IAsyncResult BeginUpdateHistoryTable(System.AsyncCallback callback, object asyncState);
        
        string EndUpdateHistoryTable(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/CheckForTransShift", ReplyAction="urn:svcEmployees/CheckForTransShiftResponse")]
        System.IAsyncResult BeginCheckForTransShift(string vStartFrom, string vEndDate, decimal vShiftId1, decimal vShiftId2, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpShifts_O> EndCheckForTransShift(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/TransEmpShift", ReplyAction="urn:svcEmployees/TransEmpShiftResponse")]
        System.IAsyncResult BeginTransEmpShift(string vStartFrom, string vEndDate, decimal vShiftId1, decimal vShiftId2, decimal vShiftId3, decimal vShiftId4, System.AsyncCallback callback, object asyncState);
        
        string EndTransEmpShift(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ApplyEmpShiftByMonth", ReplyAction="urn:svcEmployees/ApplyEmpShiftByMonthResponse")]
        System.IAsyncResult BeginApplyEmpShiftByMonth(string vDate, System.AsyncCallback callback, object asyncState);
        
        string EndApplyEmpShiftByMonth(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListWorkingDayHis", ReplyAction="urn:svcEmployees/ListWorkingDayHisResponse")]
        System.IAsyncResult BeginListWorkingDayHis(string vDateFrom, string vDateTo, string vEmpNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> EndListWorkingDayHis(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/SaveVacAll", ReplyAction="urn:svcEmployees/SaveVacAllResponse")]
        System.IAsyncResult BeginSaveVacAll(string vFromDate, string vToDate, decimal vacTypeId, System.AsyncCallback callback, object asyncState);
        
        string EndSaveVacAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetHrVacClassesById", ReplyAction="urn:svcEmployees/GetHrVacClassesByIdResponse")]
        System.IAsyncResult BeginGetHrVacClassesById(decimal vVacClassId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.HR.HrVacClasses EndGetHrVacClassesById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetListHrVacClasses", ReplyAction="urn:svcEmployees/GetListHrVacClassesResponse")]
        System.IAsyncResult BeginGetListHrVacClasses(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacClasses> EndGetListHrVacClasses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/DeleteHrVacClassesById", ReplyAction="urn:svcEmployees/DeleteHrVacClassesByIdResponse")]
        System.IAsyncResult BeginDeleteHrVacClassesById(decimal vVacClassId, System.AsyncCallback callback, object asyncState);
        
        string EndDeleteHrVacClassesById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/SaveHrVacClasses", ReplyAction="urn:svcEmployees/SaveHrVacClassesResponse")]
        System.IAsyncResult BeginSaveHrVacClasses(RENVAREX.Entities.HR.HrVacClasses vHrVacClasses, System.AsyncCallback callback, object asyncState);
        
        decimal EndSaveHrVacClasses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetListHrVacBalance", ReplyAction="urn:svcEmployees/GetListHrVacBalanceResponse")]
        System.IAsyncResult BeginGetListHrVacBalance(int vYear, bool chkZeroMinusBalance, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndGetListHrVacBalance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/Trans_Employees_History", ReplyAction="urn:svcEmployees/Trans_Employees_HistoryResponse")]
        System.IAsyncResult BeginTrans_Employees_History(System.AsyncCallback callback, object asyncState);
        
        string EndTrans_Employees_History(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetHistoryByDateTable", ReplyAction="urn:svcEmployees/GetHistoryByDateTableResponse")]
        System.IAsyncResult BeginGetHistoryByDateTable(string vDateFrom, string vDateTo, string vTableName, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.HHistory> EndGetHistoryByDateTable(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListHrRepNotes", ReplyAction="urn:svcEmployees/ListHrRepNotesResponse")]
        System.IAsyncResult BeginListHrRepNotes(int vYear, int vMonth, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrRepNotes_O> EndListHrRepNotes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/SaveListHrRepNotes", ReplyAction="urn:svcEmployees/SaveListHrRepNotesResponse")]
        System.IAsyncResult BeginSaveListHrRepNotes(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrRepNotes_O> vList, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrRepNotes_O> vListDel, System.AsyncCallback callback, object asyncState);
        
        string EndSaveListHrRepNotes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListMedicalResidentPassPortLate", ReplyAction="urn:svcEmployees/ListMedicalResidentPassPortLateResponse")]
        System.IAsyncResult BeginListMedicalResidentPassPortLate(System.AsyncCallback callback, object asyncState);
        
        string EndListMedicalResidentPassPortLate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListMedicalResidentPassPortEnd", ReplyAction="urn:svcEmployees/ListMedicalResidentPassPortEndResponse")]
        System.IAsyncResult BeginListMedicalResidentPassPortEnd(string vType, string vDate, int vNullValue, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrMedicalResidentPassportEndV> EndListMedicalResidentPassPortEnd(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetHRCalcWorkSetting", ReplyAction="urn:svcEmployees/GetHRCalcWorkSettingResponse")]
        System.IAsyncResult BeginGetHRCalcWorkSetting(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrCalcWorkSetting> EndGetHRCalcWorkSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ModifyAbsentForRandomHolydays", ReplyAction="urn:svcEmployees/ModifyAbsentForRandomHolydaysResponse")]
        System.IAsyncResult BeginModifyAbsentForRandomHolydays(string vDateFrom, string vDateTo, int vDelFlag, System.AsyncCallback callback, object asyncState);
        
        string EndModifyAbsentForRandomHolydays(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/LoadListHrVacationsHolyDay15", ReplyAction="urn:svcEmployees/LoadListHrVacationsHolyDay15Response")]
        System.IAsyncResult BeginLoadListHrVacationsHolyDay15(string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacations> EndLoadListHrVacationsHolyDay15(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetMaxDateOfWork", ReplyAction="urn:svcEmployees/GetMaxDateOfWorkResponse")]
        System.IAsyncResult BeginGetMaxDateOfWork(string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxDateOfWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListHrShiftHolydaysSetting", ReplyAction="urn:svcEmployees/ListHrShiftHolydaysSettingResponse")]
        System.IAsyncResult BeginListHrShiftHolydaysSetting(string vWhere, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrShiftHolydaysSetting> EndListHrShiftHolydaysSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/SaveListHrShiftHolydaysSetting", ReplyAction="urn:svcEmployees/SaveListHrShiftHolydaysSettingResponse")]
        System.IAsyncResult BeginSaveListHrShiftHolydaysSetting(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrShiftHolydaysSetting> vList, System.AsyncCallback callback, object asyncState);
        
        string EndSaveListHrShiftHolydaysSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetHrShiftHolydaysSettingV", ReplyAction="urn:svcEmployees/GetHrShiftHolydaysSettingVResponse")]
        System.IAsyncResult BeginGetHrShiftHolydaysSettingV(string vParameters, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrShiftHolydaysSettingV> EndGetHrShiftHolydaysSettingV(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/AddConstrainNotDouplicateNames", ReplyAction="urn:svcEmployees/AddConstrainNotDouplicateNamesResponse")]
        System.IAsyncResult BeginAddConstrainNotDouplicateNames(System.AsyncCallback callback, object asyncState);
        
        void EndAddConstrainNotDouplicateNames(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetHrCourse", ReplyAction="urn:svcEmployees/GetHrCourseResponse")]
        System.IAsyncResult BeginGetHrCourse(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.HR.HrCourses EndGetHrCourse(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/DeleteHrCourse", ReplyAction="urn:svcEmployees/DeleteHrCourseResponse")]
        System.IAsyncResult BeginDeleteHrCourse(RENVAREX.Entities.HR.HrCourses vHrCourses, System.AsyncCallback callback, object asyncState);
        
        string EndDeleteHrCourse(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/SaveHrCourse", ReplyAction="urn:svcEmployees/SaveHrCourseResponse")]
        System.IAsyncResult BeginSaveHrCourse(RENVAREX.Entities.HR.HrCourses vHrCourses, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.HR.HrCourses EndSaveHrCourse(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetAllHrEmpEvaluateSettings", ReplyAction="urn:svcEmployees/GetAllHrEmpEvaluateSettingsResponse")]
        System.IAsyncResult BeginGetAllHrEmpEvaluateSettings(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vArg, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpEvaluateSettings> EndGetAllHrEmpEvaluateSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/SaveHrEmpEvaluateSettings", ReplyAction="urn:svcEmployees/SaveHrEmpEvaluateSettingsResponse")]
        System.IAsyncResult BeginSaveHrEmpEvaluateSettings(RENVAREX.Entities.HR.HrEmpEvaluateSettings vHrEmpEvaluateSettings, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.HR.HrEmpEvaluateSettings EndSaveHrEmpEvaluateSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetTrainingById", ReplyAction="urn:svcEmployees/GetTrainingByIdResponse")]
        System.IAsyncResult BeginGetTrainingById(decimal id, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.HR.HrEmpTraining EndGetTrainingById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/saveTraining", ReplyAction="urn:svcEmployees/saveTrainingResponse")]
        System.IAsyncResult BeginsaveTraining(RENVAREX.Entities.HR.HrEmpTraining entity, System.AsyncCallback callback, object asyncState);
        
        decimal EndsaveTraining(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/deleteLanguage", ReplyAction="urn:svcEmployees/deleteLanguageResponse")]
        System.IAsyncResult BegindeleteLanguage(decimal id, System.AsyncCallback callback, object asyncState);
        
        decimal EnddeleteLanguage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetLanguageByEmpId", ReplyAction="urn:svcEmployees/GetLanguageByEmpIdResponse")]
        System.IAsyncResult BeginGetLanguageByEmpId(decimal empId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpLanguages> EndGetLanguageByEmpId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetLanguageById", ReplyAction="urn:svcEmployees/GetLanguageByIdResponse")]
        System.IAsyncResult BeginGetLanguageById(decimal id, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.HR.HrEmpLanguages EndGetLanguageById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/saveLanguage", ReplyAction="urn:svcEmployees/saveLanguageResponse")]
        System.IAsyncResult BeginsaveLanguage(RENVAREX.Entities.HR.HrEmpLanguages entity, System.AsyncCallback callback, object asyncState);
        
        decimal EndsaveLanguage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/SaveListVacationWDelete", ReplyAction="urn:svcEmployees/SaveListVacationWDeleteResponse")]
        System.IAsyncResult BeginSaveListVacationWDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListVacation, string vDateFrom, string vDateTo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListVacationLateDeleted, System.AsyncCallback callback, object asyncState);
        
        string EndSaveListVacationWDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListShifts", ReplyAction="urn:svcEmployees/ListShiftsResponse")]
        System.IAsyncResult BeginListShifts(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrShifts> EndListShifts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/saveShift", ReplyAction="urn:svcEmployees/saveShiftResponse")]
        System.IAsyncResult BeginsaveShift(RENVAREX.Entities.HR.HrShifts shift, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndsaveShift(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/deleteShift", ReplyAction="urn:svcEmployees/deleteShiftResponse")]
        System.IAsyncResult BegindeleteShift(decimal shiftId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EnddeleteShift(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetShiftById", ReplyAction="urn:svcEmployees/GetShiftByIdResponse")]
        System.IAsyncResult BeginGetShiftById(System.Nullable<decimal> shiftId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.HR.HrShifts EndGetShiftById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListHolydays", ReplyAction="urn:svcEmployees/ListHolydaysResponse")]
        System.IAsyncResult BeginListHolydays(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrHolyday> EndListHolydays(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/saveHolyday", ReplyAction="urn:svcEmployees/saveHolydayResponse")]
        System.IAsyncResult BeginsaveHolyday(RENVAREX.Entities.HR.HrHolyday holyday, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndsaveHolyday(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/DeleteHolyday", ReplyAction="urn:svcEmployees/DeleteHolydayResponse")]
        System.IAsyncResult BeginDeleteHolyday(RENVAREX.Entities.HR.HrHolyday vEntity, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteHolyday(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/FindVacationWeek", ReplyAction="urn:svcEmployees/FindVacationWeekResponse")]
        System.IAsyncResult BeginFindVacationWeek(decimal vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.HR.HrVacationWeek EndFindVacationWeek(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/SaveVacationWeek", ReplyAction="urn:svcEmployees/SaveVacationWeekResponse")]
        System.IAsyncResult BeginSaveVacationWeek(RENVAREX.Entities.HR.HrVacationWeek vVacationWeek, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveVacationWeek(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListVacationWeek", ReplyAction="urn:svcEmployees/ListVacationWeekResponse")]
        System.IAsyncResult BeginListVacationWeek(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacationWeek> EndListVacationWeek(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/FindWorkDay", ReplyAction="urn:svcEmployees/FindWorkDayResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.OtherEntities.HrWorkingDays_O))]
        System.IAsyncResult BeginFindWorkDay(decimal vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.HR.HrWorkingDays EndFindWorkDay(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/SaveListWorkingDay", ReplyAction="urn:svcEmployees/SaveListWorkingDayResponse")]
        System.IAsyncResult BeginSaveListWorkingDay(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> ListWorkingDay, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> ListWorkingDayDeleted, System.AsyncCallback callback, object asyncState);
        
        string EndSaveListWorkingDay(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/SaveListWorkingDayFromExcel", ReplyAction="urn:svcEmployees/SaveListWorkingDayFromExcelResponse")]
        System.IAsyncResult BeginSaveListWorkingDayFromExcel(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> vListWorkingDay, System.AsyncCallback callback, object asyncState);
        
        string EndSaveListWorkingDayFromExcel(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/SaveListWorkingDayWOT", ReplyAction="urn:svcEmployees/SaveListWorkingDayWOTResponse")]
        System.IAsyncResult BeginSaveListWorkingDayWOT(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> ListWorkingDay, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> ListWorkingDayDeleted, string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState);
        
        string EndSaveListWorkingDayWOT(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/SaveListWorkFromExcel", ReplyAction="urn:svcEmployees/SaveListWorkFromExcelResponse")]
        System.IAsyncResult BeginSaveListWorkFromExcel(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> vListWorkFromExcel, System.AsyncCallback callback, object asyncState);
        
        string EndSaveListWorkFromExcel(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/CheckSaveOTFromTimeAtten", ReplyAction="urn:svcEmployees/CheckSaveOTFromTimeAttenResponse")]
        System.IAsyncResult BeginCheckSaveOTFromTimeAtten(string vFromDate, string vToDate, System.AsyncCallback callback, object asyncState);
        
        string EndCheckSaveOTFromTimeAtten(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/SaveWorkingDay", ReplyAction="urn:svcEmployees/SaveWorkingDayResponse")]
        System.IAsyncResult BeginSaveWorkingDay(RENVAREX.Entities.OtherEntities.HrWorkingDays_O vEntity, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveWorkingDay(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListWorkingDayByDate", ReplyAction="urn:svcEmployees/ListWorkingDayByDateResponse")]
        System.IAsyncResult BeginListWorkingDayByDate(string vFromDate, string vToDate, string vEmpNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> EndListWorkingDayByDate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/deleteWorkday", ReplyAction="urn:svcEmployees/deleteWorkdayResponse")]
        System.IAsyncResult BegindeleteWorkday(decimal vId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EnddeleteWorkday(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListEmpTypes", ReplyAction="urn:svcEmployees/ListEmpTypesResponse")]
        System.IAsyncResult BeginListEmpTypes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpTypes> EndListEmpTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListReportColumns", ReplyAction="urn:svcEmployees/ListReportColumnsResponse")]
        System.IAsyncResult BeginListReportColumns(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrReportColumns> EndListReportColumns(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/SaveListReportColumns", ReplyAction="urn:svcEmployees/SaveListReportColumnsResponse")]
        System.IAsyncResult BeginSaveListReportColumns(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrReportColumns> vList, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveListReportColumns(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListAllEmployeesInfo", ReplyAction="urn:svcEmployees/ListAllEmployeesInfoResponse")]
        System.IAsyncResult BeginListAllEmployeesInfo(System.Collections.Generic.Dictionary<string, string> vListParameters, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrReportColumns> vListRepCol, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndListAllEmployeesInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListJobTitles", ReplyAction="urn:svcEmployees/ListJobTitlesResponse")]
        System.IAsyncResult BeginListJobTitles(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrJobTitles> EndListJobTitles(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/SaveJobTitles", ReplyAction="urn:svcEmployees/SaveJobTitlesResponse")]
        System.IAsyncResult BeginSaveJobTitles(RENVAREX.Entities.HR.HrJobTitles vEntity, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveJobTitles(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/deleteJobTitles", ReplyAction="urn:svcEmployees/deleteJobTitlesResponse")]
        System.IAsyncResult BegindeleteJobTitles(decimal vId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EnddeleteJobTitles(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListHrSections", ReplyAction="urn:svcEmployees/ListHrSectionsResponse")]
        System.IAsyncResult BeginListHrSections(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrSections> EndListHrSections(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/saveHrSection", ReplyAction="urn:svcEmployees/saveHrSectionResponse")]
        System.IAsyncResult BeginsaveHrSection(RENVAREX.Entities.OtherEntities.HrSections_O section, System.AsyncCallback callback, object asyncState);
        
        decimal EndsaveHrSection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/deleteHrSection", ReplyAction="urn:svcEmployees/deleteHrSectionResponse")]
        System.IAsyncResult BegindeleteHrSection(decimal secId, System.AsyncCallback callback, object asyncState);
        
        decimal EnddeleteHrSection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/FindHrSectionsById", ReplyAction="urn:svcEmployees/FindHrSectionsByIdResponse")]
        System.IAsyncResult BeginFindHrSectionsById(System.Nullable<decimal> secId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.HrSections_O EndFindHrSectionsById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/FindHrSectionsByNum", ReplyAction="urn:svcEmployees/FindHrSectionsByNumResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.OtherEntities.HrSections_O))]
        System.IAsyncResult BeginFindHrSectionsByNum(string vSecNum, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.HR.HrSections EndFindHrSectionsByNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/FindGenCommons", ReplyAction="urn:svcEmployees/FindGenCommonsResponse")]
        System.IAsyncResult BeginFindGenCommons(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.Reference.GenCommons EndFindGenCommons(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListHrLanguages", ReplyAction="urn:svcEmployees/ListHrLanguagesResponse")]
        System.IAsyncResult BeginListHrLanguages(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> EndListHrLanguages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/saveHrLanguage", ReplyAction="urn:svcEmployees/saveHrLanguageResponse")]
        System.IAsyncResult BeginsaveHrLanguage(RENVAREX.Entities.Reference.GenCommons entity, System.AsyncCallback callback, object asyncState);
        
        decimal EndsaveHrLanguage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/deleteHrLanguage", ReplyAction="urn:svcEmployees/deleteHrLanguageResponse")]
        System.IAsyncResult BegindeleteHrLanguage(decimal vId, System.AsyncCallback callback, object asyncState);
        
        decimal EnddeleteHrLanguage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListJobDescriptions", ReplyAction="urn:svcEmployees/ListJobDescriptionsResponse")]
        System.IAsyncResult BeginListJobDescriptions(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrJobDescriptions> EndListJobDescriptions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/saveHrJobDescription", ReplyAction="urn:svcEmployees/saveHrJobDescriptionResponse")]
        System.IAsyncResult BeginsaveHrJobDescription(RENVAREX.Entities.HR.HrJobDescriptions entity, System.AsyncCallback callback, object asyncState);
        
        decimal EndsaveHrJobDescription(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/deleteHrJobDescription", ReplyAction="urn:svcEmployees/deleteHrJobDescriptionResponse")]
        System.IAsyncResult BegindeleteHrJobDescription(decimal vId, System.AsyncCallback callback, object asyncState);
        
        decimal EnddeleteHrJobDescription(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/DeleteDepartment", ReplyAction="urn:svcEmployees/DeleteDepartmentResponse")]
        System.IAsyncResult BeginDeleteDepartment(decimal vDepId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteDepartment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListAllBranches", ReplyAction="urn:svcEmployees/ListAllBranchesResponse")]
        System.IAsyncResult BeginListAllBranches(string vWhere, string vOrder, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrBranches> EndListAllBranches(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/FindBranch", ReplyAction="urn:svcEmployees/FindBranchResponse")]
        System.IAsyncResult BeginFindBranch(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.HR.HrBranches EndFindBranch(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/saveBranch", ReplyAction="urn:svcEmployees/saveBranchResponse")]
        System.IAsyncResult BeginsaveBranch(RENVAREX.Entities.HR.HrBranches vEntity, System.AsyncCallback callback, object asyncState);
        
        decimal EndsaveBranch(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/DeleteBranch", ReplyAction="urn:svcEmployees/DeleteBranchResponse")]
        System.IAsyncResult BeginDeleteBranch(RENVAREX.Entities.HR.HrBranches vEntity, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteBranch(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListAllDepSettinges", ReplyAction="urn:svcEmployees/ListAllDepSettingesResponse")]
        System.IAsyncResult BeginListAllDepSettinges(string vWhere, string vOrder, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrDepSettings> EndListAllDepSettinges(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/FindDepSetting", ReplyAction="urn:svcEmployees/FindDepSettingResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.OtherEntities.HrDepSettings_O))]
        System.IAsyncResult BeginFindDepSetting(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.HR.HrDepSettings EndFindDepSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/saveDepSetting", ReplyAction="urn:svcEmployees/saveDepSettingResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.OtherEntities.HrDepSettings_O))]
        System.IAsyncResult BeginsaveDepSetting(RENVAREX.Entities.HR.HrDepSettings vEntity, System.AsyncCallback callback, object asyncState);
        
        decimal EndsaveDepSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/deleteDepSetting", ReplyAction="urn:svcEmployees/deleteDepSettingResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.OtherEntities.HrDepSettings_O))]
        System.IAsyncResult BegindeleteDepSetting(RENVAREX.Entities.HR.HrDepSettings vEntity, System.AsyncCallback callback, object asyncState);
        
        bool EnddeleteDepSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/TestAllEmployeesVac", ReplyAction="urn:svcEmployees/TestAllEmployeesVacResponse")]
        System.IAsyncResult BeginTestAllEmployeesVac(int vYear, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<decimal, string> EndTestAllEmployeesVac(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/TransEmployeesVac", ReplyAction="urn:svcEmployees/TransEmployeesVacResponse")]
        System.IAsyncResult BeginTransEmployeesVac(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> vList, int vYear, System.AsyncCallback callback, object asyncState);
        
        string EndTransEmployeesVac(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/SaveListVacations", ReplyAction="urn:svcEmployees/SaveListVacationsResponse")]
        System.IAsyncResult BeginSaveListVacations(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> ListVacations, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> ListVacationsyDeleted, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveListVacations(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/SaveListLate", ReplyAction="urn:svcEmployees/SaveListLateResponse")]
        System.IAsyncResult BeginSaveListLate(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacations> vListVacation, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveListLate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/CompaniesInvoice", ReplyAction="urn:svcEmployees/CompaniesInvoiceResponse")]
        System.IAsyncResult BeginCompaniesInvoice(System.Collections.Generic.Dictionary<string, string> ParaList, System.AsyncCallback callback, object asyncState);
        
        string EndCompaniesInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/FindInvoice", ReplyAction="urn:svcEmployees/FindInvoiceResponse")]
        System.IAsyncResult BeginFindInvoice(string vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.INV.InvInvoices EndFindInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/FindInvoiceD", ReplyAction="urn:svcEmployees/FindInvoiceDResponse")]
        System.IAsyncResult BeginFindInvoiceD(decimal vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.INV.InvInvoicesD EndFindInvoiceD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/FindVacatinDeserved", ReplyAction="urn:svcEmployees/FindVacatinDeservedResponse")]
        System.IAsyncResult BeginFindVacatinDeserved(System.Nullable<decimal> vEmpId, string vDate, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, double> EndFindVacatinDeserved(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListAllHrLateSettings", ReplyAction="urn:svcEmployees/ListAllHrLateSettingsResponse")]
        System.IAsyncResult BeginListAllHrLateSettings(string vWhere, string vOrder, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrLateSetting_O> EndListAllHrLateSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListAllHrAbsentSettings", ReplyAction="urn:svcEmployees/ListAllHrAbsentSettingsResponse")]
        System.IAsyncResult BeginListAllHrAbsentSettings(string vWhere, string vOrder, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrAbsentSetting_O> EndListAllHrAbsentSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/FindHrLateSetting", ReplyAction="urn:svcEmployees/FindHrLateSettingResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.OtherEntities.HrLateSetting_O))]
        System.IAsyncResult BeginFindHrLateSetting(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.HR.HrLateSetting EndFindHrLateSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/saveHrLateSetting", ReplyAction="urn:svcEmployees/saveHrLateSettingResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.OtherEntities.HrLateSetting_O))]
        System.IAsyncResult BeginsaveHrLateSetting(RENVAREX.Entities.HR.HrLateSetting vEntity, System.AsyncCallback callback, object asyncState);
        
        decimal EndsaveHrLateSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/saveHrAbsentSetting", ReplyAction="urn:svcEmployees/saveHrAbsentSettingResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.OtherEntities.HrAbsentSetting_O))]
        System.IAsyncResult BeginsaveHrAbsentSetting(RENVAREX.Entities.HR.HrAbsentSetting vEntity, System.AsyncCallback callback, object asyncState);
        
        decimal EndsaveHrAbsentSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/DeleteHrAbsentSetting", ReplyAction="urn:svcEmployees/DeleteHrAbsentSettingResponse")]
        System.IAsyncResult BeginDeleteHrAbsentSetting(decimal vId, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteHrAbsentSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/DeleteHrLateSetting", ReplyAction="urn:svcEmployees/DeleteHrLateSettingResponse")]
        System.IAsyncResult BeginDeleteHrLateSetting(decimal vId, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteHrLateSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/DeleteInvoiceVoucher", ReplyAction="urn:svcEmployees/DeleteInvoiceVoucherResponse")]
        System.IAsyncResult BeginDeleteInvoiceVoucher(int vYear, decimal vInvTypeId, int vInvNum, System.AsyncCallback callback, object asyncState);
        
        string EndDeleteInvoiceVoucher(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/FindInvoiceByNum", ReplyAction="urn:svcEmployees/FindInvoiceByNumResponse")]
        System.IAsyncResult BeginFindInvoiceByNum(int vYear, decimal vInvTypeId, int vInvNum, System.AsyncCallback callback, object asyncState);
        
        decimal EndFindInvoiceByNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/RemoveEmpDoublicate", ReplyAction="urn:svcEmployees/RemoveEmpDoublicateResponse")]
        System.IAsyncResult BeginRemoveEmpDoublicate(System.AsyncCallback callback, object asyncState);
        
        string EndRemoveEmpDoublicate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetEmpDoublicate", ReplyAction="urn:svcEmployees/GetEmpDoublicateResponse")]
        System.IAsyncResult BeginGetEmpDoublicate(System.AsyncCallback callback, object asyncState);
        
        string EndGetEmpDoublicate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetDeletedEntityInfo", ReplyAction="urn:svcEmployees/GetDeletedEntityInfoResponse")]
        System.IAsyncResult BeginGetDeletedEntityInfo(System.AsyncCallback callback, object asyncState);
        
        RENVAREX.BasicEntities.DeletedEntityInfo EndGetDeletedEntityInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetMaxNum", ReplyAction="urn:svcEmployees/GetMaxNumResponse")]
        System.IAsyncResult BeginGetMaxNum(string tableName, string key, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/LoadHHrEmployeesList", ReplyAction="urn:svcEmployees/LoadHHrEmployeesListResponse")]
        System.IAsyncResult BeginLoadHHrEmployeesList(string vNum, string VWhereStr, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HHrEmployees> EndLoadHHrEmployeesList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/LoadHHrEmployeesAll", ReplyAction="urn:svcEmployees/LoadHHrEmployeesAllResponse")]
        System.IAsyncResult BeginLoadHHrEmployeesAll(string VWhereStr, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HHrEmployees> EndLoadHHrEmployeesAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetEmpFromHistory", ReplyAction="urn:svcEmployees/GetEmpFromHistoryResponse")]
        System.IAsyncResult BeginGetEmpFromHistory(System.Nullable<decimal> vEmpId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndGetEmpFromHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetAllVacationsHis", ReplyAction="urn:svcEmployees/GetAllVacationsHisResponse")]
        System.IAsyncResult BeginGetAllVacationsHis(decimal vVacTypeId, string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> EndGetAllVacationsHis(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/CalcInv", ReplyAction="urn:svcEmployees/CalcInvResponse")]
        System.IAsyncResult BeginCalcInv(System.AsyncCallback callback, object asyncState);
        
        string EndCalcInv(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/SaveOverTimeFromTA", ReplyAction="urn:svcEmployees/SaveOverTimeFromTAResponse")]
        System.IAsyncResult BeginSaveOverTimeFromTA(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrTimeattendanceSummary> vListHrTimeattendanceSummary, System.AsyncCallback callback, object asyncState);
        
        string EndSaveOverTimeFromTA(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetHrTimeattendanceSummary", ReplyAction="urn:svcEmployees/GetHrTimeattendanceSummaryResponse")]
        System.IAsyncResult BeginGetHrTimeattendanceSummary(int vYear, int vMonth, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrTimeattendanceSummary_O> EndGetHrTimeattendanceSummary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/SaveListHrTimeattendanceSummary", ReplyAction="urn:svcEmployees/SaveListHrTimeattendanceSummaryResponse")]
        System.IAsyncResult BeginSaveListHrTimeattendanceSummary(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrTimeattendanceSummary_O> vListHrTimeattendanceSummary, int vYear, int vMonth, System.AsyncCallback callback, object asyncState);
        
        string EndSaveListHrTimeattendanceSummary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetVacationWeekShiftByShiftId", ReplyAction="urn:svcEmployees/GetVacationWeekShiftByShiftIdResponse")]
        System.IAsyncResult BeginGetVacationWeekShiftByShiftId(decimal vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.HR.HrVacationWeekShift EndGetVacationWeekShiftByShiftId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/FindVacationWeekShift", ReplyAction="urn:svcEmployees/FindVacationWeekShiftResponse")]
        System.IAsyncResult BeginFindVacationWeekShift(decimal vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.HR.HrVacationWeekShift EndFindVacationWeekShift(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ReadExcelFile", ReplyAction="urn:svcEmployees/ReadExcelFileResponse")]
        System.IAsyncResult BeginReadExcelFile(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndReadExcelFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetEmpImage", ReplyAction="urn:svcEmployees/GetEmpImageResponse")]
        System.IAsyncResult BeginGetEmpImage(decimal empId, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetEmpImage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/SaveEmpImage", ReplyAction="urn:svcEmployees/SaveEmpImageResponse")]
        System.IAsyncResult BeginSaveEmpImage(byte[] img, decimal empId, int counterTime, int totalPackets, string sessionId, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveEmpImage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/FillComboes", ReplyAction="urn:svcEmployees/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListHrEmployees", ReplyAction="urn:svcEmployees/ListHrEmployeesResponse")]
        System.IAsyncResult BeginListHrEmployees(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O> EndListHrEmployees(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/TestDouplicateInWorkDays", ReplyAction="urn:svcEmployees/TestDouplicateInWorkDaysResponse")]
        System.IAsyncResult BeginTestDouplicateInWorkDays(string vDateFrom, string vDateTo, System.Nullable<decimal> vDepId, string vEmpNum, System.AsyncCallback callback, object asyncState);
        
        string EndTestDouplicateInWorkDays(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListDouplicateInWorkDays", ReplyAction="urn:svcEmployees/ListDouplicateInWorkDaysResponse")]
        System.IAsyncResult BeginListDouplicateInWorkDays(string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndListDouplicateInWorkDays(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListDouplicateVacation", ReplyAction="urn:svcEmployees/ListDouplicateVacationResponse")]
        System.IAsyncResult BeginListDouplicateVacation(string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndListDouplicateVacation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListEnabledHrEmployees", ReplyAction="urn:svcEmployees/ListEnabledHrEmployeesResponse")]
        System.IAsyncResult BeginListEnabledHrEmployees(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees> EndListEnabledHrEmployees(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetEmployeeByNum", ReplyAction="urn:svcEmployees/GetEmployeeByNumResponse")]
        System.IAsyncResult BeginGetEmployeeByNum(string vEmpNum, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.HrEmployees_O EndGetEmployeeByNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetEmployeeById", ReplyAction="urn:svcEmployees/GetEmployeeByIdResponse")]
        System.IAsyncResult BeginGetEmployeeById(System.Nullable<decimal> vEmpId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.HrEmployees_O EndGetEmployeeById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/SaveEmployee", ReplyAction="urn:svcEmployees/SaveEmployeeResponse")]
        System.IAsyncResult BeginSaveEmployee(RENVAREX.Entities.OtherEntities.HrEmployees_O vHrEmployees, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vListDeletedEntities, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveEmployee(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/FindVacationsForEmpNum", ReplyAction="urn:svcEmployees/FindVacationsForEmpNumResponse")]
        System.IAsyncResult BeginFindVacationsForEmpNum(string vEmpNum, decimal vacTypeId, string date1, string date2, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> EndFindVacationsForEmpNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListAllHrVacations", ReplyAction="urn:svcEmployees/ListAllHrVacationsResponse")]
        System.IAsyncResult BeginListAllHrVacations(string vWhere, string vOrder, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> EndListAllHrVacations(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/getAllVacationsV", ReplyAction="urn:svcEmployees/getAllVacationsVResponse")]
        System.IAsyncResult BegingetAllVacationsV(decimal vacTypeId, string date1, string date2, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> EndgetAllVacationsV(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListAllVacationsMultiTypes", ReplyAction="urn:svcEmployees/ListAllVacationsMultiTypesResponse")]
        System.IAsyncResult BeginListAllVacationsMultiTypes(System.Collections.ObjectModel.ObservableCollection<decimal> vacTypes, string date1, string date2, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> EndListAllVacationsMultiTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListVacationsByEmpId", ReplyAction="urn:svcEmployees/ListVacationsByEmpIdResponse")]
        System.IAsyncResult BeginListVacationsByEmpId(string vVacTypeIds, string vDate1, string vDate2, decimal vEmpId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> EndListVacationsByEmpId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/getRepeatVacations", ReplyAction="urn:svcEmployees/getRepeatVacationsResponse")]
        System.IAsyncResult BegingetRepeatVacations(decimal vVacId, decimal empId, string date1, string date2, decimal vacTypeId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> EndgetRepeatVacations(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/getRepeatLeaving", ReplyAction="urn:svcEmployees/getRepeatLeavingResponse")]
        System.IAsyncResult BegingetRepeatLeaving(decimal vVacId, decimal empId, string date1, string vTimeFrom, string vTimeTo, decimal vacTypeId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> EndgetRepeatLeaving(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/DeleteVactionList", ReplyAction="urn:svcEmployees/DeleteVactionListResponse")]
        System.IAsyncResult BeginDeleteVactionList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListHrVacations, System.AsyncCallback callback, object asyncState);
        
        string EndDeleteVactionList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/DeleteVaction", ReplyAction="urn:svcEmployees/DeleteVactionResponse")]
        System.IAsyncResult BeginDeleteVaction(RENVAREX.Entities.OtherEntities.HrVacations_O vVac, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteVaction(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/SaveVacationList", ReplyAction="urn:svcEmployees/SaveVacationListResponse")]
        System.IAsyncResult BeginSaveVacationList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListVacations, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveVacationList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/saveVacation", ReplyAction="urn:svcEmployees/saveVacationResponse")]
        System.IAsyncResult BeginsaveVacation(RENVAREX.Entities.OtherEntities.HrVacations_O vacation, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndsaveVacation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/DeleteEmployee", ReplyAction="urn:svcEmployees/DeleteEmployeeResponse")]
        System.IAsyncResult BeginDeleteEmployee(decimal vEmpId, System.AsyncCallback callback, object asyncState);
        
        string EndDeleteEmployee(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/Navigation", ReplyAction="urn:svcEmployees/NavigationResponse")]
        System.IAsyncResult BeginNavigation(decimal vEmpId, string vNvValue, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListStair", ReplyAction="urn:svcEmployees/ListStairResponse")]
        System.IAsyncResult BeginListStair(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrSalaryStairV> EndListStair(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/saveHrEmpDepartments", ReplyAction="urn:svcEmployees/saveHrEmpDepartmentsResponse")]
        System.IAsyncResult BeginsaveHrEmpDepartments(RENVAREX.Entities.HR.HrEmpDepartments vEntity, System.AsyncCallback callback, object asyncState);
        
        decimal EndsaveHrEmpDepartments(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/deleteHrEmpDepartments", ReplyAction="urn:svcEmployees/deleteHrEmpDepartmentsResponse")]
        System.IAsyncResult BegindeleteHrEmpDepartments(decimal vId, System.AsyncCallback callback, object asyncState);
        
        decimal EnddeleteHrEmpDepartments(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetHrEmpDepartmentsById", ReplyAction="urn:svcEmployees/GetHrEmpDepartmentsByIdResponse")]
        System.IAsyncResult BeginGetHrEmpDepartmentsById(decimal vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.HR.HrEmpDepartments EndGetHrEmpDepartmentsById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetHrEmpDepartmentsByEmpId", ReplyAction="urn:svcEmployees/GetHrEmpDepartmentsByEmpIdResponse")]
        System.IAsyncResult BeginGetHrEmpDepartmentsByEmpId(decimal empId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpDepartments> EndGetHrEmpDepartmentsByEmpId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListDepartments", ReplyAction="urn:svcEmployees/ListDepartmentsResponse")]
        System.IAsyncResult BeginListDepartments(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrDepartments_O> EndListDepartments(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/saveDepartment", ReplyAction="urn:svcEmployees/saveDepartmentResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.OtherEntities.HrDepartments_O))]
        System.IAsyncResult BeginsaveDepartment(RENVAREX.Entities.HR.HrDepartments department, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndsaveDepartment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/saveDepartmentWSetting", ReplyAction="urn:svcEmployees/saveDepartmentWSettingResponse")]
        System.IAsyncResult BeginsaveDepartmentWSetting(RENVAREX.Entities.OtherEntities.HrDepartments_O department, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrDepSettings_O> vListHrDepSettings, System.AsyncCallback callback, object asyncState);
        
        bool EndsaveDepartmentWSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/getDepartmentById", ReplyAction="urn:svcEmployees/getDepartmentByIdResponse")]
        System.IAsyncResult BegingetDepartmentById(decimal depId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.HrDepartments_O EndgetDepartmentById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetAllVacationsSetting", ReplyAction="urn:svcEmployees/GetAllVacationsSettingResponse")]
        System.IAsyncResult BeginGetAllVacationsSetting(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacationsSettingV> EndGetAllVacationsSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/SaveVactionSetting", ReplyAction="urn:svcEmployees/SaveVactionSettingResponse")]
        System.IAsyncResult BeginSaveVactionSetting(RENVAREX.Entities.HR.HrVacationsSetting vacationsSetting, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveVactionSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/DeleteAllVactionSetting", ReplyAction="urn:svcEmployees/DeleteAllVactionSettingResponse")]
        System.IAsyncResult BeginDeleteAllVactionSetting(decimal stairClassId, decimal stairDegreeId, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteAllVactionSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/DeleteVactionSetting", ReplyAction="urn:svcEmployees/DeleteVactionSettingResponse")]
        System.IAsyncResult BeginDeleteVactionSetting(decimal vacSetId, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteVactionSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/CreateNewVactionSetting", ReplyAction="urn:svcEmployees/CreateNewVactionSettingResponse")]
        System.IAsyncResult BeginCreateNewVactionSetting(decimal classId, int annualVacation, int sickVacation, System.AsyncCallback callback, object asyncState);
        
        bool EndCreateNewVactionSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetVacationsSetting", ReplyAction="urn:svcEmployees/GetVacationsSettingResponse")]
        System.IAsyncResult BeginGetVacationsSetting(decimal vacSetId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.HR.HrVacationsSetting EndGetVacationsSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetVacationAmount", ReplyAction="urn:svcEmployees/GetVacationAmountResponse")]
        System.IAsyncResult BeginGetVacationAmount(decimal empId, string year, System.AsyncCallback callback, object asyncState);
        
        double EndGetVacationAmount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetVactionBalance", ReplyAction="urn:svcEmployees/GetVactionBalanceResponse")]
        System.IAsyncResult BeginGetVactionBalance(int vYear, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndGetVactionBalance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetSickVacationAmount", ReplyAction="urn:svcEmployees/GetSickVacationAmountResponse")]
        System.IAsyncResult BeginGetSickVacationAmount(decimal empId, string year, System.AsyncCallback callback, object asyncState);
        
        double EndGetSickVacationAmount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/saveVacBalance", ReplyAction="urn:svcEmployees/saveVacBalanceResponse")]
        System.IAsyncResult BeginsaveVacBalance(RENVAREX.Entities.HR.HrVacBalance vacBalance, System.AsyncCallback callback, object asyncState);
        
        decimal EndsaveVacBalance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/deleteVacBalance", ReplyAction="urn:svcEmployees/deleteVacBalanceResponse")]
        System.IAsyncResult BegindeleteVacBalance(decimal vacBalId, System.AsyncCallback callback, object asyncState);
        
        decimal EnddeleteVacBalance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetVacBalancetById", ReplyAction="urn:svcEmployees/GetVacBalancetByIdResponse")]
        System.IAsyncResult BeginGetVacBalancetById(decimal vacBalId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.HR.HrVacBalance EndGetVacBalancetById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetVacBalancetByEmpId", ReplyAction="urn:svcEmployees/GetVacBalancetByEmpIdResponse")]
        System.IAsyncResult BeginGetVacBalancetByEmpId(decimal empId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacBalance> EndGetVacBalancetByEmpId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/deleteBookThank", ReplyAction="urn:svcEmployees/deleteBookThankResponse")]
        System.IAsyncResult BegindeleteBookThank(decimal bookId, System.AsyncCallback callback, object asyncState);
        
        decimal EnddeleteBookThank(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetBookThankByEmpId", ReplyAction="urn:svcEmployees/GetBookThankByEmpIdResponse")]
        System.IAsyncResult BeginGetBookThankByEmpId(decimal empId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpBooksThanks> EndGetBookThankByEmpId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetBookThankByBookId", ReplyAction="urn:svcEmployees/GetBookThankByBookIdResponse")]
        System.IAsyncResult BeginGetBookThankByBookId(decimal bookId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.HR.HrEmpBooksThanks EndGetBookThankByBookId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/saveBookThank", ReplyAction="urn:svcEmployees/saveBookThankResponse")]
        System.IAsyncResult BeginsaveBookThank(RENVAREX.Entities.HR.HrEmpBooksThanks bookThank, System.AsyncCallback callback, object asyncState);
        
        decimal EndsaveBookThank(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/deleteBookPunish", ReplyAction="urn:svcEmployees/deleteBookPunishResponse")]
        System.IAsyncResult BegindeleteBookPunish(decimal id, System.AsyncCallback callback, object asyncState);
        
        decimal EnddeleteBookPunish(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetBookPunishByEmpId", ReplyAction="urn:svcEmployees/GetBookPunishByEmpIdResponse")]
        System.IAsyncResult BeginGetBookPunishByEmpId(decimal empId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpBooksPunishs> EndGetBookPunishByEmpId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetBookPunishByBookId", ReplyAction="urn:svcEmployees/GetBookPunishByBookIdResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.OtherEntities.HrEmpBooksPunishs_O))]
        System.IAsyncResult BeginGetBookPunishByBookId(decimal id, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.HR.HrEmpBooksPunishs EndGetBookPunishByBookId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/saveBookPunish", ReplyAction="urn:svcEmployees/saveBookPunishResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.OtherEntities.HrEmpBooksPunishs_O))]
        System.IAsyncResult BeginsaveBookPunish(RENVAREX.Entities.HR.HrEmpBooksPunishs entity, System.AsyncCallback callback, object asyncState);
        
        decimal EndsaveBookPunish(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/saveBookPunishFromTimeAtt", ReplyAction="urn:svcEmployees/saveBookPunishFromTimeAttResponse")]
        System.IAsyncResult BeginsaveBookPunishFromTimeAtt(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpBooksPunishs_O> vListbookPunish, string vDateFrom, string vDateTo, string vSource, System.AsyncCallback callback, object asyncState);
        
        string EndsaveBookPunishFromTimeAtt(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListEmpBooksPunishs", ReplyAction="urn:svcEmployees/ListEmpBooksPunishsResponse")]
        System.IAsyncResult BeginListEmpBooksPunishs(string vDate1, string vDate2, string vWhere2, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpBooksPunishs> EndListEmpBooksPunishs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListEmpBooksPunishsFromTimeAtt", ReplyAction="urn:svcEmployees/ListEmpBooksPunishsFromTimeAttResponse")]
        System.IAsyncResult BeginListEmpBooksPunishsFromTimeAtt(string vDate1, string vDate2, string vWhere2, string vSource, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpBooksPunishs_O> EndListEmpBooksPunishsFromTimeAtt(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListBookPunishTypes", ReplyAction="urn:svcEmployees/ListBookPunishTypesResponse")]
        System.IAsyncResult BeginListBookPunishTypes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> EndListBookPunishTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListAllCommon", ReplyAction="urn:svcEmployees/ListAllCommonResponse")]
        System.IAsyncResult BeginListAllCommon(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> EndListAllCommon(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/Late_Book_Punish", ReplyAction="urn:svcEmployees/Late_Book_PunishResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.OtherEntities.HrLateSetting_O))]
        System.IAsyncResult BeginLate_Book_Punish(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpBooksPunishs> vListBooksPunishs, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrWorkingDays> vListWorkingDay, RENVAREX.Entities.HR.HrLateSetting vHrLateSetting, int vNumberOfPunish, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpBooksPunishs> EndLate_Book_Punish(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListBookPunish", ReplyAction="urn:svcEmployees/ListBookPunishResponse")]
        System.IAsyncResult BeginListBookPunish(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O> vListEmployees, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpBooksPunishs_O> EndListBookPunish(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/deleteQualification", ReplyAction="urn:svcEmployees/deleteQualificationResponse")]
        System.IAsyncResult BegindeleteQualification(decimal id, System.AsyncCallback callback, object asyncState);
        
        decimal EnddeleteQualification(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetQualificationByEmpId", ReplyAction="urn:svcEmployees/GetQualificationByEmpIdResponse")]
        System.IAsyncResult BeginGetQualificationByEmpId(decimal empId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrQualifications> EndGetQualificationByEmpId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetQualificationById", ReplyAction="urn:svcEmployees/GetQualificationByIdResponse")]
        System.IAsyncResult BeginGetQualificationById(decimal id, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.HR.HrQualifications EndGetQualificationById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/saveQualification", ReplyAction="urn:svcEmployees/saveQualificationResponse")]
        System.IAsyncResult BeginsaveQualification(RENVAREX.Entities.HR.HrQualifications entity, System.AsyncCallback callback, object asyncState);
        
        decimal EndsaveQualification(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/deleteExperience", ReplyAction="urn:svcEmployees/deleteExperienceResponse")]
        System.IAsyncResult BegindeleteExperience(decimal id, System.AsyncCallback callback, object asyncState);
        
        decimal EnddeleteExperience(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetExperienceByEmpId", ReplyAction="urn:svcEmployees/GetExperienceByEmpIdResponse")]
        System.IAsyncResult BeginGetExperienceByEmpId(decimal empId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrExperiences> EndGetExperienceByEmpId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetExperienceById", ReplyAction="urn:svcEmployees/GetExperienceByIdResponse")]
        System.IAsyncResult BeginGetExperienceById(decimal id, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.HR.HrExperiences EndGetExperienceById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/saveExperience", ReplyAction="urn:svcEmployees/saveExperienceResponse")]
        System.IAsyncResult BeginsaveExperience(RENVAREX.Entities.HR.HrExperiences entity, System.AsyncCallback callback, object asyncState);
        
        decimal EndsaveExperience(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/deleteChildren", ReplyAction="urn:svcEmployees/deleteChildrenResponse")]
        System.IAsyncResult BegindeleteChildren(decimal id, System.AsyncCallback callback, object asyncState);
        
        decimal EnddeleteChildren(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetChildrenByEmpId", ReplyAction="urn:svcEmployees/GetChildrenByEmpIdResponse")]
        System.IAsyncResult BeginGetChildrenByEmpId(decimal empId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpChildren> EndGetChildrenByEmpId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetChildrenById", ReplyAction="urn:svcEmployees/GetChildrenByIdResponse")]
        System.IAsyncResult BeginGetChildrenById(decimal id, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.HR.HrEmpChildren EndGetChildrenById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/saveChildren", ReplyAction="urn:svcEmployees/saveChildrenResponse")]
        System.IAsyncResult BeginsaveChildren(RENVAREX.Entities.HR.HrEmpChildren entity, System.AsyncCallback callback, object asyncState);
        
        decimal EndsaveChildren(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/deleteEmpShift", ReplyAction="urn:svcEmployees/deleteEmpShiftResponse")]
        System.IAsyncResult BegindeleteEmpShift(decimal id, System.AsyncCallback callback, object asyncState);
        
        bool EnddeleteEmpShift(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetEmpShiftByEmpId", ReplyAction="urn:svcEmployees/GetEmpShiftByEmpIdResponse")]
        System.IAsyncResult BeginGetEmpShiftByEmpId(decimal empId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpShifts> EndGetEmpShiftByEmpId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/ListEmpShifts", ReplyAction="urn:svcEmployees/ListEmpShiftsResponse")]
        System.IAsyncResult BeginListEmpShifts(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpShifts_O> EndListEmpShifts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetEmpShiftById", ReplyAction="urn:svcEmployees/GetEmpShiftByIdResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.OtherEntities.HrEmpShifts_O))]
        System.IAsyncResult BeginGetEmpShiftById(decimal id, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.HR.HrEmpShifts EndGetEmpShiftById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/saveEmpShift", ReplyAction="urn:svcEmployees/saveEmpShiftResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.OtherEntities.HrEmpShifts_O))]
        System.IAsyncResult BeginsaveEmpShift(RENVAREX.Entities.HR.HrEmpShifts entity, System.AsyncCallback callback, object asyncState);
        
        decimal EndsaveEmpShift(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/deleteRelative", ReplyAction="urn:svcEmployees/deleteRelativeResponse")]
        System.IAsyncResult BegindeleteRelative(decimal id, System.AsyncCallback callback, object asyncState);
        
        decimal EnddeleteRelative(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetRelativeByEmpId", ReplyAction="urn:svcEmployees/GetRelativeByEmpIdResponse")]
        System.IAsyncResult BeginGetRelativeByEmpId(decimal empId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpRelatives> EndGetRelativeByEmpId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetRelativeById", ReplyAction="urn:svcEmployees/GetRelativeByIdResponse")]
        System.IAsyncResult BeginGetRelativeById(decimal id, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.HR.HrEmpRelatives EndGetRelativeById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/saveRelative", ReplyAction="urn:svcEmployees/saveRelativeResponse")]
        System.IAsyncResult BeginsaveRelative(RENVAREX.Entities.HR.HrEmpRelatives entity, System.AsyncCallback callback, object asyncState);
        
        decimal EndsaveRelative(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/deleteTraining", ReplyAction="urn:svcEmployees/deleteTrainingResponse")]
        System.IAsyncResult BegindeleteTraining(decimal id, System.AsyncCallback callback, object asyncState);
        
        decimal EnddeleteTraining(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcEmployees/GetTrainingByEmpId", ReplyAction="urn:svcEmployees/GetTrainingByEmpIdResponse")]
        System.IAsyncResult BeginGetTrainingByEmpId(decimal empId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpTraining> EndGetTrainingByEmpId(System.IAsyncResult result);
    }
}

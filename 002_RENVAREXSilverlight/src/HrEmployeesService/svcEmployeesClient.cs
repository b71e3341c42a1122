namespace RENVAREX.Silverlight.HrEmployeesService {
    
    public partial class svcEmployeesClient : System.ServiceModel.ClientBase<svcEmployees>, svcEmployees {
        
        private BeginOperationDelegate onBeginSaveVacationWeekShiftDelegate;
        
        private EndOperationDelegate onEndSaveVacationWeekShiftDelegate;
        
        private System.Threading.SendOrPostCallback onSaveVacationWeekShiftCompletedDelegate;
        
        private BeginOperationDelegate onBeginListVacationWeekShiftDelegate;
        
        private EndOperationDelegate onEndListVacationWeekShiftDelegate;
        
        private System.Threading.SendOrPostCallback onListVacationWeekShiftCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetHrEmpInsuranceVDelegate;
        
        private EndOperationDelegate onEndGetHrEmpInsuranceVDelegate;
        
        private System.Threading.SendOrPostCallback onGetHrEmpInsuranceVCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveAbsenteezemFromAttendaceDelegate;
        
        private EndOperationDelegate onEndSaveAbsenteezemFromAttendaceDelegate;
        
        private System.Threading.SendOrPostCallback onSaveAbsenteezemFromAttendaceCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetPrSpecialSettingDelegate;
        
        private EndOperationDelegate onEndGetPrSpecialSettingDelegate;
        
        private System.Threading.SendOrPostCallback onGetPrSpecialSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginListVacationsSpecialDelegate;
        
        private EndOperationDelegate onEndListVacationsSpecialDelegate;
        
        private System.Threading.SendOrPostCallback onListVacationsSpecialCompletedDelegate;
        
        private BeginOperationDelegate onBeginCalcDaysListVacationsDelegate;
        
        private EndOperationDelegate onEndCalcDaysListVacationsDelegate;
        
        private System.Threading.SendOrPostCallback onCalcDaysListVacationsCompletedDelegate;
        
        private BeginOperationDelegate onBeginTransOldHistoryDelegate;
        
        private EndOperationDelegate onEndTransOldHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onTransOldHistoryCompletedDelegate;
        
        private BeginOperationDelegate onBeginListHrEmployeesWDateDelegate;
        
        private EndOperationDelegate onEndListHrEmployeesWDateDelegate;
        
        private System.Threading.SendOrPostCallback onListHrEmployeesWDateCompletedDelegate;
        
        private BeginOperationDelegate onBeginListHrVacationsAbsentHolyDayDelegate;
        
        private EndOperationDelegate onEndListHrVacationsAbsentHolyDayDelegate;
        
        private System.Threading.SendOrPostCallback onListHrVacationsAbsentHolyDayCompletedDelegate;
        
        private BeginOperationDelegate onBeginModifyRepSettingAttRepDelegate;
        
        private EndOperationDelegate onEndModifyRepSettingAttRepDelegate;
        
        private System.Threading.SendOrPostCallback onModifyRepSettingAttRepCompletedDelegate;
        
        private BeginOperationDelegate onBeginListVacationsSpecialPrevMonthDelegate;
        
        private EndOperationDelegate onEndListVacationsSpecialPrevMonthDelegate;
        
        private System.Threading.SendOrPostCallback onListVacationsSpecialPrevMonthCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAllHREmpShiftsDelegate;
        
        private EndOperationDelegate onEndGetAllHREmpShiftsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllHREmpShiftsCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveListHrEmpExcelSettingDelegate;
        
        private EndOperationDelegate onEndSaveListHrEmpExcelSettingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveListHrEmpExcelSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginListHrEmpExcelSettingDelegate;
        
        private EndOperationDelegate onEndListHrEmpExcelSettingDelegate;
        
        private System.Threading.SendOrPostCallback onListHrEmpExcelSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveListHrEmpExcelDelegate;
        
        private EndOperationDelegate onEndSaveListHrEmpExcelDelegate;
        
        private System.Threading.SendOrPostCallback onSaveListHrEmpExcelCompletedDelegate;
        
        private BeginOperationDelegate onBeginCheckDuplicateEmpDelegate;
        
        private EndOperationDelegate onEndCheckDuplicateEmpDelegate;
        
        private System.Threading.SendOrPostCallback onCheckDuplicateEmpCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateHistoryTableDelegate;
        
        private EndOperationDelegate onEndUpdateHistoryTableDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateHistoryTableCompletedDelegate;
        
        private BeginOperationDelegate onBeginCheckForTransShiftDelegate;
        
        private EndOperationDelegate onEndCheckForTransShiftDelegate;
        
        private System.Threading.SendOrPostCallback onCheckForTransShiftCompletedDelegate;
        
        private BeginOperationDelegate onBeginTransEmpShiftDelegate;
        
        private EndOperationDelegate onEndTransEmpShiftDelegate;
        
        private System.Threading.SendOrPostCallback onTransEmpShiftCompletedDelegate;
        
        private BeginOperationDelegate onBeginListWorkingDayHisDelegate;
        
        private EndOperationDelegate onEndListWorkingDayHisDelegate;
        
        private System.Threading.SendOrPostCallback onListWorkingDayHisCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveVacAllDelegate;
        
        private EndOperationDelegate onEndSaveVacAllDelegate;
        
        private System.Threading.SendOrPostCallback onSaveVacAllCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetHrVacClassesByIdDelegate;
        
        private EndOperationDelegate onEndGetHrVacClassesByIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetHrVacClassesByIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetListHrVacClassesDelegate;
        
        private EndOperationDelegate onEndGetListHrVacClassesDelegate;
        
        private System.Threading.SendOrPostCallback onGetListHrVacClassesCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteHrVacClassesByIdDelegate;
        
        private EndOperationDelegate onEndDeleteHrVacClassesByIdDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteHrVacClassesByIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveHrVacClassesDelegate;
        
        private EndOperationDelegate onEndSaveHrVacClassesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveHrVacClassesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetListHrVacBalanceDelegate;
        
        private EndOperationDelegate onEndGetListHrVacBalanceDelegate;
        
        private System.Threading.SendOrPostCallback onGetListHrVacBalanceCompletedDelegate;
        
        private BeginOperationDelegate onBeginTrans_Employees_HistoryDelegate;
        
        private EndOperationDelegate onEndTrans_Employees_HistoryDelegate;
        
        private System.Threading.SendOrPostCallback onTrans_Employees_HistoryCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetHistoryByDateTableDelegate;
        
        private EndOperationDelegate onEndGetHistoryByDateTableDelegate;
        
        private System.Threading.SendOrPostCallback onGetHistoryByDateTableCompletedDelegate;
        
        private BeginOperationDelegate onBeginListHrRepNotesDelegate;
        
        private EndOperationDelegate onEndListHrRepNotesDelegate;
        
        private System.Threading.SendOrPostCallback onListHrRepNotesCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveListHrRepNotesDelegate;
        
        private EndOperationDelegate onEndSaveListHrRepNotesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveListHrRepNotesCompletedDelegate;
        
        private BeginOperationDelegate onBeginListMedicalResidentPassPortLateDelegate;
        
        private EndOperationDelegate onEndListMedicalResidentPassPortLateDelegate;
        
        private System.Threading.SendOrPostCallback onListMedicalResidentPassPortLateCompletedDelegate;
        
        private BeginOperationDelegate onBeginListMedicalResidentPassPortEndDelegate;
        
        private EndOperationDelegate onEndListMedicalResidentPassPortEndDelegate;
        
        private System.Threading.SendOrPostCallback onListMedicalResidentPassPortEndCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetHRCalcWorkSettingDelegate;
        
        private EndOperationDelegate onEndGetHRCalcWorkSettingDelegate;
        
        private System.Threading.SendOrPostCallback onGetHRCalcWorkSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginModifyAbsentForRandomHolydaysDelegate;
        
        private EndOperationDelegate onEndModifyAbsentForRandomHolydaysDelegate;
        
        private System.Threading.SendOrPostCallback onModifyAbsentForRandomHolydaysCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoadListHrVacationsHolyDay15Delegate;
        
        private EndOperationDelegate onEndLoadListHrVacationsHolyDay15Delegate;
        
        private System.Threading.SendOrPostCallback onLoadListHrVacationsHolyDay15CompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxDateOfWorkDelegate;
        
        private EndOperationDelegate onEndGetMaxDateOfWorkDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxDateOfWorkCompletedDelegate;
        
        private BeginOperationDelegate onBeginListHrShiftHolydaysSettingDelegate;
        
        private EndOperationDelegate onEndListHrShiftHolydaysSettingDelegate;
        
        private System.Threading.SendOrPostCallback onListHrShiftHolydaysSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveListHrShiftHolydaysSettingDelegate;
        
        private EndOperationDelegate onEndSaveListHrShiftHolydaysSettingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveListHrShiftHolydaysSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetHrShiftHolydaysSettingVDelegate;
        
        private EndOperationDelegate onEndGetHrShiftHolydaysSettingVDelegate;
        
        private System.Threading.SendOrPostCallback onGetHrShiftHolydaysSettingVCompletedDelegate;
        
        private BeginOperationDelegate onBeginAddConstrainNotDouplicateNamesDelegate;
        
        private EndOperationDelegate onEndAddConstrainNotDouplicateNamesDelegate;
        
        private System.Threading.SendOrPostCallback onAddConstrainNotDouplicateNamesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetHrCourseDelegate;
        
        private EndOperationDelegate onEndGetHrCourseDelegate;
        
        private System.Threading.SendOrPostCallback onGetHrCourseCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteHrCourseDelegate;
        
        private EndOperationDelegate onEndDeleteHrCourseDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteHrCourseCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveHrCourseDelegate;
        
        private EndOperationDelegate onEndSaveHrCourseDelegate;
        
        private System.Threading.SendOrPostCallback onSaveHrCourseCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAllHrEmpEvaluateSettingsDelegate;
        
        private EndOperationDelegate onEndGetAllHrEmpEvaluateSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllHrEmpEvaluateSettingsCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveHrEmpEvaluateSettingsDelegate;
        
        private EndOperationDelegate onEndSaveHrEmpEvaluateSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveHrEmpEvaluateSettingsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTrainingByIdDelegate;
        
        private EndOperationDelegate onEndGetTrainingByIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetTrainingByIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveTrainingDelegate;
        
        private EndOperationDelegate onEndsaveTrainingDelegate;
        
        private System.Threading.SendOrPostCallback onsaveTrainingCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteLanguageDelegate;
        
        private EndOperationDelegate onEnddeleteLanguageDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteLanguageCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLanguageByEmpIdDelegate;
        
        private EndOperationDelegate onEndGetLanguageByEmpIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetLanguageByEmpIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLanguageByIdDelegate;
        
        private EndOperationDelegate onEndGetLanguageByIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetLanguageByIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveLanguageDelegate;
        
        private EndOperationDelegate onEndsaveLanguageDelegate;
        
        private System.Threading.SendOrPostCallback onsaveLanguageCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveListVacationWDeleteDelegate;
        
        private EndOperationDelegate onEndSaveListVacationWDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onSaveListVacationWDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginListShiftsDelegate;
        
        private EndOperationDelegate onEndListShiftsDelegate;
        
        private System.Threading.SendOrPostCallback onListShiftsCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveShiftDelegate;
        
        private EndOperationDelegate onEndsaveShiftDelegate;
        
        private System.Threading.SendOrPostCallback onsaveShiftCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteShiftDelegate;
        
        private EndOperationDelegate onEnddeleteShiftDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteShiftCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetShiftByIdDelegate;
        
        private EndOperationDelegate onEndGetShiftByIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetShiftByIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginListHolydaysDelegate;
        
        private EndOperationDelegate onEndListHolydaysDelegate;
        
        private System.Threading.SendOrPostCallback onListHolydaysCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveHolydayDelegate;
        
        private EndOperationDelegate onEndsaveHolydayDelegate;
        
        private System.Threading.SendOrPostCallback onsaveHolydayCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteHolydayDelegate;
        
        private EndOperationDelegate onEndDeleteHolydayDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteHolydayCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindVacationWeekDelegate;
        
        private EndOperationDelegate onEndFindVacationWeekDelegate;
        
        private System.Threading.SendOrPostCallback onFindVacationWeekCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveVacationWeekDelegate;
        
        private EndOperationDelegate onEndSaveVacationWeekDelegate;
        
        private System.Threading.SendOrPostCallback onSaveVacationWeekCompletedDelegate;
        
        private BeginOperationDelegate onBeginListVacationWeekDelegate;
        
        private EndOperationDelegate onEndListVacationWeekDelegate;
        
        private System.Threading.SendOrPostCallback onListVacationWeekCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindWorkDayDelegate;
        
        private EndOperationDelegate onEndFindWorkDayDelegate;
        
        private System.Threading.SendOrPostCallback onFindWorkDayCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveListWorkingDayDelegate;
        
        private EndOperationDelegate onEndSaveListWorkingDayDelegate;
        
        private System.Threading.SendOrPostCallback onSaveListWorkingDayCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveListWorkingDayFromExcelDelegate;
        
        private EndOperationDelegate onEndSaveListWorkingDayFromExcelDelegate;
        
        private System.Threading.SendOrPostCallback onSaveListWorkingDayFromExcelCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveListWorkingDayWOTDelegate;
        
        private EndOperationDelegate onEndSaveListWorkingDayWOTDelegate;
        
        private System.Threading.SendOrPostCallback onSaveListWorkingDayWOTCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveListWorkFromExcelDelegate;
        
        private EndOperationDelegate onEndSaveListWorkFromExcelDelegate;
        
        private System.Threading.SendOrPostCallback onSaveListWorkFromExcelCompletedDelegate;
        
        private BeginOperationDelegate onBeginCheckSaveOTFromTimeAttenDelegate;
        
        private EndOperationDelegate onEndCheckSaveOTFromTimeAttenDelegate;
        
        private System.Threading.SendOrPostCallback onCheckSaveOTFromTimeAttenCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveWorkingDayDelegate;
        
        private EndOperationDelegate onEndSaveWorkingDayDelegate;
        
        private System.Threading.SendOrPostCallback onSaveWorkingDayCompletedDelegate;
        
        private BeginOperationDelegate onBeginListWorkingDayByDateDelegate;
        
        private EndOperationDelegate onEndListWorkingDayByDateDelegate;
        
        private System.Threading.SendOrPostCallback onListWorkingDayByDateCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteWorkdayDelegate;
        
        private EndOperationDelegate onEnddeleteWorkdayDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteWorkdayCompletedDelegate;
        
        private BeginOperationDelegate onBeginListEmpTypesDelegate;
        
        private EndOperationDelegate onEndListEmpTypesDelegate;
        
        private System.Threading.SendOrPostCallback onListEmpTypesCompletedDelegate;
        
        private BeginOperationDelegate onBeginListReportColumnsDelegate;
        
        private EndOperationDelegate onEndListReportColumnsDelegate;
        
        private System.Threading.SendOrPostCallback onListReportColumnsCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveListReportColumnsDelegate;
        
        private EndOperationDelegate onEndSaveListReportColumnsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveListReportColumnsCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAllEmployeesInfoDelegate;
        
        private EndOperationDelegate onEndListAllEmployeesInfoDelegate;
        
        private System.Threading.SendOrPostCallback onListAllEmployeesInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginListJobTitlesDelegate;
        
        private EndOperationDelegate onEndListJobTitlesDelegate;
        
        private System.Threading.SendOrPostCallback onListJobTitlesCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveJobTitlesDelegate;
        
        private EndOperationDelegate onEndSaveJobTitlesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveJobTitlesCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteJobTitlesDelegate;
        
        private EndOperationDelegate onEnddeleteJobTitlesDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteJobTitlesCompletedDelegate;
        
        private BeginOperationDelegate onBeginListHrSectionsDelegate;
        
        private EndOperationDelegate onEndListHrSectionsDelegate;
        
        private System.Threading.SendOrPostCallback onListHrSectionsCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveHrSectionDelegate;
        
        private EndOperationDelegate onEndsaveHrSectionDelegate;
        
        private System.Threading.SendOrPostCallback onsaveHrSectionCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteHrSectionDelegate;
        
        private EndOperationDelegate onEnddeleteHrSectionDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteHrSectionCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindHrSectionsByIdDelegate;
        
        private EndOperationDelegate onEndFindHrSectionsByIdDelegate;
        
        private System.Threading.SendOrPostCallback onFindHrSectionsByIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindHrSectionsByNumDelegate;
        
        private EndOperationDelegate onEndFindHrSectionsByNumDelegate;
        
        private System.Threading.SendOrPostCallback onFindHrSectionsByNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindGenCommonsDelegate;
        
        private EndOperationDelegate onEndFindGenCommonsDelegate;
        
        private System.Threading.SendOrPostCallback onFindGenCommonsCompletedDelegate;
        
        private BeginOperationDelegate onBeginListHrLanguagesDelegate;
        
        private EndOperationDelegate onEndListHrLanguagesDelegate;
        
        private System.Threading.SendOrPostCallback onListHrLanguagesCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveHrLanguageDelegate;
        
        private EndOperationDelegate onEndsaveHrLanguageDelegate;
        
        private System.Threading.SendOrPostCallback onsaveHrLanguageCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteHrLanguageDelegate;
        
        private EndOperationDelegate onEnddeleteHrLanguageDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteHrLanguageCompletedDelegate;
        
        private BeginOperationDelegate onBeginListJobDescriptionsDelegate;
        
        private EndOperationDelegate onEndListJobDescriptionsDelegate;
        
        private System.Threading.SendOrPostCallback onListJobDescriptionsCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveHrJobDescriptionDelegate;
        
        private EndOperationDelegate onEndsaveHrJobDescriptionDelegate;
        
        private System.Threading.SendOrPostCallback onsaveHrJobDescriptionCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteHrJobDescriptionDelegate;
        
        private EndOperationDelegate onEnddeleteHrJobDescriptionDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteHrJobDescriptionCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteDepartmentDelegate;
        
        private EndOperationDelegate onEndDeleteDepartmentDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDepartmentCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAllBranchesDelegate;
        
        private EndOperationDelegate onEndListAllBranchesDelegate;
        
        private System.Threading.SendOrPostCallback onListAllBranchesCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindBranchDelegate;
        
        private EndOperationDelegate onEndFindBranchDelegate;
        
        private System.Threading.SendOrPostCallback onFindBranchCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveBranchDelegate;
        
        private EndOperationDelegate onEndsaveBranchDelegate;
        
        private System.Threading.SendOrPostCallback onsaveBranchCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteBranchDelegate;
        
        private EndOperationDelegate onEndDeleteBranchDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteBranchCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAllDepSettingesDelegate;
        
        private EndOperationDelegate onEndListAllDepSettingesDelegate;
        
        private System.Threading.SendOrPostCallback onListAllDepSettingesCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindDepSettingDelegate;
        
        private EndOperationDelegate onEndFindDepSettingDelegate;
        
        private System.Threading.SendOrPostCallback onFindDepSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveDepSettingDelegate;
        
        private EndOperationDelegate onEndsaveDepSettingDelegate;
        
        private System.Threading.SendOrPostCallback onsaveDepSettingCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteDepSettingDelegate;
        
        private EndOperationDelegate onEnddeleteDepSettingDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteDepSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginTestAllEmployeesVacDelegate;
        
        private EndOperationDelegate onEndTestAllEmployeesVacDelegate;
        
        private System.Threading.SendOrPostCallback onTestAllEmployeesVacCompletedDelegate;
        
        private BeginOperationDelegate onBeginTransEmployeesVacDelegate;
        
        private EndOperationDelegate onEndTransEmployeesVacDelegate;
        
        private System.Threading.SendOrPostCallback onTransEmployeesVacCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveListVacationsDelegate;
        
        private EndOperationDelegate onEndSaveListVacationsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveListVacationsCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveListLateDelegate;
        
        private EndOperationDelegate onEndSaveListLateDelegate;
        
        private System.Threading.SendOrPostCallback onSaveListLateCompletedDelegate;
        
        private BeginOperationDelegate onBeginCompaniesInvoiceDelegate;
        
        private EndOperationDelegate onEndCompaniesInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onCompaniesInvoiceCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindInvoiceDelegate;
        
        private EndOperationDelegate onEndFindInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onFindInvoiceCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindInvoiceDDelegate;
        
        private EndOperationDelegate onEndFindInvoiceDDelegate;
        
        private System.Threading.SendOrPostCallback onFindInvoiceDCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindVacatinDeservedDelegate;
        
        private EndOperationDelegate onEndFindVacatinDeservedDelegate;
        
        private System.Threading.SendOrPostCallback onFindVacatinDeservedCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAllHrLateSettingsDelegate;
        
        private EndOperationDelegate onEndListAllHrLateSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onListAllHrLateSettingsCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAllHrAbsentSettingsDelegate;
        
        private EndOperationDelegate onEndListAllHrAbsentSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onListAllHrAbsentSettingsCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindHrLateSettingDelegate;
        
        private EndOperationDelegate onEndFindHrLateSettingDelegate;
        
        private System.Threading.SendOrPostCallback onFindHrLateSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveHrLateSettingDelegate;
        
        private EndOperationDelegate onEndsaveHrLateSettingDelegate;
        
        private System.Threading.SendOrPostCallback onsaveHrLateSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveHrAbsentSettingDelegate;
        
        private EndOperationDelegate onEndsaveHrAbsentSettingDelegate;
        
        private System.Threading.SendOrPostCallback onsaveHrAbsentSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteHrAbsentSettingDelegate;
        
        private EndOperationDelegate onEndDeleteHrAbsentSettingDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteHrAbsentSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteHrLateSettingDelegate;
        
        private EndOperationDelegate onEndDeleteHrLateSettingDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteHrLateSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteInvoiceVoucherDelegate;
        
        private EndOperationDelegate onEndDeleteInvoiceVoucherDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteInvoiceVoucherCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindInvoiceByNumDelegate;
        
        private EndOperationDelegate onEndFindInvoiceByNumDelegate;
        
        private System.Threading.SendOrPostCallback onFindInvoiceByNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginRemoveEmpDoublicateDelegate;
        
        private EndOperationDelegate onEndRemoveEmpDoublicateDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveEmpDoublicateCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetEmpDoublicateDelegate;
        
        private EndOperationDelegate onEndGetEmpDoublicateDelegate;
        
        private System.Threading.SendOrPostCallback onGetEmpDoublicateCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetDeletedEntityInfoDelegate;
        
        private EndOperationDelegate onEndGetDeletedEntityInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetDeletedEntityInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxNumDelegate;
        
        private EndOperationDelegate onEndGetMaxNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoadHHrEmployeesListDelegate;
        
        private EndOperationDelegate onEndLoadHHrEmployeesListDelegate;
        
        private System.Threading.SendOrPostCallback onLoadHHrEmployeesListCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoadHHrEmployeesAllDelegate;
        
        private EndOperationDelegate onEndLoadHHrEmployeesAllDelegate;
        
        private System.Threading.SendOrPostCallback onLoadHHrEmployeesAllCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetEmpFromHistoryDelegate;
        
        private EndOperationDelegate onEndGetEmpFromHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onGetEmpFromHistoryCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAllVacationsHisDelegate;
        
        private EndOperationDelegate onEndGetAllVacationsHisDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllVacationsHisCompletedDelegate;
        
        private BeginOperationDelegate onBeginCalcInvDelegate;
        
        private EndOperationDelegate onEndCalcInvDelegate;
        
        private System.Threading.SendOrPostCallback onCalcInvCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveOverTimeFromTADelegate;
        
        private EndOperationDelegate onEndSaveOverTimeFromTADelegate;
        
        private System.Threading.SendOrPostCallback onSaveOverTimeFromTACompletedDelegate;
        
        private BeginOperationDelegate onBeginGetHrTimeattendanceSummaryDelegate;
        
        private EndOperationDelegate onEndGetHrTimeattendanceSummaryDelegate;
        
        private System.Threading.SendOrPostCallback onGetHrTimeattendanceSummaryCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveListHrTimeattendanceSummaryDelegate;
        
        private EndOperationDelegate onEndSaveListHrTimeattendanceSummaryDelegate;
        
        private System.Threading.SendOrPostCallback onSaveListHrTimeattendanceSummaryCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetVacationWeekShiftByShiftIdDelegate;
        
        private EndOperationDelegate onEndGetVacationWeekShiftByShiftIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetVacationWeekShiftByShiftIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindVacationWeekShiftDelegate;
        
        private EndOperationDelegate onEndFindVacationWeekShiftDelegate;
        
        private System.Threading.SendOrPostCallback onFindVacationWeekShiftCompletedDelegate;
        
        private BeginOperationDelegate onBeginReadExcelFileDelegate;
        
        private EndOperationDelegate onEndReadExcelFileDelegate;
        
        private System.Threading.SendOrPostCallback onReadExcelFileCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetEmpImageDelegate;
        
        private EndOperationDelegate onEndGetEmpImageDelegate;
        
        private System.Threading.SendOrPostCallback onGetEmpImageCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveEmpImageDelegate;
        
        private EndOperationDelegate onEndSaveEmpImageDelegate;
        
        private System.Threading.SendOrPostCallback onSaveEmpImageCompletedDelegate;
        
        private BeginOperationDelegate onBeginFillComboesDelegate;
        
        private EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private BeginOperationDelegate onBeginListHrEmployeesDelegate;
        
        private EndOperationDelegate onEndListHrEmployeesDelegate;
        
        private System.Threading.SendOrPostCallback onListHrEmployeesCompletedDelegate;
        
        private BeginOperationDelegate onBeginTestDouplicateInWorkDaysDelegate;
        
        private EndOperationDelegate onEndTestDouplicateInWorkDaysDelegate;
        
        private System.Threading.SendOrPostCallback onTestDouplicateInWorkDaysCompletedDelegate;
        
        private BeginOperationDelegate onBeginListDouplicateInWorkDaysDelegate;
        
        private EndOperationDelegate onEndListDouplicateInWorkDaysDelegate;
        
        private System.Threading.SendOrPostCallback onListDouplicateInWorkDaysCompletedDelegate;
        
        private BeginOperationDelegate onBeginListDouplicateVacationDelegate;
        
        private EndOperationDelegate onEndListDouplicateVacationDelegate;
        
        private System.Threading.SendOrPostCallback onListDouplicateVacationCompletedDelegate;
        
        private BeginOperationDelegate onBeginListEnabledHrEmployeesDelegate;
        
        private EndOperationDelegate onEndListEnabledHrEmployeesDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledHrEmployeesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetEmployeeByNumDelegate;
        
        private EndOperationDelegate onEndGetEmployeeByNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetEmployeeByNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetEmployeeByIdDelegate;
        
        private EndOperationDelegate onEndGetEmployeeByIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetEmployeeByIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveEmployeeDelegate;
        
        private EndOperationDelegate onEndSaveEmployeeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveEmployeeCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindVacationsForEmpNumDelegate;
        
        private EndOperationDelegate onEndFindVacationsForEmpNumDelegate;
        
        private System.Threading.SendOrPostCallback onFindVacationsForEmpNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAllHrVacationsDelegate;
        
        private EndOperationDelegate onEndListAllHrVacationsDelegate;
        
        private System.Threading.SendOrPostCallback onListAllHrVacationsCompletedDelegate;
        
        private BeginOperationDelegate onBegingetAllVacationsVDelegate;
        
        private EndOperationDelegate onEndgetAllVacationsVDelegate;
        
        private System.Threading.SendOrPostCallback ongetAllVacationsVCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAllVacationsMultiTypesDelegate;
        
        private EndOperationDelegate onEndListAllVacationsMultiTypesDelegate;
        
        private System.Threading.SendOrPostCallback onListAllVacationsMultiTypesCompletedDelegate;
        
        private BeginOperationDelegate onBeginListVacationsByEmpIdDelegate;
        
        private EndOperationDelegate onEndListVacationsByEmpIdDelegate;
        
        private System.Threading.SendOrPostCallback onListVacationsByEmpIdCompletedDelegate;
        
        private BeginOperationDelegate onBegingetRepeatVacationsDelegate;
        
        private EndOperationDelegate onEndgetRepeatVacationsDelegate;
        
        private System.Threading.SendOrPostCallback ongetRepeatVacationsCompletedDelegate;
        
        private BeginOperationDelegate onBegingetRepeatLeavingDelegate;
        
        private EndOperationDelegate onEndgetRepeatLeavingDelegate;
        
        private System.Threading.SendOrPostCallback ongetRepeatLeavingCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteVactionListDelegate;
        
        private EndOperationDelegate onEndDeleteVactionListDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteVactionListCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteVactionDelegate;
        
        private EndOperationDelegate onEndDeleteVactionDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteVactionCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveVacationListDelegate;
        
        private EndOperationDelegate onEndSaveVacationListDelegate;
        
        private System.Threading.SendOrPostCallback onSaveVacationListCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveVacationDelegate;
        
        private EndOperationDelegate onEndsaveVacationDelegate;
        
        private System.Threading.SendOrPostCallback onsaveVacationCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteEmployeeDelegate;
        
        private EndOperationDelegate onEndDeleteEmployeeDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteEmployeeCompletedDelegate;
        
        private BeginOperationDelegate onBeginNavigationDelegate;
        
        private EndOperationDelegate onEndNavigationDelegate;
        
        private System.Threading.SendOrPostCallback onNavigationCompletedDelegate;
        
        private BeginOperationDelegate onBeginListStairDelegate;
        
        private EndOperationDelegate onEndListStairDelegate;
        
        private System.Threading.SendOrPostCallback onListStairCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveHrEmpDepartmentsDelegate;
        
        private EndOperationDelegate onEndsaveHrEmpDepartmentsDelegate;
        
        private System.Threading.SendOrPostCallback onsaveHrEmpDepartmentsCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteHrEmpDepartmentsDelegate;
        
        private EndOperationDelegate onEnddeleteHrEmpDepartmentsDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteHrEmpDepartmentsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetHrEmpDepartmentsByIdDelegate;
        
        private EndOperationDelegate onEndGetHrEmpDepartmentsByIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetHrEmpDepartmentsByIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetHrEmpDepartmentsByEmpIdDelegate;
        
        private EndOperationDelegate onEndGetHrEmpDepartmentsByEmpIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetHrEmpDepartmentsByEmpIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginListDepartmentsDelegate;
        
        private EndOperationDelegate onEndListDepartmentsDelegate;
        
        private System.Threading.SendOrPostCallback onListDepartmentsCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveDepartmentDelegate;
        
        private EndOperationDelegate onEndsaveDepartmentDelegate;
        
        private System.Threading.SendOrPostCallback onsaveDepartmentCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveDepartmentWSettingDelegate;
        
        private EndOperationDelegate onEndsaveDepartmentWSettingDelegate;
        
        private System.Threading.SendOrPostCallback onsaveDepartmentWSettingCompletedDelegate;
        
        private BeginOperationDelegate onBegingetDepartmentByIdDelegate;
        
        private EndOperationDelegate onEndgetDepartmentByIdDelegate;
        
        private System.Threading.SendOrPostCallback ongetDepartmentByIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAllVacationsSettingDelegate;
        
        private EndOperationDelegate onEndGetAllVacationsSettingDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllVacationsSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveVactionSettingDelegate;
        
        private EndOperationDelegate onEndSaveVactionSettingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveVactionSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteAllVactionSettingDelegate;
        
        private EndOperationDelegate onEndDeleteAllVactionSettingDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteAllVactionSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteVactionSettingDelegate;
        
        private EndOperationDelegate onEndDeleteVactionSettingDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteVactionSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginCreateNewVactionSettingDelegate;
        
        private EndOperationDelegate onEndCreateNewVactionSettingDelegate;
        
        private System.Threading.SendOrPostCallback onCreateNewVactionSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetVacationsSettingDelegate;
        
        private EndOperationDelegate onEndGetVacationsSettingDelegate;
        
        private System.Threading.SendOrPostCallback onGetVacationsSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetVacationAmountDelegate;
        
        private EndOperationDelegate onEndGetVacationAmountDelegate;
        
        private System.Threading.SendOrPostCallback onGetVacationAmountCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetVactionBalanceDelegate;
        
        private EndOperationDelegate onEndGetVactionBalanceDelegate;
        
        private System.Threading.SendOrPostCallback onGetVactionBalanceCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetSickVacationAmountDelegate;
        
        private EndOperationDelegate onEndGetSickVacationAmountDelegate;
        
        private System.Threading.SendOrPostCallback onGetSickVacationAmountCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveVacBalanceDelegate;
        
        private EndOperationDelegate onEndsaveVacBalanceDelegate;
        
        private System.Threading.SendOrPostCallback onsaveVacBalanceCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteVacBalanceDelegate;
        
        private EndOperationDelegate onEnddeleteVacBalanceDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteVacBalanceCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetVacBalancetByIdDelegate;
        
        private EndOperationDelegate onEndGetVacBalancetByIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetVacBalancetByIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetVacBalancetByEmpIdDelegate;
        
        private EndOperationDelegate onEndGetVacBalancetByEmpIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetVacBalancetByEmpIdCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteBookThankDelegate;
        
        private EndOperationDelegate onEnddeleteBookThankDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteBookThankCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetBookThankByEmpIdDelegate;
        
        private EndOperationDelegate onEndGetBookThankByEmpIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetBookThankByEmpIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetBookThankByBookIdDelegate;
        
        private EndOperationDelegate onEndGetBookThankByBookIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetBookThankByBookIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveBookThankDelegate;
        
        private EndOperationDelegate onEndsaveBookThankDelegate;
        
        private System.Threading.SendOrPostCallback onsaveBookThankCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteBookPunishDelegate;
        
        private EndOperationDelegate onEnddeleteBookPunishDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteBookPunishCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetBookPunishByEmpIdDelegate;
        
        private EndOperationDelegate onEndGetBookPunishByEmpIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetBookPunishByEmpIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetBookPunishByBookIdDelegate;
        
        private EndOperationDelegate onEndGetBookPunishByBookIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetBookPunishByBookIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveBookPunishDelegate;
        
        private EndOperationDelegate onEndsaveBookPunishDelegate;
        
        private System.Threading.SendOrPostCallback onsaveBookPunishCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveBookPunishFromTimeAttDelegate;
        
        private EndOperationDelegate onEndsaveBookPunishFromTimeAttDelegate;
        
        private System.Threading.SendOrPostCallback onsaveBookPunishFromTimeAttCompletedDelegate;
        
        private BeginOperationDelegate onBeginListEmpBooksPunishsDelegate;
        
        private EndOperationDelegate onEndListEmpBooksPunishsDelegate;
        
        private System.Threading.SendOrPostCallback onListEmpBooksPunishsCompletedDelegate;
        
        private BeginOperationDelegate onBeginListEmpBooksPunishsFromTimeAttDelegate;
        
        private EndOperationDelegate onEndListEmpBooksPunishsFromTimeAttDelegate;
        
        private System.Threading.SendOrPostCallback onListEmpBooksPunishsFromTimeAttCompletedDelegate;
        
        private BeginOperationDelegate onBeginListBookPunishTypesDelegate;
        
        private EndOperationDelegate onEndListBookPunishTypesDelegate;
        
        private System.Threading.SendOrPostCallback onListBookPunishTypesCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAllCommonDelegate;
        
        private EndOperationDelegate onEndListAllCommonDelegate;
        
        private System.Threading.SendOrPostCallback onListAllCommonCompletedDelegate;
        
        private BeginOperationDelegate onBeginLate_Book_PunishDelegate;
        
        private EndOperationDelegate onEndLate_Book_PunishDelegate;
        
        private System.Threading.SendOrPostCallback onLate_Book_PunishCompletedDelegate;
        
        private BeginOperationDelegate onBeginListBookPunishDelegate;
        
        private EndOperationDelegate onEndListBookPunishDelegate;
        
        private System.Threading.SendOrPostCallback onListBookPunishCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteQualificationDelegate;
        
        private EndOperationDelegate onEnddeleteQualificationDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteQualificationCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetQualificationByEmpIdDelegate;
        
        private EndOperationDelegate onEndGetQualificationByEmpIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetQualificationByEmpIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetQualificationByIdDelegate;
        
        private EndOperationDelegate onEndGetQualificationByIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetQualificationByIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveQualificationDelegate;
        
        private EndOperationDelegate onEndsaveQualificationDelegate;
        
        private System.Threading.SendOrPostCallback onsaveQualificationCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteExperienceDelegate;
        
        private EndOperationDelegate onEnddeleteExperienceDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteExperienceCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetExperienceByEmpIdDelegate;
        
        private EndOperationDelegate onEndGetExperienceByEmpIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetExperienceByEmpIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetExperienceByIdDelegate;
        
        private EndOperationDelegate onEndGetExperienceByIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetExperienceByIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveExperienceDelegate;
        
        private EndOperationDelegate onEndsaveExperienceDelegate;
        
        private System.Threading.SendOrPostCallback onsaveExperienceCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteChildrenDelegate;
        
        private EndOperationDelegate onEnddeleteChildrenDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteChildrenCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetChildrenByEmpIdDelegate;
        
        private EndOperationDelegate onEndGetChildrenByEmpIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetChildrenByEmpIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetChildrenByIdDelegate;
        
        private EndOperationDelegate onEndGetChildrenByIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetChildrenByIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveChildrenDelegate;
        
        private EndOperationDelegate onEndsaveChildrenDelegate;
        
        private System.Threading.SendOrPostCallback onsaveChildrenCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteEmpShiftDelegate;
        
        private EndOperationDelegate onEnddeleteEmpShiftDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteEmpShiftCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetEmpShiftByEmpIdDelegate;
        
        private EndOperationDelegate onEndGetEmpShiftByEmpIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetEmpShiftByEmpIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginListEmpShiftsDelegate;
        
        private EndOperationDelegate onEndListEmpShiftsDelegate;
        
        private System.Threading.SendOrPostCallback onListEmpShiftsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetEmpShiftByIdDelegate;
        
        private EndOperationDelegate onEndGetEmpShiftByIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetEmpShiftByIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveEmpShiftDelegate;
        
        private EndOperationDelegate onEndsaveEmpShiftDelegate;
        
        private System.Threading.SendOrPostCallback onsaveEmpShiftCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteRelativeDelegate;
        
        private EndOperationDelegate onEnddeleteRelativeDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteRelativeCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetRelativeByEmpIdDelegate;
        
        private EndOperationDelegate onEndGetRelativeByEmpIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetRelativeByEmpIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetRelativeByIdDelegate;
        
        private EndOperationDelegate onEndGetRelativeByIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetRelativeByIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveRelativeDelegate;
        
        private EndOperationDelegate onEndsaveRelativeDelegate;
        
        private System.Threading.SendOrPostCallback onsaveRelativeCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteTrainingDelegate;
        
        private EndOperationDelegate onEnddeleteTrainingDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteTrainingCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTrainingByEmpIdDelegate;
        
        private EndOperationDelegate onEndGetTrainingByEmpIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetTrainingByEmpIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
    }
}

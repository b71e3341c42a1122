namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class svcSalaryTransactionClient : System.ServiceModel.ClientBase<svcSalaryTransaction>, svcSalaryTransaction {
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginDeleteSalaryCodeDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndDeleteSalaryCodeDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteSalaryCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginSalaryToInvoiceDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndSalaryToInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onSalaryToInvoiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginTestDouplicateOTDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndTestDouplicateOTDelegate;
        
        private System.Threading.SendOrPostCallback onTestDouplicateOTCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginSaveListPrSalaryMonthDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndSaveListPrSalaryMonthDelegate;
        
        private System.Threading.SendOrPostCallback onSaveListPrSalaryMonthCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginListAllEmployeesDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndListAllEmployeesDelegate;
        
        private System.Threading.SendOrPostCallback onListAllEmployeesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginListEmployeesForSocialDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndListEmployeesForSocialDelegate;
        
        private System.Threading.SendOrPostCallback onListEmployeesForSocialCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginListAllSalaryCodeAmountsDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndListAllSalaryCodeAmountsDelegate;
        
        private System.Threading.SendOrPostCallback onListAllSalaryCodeAmountsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginListEmployeesByIdsDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndListEmployeesByIdsDelegate;
        
        private System.Threading.SendOrPostCallback onListEmployeesByIdsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginListDepartmentsByIdsDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndListDepartmentsByIdsDelegate;
        
        private System.Threading.SendOrPostCallback onListDepartmentsByIdsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetEmployeeByIdDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetEmployeeByIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetEmployeeByIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetEmployeeByNumPRDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetEmployeeByNumPRDelegate;
        
        private System.Threading.SendOrPostCallback onGetEmployeeByNumPRCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginListEmpTypesDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndListEmpTypesDelegate;
        
        private System.Threading.SendOrPostCallback onListEmpTypesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginSaveEmployeeDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndSaveEmployeeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveEmployeeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetSocialFromPrevYearDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetSocialFromPrevYearDelegate;
        
        private System.Threading.SendOrPostCallback onGetSocialFromPrevYearCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginUpdateSalaryCodeAmountDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndUpdateSalaryCodeAmountDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateSalaryCodeAmountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginSaveSalaryUpdateSettingsDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndSaveSalaryUpdateSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSalaryUpdateSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginListSalaryCodeUpdateSettingsDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndListSalaryCodeUpdateSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onListSalaryCodeUpdateSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginSavePrSalaryCodeUpdateSettingDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndSavePrSalaryCodeUpdateSettingDelegate;
        
        private System.Threading.SendOrPostCallback onSavePrSalaryCodeUpdateSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginDeletePrSalaryCodeUpdateSettingDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndDeletePrSalaryCodeUpdateSettingDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePrSalaryCodeUpdateSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginSaveListPrSalariesTransactionsDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndSaveListPrSalariesTransactionsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveListPrSalariesTransactionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginListHrVacationsAbsentHolyDayDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndListHrVacationsAbsentHolyDayDelegate;
        
        private System.Threading.SendOrPostCallback onListHrVacationsAbsentHolyDayCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetRepReportsSettingDDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetRepReportsSettingDDelegate;
        
        private System.Threading.SendOrPostCallback onGetRepReportsSettingDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginSaveRepSettingDDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndSaveRepSettingDDelegate;
        
        private System.Threading.SendOrPostCallback onSaveRepSettingDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginSaveRepSettingMDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndSaveRepSettingMDelegate;
        
        private System.Threading.SendOrPostCallback onSaveRepSettingMCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetRepSettingMDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetRepSettingMDelegate;
        
        private System.Threading.SendOrPostCallback onGetRepSettingMCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginFindAccountByAccIdDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndFindAccountByAccIdDelegate;
        
        private System.Threading.SendOrPostCallback onFindAccountByAccIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetAccVoucherVoucherDVDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetAccVoucherVoucherDVDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccVoucherVoucherDVCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetAllSalaryCodes0Delegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetAllSalaryCodes0Delegate;
        
        private System.Threading.SendOrPostCallback onGetAllSalaryCodes0CompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginListOTWSalaryRepDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndListOTWSalaryRepDelegate;
        
        private System.Threading.SendOrPostCallback onListOTWSalaryRepCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginSavePrSalaryMonthPayedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndSavePrSalaryMonthPayedDelegate;
        
        private System.Threading.SendOrPostCallback onSavePrSalaryMonthPayedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetPrSalaryMonthPayedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetPrSalaryMonthPayedDelegate;
        
        private System.Threading.SendOrPostCallback onGetPrSalaryMonthPayedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginDeletePrSalaryMonthPayedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndDeletePrSalaryMonthPayedDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePrSalaryMonthPayedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginListPrSalaryMonthPayedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndListPrSalaryMonthPayedDelegate;
        
        private System.Threading.SendOrPostCallback onListPrSalaryMonthPayedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginListPrOtherAddDeductsHistoryDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndListPrOtherAddDeductsHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onListPrOtherAddDeductsHistoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetPrSpecialSettingDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetPrSpecialSettingDelegate;
        
        private System.Threading.SendOrPostCallback onGetPrSpecialSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginReadExcelFileDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndReadExcelFileDelegate;
        
        private System.Threading.SendOrPostCallback onReadExcelFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetEmployeeByNumDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetEmployeeByNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetEmployeeByNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginListHolydaysDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndListHolydaysDelegate;
        
        private System.Threading.SendOrPostCallback onListHolydaysCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginFindVacationWeekDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndFindVacationWeekDelegate;
        
        private System.Threading.SendOrPostCallback onFindVacationWeekCompletedDelegate;

        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginUpdateSalaryAmountByExcelDelegate;

        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndUpdateSalaryAmountByExcelDelegate;

        private System.Threading.SendOrPostCallback onUpdateSalaryAmountByExcelCompletedDelegate;

        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginUpdateEmp_OT_PercentsDelegate;

        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndUpdateEmp_OT_PercentsDelegate;

        private System.Threading.SendOrPostCallback onUpdateEmp_OT_PercentsCompletedDelegate;

        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginCreateSalaryVoucherDetDelegate;

        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndCreateSalaryVoucherDetDelegate;

        private System.Threading.SendOrPostCallback onCreateSalaryVoucherDetCompletedDelegate;

        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginCreateEmpBankVchrDelegate;

        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndCreateEmpBankVchrDelegate;

        private System.Threading.SendOrPostCallback onCreateEmpBankVchrCompletedDelegate;

        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginTestIfExistRepMainDelegate;

        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndTestIfExistRepMainDelegate;

        private System.Threading.SendOrPostCallback onTestIfExistRepMainCompletedDelegate;

        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetSalaryCodesAmountsAndSumDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetSalaryCodesAmountsAndSumDelegate;
        
        private System.Threading.SendOrPostCallback onGetSalaryCodesAmountsAndSumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetSalaryMonthCodesDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetSalaryMonthCodesDelegate;
        
        private System.Threading.SendOrPostCallback onGetSalaryMonthCodesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetSalaryMonthlyListDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetSalaryMonthlyListDelegate;
        
        private System.Threading.SendOrPostCallback onGetSalaryMonthlyListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginListSalaryBanksDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndListSalaryBanksDelegate;
        
        private System.Threading.SendOrPostCallback onListSalaryBanksCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginListOvertimeBanksDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndListOvertimeBanksDelegate;
        
        private System.Threading.SendOrPostCallback onListOvertimeBanksCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetPrSalariesTransactionsByEmpIdDateDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetPrSalariesTransactionsByEmpIdDateDelegate;
        
        private System.Threading.SendOrPostCallback onGetPrSalariesTransactionsByEmpIdDateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetPrSalariesTransactionsByEmpIdDate1Delegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetPrSalariesTransactionsByEmpIdDate1Delegate;
        
        private System.Threading.SendOrPostCallback onGetPrSalariesTransactionsByEmpIdDate1CompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginSaveSalaryTransactionDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndSaveSalaryTransactionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSalaryTransactionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginUpdatePrSalariesTransactionDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndUpdatePrSalariesTransactionDelegate;
        
        private System.Threading.SendOrPostCallback onUpdatePrSalariesTransactionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetPrSalariesTransactionsByEmpIdSalryCodeIdDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetPrSalariesTransactionsByEmpIdSalryCodeIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetPrSalariesTransactionsByEmpIdSalryCodeIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetPrSalariesTransactionsByEmpIdDate2Delegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetPrSalariesTransactionsByEmpIdDate2Delegate;
        
        private System.Threading.SendOrPostCallback onGetPrSalariesTransactionsByEmpIdDate2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginDeleteSalaryTransDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndDeleteSalaryTransDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteSalaryTransCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetPrSalaryMonthsBySalaryTransIdDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetPrSalaryMonthsBySalaryTransIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetPrSalaryMonthsBySalaryTransIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetPrSalaryMonthsByEmpIdMonthYearDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetPrSalaryMonthsByEmpIdMonthYearDelegate;
        
        private System.Threading.SendOrPostCallback onGetPrSalaryMonthsByEmpIdMonthYearCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetPrSalaryMonthsYearsByEmpIdDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetPrSalaryMonthsYearsByEmpIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetPrSalaryMonthsYearsByEmpIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetPrSalaryMonthsBySalaryMonthIdMonthYearDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetPrSalaryMonthsBySalaryMonthIdMonthYearDelegate;
        
        private System.Threading.SendOrPostCallback onGetPrSalaryMonthsBySalaryMonthIdMonthYearCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBegincalculatesalaryWMultiDepsDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndcalculatesalaryWMultiDepsDelegate;
        
        private System.Threading.SendOrPostCallback oncalculatesalaryWMultiDepsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetMinMaxEmpNumDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetMinMaxEmpNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMinMaxEmpNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBegincalculateSalaryDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndcalculateSalaryDelegate;
        
        private System.Threading.SendOrPostCallback oncalculateSalaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBegincalculatesalaryOTDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndcalculatesalaryOTDelegate;
        
        private System.Threading.SendOrPostCallback oncalculatesalaryOTCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBegincalculatesalaryOTOtherDeductDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndcalculatesalaryOTOtherDeductDelegate;
        
        private System.Threading.SendOrPostCallback oncalculatesalaryOTOtherDeductCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginUpdateSocialFromEmployeesDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndUpdateSocialFromEmployeesDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateSocialFromEmployeesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginDeleteSocialSecurityDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndDeleteSocialSecurityDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteSocialSecurityCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetAllSocialSecurityDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetAllSocialSecurityDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllSocialSecurityCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginSaveSocialSecurityListDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndSaveSocialSecurityListDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSocialSecurityListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginSaveSocialSecurityDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndSaveSocialSecurityDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSocialSecurityCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginFindSocialSecurityDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndFindSocialSecurityDelegate;
        
        private System.Threading.SendOrPostCallback onFindSocialSecurityCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetAllSalaryStairDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetAllSalaryStairDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllSalaryStairCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetAllSalaryStairDDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetAllSalaryStairDDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllSalaryStairDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginSaveSalaryStairDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndSaveSalaryStairDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSalaryStairCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginSaveSalaryStairDDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndSaveSalaryStairDDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSalaryStairDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginDeleteSalaryStairDDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndDeleteSalaryStairDDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteSalaryStairDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginDeleteSalaryStairDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndDeleteSalaryStairDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteSalaryStairCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginSaveSalaryStairDDDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndSaveSalaryStairDDDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSalaryStairDDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginDeleteSalaryStairDDDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndDeleteSalaryStairDDDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteSalaryStairDDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginUpdateSalaryStairDDDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndUpdateSalaryStairDDDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateSalaryStairDDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetAllSalaryStairDDDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetAllSalaryStairDDDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllSalaryStairDDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginCreateNewStairDDDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndCreateNewStairDDDelegate;
        
        private System.Threading.SendOrPostCallback onCreateNewStairDDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetStairClassDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetStairClassDelegate;
        
        private System.Threading.SendOrPostCallback onGetStairClassCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetStairDegreeDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetStairDegreeDelegate;
        
        private System.Threading.SendOrPostCallback onGetStairDegreeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginTestAllEmployeesDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndTestAllEmployeesDelegate;
        
        private System.Threading.SendOrPostCallback onTestAllEmployeesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginTestAllEmployeesForOTDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndTestAllEmployeesForOTDelegate;
        
        private System.Threading.SendOrPostCallback onTestAllEmployeesForOTCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginSaveTaxSettingDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndSaveTaxSettingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTaxSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginSaveTaxSalaryAmountDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndSaveTaxSalaryAmountDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTaxSalaryAmountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginDeleteTaxSalaryAmountDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndDeleteTaxSalaryAmountDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTaxSalaryAmountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetAllTaxSettingsDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetAllTaxSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllTaxSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetAllTaxSalaryAmountsDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetAllTaxSalaryAmountsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllTaxSalaryAmountsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetAllSalaryCodesDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetAllSalaryCodesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllSalaryCodesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginSaveSalaryCodeDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndSaveSalaryCodeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSalaryCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginSaveSalaryCodeWithAccDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndSaveSalaryCodeWithAccDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSalaryCodeWithAccCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginIsSalaryCodeHasTransDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndIsSalaryCodeHasTransDelegate;
        
        private System.Threading.SendOrPostCallback onIsSalaryCodeHasTransCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginSaveSalaryVoucherSettingDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndSaveSalaryVoucherSettingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSalaryVoucherSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetSalaryVoucherSettingsDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetSalaryVoucherSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onGetSalaryVoucherSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginCreateSalaryVoucherDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndCreateSalaryVoucherDelegate;
        
        private System.Threading.SendOrPostCallback onCreateSalaryVoucherCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginCreateSalaryVoucherCompReqDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndCreateSalaryVoucherCompReqDelegate;
        
        private System.Threading.SendOrPostCallback onCreateSalaryVoucherCompReqCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginIsSalaryVoucherExistDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndIsSalaryVoucherExistDelegate;
        
        private System.Threading.SendOrPostCallback onIsSalaryVoucherExistCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetCloseMonthDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetCloseMonthDelegate;
        
        private System.Threading.SendOrPostCallback onGetCloseMonthCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginSaveCloseMonthDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndSaveCloseMonthDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCloseMonthCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginDeleteCloseMonthDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndDeleteCloseMonthDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCloseMonthCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetAllCloseMonthsDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetAllCloseMonthsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllCloseMonthsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginGetMinMaxDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndGetMinMaxDelegate;
        
        private System.Threading.SendOrPostCallback onGetMinMaxCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginAllSalaryMonthRepDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndAllSalaryMonthRepDelegate;
        
        private System.Threading.SendOrPostCallback onAllSalaryMonthRepCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginFindSalaryMonthDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndFindSalaryMonthDelegate;
        
        private System.Threading.SendOrPostCallback onFindSalaryMonthCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginListBasicSalaryDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndListBasicSalaryDelegate;
        
        private System.Threading.SendOrPostCallback onListBasicSalaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginSavePrOtherAddDeductsDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndSavePrOtherAddDeductsDelegate;
        
        private System.Threading.SendOrPostCallback onSavePrOtherAddDeductsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginSaveListPrOtherAddDeductsDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndSaveListPrOtherAddDeductsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveListPrOtherAddDeductsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginDeleteListPrOtherAddDeductsDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndDeleteListPrOtherAddDeductsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteListPrOtherAddDeductsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginDeletePrOtherAddDeductsDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndDeletePrOtherAddDeductsDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePrOtherAddDeductsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginListAllPrOtherAddDeductsDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndListAllPrOtherAddDeductsDelegate;
        
        private System.Threading.SendOrPostCallback onListAllPrOtherAddDeductsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginListOvertimeRepDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndListOvertimeRepDelegate;
        
        private System.Threading.SendOrPostCallback onListOvertimeRepCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginSaveSalaryCodeTypesDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndSaveSalaryCodeTypesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSalaryCodeTypesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginListSalaryCodeTypesDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndListSalaryCodeTypesDelegate;
        
        private System.Threading.SendOrPostCallback onListSalaryCodeTypesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginListSalaryCodeTypes2Delegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndListSalaryCodeTypes2Delegate;
        
        private System.Threading.SendOrPostCallback onListSalaryCodeTypes2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginFindCompanyClaimFlagDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndFindCompanyClaimFlagDelegate;
        
        private System.Threading.SendOrPostCallback onFindCompanyClaimFlagCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginSavePrSpecialSettingDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndSavePrSpecialSettingDelegate;
        
        private System.Threading.SendOrPostCallback onSavePrSpecialSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginFindPrSpecialSettingDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndFindPrSpecialSettingDelegate;
        
        private System.Threading.SendOrPostCallback onFindPrSpecialSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginListSalaryCodesDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndListSalaryCodesDelegate;
        
        private System.Threading.SendOrPostCallback onListSalaryCodesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginLoadSalaryCodeAccDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndLoadSalaryCodeAccDelegate;
        
        private System.Threading.SendOrPostCallback onLoadSalaryCodeAccCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginDeleteFromSalaryMonthDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndDeleteFromSalaryMonthDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteFromSalaryMonthCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginFindAccountByAccNumDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndFindAccountByAccNumDelegate;
        
        private System.Threading.SendOrPostCallback onFindAccountByAccNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginListEmployeesForYearMonthDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndListEmployeesForYearMonthDelegate;
        
        private System.Threading.SendOrPostCallback onListEmployeesForYearMonthCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginListDepartmentsMissedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndListDepartmentsMissedDelegate;
        
        private System.Threading.SendOrPostCallback onListDepartmentsMissedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginListSCIDepMissedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndListSCIDepMissedDelegate;
        
        private System.Threading.SendOrPostCallback onListSCIDepMissedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginListSalaryCodeMissedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndListSalaryCodeMissedDelegate;
        
        private System.Threading.SendOrPostCallback onListSalaryCodeMissedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginListSalaryDepMissedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndListSalaryDepMissedDelegate;
        
        private System.Threading.SendOrPostCallback onListSalaryDepMissedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
    }
}

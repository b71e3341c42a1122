/*
 * Wraps the svcEmployees WCF contract in a client proxy that adds an event-based asynchronous
 * style on top of the contract's Begin/End method pairs. A caller subscribes to an operation's
 * Completed event and then calls its Async method. That method hands ClientBase.InvokeAsync three
 * cached delegates. The first unpacks the argument array and calls the explicit Begin method. The
 * second calls End and packs the return value into an object array. The third turns the completion
 * state into typed event args and raises the event. The cookie property reaches the HTTP cookie
 * manager on the channel, and the constructors only choose where the endpoint settings come from.
 */
namespace RENVAREX.Silverlight.HrEmployeesService {
    using System;
    
    
    public partial class svcEmployeesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>, RENVAREX.Silverlight.HrEmployeesService.svcEmployees {

        /// <summary>
        /// Relies entirely on ClientBase to find the endpoint for the svcEmployees contract in the
        /// application's client configuration, so the binding and address come from configuration
        /// rather than code.
        /// </summary>
        public svcEmployeesClient() {
        }

        /// <summary>
        /// Picks a named endpoint entry from client configuration, which matters when configuration
        /// holds more than one endpoint for this contract and the default lookup cannot choose.
        /// </summary>
        public svcEmployeesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        /// <summary>
        /// Takes binding details from the named configuration entry but replaces its address with
        /// the given string, so one configured binding can be aimed at different servers.
        /// </summary>
        public svcEmployeesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <summary>
        /// Same as the string overload, but the address arrives already parsed as an
        /// EndpointAddress, so identity or headers attached to it travel with the address.
        /// </summary>
        public svcEmployeesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <summary>
        /// Builds the client with no configuration lookup at all; the caller supplies both binding
        /// and address, so cookie support depends on which elements that binding contains.
        /// </summary>
        public svcEmployeesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Exposes the HTTP cookie store used by the underlying channel, so session cookies can be
        /// read, replaced or shared between clients. Assigning one CookieContainer instance to
        /// several clients lets them send the cookies stored in it.
        /// </summary>
        public System.Net.CookieContainer CookieContainer {
            get {
                // GetProperty returns null when the channel's binding has no cookie-manager
                // element, which is the case the branch below handles.
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    // Reading never throws: a binding without cookie management simply reports no
                    // container, so callers must treat null as "cookies are not managed here", not
                    // as an empty store.
                    return null;
                }
            }
            set {
                // The lookup is repeated on each access instead of cached, so the property always
                // reflects the live channel.
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    // Unlike the getter, assignment cannot silently do nothing, because a dropped
                    // container would leave the caller believing cookies will be sent. The message
                    // names the binding element that must be present for this setter to succeed.
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an H" +
                            "ttpCookieContainerBindingElement.");
                }
            }
        }
        
        /// <summary>
        /// One event per service operation, raised when that operation's Async call finishes. Each
        /// event is shared by every outstanding call of its operation, so a handler tells
        /// concurrent calls apart only through e.UserState. This event is raised by
        /// OnListVacationWeekShiftCompleted below.
        /// </summary>
        public event System.EventHandler<ListVacationWeekShiftCompletedEventArgs> ListVacationWeekShiftCompleted;
        
        /// <summary>
        /// Raised by OnSaveVacationWeekShiftCompleted below; its event args wrap the object array
        /// built by OnEndSaveVacationWeekShift.
        /// </summary>
        public event System.EventHandler<SaveVacationWeekShiftCompletedEventArgs> SaveVacationWeekShiftCompleted;

        public event System.EventHandler<LoadListHrVacationsHolyDay15CompletedEventArgs> LoadListHrVacationsHolyDay15Completed;
        
        public event System.EventHandler<GetMaxDateOfWorkCompletedEventArgs> GetMaxDateOfWorkCompleted;
        
        public event System.EventHandler<CheckSaveOTFromTimeAttenCompletedEventArgs> CheckSaveOTFromTimeAttenCompleted;
        
        public event System.EventHandler<SaveOverTimeFromTACompletedEventArgs> SaveOverTimeFromTACompleted;
        
        public event System.EventHandler<GetHrTimeattendanceSummaryCompletedEventArgs> GetHrTimeattendanceSummaryCompleted;
        
        public event System.EventHandler<SaveListHrTimeattendanceSummaryCompletedEventArgs> SaveListHrTimeattendanceSummaryCompleted;
        
        public event System.EventHandler<GetVacationWeekShiftByShiftIdCompletedEventArgs> GetVacationWeekShiftByShiftIdCompleted;
        
        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs, so handlers get only Error, Cancelled and
        /// UserState and no result value.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddConstrainNotDouplicateNamesCompleted;
        
        public event System.EventHandler<GetEmpImageCompletedEventArgs> GetEmpImageCompleted;
        
        public event System.EventHandler<SaveEmpImageCompletedEventArgs> SaveEmpImageCompleted;

        public event System.EventHandler<ReadExcelFileCompletedEventArgs> ReadExcelFileCompleted;
        
        public event System.EventHandler<ListDouplicateVacationCompletedEventArgs> ListDouplicateVacationCompleted;

        public event System.EventHandler<TestAllEmployeesVacCompletedEventArgs> TestAllEmployeesVacCompleted;
        
        public event System.EventHandler<TransEmployeesVacCompletedEventArgs> TransEmployeesVacCompleted;
        
        public event System.EventHandler<SaveListVacationsCompletedEventArgs> SaveListVacationsCompleted;

        public event System.EventHandler<SaveListVacationWDeleteCompletedEventArgs> SaveListVacationWDeleteCompleted;

        public event System.EventHandler<SaveListLateCompletedEventArgs> SaveListLateCompleted;

        /// <summary>
        /// Names in this list keep the contract's own casing, so lowercase and uppercase events sit
        /// side by side, and each must match its event-args class exactly.
        /// </summary>
        public event System.EventHandler<saveVacationCompletedEventArgs> saveVacationCompleted;

        public event System.EventHandler<GetHrEmpInsuranceVCompletedEventArgs> GetHrEmpInsuranceVCompleted;

        public event System.EventHandler<FindVacationWeekShiftCompletedEventArgs> FindVacationWeekShiftCompleted;

        public event System.EventHandler<LoadHHrEmployeesListCompletedEventArgs> LoadHHrEmployeesListCompleted;
        
        public event System.EventHandler<LoadHHrEmployeesAllCompletedEventArgs> LoadHHrEmployeesAllCompleted;

        public event System.EventHandler<GetAllVacationsHisCompletedEventArgs> GetAllVacationsHisCompleted;
        
        public event System.EventHandler<DeleteVactionCompletedEventArgs> DeleteVactionCompleted;

        public event System.EventHandler<SaveVacAllCompletedEventArgs> SaveVacAllCompleted;

        public event System.EventHandler<GetListHrVacClassesCompletedEventArgs> GetListHrVacClassesCompleted;

        public event System.EventHandler<GetHrVacClassesByIdCompletedEventArgs> GetHrVacClassesByIdCompleted;
        
        public event System.EventHandler<DeleteHrVacClassesByIdCompletedEventArgs> DeleteHrVacClassesByIdCompleted;
        
        public event System.EventHandler<SaveHrVacClassesCompletedEventArgs> SaveHrVacClassesCompleted;
        
        public event System.EventHandler<GetListHrVacBalanceCompletedEventArgs> GetListHrVacBalanceCompleted;
        
        public event System.EventHandler<Trans_Employees_HistoryCompletedEventArgs> Trans_Employees_HistoryCompleted;
        
        public event System.EventHandler<GetEmpFromHistoryCompletedEventArgs> GetEmpFromHistoryCompleted;

        public event System.EventHandler<GetHistoryByDateTableCompletedEventArgs> GetHistoryByDateTableCompleted;
        
        public event System.EventHandler<ListHrRepNotesCompletedEventArgs> ListHrRepNotesCompleted;

        public event System.EventHandler<SaveListHrRepNotesCompletedEventArgs> SaveListHrRepNotesCompleted;
        
        public event System.EventHandler<ListMedicalResidentPassPortLateCompletedEventArgs> ListMedicalResidentPassPortLateCompleted;
        
        public event System.EventHandler<ListMedicalResidentPassPortEndCompletedEventArgs> ListMedicalResidentPassPortEndCompleted;

        public event System.EventHandler<GetHRCalcWorkSettingCompletedEventArgs> GetHRCalcWorkSettingCompleted;
        
        public event System.EventHandler<ModifyAbsentForRandomHolydaysCompletedEventArgs> ModifyAbsentForRandomHolydaysCompleted;

        public event System.EventHandler<ListHrShiftHolydaysSettingCompletedEventArgs> ListHrShiftHolydaysSettingCompleted;
        
        public event System.EventHandler<SaveListHrShiftHolydaysSettingCompletedEventArgs> SaveListHrShiftHolydaysSettingCompleted;
        
        public event System.EventHandler<GetHrShiftHolydaysSettingVCompletedEventArgs> GetHrShiftHolydaysSettingVCompleted;

        public event System.EventHandler<GetVacBalancetByIdCompletedEventArgs> GetVacBalancetByIdCompleted;
        
        public event System.EventHandler<GetVacBalancetByEmpIdCompletedEventArgs> GetVacBalancetByEmpIdCompleted;
        
        public event System.EventHandler<ListStairCompletedEventArgs> ListStairCompleted;

        public event System.EventHandler<TransOldHistoryCompletedEventArgs> TransOldHistoryCompleted;

        public event System.EventHandler<FindInvoiceCompletedEventArgs> FindInvoiceCompleted;
        
        public event System.EventHandler<FindInvoiceDCompletedEventArgs> FindInvoiceDCompleted;
        
        public event System.EventHandler<FindVacatinDeservedCompletedEventArgs> FindVacatinDeservedCompleted;
        
        public event System.EventHandler<CompaniesInvoiceCompletedEventArgs> CompaniesInvoiceCompleted;

        public event System.EventHandler<CalcInvCompletedEventArgs> CalcInvCompleted;

        public event System.EventHandler<SaveAbsenteezemFromAttendaceCompletedEventArgs> SaveAbsenteezemFromAttendaceCompleted;
        
        public event System.EventHandler<ListHrEmployeesWDateCompletedEventArgs> ListHrEmployeesWDateCompleted;
        
        public event System.EventHandler<GetAllHREmpShiftsCompletedEventArgs> GetAllHREmpShiftsCompleted;

        public event System.EventHandler<ListVacationsSpecialPrevMonthCompletedEventArgs> ListVacationsSpecialPrevMonthCompleted;
        
        public event System.EventHandler<GetPrSpecialSettingCompletedEventArgs> GetPrSpecialSettingCompleted;
        
        public event System.EventHandler<CalcDaysListVacationsCompletedEventArgs> CalcDaysListVacationsCompleted;
        
        public event System.EventHandler<ListVacationsSpecialCompletedEventArgs> ListVacationsSpecialCompleted;

        public event System.EventHandler<ListHrVacationsAbsentHolyDayCompletedEventArgs> ListHrVacationsAbsentHolyDayCompleted;

        public event System.EventHandler<ModifyRepSettingAttRepCompletedEventArgs> ModifyRepSettingAttRepCompleted;
        
        public event System.EventHandler<SaveListHrEmpExcelSettingCompletedEventArgs> SaveListHrEmpExcelSettingCompleted;
        
        public event System.EventHandler<ListHrEmpExcelSettingCompletedEventArgs> ListHrEmpExcelSettingCompleted;
        
        public event System.EventHandler<SaveListHrEmpExcelCompletedEventArgs> SaveListHrEmpExcelCompleted;
        
        public event System.EventHandler<CheckDuplicateEmpCompletedEventArgs> CheckDuplicateEmpCompleted;

        public event System.EventHandler<UpdateHistoryTableCompletedEventArgs> UpdateHistoryTableCompleted;
        
        public event System.EventHandler<CheckForTransShiftCompletedEventArgs> CheckForTransShiftCompleted;
        
        public event System.EventHandler<TransEmpShiftCompletedEventArgs> TransEmpShiftCompleted;
        
        public event System.EventHandler<ListWorkingDayHisCompletedEventArgs> ListWorkingDayHisCompleted;
        
        public event System.EventHandler<GetHrEmpDepartmentsByIdCompletedEventArgs> GetHrEmpDepartmentsByIdCompleted;
        
        public event System.EventHandler<GetHrEmpDepartmentsByEmpIdCompletedEventArgs> GetHrEmpDepartmentsByEmpIdCompleted;
        
        public event System.EventHandler<deleteHrEmpDepartmentsCompletedEventArgs> deleteHrEmpDepartmentsCompleted;
        
        public event System.EventHandler<saveHrEmpDepartmentsCompletedEventArgs> saveHrEmpDepartmentsCompleted;

        public event System.EventHandler<GetExperienceByEmpIdCompletedEventArgs> GetExperienceByEmpIdCompleted;
        
        public event System.EventHandler<GetExperienceByIdCompletedEventArgs> GetExperienceByIdCompleted;
        
        public event System.EventHandler<deleteExperienceCompletedEventArgs> deleteExperienceCompleted;
        
        public event System.EventHandler<saveExperienceCompletedEventArgs> saveExperienceCompleted;

        public event System.EventHandler<GetChildrenByEmpIdCompletedEventArgs> GetChildrenByEmpIdCompleted;
        
        public event System.EventHandler<GetChildrenByIdCompletedEventArgs> GetChildrenByIdCompleted;

        public event System.EventHandler<deleteChildrenCompletedEventArgs> deleteChildrenCompleted;
        
        public event System.EventHandler<saveChildrenCompletedEventArgs> saveChildrenCompleted;
        
        public event System.EventHandler<GetEmpShiftByEmpIdCompletedEventArgs> GetEmpShiftByEmpIdCompleted;
        
        public event System.EventHandler<ListEmpShiftsCompletedEventArgs> ListEmpShiftsCompleted;
        
        public event System.EventHandler<GetEmpShiftByIdCompletedEventArgs> GetEmpShiftByIdCompleted;
        
        public event System.EventHandler<deleteEmpShiftCompletedEventArgs> deleteEmpShiftCompleted;
        
        public event System.EventHandler<saveEmpShiftCompletedEventArgs> saveEmpShiftCompleted;
        
        public event System.EventHandler<GetRelativeByEmpIdCompletedEventArgs> GetRelativeByEmpIdCompleted;
        
        public event System.EventHandler<GetRelativeByIdCompletedEventArgs> GetRelativeByIdCompleted;
        
        public event System.EventHandler<deleteRelativeCompletedEventArgs> deleteRelativeCompleted;
        
        public event System.EventHandler<saveRelativeCompletedEventArgs> saveRelativeCompleted;
        
        public event System.EventHandler<GetTrainingByEmpIdCompletedEventArgs> GetTrainingByEmpIdCompleted;

        public event System.EventHandler<GetTrainingByIdCompletedEventArgs> GetTrainingByIdCompleted;
        
        public event System.EventHandler<deleteTrainingCompletedEventArgs> deleteTrainingCompleted;

        public event System.EventHandler<saveTrainingCompletedEventArgs> saveTrainingCompleted;
        
        public event System.EventHandler<deleteLanguageCompletedEventArgs> deleteLanguageCompleted;
        
        public event System.EventHandler<GetLanguageByEmpIdCompletedEventArgs> GetLanguageByEmpIdCompleted;
        
        public event System.EventHandler<GetLanguageByIdCompletedEventArgs> GetLanguageByIdCompleted;
        
        public event System.EventHandler<saveLanguageCompletedEventArgs> saveLanguageCompleted;
        
        public event System.EventHandler<GetBookThankByEmpIdCompletedEventArgs> GetBookThankByEmpIdCompleted;
        
        public event System.EventHandler<GetBookThankByBookIdCompletedEventArgs> GetBookThankByBookIdCompleted;

        public event System.EventHandler<deleteBookThankCompletedEventArgs> deleteBookThankCompleted;

        public event System.EventHandler<saveBookThankCompletedEventArgs> saveBookThankCompleted;
        
        public event System.EventHandler<GetQualificationByEmpIdCompletedEventArgs> GetQualificationByEmpIdCompleted;
        
        public event System.EventHandler<GetQualificationByIdCompletedEventArgs> GetQualificationByIdCompleted;
        
        public event System.EventHandler<deleteQualificationCompletedEventArgs> deleteQualificationCompleted;

        public event System.EventHandler<saveQualificationCompletedEventArgs> saveQualificationCompleted;
        
        public event System.EventHandler<GetBookPunishByEmpIdCompletedEventArgs> GetBookPunishByEmpIdCompleted;
        
        public event System.EventHandler<GetBookPunishByBookIdCompletedEventArgs> GetBookPunishByBookIdCompleted;
        
        public event System.EventHandler<deleteBookPunishCompletedEventArgs> deleteBookPunishCompleted;
        
        public event System.EventHandler<ListEmpBooksPunishsCompletedEventArgs> ListEmpBooksPunishsCompleted;
        
        public event System.EventHandler<ListEmpBooksPunishsFromTimeAttCompletedEventArgs> ListEmpBooksPunishsFromTimeAttCompleted;

        public event System.EventHandler<saveBookPunishCompletedEventArgs> saveBookPunishCompleted;
        
        public event System.EventHandler<saveBookPunishFromTimeAttCompletedEventArgs> saveBookPunishFromTimeAttCompleted;
        
        public event System.EventHandler<Late_Book_PunishCompletedEventArgs> Late_Book_PunishCompleted;
        
        public event System.EventHandler<ListBookPunishCompletedEventArgs> ListBookPunishCompleted;
        
        public event System.EventHandler<ListBookPunishTypesCompletedEventArgs> ListBookPunishTypesCompleted;
        
        public event System.EventHandler<ListAllCommonCompletedEventArgs> ListAllCommonCompleted;
        
        public event System.EventHandler<GetEmpDoublicateCompletedEventArgs> GetEmpDoublicateCompleted;

        public event System.EventHandler<GetDeletedEntityInfoCompletedEventArgs> GetDeletedEntityInfoCompleted;

        public event System.EventHandler<GetMaxNumCompletedEventArgs> GetMaxNumCompleted;

        public event System.EventHandler<DeleteHrAbsentSettingCompletedEventArgs> DeleteHrAbsentSettingCompleted;
        
        public event System.EventHandler<DeleteHrLateSettingCompletedEventArgs> DeleteHrLateSettingCompleted;
        
        public event System.EventHandler<DeleteInvoiceVoucherCompletedEventArgs> DeleteInvoiceVoucherCompleted;

        public event System.EventHandler<ListAllHrAbsentSettingsCompletedEventArgs> ListAllHrAbsentSettingsCompleted;
        
        public event System.EventHandler<ListAllHrLateSettingsCompletedEventArgs> ListAllHrLateSettingsCompleted;
        
        public event System.EventHandler<saveHrAbsentSettingCompletedEventArgs> saveHrAbsentSettingCompleted;
        
        public event System.EventHandler<FindHrLateSettingCompletedEventArgs> FindHrLateSettingCompleted;
        
        public event System.EventHandler<saveHrLateSettingCompletedEventArgs> saveHrLateSettingCompleted;
        
        public event System.EventHandler<FindInvoiceByNumCompletedEventArgs> FindInvoiceByNumCompleted;

        public event System.EventHandler<GetHrCourseCompletedEventArgs> GetHrCourseCompleted;
        
        public event System.EventHandler<DeleteHrCourseCompletedEventArgs> DeleteHrCourseCompleted;
        
        public event System.EventHandler<SaveHrCourseCompletedEventArgs> SaveHrCourseCompleted;

        public event System.EventHandler<GetAllHrEmpEvaluateSettingsCompletedEventArgs> GetAllHrEmpEvaluateSettingsCompleted;
        
        public event System.EventHandler<SaveHrEmpEvaluateSettingsCompletedEventArgs> SaveHrEmpEvaluateSettingsCompleted;

        public event System.EventHandler<RemoveEmpDoublicateCompletedEventArgs> RemoveEmpDoublicateCompleted;

        public event System.EventHandler<FindBranchCompletedEventArgs> FindBranchCompleted;
        
        public event System.EventHandler<ListAllBranchesCompletedEventArgs> ListAllBranchesCompleted;
        
        public event System.EventHandler<saveBranchCompletedEventArgs> saveBranchCompleted;
        
        public event System.EventHandler<DeleteBranchCompletedEventArgs> DeleteBranchCompleted;
        
        public event System.EventHandler<ListAllDepSettingesCompletedEventArgs> ListAllDepSettingesCompleted;
        
        public event System.EventHandler<FindDepSettingCompletedEventArgs> FindDepSettingCompleted;
        
        public event System.EventHandler<saveDepSettingCompletedEventArgs> saveDepSettingCompleted;
        
        public event System.EventHandler<deleteDepSettingCompletedEventArgs> deleteDepSettingCompleted;
        
        public event System.EventHandler<FindHrSectionsByIdCompletedEventArgs> FindHrSectionsByIdCompleted;
        
        public event System.EventHandler<FindHrSectionsByNumCompletedEventArgs> FindHrSectionsByNumCompleted;
        
        public event System.EventHandler<FindGenCommonsCompletedEventArgs> FindGenCommonsCompleted;
        
        public event System.EventHandler<ListHrLanguagesCompletedEventArgs> ListHrLanguagesCompleted;
        
        public event System.EventHandler<saveHrLanguageCompletedEventArgs> saveHrLanguageCompleted;
        
        public event System.EventHandler<deleteHrLanguageCompletedEventArgs> deleteHrLanguageCompleted;
        
        public event System.EventHandler<GetAllVacationsSettingCompletedEventArgs> GetAllVacationsSettingCompleted;
        
        public event System.EventHandler<SaveVactionSettingCompletedEventArgs> SaveVactionSettingCompleted;
        
        /// <summary>
        /// Like AddConstrainNotDouplicateNamesCompleted, this event and the next carry no result
        /// payload, only the error, cancellation flag and user state.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteAllVactionSettingCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteVactionSettingCompleted;
        
        public event System.EventHandler<CreateNewVactionSettingCompletedEventArgs> CreateNewVactionSettingCompleted;
        
        public event System.EventHandler<GetVacationsSettingCompletedEventArgs> GetVacationsSettingCompleted;
        
        public event System.EventHandler<GetVacationAmountCompletedEventArgs> GetVacationAmountCompleted;

        public event System.EventHandler<GetVactionBalanceCompletedEventArgs> GetVactionBalanceCompleted;

        public event System.EventHandler<GetSickVacationAmountCompletedEventArgs> GetSickVacationAmountCompleted;
        
        public event System.EventHandler<saveVacBalanceCompletedEventArgs> saveVacBalanceCompleted;

        public event System.EventHandler<deleteVacBalanceCompletedEventArgs> deleteVacBalanceCompleted;

        public event System.EventHandler<getAllVacationsVCompletedEventArgs> getAllVacationsVCompleted;
        
        public event System.EventHandler<ListAllVacationsMultiTypesCompletedEventArgs> ListAllVacationsMultiTypesCompleted;
        
        public event System.EventHandler<SaveVacationListCompletedEventArgs> SaveVacationListCompleted;
        
        public event System.EventHandler<DeleteVactionListCompletedEventArgs> DeleteVactionListCompleted;

        public event System.EventHandler<DeleteEmployeeCompletedEventArgs> DeleteEmployeeCompleted;
        
        public event System.EventHandler<NavigationCompletedEventArgs> NavigationCompleted;
        
        public event System.EventHandler<ListAllHrVacationsCompletedEventArgs> ListAllHrVacationsCompleted;
        
        public event System.EventHandler<getRepeatLeavingCompletedEventArgs> getRepeatLeavingCompleted;

        public event System.EventHandler<ListVacationsByEmpIdCompletedEventArgs> ListVacationsByEmpIdCompleted;

        public event System.EventHandler<getRepeatVacationsCompletedEventArgs> getRepeatVacationsCompleted;

        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<ListHrEmployeesCompletedEventArgs> ListHrEmployeesCompleted;

        public event System.EventHandler<TestDouplicateInWorkDaysCompletedEventArgs> TestDouplicateInWorkDaysCompleted;
        
        public event System.EventHandler<ListDouplicateInWorkDaysCompletedEventArgs> ListDouplicateInWorkDaysCompleted;

        public event System.EventHandler<ListEnabledHrEmployeesCompletedEventArgs> ListEnabledHrEmployeesCompleted;
        
        public event System.EventHandler<GetEmployeeByNumCompletedEventArgs> GetEmployeeByNumCompleted;
        
        public event System.EventHandler<GetEmployeeByIdCompletedEventArgs> GetEmployeeByIdCompleted;
        
        public event System.EventHandler<SaveEmployeeCompletedEventArgs> SaveEmployeeCompleted;

        public event System.EventHandler<FindVacationsForEmpNumCompletedEventArgs> FindVacationsForEmpNumCompleted;

        public event System.EventHandler<ListShiftsCompletedEventArgs> ListShiftsCompleted;
        
        public event System.EventHandler<saveShiftCompletedEventArgs> saveShiftCompleted;
        
        public event System.EventHandler<deleteShiftCompletedEventArgs> deleteShiftCompleted;
        
        public event System.EventHandler<GetShiftByIdCompletedEventArgs> GetShiftByIdCompleted;

        public event System.EventHandler<ListHolydaysCompletedEventArgs> ListHolydaysCompleted;
        
        public event System.EventHandler<saveHolydayCompletedEventArgs> saveHolydayCompleted;
        
        public event System.EventHandler<DeleteHolydayCompletedEventArgs> DeleteHolydayCompleted;

        public event System.EventHandler<SaveVacationWeekCompletedEventArgs> SaveVacationWeekCompleted;
        
        public event System.EventHandler<FindVacationWeekCompletedEventArgs> FindVacationWeekCompleted;
        
        public event System.EventHandler<ListVacationWeekCompletedEventArgs> ListVacationWeekCompleted;

        public event System.EventHandler<FindWorkDayCompletedEventArgs> FindWorkDayCompleted;

        public event System.EventHandler<SaveListWorkingDayCompletedEventArgs> SaveListWorkingDayCompleted;
        
        public event System.EventHandler<SaveListWorkingDayFromExcelCompletedEventArgs> SaveListWorkingDayFromExcelCompleted;
        
        public event System.EventHandler<SaveListWorkingDayWOTCompletedEventArgs> SaveListWorkingDayWOTCompleted;
        
        public event System.EventHandler<SaveListWorkFromExcelCompletedEventArgs> SaveListWorkFromExcelCompleted;
        
        public event System.EventHandler<SaveWorkingDayCompletedEventArgs> SaveWorkingDayCompleted;
        
        public event System.EventHandler<ListWorkingDayByDateCompletedEventArgs> ListWorkingDayByDateCompleted;
        
        public event System.EventHandler<deleteWorkdayCompletedEventArgs> deleteWorkdayCompleted;

        public event System.EventHandler<ListEmpTypesCompletedEventArgs> ListEmpTypesCompleted;

        public event System.EventHandler<ListAllEmployeesInfoCompletedEventArgs> ListAllEmployeesInfoCompleted;
        
        public event System.EventHandler<ListReportColumnsCompletedEventArgs> ListReportColumnsCompleted;
        
        public event System.EventHandler<SaveListReportColumnsCompletedEventArgs> SaveListReportColumnsCompleted;

        public event System.EventHandler<ListJobTitlesCompletedEventArgs> ListJobTitlesCompleted;
        
        public event System.EventHandler<SaveJobTitlesCompletedEventArgs> SaveJobTitlesCompleted;
        
        public event System.EventHandler<deleteJobTitlesCompletedEventArgs> deleteJobTitlesCompleted;

        public event System.EventHandler<ListJobDescriptionsCompletedEventArgs> ListJobDescriptionsCompleted;
        
        public event System.EventHandler<saveHrJobDescriptionCompletedEventArgs> saveHrJobDescriptionCompleted;
        
        public event System.EventHandler<deleteHrJobDescriptionCompletedEventArgs> deleteHrJobDescriptionCompleted;

        public event System.EventHandler<ListHrSectionsCompletedEventArgs> ListHrSectionsCompleted;
        
        public event System.EventHandler<saveHrSectionCompletedEventArgs> saveHrSectionCompleted;
        
        public event System.EventHandler<deleteHrSectionCompletedEventArgs> deleteHrSectionCompleted;

        public event System.EventHandler<DeleteDepartmentCompletedEventArgs> DeleteDepartmentCompleted;

        public event System.EventHandler<ListDepartmentsCompletedEventArgs> ListDepartmentsCompleted;
        
        public event System.EventHandler<saveDepartmentCompletedEventArgs> saveDepartmentCompleted;
        
        public event System.EventHandler<getDepartmentByIdCompletedEventArgs> getDepartmentByIdCompleted;
        
        public event System.EventHandler<saveDepartmentWSettingCompletedEventArgs> saveDepartmentWSettingCompleted;

        /// <summary>
        /// OpenCompleted and CloseCompleted also use bare AsyncCompletedEventArgs; a handler learns
        /// of success only by finding Error null.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        /// <summary>
        /// Explicit interface implementation, so the Begin/End pair is reachable only through an
        /// svcEmployees-typed reference; that is why the private On* helpers cast this to the
        /// interface. The attribute keeps the method out of normal IntelliSense listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginSaveVacationWeekShift(RENVAREX.Entities.HR.HrVacationWeekShift vVacationWeekShift, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel proxy, which sends the request and returns an
            // IAsyncResult that must later be passed to EndSaveVacationWeekShift.
            return base.Channel.BeginSaveVacationWeekShift(vVacationWeekShift, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndSaveVacationWeekShift(System.IAsyncResult result) {
            // Blocks until the reply is available and returns the decimal result; if the call
            // failed on the wire or in the service, the exception surfaces here rather than in
            // Begin.
            return base.Channel.EndSaveVacationWeekShift(result);
        }
        
        /// <summary>
        /// Matches ClientBase's BeginOperationDelegate signature, so InvokeAsync can start the call
        /// from a generic argument array.
        /// </summary>
        private System.IAsyncResult OnBeginSaveVacationWeekShift(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must hold the HrVacationWeekShift that SaveVacationWeekShiftAsync placed
            // there. A null element passes the cast and is sent as-is, while an element of another
            // type would throw InvalidCastException here.
            RENVAREX.Entities.HR.HrVacationWeekShift vVacationWeekShift = ((RENVAREX.Entities.HR.HrVacationWeekShift)(inValues[0]));
            // The cast to the interface is needed because BeginSaveVacationWeekShift is
            // implemented explicitly and is not visible as a public member of this class.
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginSaveVacationWeekShift(vVacationWeekShift, callback, asyncState);
        }
        
        /// <summary>
        /// Matches EndOperationDelegate; InvokeAsync calls it once the Begin call completes, and
        /// any exception thrown by End is captured by InvokeAsync and reported as the completion
        /// Error instead of escaping.
        /// </summary>
        private object[] OnEndSaveVacationWeekShift(System.IAsyncResult result) {
            decimal retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndSaveVacationWeekShift(result);
            // The single-element array becomes e.Results in the completed handler. For example, a
            // returned value of 42m travels as Results = { 42m } into
            // SaveVacationWeekShiftCompletedEventArgs.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts through the synchronization
        /// context captured when the Async method was called, so in a UI app handlers run on the
        /// thread that started the call.
        /// </summary>
        private void OnSaveVacationWeekShiftCompleted(object state) {
            // With no subscriber the result, or any error, is dropped without notice, so handlers
            // must be attached before calling SaveVacationWeekShiftAsync.
            if ((this.SaveVacationWeekShiftCompleted != null)) {
                // The posted state is always the InvokeAsyncCompletedEventArgs that ClientBase
                // built from the End delegate's array, or from the captured exception if End
                // threw.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Copies all four fields, including UserState unchanged, into the
                // operation-specific args type, which gives handlers a typed view of Results.
                this.SaveVacationWeekShiftCompleted(this, new SaveVacationWeekShiftCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload: forwards with a null user state, so completion handlers see
        /// e.UserState as null and cannot distinguish this call from others started the same way.
        /// </summary>
        public void SaveVacationWeekShiftAsync(RENVAREX.Entities.HR.HrVacationWeekShift vVacationWeekShift) {
            this.SaveVacationWeekShiftAsync(vVacationWeekShift, null);
        }
        
        /// <summary>
        /// Starts the save without blocking; the outcome arrives only through
        /// SaveVacationWeekShiftCompleted. The userState object is carried untouched to the handler
        /// and is how concurrent saves are matched to their results.
        /// </summary>
        public void SaveVacationWeekShiftAsync(RENVAREX.Entities.HR.HrVacationWeekShift vVacationWeekShift, object userState) {
            // The three delegates are created on first use and then kept in fields for the life of
            // the client, so later calls reuse them instead of allocating new ones.
            if ((this.onBeginSaveVacationWeekShiftDelegate == null)) {
                this.onBeginSaveVacationWeekShiftDelegate = new BeginOperationDelegate(this.OnBeginSaveVacationWeekShift);
            }
            // The End delegate must pair with the Begin delegate above, because InvokeAsync hands
            // the IAsyncResult from one to the other.
            if ((this.onEndSaveVacationWeekShiftDelegate == null)) {
                this.onEndSaveVacationWeekShiftDelegate = new EndOperationDelegate(this.OnEndSaveVacationWeekShift);
            }
            // Wraps the completion method as a SendOrPostCallback, the form InvokeAsync needs to
            // post the result back to the caller's context.
            if ((this.onSaveVacationWeekShiftCompletedDelegate == null)) {
                this.onSaveVacationWeekShiftCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveVacationWeekShiftCompleted);
            }
            // The argument array order must match what OnBeginSaveVacationWeekShift reads, with
            // the shift at index 0. Trace: SaveVacationWeekShiftAsync(shift) runs InvokeAsync,
            // which calls OnBegin with { shift }. When the reply arrives, OnEnd yields { result },
            // and the posted OnSaveVacationWeekShiftCompleted raises the event.
            base.InvokeAsync(this.onBeginSaveVacationWeekShiftDelegate, new object[] {
                        vVacationWeekShift}, this.onEndSaveVacationWeekShiftDelegate, this.onSaveVacationWeekShiftCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for a parameterless operation; only the callback and async state are
        /// passed to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginListVacationWeekShift(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListVacationWeekShift(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacationWeekShift> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndListVacationWeekShift(System.IAsyncResult result) {
            // Returns the deserialized collection of HrVacationWeekShift entities or rethrows the
            // call's failure; the ObservableCollection type lets the list be bound directly to UI
            // controls.
            return base.Channel.EndListVacationWeekShift(result);
        }
        
        /// <summary>
        /// Has no parameters to unpack, so inValues is ignored entirely and its contents do not
        /// affect the request.
        /// </summary>
        private System.IAsyncResult OnBeginListVacationWeekShift(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginListVacationWeekShift(callback, asyncState);
        }
        
        private object[] OnEndListVacationWeekShift(System.IAsyncResult result) {
            // Calling End through the interface is required for the same explicit-implementation
            // reason as in the save operation.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacationWeekShift> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndListVacationWeekShift(result);
            // The collection is boxed as the sole element of the results array, the position
            // ListVacationWeekShiftCompletedEventArgs is given through e.Results.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same posting and null-subscriber behaviour as OnSaveVacationWeekShiftCompleted: with no
        /// handler attached, the list result is discarded.
        /// </summary>
        private void OnListVacationWeekShiftCompleted(object state) {
            if ((this.ListVacationWeekShiftCompleted != null)) {
                // Results is null in the posted state when End threw, and Error then carries the
                // exception, so handlers should check Error before using the result.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListVacationWeekShiftCompleted(this, new ListVacationWeekShiftCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless entry point for listing; it starts the request and returns at once, with
        /// the collection delivered later through ListVacationWeekShiftCompleted.
        /// </summary>
        public void ListVacationWeekShiftAsync() {
            // Supplies a null user state to the overload that does the InvokeAsync work, so
            // handlers receive e.UserState as null for calls started here.
            this.ListVacationWeekShiftAsync(null);
        }
    }
}

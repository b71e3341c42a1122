/*
 * Wraps a remote salary-transaction service contract in a client that callers use through
 * event-based asynchronous methods. A call such as DeleteSalaryCodeAsync packs its arguments into
 * an object array and hands it to ClientBase.InvokeAsync together with three cached delegates.
 * InvokeAsync calls the OnBegin adapter, which unpacks the array and goes through the explicit
 * interface Begin method to the underlying channel. When the reply arrives, the OnEnd adapter
 * calls the matching End method and wraps the return value in a one-element array. The OnCompleted
 * callback then builds the typed event arguments from that array, the error, the cancellation flag
 * and the user state, and raises the operation's Completed event. The only state the operations
 * share is the cached delegate fields and the public events, and each operation's argument order
 * must agree between its Async method and its OnBegin adapter.
 */
#pragma warning disable 1591

namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Collections.ObjectModel;
    using System.ServiceModel;
    using System.Net;
    using RENVAREX.Entities.PR;
    using RENVAREX.Entities.HR;
    
    
    /// <remarks/>
    public partial class svcSalaryTransactionClient : System.ServiceModel.ClientBase<svcSalaryTransaction>, svcSalaryTransaction {
        
        /// <summary>
        /// Uses the parameterless ClientBase constructor, which takes the binding and address from
        /// the application's client configuration for the svcSalaryTransaction contract. That
        /// configuration must declare a suitable endpoint for construction to succeed.
        /// </summary>
        public svcSalaryTransactionClient() {
        }
        
        /// <summary>
        /// Selects one named endpoint element from configuration. Use this when configuration
        /// declares more than one endpoint for the contract and the parameterless form cannot
        /// choose between them.
        /// </summary>
        public svcSalaryTransactionClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Keeps the binding and behaviours of the named configuration endpoint but sends requests
        /// to the given address string instead of the configured one. This lets one configuration
        /// entry serve several servers.
        /// </summary>
        public svcSalaryTransactionClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Same as the string overload, but the address is already an EndpointAddress, so it can
        /// carry an identity or headers as well as the URI.
        /// </summary>
        public svcSalaryTransactionClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Builds the client entirely in code without reading configuration. Whether the
        /// CookieContainer property below works depends on whether this binding includes a
        /// cookie-manager element.
        /// </summary>
        public svcSalaryTransactionClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Exposes the channel's HTTP cookie store so cookies can be inspected or shared across
        /// calls. Both accessors query the inner channel on every use instead of keeping a field,
        /// so the value always reflects what the binding currently provides.
        /// </summary>
        public System.Net.CookieContainer CookieContainer {
            get {
                // GetProperty returns null when the channel stack offers no
                // IHttpCookieContainerManager. Per the setter's message, this happens when the
                // binding lacks an HttpCookieContainerBindingElement.
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    // Reading is lenient: a binding without cookie management yields null instead
                    // of an error. Callers must therefore test for null before adding cookies to
                    // the result.
                    return null;
                }
            }
            set {
                // The manager is looked up again rather than shared with the getter. Setting
                // therefore succeeds only if the same channel property is present at the moment of
                // assignment.
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    // Replaces the container held by the channel's cookie manager. A null value is
                    // passed through unchanged, with no check here.
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    // Writing is strict, unlike reading. With no cookie manager there is nowhere
                    // to store the container, so the setter throws instead of silently dropping
                    // the value.
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<DeleteSalaryCodeCompletedEventArgs> DeleteSalaryCodeCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SalaryToInvoiceCompletedEventArgs> SalaryToInvoiceCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TestDouplicateOTCompletedEventArgs> TestDouplicateOTCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveListPrSalaryMonthCompletedEventArgs> SaveListPrSalaryMonthCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListAllEmployeesCompletedEventArgs> ListAllEmployeesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListEmployeesForSocialCompletedEventArgs> ListEmployeesForSocialCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListAllSalaryCodeAmountsCompletedEventArgs> ListAllSalaryCodeAmountsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListEmployeesByIdsCompletedEventArgs> ListEmployeesByIdsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListDepartmentsByIdsCompletedEventArgs> ListDepartmentsByIdsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetEmployeeByIdCompletedEventArgs> GetEmployeeByIdCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetEmployeeByNumPRCompletedEventArgs> GetEmployeeByNumPRCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListEmpTypesCompletedEventArgs> ListEmpTypesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveEmployeeCompletedEventArgs> SaveEmployeeCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetSocialFromPrevYearCompletedEventArgs> GetSocialFromPrevYearCompleted;
        
        /// <remarks/>
        public event System.EventHandler<UpdateSalaryCodeAmountCompletedEventArgs> UpdateSalaryCodeAmountCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveSalaryUpdateSettingsCompletedEventArgs> SaveSalaryUpdateSettingsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListSalaryCodeUpdateSettingsCompletedEventArgs> ListSalaryCodeUpdateSettingsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SavePrSalaryCodeUpdateSettingCompletedEventArgs> SavePrSalaryCodeUpdateSettingCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DeletePrSalaryCodeUpdateSettingCompletedEventArgs> DeletePrSalaryCodeUpdateSettingCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveListPrSalariesTransactionsCompletedEventArgs> SaveListPrSalariesTransactionsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListHrVacationsAbsentHolyDayCompletedEventArgs> ListHrVacationsAbsentHolyDayCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetRepReportsSettingDCompletedEventArgs> GetRepReportsSettingDCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveRepSettingDCompletedEventArgs> SaveRepSettingDCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveRepSettingMCompletedEventArgs> SaveRepSettingMCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetRepSettingMCompletedEventArgs> GetRepSettingMCompleted;
        
        /// <remarks/>
        public event System.EventHandler<FindAccountByAccIdCompletedEventArgs> FindAccountByAccIdCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAccVoucherVoucherDVCompletedEventArgs> GetAccVoucherVoucherDVCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAllSalaryCodes0CompletedEventArgs> GetAllSalaryCodes0Completed;
        
        /// <remarks/>
        public event System.EventHandler<ListOTWSalaryRepCompletedEventArgs> ListOTWSalaryRepCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SavePrSalaryMonthPayedCompletedEventArgs> SavePrSalaryMonthPayedCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetPrSalaryMonthPayedCompletedEventArgs> GetPrSalaryMonthPayedCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DeletePrSalaryMonthPayedCompletedEventArgs> DeletePrSalaryMonthPayedCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListPrSalaryMonthPayedCompletedEventArgs> ListPrSalaryMonthPayedCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListPrOtherAddDeductsHistoryCompletedEventArgs> ListPrOtherAddDeductsHistoryCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetPrSpecialSettingCompletedEventArgs> GetPrSpecialSettingCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ReadExcelFileCompletedEventArgs> ReadExcelFileCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetEmployeeByNumCompletedEventArgs> GetEmployeeByNumCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListHolydaysCompletedEventArgs> ListHolydaysCompleted;
        
        /// <remarks/>
        public event System.EventHandler<FindVacationWeekCompletedEventArgs> FindVacationWeekCompleted;
        
        /// <remarks/>
        public event System.EventHandler<UpdateSalaryAmountByExcelCompletedEventArgs> UpdateSalaryAmountByExcelCompleted;
        
        /// <remarks/>
        public event System.EventHandler<UpdateEmp_OT_PercentsCompletedEventArgs> UpdateEmp_OT_PercentsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<CreateSalaryVoucherDetCompletedEventArgs> CreateSalaryVoucherDetCompleted;
        
        /// <remarks/>
        public event System.EventHandler<CreateEmpBankVchrCompletedEventArgs> CreateEmpBankVchrCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TestIfExistRepMainCompletedEventArgs> TestIfExistRepMainCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetSalaryCodesAmountsAndSumCompletedEventArgs> GetSalaryCodesAmountsAndSumCompleted;
        
        /// <remarks/>
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetSalaryMonthCodesCompletedEventArgs> GetSalaryMonthCodesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetSalaryMonthlyListCompletedEventArgs> GetSalaryMonthlyListCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListSalaryBanksCompletedEventArgs> ListSalaryBanksCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListOvertimeBanksCompletedEventArgs> ListOvertimeBanksCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetPrSalariesTransactionsByEmpIdDateCompletedEventArgs> GetPrSalariesTransactionsByEmpIdDateCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetPrSalariesTransactionsByEmpIdDate1CompletedEventArgs> GetPrSalariesTransactionsByEmpIdDate1Completed;
        
        /// <remarks/>
        public event System.EventHandler<SaveSalaryTransactionCompletedEventArgs> SaveSalaryTransactionCompleted;
        
        /// <remarks/>
        public event System.EventHandler<UpdatePrSalariesTransactionCompletedEventArgs> UpdatePrSalariesTransactionCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetPrSalariesTransactionsByEmpIdSalryCodeIdCompletedEventArgs> GetPrSalariesTransactionsByEmpIdSalryCodeIdCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetPrSalariesTransactionsByEmpIdDate2CompletedEventArgs> GetPrSalariesTransactionsByEmpIdDate2Completed;
        
        /// <remarks/>
        public event System.EventHandler<DeleteSalaryTransCompletedEventArgs> DeleteSalaryTransCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetPrSalaryMonthsBySalaryTransIdCompletedEventArgs> GetPrSalaryMonthsBySalaryTransIdCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetPrSalaryMonthsByEmpIdMonthYearCompletedEventArgs> GetPrSalaryMonthsByEmpIdMonthYearCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetPrSalaryMonthsYearsByEmpIdCompletedEventArgs> GetPrSalaryMonthsYearsByEmpIdCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetPrSalaryMonthsBySalaryMonthIdMonthYearCompletedEventArgs> GetPrSalaryMonthsBySalaryMonthIdMonthYearCompleted;
        
        /// <remarks/>
        public event System.EventHandler<calculatesalaryWMultiDepsCompletedEventArgs> calculatesalaryWMultiDepsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetMinMaxEmpNumCompletedEventArgs> GetMinMaxEmpNumCompleted;
        
        /// <remarks/>
        public event System.EventHandler<calculateSalaryCompletedEventArgs> calculateSalaryCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> calculatesalaryOTCompleted;
        
        /// <remarks/>
        public event System.EventHandler<calculatesalaryOTOtherDeductCompletedEventArgs> calculatesalaryOTOtherDeductCompleted;
        
        /// <remarks/>
        public event System.EventHandler<UpdateSocialFromEmployeesCompletedEventArgs> UpdateSocialFromEmployeesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteSocialSecurityCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAllSocialSecurityCompletedEventArgs> GetAllSocialSecurityCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveSocialSecurityListCompletedEventArgs> SaveSocialSecurityListCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveSocialSecurityCompletedEventArgs> SaveSocialSecurityCompleted;
        
        /// <remarks/>
        public event System.EventHandler<FindSocialSecurityCompletedEventArgs> FindSocialSecurityCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAllSalaryStairCompletedEventArgs> GetAllSalaryStairCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAllSalaryStairDCompletedEventArgs> GetAllSalaryStairDCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveSalaryStairCompletedEventArgs> SaveSalaryStairCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveSalaryStairDCompletedEventArgs> SaveSalaryStairDCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DeleteSalaryStairDCompletedEventArgs> DeleteSalaryStairDCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DeleteSalaryStairCompletedEventArgs> DeleteSalaryStairCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveSalaryStairDDCompletedEventArgs> SaveSalaryStairDDCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DeleteSalaryStairDDCompletedEventArgs> DeleteSalaryStairDDCompleted;
        
        /// <remarks/>
        public event System.EventHandler<UpdateSalaryStairDDCompletedEventArgs> UpdateSalaryStairDDCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAllSalaryStairDDCompletedEventArgs> GetAllSalaryStairDDCompleted;
        
        /// <remarks/>
        public event System.EventHandler<CreateNewStairDDCompletedEventArgs> CreateNewStairDDCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetStairClassCompletedEventArgs> GetStairClassCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetStairDegreeCompletedEventArgs> GetStairDegreeCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TestAllEmployeesCompletedEventArgs> TestAllEmployeesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TestAllEmployeesForOTCompletedEventArgs> TestAllEmployeesForOTCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveTaxSettingCompletedEventArgs> SaveTaxSettingCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveTaxSalaryAmountCompletedEventArgs> SaveTaxSalaryAmountCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DeleteTaxSalaryAmountCompletedEventArgs> DeleteTaxSalaryAmountCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAllTaxSettingsCompletedEventArgs> GetAllTaxSettingsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAllTaxSalaryAmountsCompletedEventArgs> GetAllTaxSalaryAmountsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAllSalaryCodesCompletedEventArgs> GetAllSalaryCodesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveSalaryCodeCompletedEventArgs> SaveSalaryCodeCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveSalaryCodeWithAccCompletedEventArgs> SaveSalaryCodeWithAccCompleted;
        
        /// <remarks/>
        public event System.EventHandler<IsSalaryCodeHasTransCompletedEventArgs> IsSalaryCodeHasTransCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveSalaryVoucherSettingCompletedEventArgs> SaveSalaryVoucherSettingCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetSalaryVoucherSettingsCompletedEventArgs> GetSalaryVoucherSettingsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<CreateSalaryVoucherCompletedEventArgs> CreateSalaryVoucherCompleted;
        
        /// <remarks/>
        public event System.EventHandler<CreateSalaryVoucherCompReqCompletedEventArgs> CreateSalaryVoucherCompReqCompleted;
        
        /// <remarks/>
        public event System.EventHandler<IsSalaryVoucherExistCompletedEventArgs> IsSalaryVoucherExistCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetCloseMonthCompletedEventArgs> GetCloseMonthCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveCloseMonthCompletedEventArgs> SaveCloseMonthCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DeleteCloseMonthCompletedEventArgs> DeleteCloseMonthCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAllCloseMonthsCompletedEventArgs> GetAllCloseMonthsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetMinMaxCompletedEventArgs> GetMinMaxCompleted;
        
        /// <remarks/>
        public event System.EventHandler<AllSalaryMonthRepCompletedEventArgs> AllSalaryMonthRepCompleted;
        
        /// <remarks/>
        public event System.EventHandler<FindSalaryMonthCompletedEventArgs> FindSalaryMonthCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListBasicSalaryCompletedEventArgs> ListBasicSalaryCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SavePrOtherAddDeductsCompletedEventArgs> SavePrOtherAddDeductsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveListPrOtherAddDeductsCompletedEventArgs> SaveListPrOtherAddDeductsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DeleteListPrOtherAddDeductsCompletedEventArgs> DeleteListPrOtherAddDeductsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DeletePrOtherAddDeductsCompletedEventArgs> DeletePrOtherAddDeductsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListAllPrOtherAddDeductsCompletedEventArgs> ListAllPrOtherAddDeductsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListOvertimeRepCompletedEventArgs> ListOvertimeRepCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveSalaryCodeTypesCompletedEventArgs> SaveSalaryCodeTypesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListSalaryCodeTypesCompletedEventArgs> ListSalaryCodeTypesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListSalaryCodeTypes2CompletedEventArgs> ListSalaryCodeTypes2Completed;
        
        /// <remarks/>
        public event System.EventHandler<FindCompanyClaimFlagCompletedEventArgs> FindCompanyClaimFlagCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SavePrSpecialSettingCompletedEventArgs> SavePrSpecialSettingCompleted;
        
        /// <remarks/>
        public event System.EventHandler<FindPrSpecialSettingCompletedEventArgs> FindPrSpecialSettingCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListSalaryCodesCompletedEventArgs> ListSalaryCodesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<LoadSalaryCodeAccCompletedEventArgs> LoadSalaryCodeAccCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DeleteFromSalaryMonthCompletedEventArgs> DeleteFromSalaryMonthCompleted;
        
        /// <remarks/>
        public event System.EventHandler<FindAccountByAccNumCompletedEventArgs> FindAccountByAccNumCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListEmployeesForYearMonthCompletedEventArgs> ListEmployeesForYearMonthCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListDepartmentsMissedCompletedEventArgs> ListDepartmentsMissedCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListSCIDepMissedCompletedEventArgs> ListSCIDepMissedCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListSalaryCodeMissedCompletedEventArgs> ListSalaryCodeMissedCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListSalaryDepMissedCompletedEventArgs> ListSalaryDepMissedCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginDeleteSalaryCode(decimal salaryCodeId, System.AsyncCallback callback, object asyncState) {
            // Explicit interface implementation, so this Begin method is hidden from the class's
            // public members and is reachable only through a svcSalaryTransaction reference. It
            // forwards salaryCodeId unchanged to the channel. The callback receives the
            // IAsyncResult that must later be passed to EndDeleteSalaryCode.
            return base.Channel.BeginDeleteSalaryCode(salaryCodeId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcSalaryTransaction.EndDeleteSalaryCode(System.IAsyncResult result) {
            // Completes the call started by the Begin method and returns the service's bool reply.
            // A fault or communication failure surfaces here as an exception, which InvokeAsync
            // reports as the Error of the completed event rather than letting it escape.
            return base.Channel.EndDeleteSalaryCode(result);
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate signature that InvokeAsync calls. Its inValues
        /// is exactly the array built in DeleteSalaryCodeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteSalaryCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the boxed salaryCodeId. Unboxing requires the exact type decimal, so
            // an int stored in the array would throw InvalidCastException here even though int
            // converts to decimal elsewhere.
            decimal salaryCodeId = ((decimal)(inValues[0]));
            // Casting this to the interface is what makes the explicitly implemented Begin method
            // callable from inside the class.
            return ((svcSalaryTransaction)(this)).BeginDeleteSalaryCode(salaryCodeId, callback, asyncState);
        }
        
        private object[] OnEndDeleteSalaryCode(System.IAsyncResult result) {
            // Adapter with the EndOperationDelegate signature; InvokeAsync calls it with the
            // IAsyncResult of the finished call.
            bool retVal = ((svcSalaryTransaction)(this)).EndDeleteSalaryCode(result);
            // The bool reply is boxed into a one-element array. This array becomes e.Results in
            // OnDeleteSalaryCodeCompleted, so the reply sits at index 0.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts once the call ends. Its state is
        /// the InvokeAsyncCompletedEventArgs that InvokeAsync built from the OnEnd result or the
        /// caught error.
        /// </summary>
        private void OnDeleteSalaryCodeCompleted(object state) {
            // With no subscriber, the outcome is discarded without any report, including a failure
            // carried in Error. Subscribe before calling DeleteSalaryCodeAsync to see the result.
            if ((this.DeleteSalaryCodeCompleted != null)) {
                // The cast holds only because InvokeAsync supplies that type as the state.
                // Invoking this method directly with another object would throw.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState into the operation's own args
                // type so handlers get a typed result. UserState is the object given to the Async
                // overload, which lets one handler tell overlapping calls apart.
                this.DeleteSalaryCodeCompleted(this, new DeleteSalaryCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteSalaryCodeAsync(decimal salaryCodeId) {
            // Convenience overload that passes a null user state. Handlers cannot distinguish
            // concurrent calls made through this overload.
            this.DeleteSalaryCodeAsync(salaryCodeId, null);
        }
        
        /// <remarks/>
        public void DeleteSalaryCodeAsync(decimal salaryCodeId, object userState) {
            // The three delegates are created on the first call and reused on every later one, so
            // repeated calls allocate no new delegate objects. Each null check is independent, and
            // all three end up set after the first call.
            if ((this.onBeginDeleteSalaryCodeDelegate == null)) {
                this.onBeginDeleteSalaryCodeDelegate = new BeginOperationDelegate(this.OnBeginDeleteSalaryCode);
            }
            if ((this.onEndDeleteSalaryCodeDelegate == null)) {
                this.onEndDeleteSalaryCodeDelegate = new EndOperationDelegate(this.OnEndDeleteSalaryCode);
            }
            if ((this.onDeleteSalaryCodeCompletedDelegate == null)) {
                this.onDeleteSalaryCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteSalaryCodeCompleted);
            }
            // The element order in this array must match the indexes read in
            // OnBeginDeleteSalaryCode; here the single element is salaryCodeId at index 0. The
            // method returns without waiting, and the reply arrives only through the
            // DeleteSalaryCodeCompleted event.
            base.InvokeAsync(this.onBeginDeleteSalaryCodeDelegate, new object[] {
                        salaryCodeId}, this.onEndDeleteSalaryCodeDelegate, this.onDeleteSalaryCodeCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginSalaryToInvoice(int vYear, int vMonth, System.Nullable<decimal> vDepId, System.AsyncCallback callback, object asyncState) {
            // Forwards year, month and the optional department id unchanged to the channel. The
            // reply is a string, later obtained through EndSalaryToInvoice.
            return base.Channel.BeginSalaryToInvoice(vYear, vMonth, vDepId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcSalaryTransaction.EndSalaryToInvoice(System.IAsyncResult result) {
            // Returns the string reply of the finished call; errors raised here reach handlers
            // through the event's Error property.
            return base.Channel.EndSalaryToInvoice(result);
        }
        
        /// <summary>
        /// Unpacks three arguments in the order SalaryToInvoiceAsync stored them: vYear at index 0,
        /// vMonth at index 1 and vDepId at index 2.
        /// </summary>
        private System.IAsyncResult OnBeginSalaryToInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vYear = ((int)(inValues[0]));
            int vMonth = ((int)(inValues[1]));
            // A missing department is stored in the array as a null reference. Casting null to
            // Nullable<decimal> yields an empty value instead of throwing, so a call without a
            // department reaches the service as null.
            System.Nullable<decimal> vDepId = ((System.Nullable<decimal>)(inValues[2]));
            return ((svcSalaryTransaction)(this)).BeginSalaryToInvoice(vYear, vMonth, vDepId, callback, asyncState);
        }
        
        private object[] OnEndSalaryToInvoice(System.IAsyncResult result) {
            // The string reply is wrapped in a one-element array that becomes the event's Results.
            // A null string from the service stays null at index 0.
            string retVal = ((svcSalaryTransaction)(this)).EndSalaryToInvoice(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for SalaryToInvoice; as with the other operations, a missing handler
        /// means the reply and any error are dropped.
        /// </summary>
        private void OnSalaryToInvoiceCompleted(object state) {
            if ((this.SalaryToInvoiceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SalaryToInvoiceCompleted(this, new SalaryToInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SalaryToInvoiceAsync(int vYear, int vMonth, System.Nullable<decimal> vDepId) {
            // Overload without a user state; handlers receive null as UserState.
            this.SalaryToInvoiceAsync(vYear, vMonth, vDepId, null);
        }
        
        /// <remarks/>
        public void SalaryToInvoiceAsync(int vYear, int vMonth, System.Nullable<decimal> vDepId, object userState) {
            // Lazy delegate creation as in DeleteSalaryCodeAsync. Each operation has its own
            // cached set, so callbacks of different operations never mix.
            if ((this.onBeginSalaryToInvoiceDelegate == null)) {
                this.onBeginSalaryToInvoiceDelegate = new BeginOperationDelegate(this.OnBeginSalaryToInvoice);
            }
            if ((this.onEndSalaryToInvoiceDelegate == null)) {
                this.onEndSalaryToInvoiceDelegate = new EndOperationDelegate(this.OnEndSalaryToInvoice);
            }
            if ((this.onSalaryToInvoiceCompletedDelegate == null)) {
                this.onSalaryToInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSalaryToInvoiceCompleted);
            }
            // For example, SalaryToInvoiceAsync(5, 3, null) stores {5, 3, null}.
            // OnBeginSalaryToInvoice reads these back as vYear 5, vMonth 3 and an empty vDepId,
            // then sends all three to the channel.
            base.InvokeAsync(this.onBeginSalaryToInvoiceDelegate, new object[] {
                        vYear,
                        vMonth,
                        vDepId}, this.onEndSalaryToInvoiceDelegate, this.onSalaryToInvoiceCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginTestDouplicateOT(int vYear, int vMonth, System.AsyncCallback callback, object asyncState) {
            // Sends only year and month to the channel; the reply is a string returned by
            // EndTestDouplicateOT.
            return base.Channel.BeginTestDouplicateOT(vYear, vMonth, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcSalaryTransaction.EndTestDouplicateOT(System.IAsyncResult result) {
            // Ends the call and yields the string reply, or throws the call's failure for
            // InvokeAsync to report as the event Error.
            return base.Channel.EndTestDouplicateOT(result);
        }
        
        /// <summary>
        /// Two-element argument layout: vYear at index 0 and vMonth at index 1. Both are int, so
        /// swapping them in TestDouplicateOTAsync would still unbox cleanly and would silently
        /// exchange year and month.
        /// </summary>
        private System.IAsyncResult OnBeginTestDouplicateOT(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vYear = ((int)(inValues[0]));
            int vMonth = ((int)(inValues[1]));
            return ((svcSalaryTransaction)(this)).BeginTestDouplicateOT(vYear, vMonth, callback, asyncState);
        }
        
        private object[] OnEndTestDouplicateOT(System.IAsyncResult result) {
            // Wraps the string reply as the sole element of the event's Results.
            string retVal = ((svcSalaryTransaction)(this)).EndTestDouplicateOT(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises TestDouplicateOTCompleted from the posted completion; with no subscriber the
        /// result is lost.
        /// </summary>
        private void OnTestDouplicateOTCompleted(object state) {
            if ((this.TestDouplicateOTCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.TestDouplicateOTCompleted(this, new TestDouplicateOTCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void TestDouplicateOTAsync(int vYear, int vMonth) {
            // Forwards with a null user state.
            this.TestDouplicateOTAsync(vYear, vMonth, null);
        }
        
        /// <remarks/>
        public void TestDouplicateOTAsync(int vYear, int vMonth, object userState) {
            // Creates the three cached delegates for this operation on first use only.
            if ((this.onBeginTestDouplicateOTDelegate == null)) {
                this.onBeginTestDouplicateOTDelegate = new BeginOperationDelegate(this.OnBeginTestDouplicateOT);
            }
            if ((this.onEndTestDouplicateOTDelegate == null)) {
                this.onEndTestDouplicateOTDelegate = new EndOperationDelegate(this.OnEndTestDouplicateOT);
            }
            if ((this.onTestDouplicateOTCompletedDelegate == null)) {
                this.onTestDouplicateOTCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTestDouplicateOTCompleted);
            }
            // Array order vYear then vMonth must match the indexes in OnBeginTestDouplicateOT.
            base.InvokeAsync(this.onBeginTestDouplicateOTDelegate, new object[] {
                        vYear,
                        vMonth}, this.onEndTestDouplicateOTDelegate, this.onTestDouplicateOTCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginSaveListPrSalaryMonth(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryMonth> ListPrSalaryMonth, System.AsyncCallback callback, object asyncState) {
            // Passes the PrSalaryMonth collection reference to the channel as is. This class does
            // not inspect or validate the items, so a null or empty collection is forwarded
            // unchanged.
            return base.Channel.BeginSaveListPrSalaryMonth(ListPrSalaryMonth, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcSalaryTransaction.EndSaveListPrSalaryMonth(System.IAsyncResult result) {
            // Returns the bool reply of the save; a failure of the call surfaces here as an
            // exception.
            return base.Channel.EndSaveListPrSalaryMonth(result);
        }
        
        private System.IAsyncResult OnBeginSaveListPrSalaryMonth(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast must name the exact generic type. An array holding a List or any other
            // collection type would throw InvalidCastException here, although the compiler would
            // accept it in the array built by SaveListPrSalaryMonthAsync.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryMonth> ListPrSalaryMonth = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryMonth>)(inValues[0]));
            return ((svcSalaryTransaction)(this)).BeginSaveListPrSalaryMonth(ListPrSalaryMonth, callback, asyncState);
        }
        
        private object[] OnEndSaveListPrSalaryMonth(System.IAsyncResult result) {
            // The bool reply is boxed and placed at index 0 of the event's Results.
            bool retVal = ((svcSalaryTransaction)(this)).EndSaveListPrSalaryMonth(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that raises SaveListPrSalaryMonthCompleted when at least one handler
        /// is attached.
        /// </summary>
        private void OnSaveListPrSalaryMonthCompleted(object state) {
            if ((this.SaveListPrSalaryMonthCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveListPrSalaryMonthCompleted(this, new SaveListPrSalaryMonthCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveListPrSalaryMonthAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryMonth> ListPrSalaryMonth) {
            // Overload that leaves the user state null.
            this.SaveListPrSalaryMonthAsync(ListPrSalaryMonth, null);
        }
        
        /// <remarks/>
        public void SaveListPrSalaryMonthAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryMonth> ListPrSalaryMonth, object userState) {
            // Lazily creates and then reuses this operation's begin, end and completion delegates.
            if ((this.onBeginSaveListPrSalaryMonthDelegate == null)) {
                this.onBeginSaveListPrSalaryMonthDelegate = new BeginOperationDelegate(this.OnBeginSaveListPrSalaryMonth);
            }
            if ((this.onEndSaveListPrSalaryMonthDelegate == null)) {
                this.onEndSaveListPrSalaryMonthDelegate = new EndOperationDelegate(this.OnEndSaveListPrSalaryMonth);
            }
            if ((this.onSaveListPrSalaryMonthCompletedDelegate == null)) {
                this.onSaveListPrSalaryMonthCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveListPrSalaryMonthCompleted);
            }
            // The collection is the single element at index 0, matching the read in
            // OnBeginSaveListPrSalaryMonth.
            base.InvokeAsync(this.onBeginSaveListPrSalaryMonthDelegate, new object[] {
                        ListPrSalaryMonth}, this.onEndSaveListPrSalaryMonthDelegate, this.onSaveListPrSalaryMonthCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginListAllEmployees(string vWhere, string vOrder, System.AsyncCallback callback, object asyncState) {
            // Forwards the vWhere and vOrder strings to the channel without change. Their meaning
            // is decided by the service, not by this class.
            return base.Channel.BeginListAllEmployees(vWhere, vOrder, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees> svcSalaryTransaction.EndListAllEmployees(System.IAsyncResult result) {
            // Returns the employees as an ObservableCollection of HrEmployees. That type raises
            // change notifications, so the result can be bound to Silverlight list controls
            // directly.
            return base.Channel.EndListAllEmployees(result);
        }
    }
}

#pragma warning restore 1591

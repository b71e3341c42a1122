/*
 * Client-side proxy calls for a salary transaction service, each exposed two ways: Begin/End
 * methods that forward straight to the WCF channel, and an event-based XxxAsync method. XxxAsync
 * creates and caches three delegates on first use, packs its arguments into an object array and
 * hands everything to ClientBase.InvokeAsync. The begin delegate unpacks that array by position
 * and calls the explicit Begin method. The end delegate calls the explicit End method and wraps
 * the reply in a one-element array. The completed callback turns the InvokeAsyncCompletedEventArgs
 * into a typed argument and raises the operation's Completed event, so the array order built in
 * XxxAsync must match the indexes read in its OnBegin method.
 */
namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    /// <remarks/>
    public partial class svcSalaryTransactionClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>, RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction {
        /// <remarks/>
        public void GetPrSalaryMonthsBySalaryTransIdAsync(decimal salaryTransId, object userState) {
            // The begin delegate is created only on the first call and kept in an instance field,
            // so later calls reuse the same delegate instead of allocating a new one each time.
            if ((this.onBeginGetPrSalaryMonthsBySalaryTransIdDelegate == null)) {
                this.onBeginGetPrSalaryMonthsBySalaryTransIdDelegate = new BeginOperationDelegate(this.OnBeginGetPrSalaryMonthsBySalaryTransId);
            }
            // The end delegate is cached in the same way; InvokeAsync calls it once the channel
            // reports that the request has finished, and it turns the channel reply into an object
            // array.
            if ((this.onEndGetPrSalaryMonthsBySalaryTransIdDelegate == null)) {
                this.onEndGetPrSalaryMonthsBySalaryTransIdDelegate = new EndOperationDelegate(this.OnEndGetPrSalaryMonthsBySalaryTransId);
            }
            // The completion callback is a SendOrPostCallback, the delegate type InvokeAsync uses
            // to post completion back through the synchronization context rather than run it on
            // the I/O thread.
            if ((this.onGetPrSalaryMonthsBySalaryTransIdCompletedDelegate == null)) {
                this.onGetPrSalaryMonthsBySalaryTransIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrSalaryMonthsBySalaryTransIdCompleted);
            }
            // The single salaryTransId goes in at index 0 of the argument array, so the matching
            // begin handler must read it from that index; userState travels with the call and
            // returns unchanged in the event arguments.
            base.InvokeAsync(this.onBeginGetPrSalaryMonthsBySalaryTransIdDelegate, new object[] {salaryTransId}, this.onEndGetPrSalaryMonthsBySalaryTransIdDelegate, this.onGetPrSalaryMonthsBySalaryTransIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation, so this overload is reachable only through an
        /// svcSalaryTransaction reference; the attribute hides it from normal IntelliSense so
        /// callers see the event-based Async method first.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginGetPrSalaryMonthsByEmpIdMonthYear(decimal empId, int salaryMonth, int salaryYear, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrSalaryMonthsByEmpIdMonthYear(empId, salaryMonth, salaryYear, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks or completes on the IAsyncResult returned by the matching Begin call and yields
        /// the collection of PrSalaryMonth_O items sent back by the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalaryMonth_O> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndGetPrSalaryMonthsByEmpIdMonthYear(System.IAsyncResult result) {
            return base.Channel.EndGetPrSalaryMonthsByEmpIdMonthYear(result);
        }
        
        /// <summary>
        /// Runs inside InvokeAsync; inValues is the array built by
        /// GetPrSalaryMonthsByEmpIdMonthYearAsync, so index 0 is the employee id, index 1 the month
        /// and index 2 the year.
        /// </summary>
        private System.IAsyncResult OnBeginGetPrSalaryMonthsByEmpIdMonthYear(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Each cast unboxes to the exact declared type; this holds because the typed Async
            // overload boxed a decimal and two ints in that same order.
            decimal empId = ((decimal)(inValues[0]));
            int salaryMonth = ((int)(inValues[1]));
            int salaryYear = ((int)(inValues[2]));
            // Casting this to the service interface is what reaches the explicit Begin
            // implementation above, which in turn calls the channel.
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginGetPrSalaryMonthsByEmpIdMonthYear(empId, salaryMonth, salaryYear, callback, asyncState);
        }
        
        /// <summary>
        /// Called with the same IAsyncResult the begin handler returned; any fault from the channel
        /// surfaces here, and InvokeAsync passes it on as Error in the completion state.
        /// </summary>
        private object[] OnEndGetPrSalaryMonthsByEmpIdMonthYear(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalaryMonth_O> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndGetPrSalaryMonthsByEmpIdMonthYear(result);
            // The reply is wrapped as the only element, so the typed event arguments read it back
            // from Results at index 0.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// state is always the InvokeAsyncCompletedEventArgs built by InvokeAsync, carrying
        /// Results, Error, Cancelled and the caller's userState.
        /// </summary>
        private void OnGetPrSalaryMonthsByEmpIdMonthYearCompleted(object state) {
            // With no subscriber the result is simply dropped: the call still runs on the server
            // but nothing in the client sees the outcome.
            if ((this.GetPrSalaryMonthsByEmpIdMonthYearCompleted != null)) {
                // The cast is done only after a subscriber is found, so no typed arguments are
                // built when nobody is listening.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // event arguments, which give subscribers typed access to the returned collection.
                this.GetPrSalaryMonthsByEmpIdMonthYearCompleted(this, new GetPrSalaryMonthsByEmpIdMonthYearCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetPrSalaryMonthsByEmpIdMonthYearAsync(decimal empId, int salaryMonth, int salaryYear) {
            // Convenience overload that passes a null userState, so handlers cannot tell
            // concurrent calls of this operation apart by their state.
            this.GetPrSalaryMonthsByEmpIdMonthYearAsync(empId, salaryMonth, salaryYear, null);
        }
        
        /// <remarks/>
        public void GetPrSalaryMonthsByEmpIdMonthYearAsync(decimal empId, int salaryMonth, int salaryYear, object userState) {
            // Same lazy delegate caching as the other operations; each operation keeps its own
            // three fields, so delegates are never shared between operations.
            if ((this.onBeginGetPrSalaryMonthsByEmpIdMonthYearDelegate == null)) {
                this.onBeginGetPrSalaryMonthsByEmpIdMonthYearDelegate = new BeginOperationDelegate(this.OnBeginGetPrSalaryMonthsByEmpIdMonthYear);
            }
            if ((this.onEndGetPrSalaryMonthsByEmpIdMonthYearDelegate == null)) {
                this.onEndGetPrSalaryMonthsByEmpIdMonthYearDelegate = new EndOperationDelegate(this.OnEndGetPrSalaryMonthsByEmpIdMonthYear);
            }
            if ((this.onGetPrSalaryMonthsByEmpIdMonthYearCompletedDelegate == null)) {
                this.onGetPrSalaryMonthsByEmpIdMonthYearCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrSalaryMonthsByEmpIdMonthYearCompleted);
            }
            // Example: GetPrSalaryMonthsByEmpIdMonthYearAsync(7m, 3, y) builds {7m, 3, y}, and
            // OnBeginGetPrSalaryMonthsByEmpIdMonthYear reads empId 7 from index 0, month 3 from
            // index 1 and year y from index 2.
            base.InvokeAsync(this.onBeginGetPrSalaryMonthsByEmpIdMonthYearDelegate, new object[] {
                        empId,
                        salaryMonth,
                        salaryYear}, this.onEndGetPrSalaryMonthsByEmpIdMonthYearDelegate, this.onGetPrSalaryMonthsByEmpIdMonthYearCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the employee id straight to the channel's Begin method without any local
        /// checks.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginGetPrSalaryMonthsYearsByEmpId(decimal empId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrSalaryMonthsYearsByEmpId(empId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same PrSalaryMonth_O collection type as the other month queries, taken from
        /// the channel's End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalaryMonth_O> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndGetPrSalaryMonthsYearsByEmpId(System.IAsyncResult result) {
            return base.Channel.EndGetPrSalaryMonthsYearsByEmpId(result);
        }
        
        /// <summary>
        /// Only one argument is expected here, so inValues must hold a boxed decimal at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetPrSalaryMonthsYearsByEmpId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal empId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginGetPrSalaryMonthsYearsByEmpId(empId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the collection returned by the End method so it can travel through InvokeAsync as
        /// the single result.
        /// </summary>
        private object[] OnEndGetPrSalaryMonthsYearsByEmpId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalaryMonth_O> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndGetPrSalaryMonthsYearsByEmpId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetPrSalaryMonthsYearsByEmpIdCompleted only when a handler is attached, passing
        /// along any error or cancellation.
        /// </summary>
        private void OnGetPrSalaryMonthsYearsByEmpIdCompleted(object state) {
            if ((this.GetPrSalaryMonthsYearsByEmpIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPrSalaryMonthsYearsByEmpIdCompleted(this, new GetPrSalaryMonthsYearsByEmpIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetPrSalaryMonthsYearsByEmpIdAsync(decimal empId) {
            // Starts the call with no userState attached.
            this.GetPrSalaryMonthsYearsByEmpIdAsync(empId, null);
        }
        
        /// <remarks/>
        public void GetPrSalaryMonthsYearsByEmpIdAsync(decimal empId, object userState) {
            // The three delegates for this operation are built once and then reused on later
            // calls.
            if ((this.onBeginGetPrSalaryMonthsYearsByEmpIdDelegate == null)) {
                this.onBeginGetPrSalaryMonthsYearsByEmpIdDelegate = new BeginOperationDelegate(this.OnBeginGetPrSalaryMonthsYearsByEmpId);
            }
            if ((this.onEndGetPrSalaryMonthsYearsByEmpIdDelegate == null)) {
                this.onEndGetPrSalaryMonthsYearsByEmpIdDelegate = new EndOperationDelegate(this.OnEndGetPrSalaryMonthsYearsByEmpId);
            }
            if ((this.onGetPrSalaryMonthsYearsByEmpIdCompletedDelegate == null)) {
                this.onGetPrSalaryMonthsYearsByEmpIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrSalaryMonthsYearsByEmpIdCompleted);
            }
            // The one-element array must stay in step with OnBeginGetPrSalaryMonthsYearsByEmpId,
            // which reads only index 0.
            base.InvokeAsync(this.onBeginGetPrSalaryMonthsYearsByEmpIdDelegate, new object[] {
                        empId}, this.onEndGetPrSalaryMonthsYearsByEmpIdDelegate, this.onGetPrSalaryMonthsYearsByEmpIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// salaryTransId is Nullable&lt;decimal&gt;, so a call without an id is passed to the
        /// service as no value rather than as zero.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginGetPrSalaryMonthsBySalaryMonthIdMonthYear(System.Nullable<decimal> salaryTransId, int beginMonth, int beginYear, int endMonth, int endYear, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrSalaryMonthsBySalaryMonthIdMonthYear(salaryTransId, beginMonth, beginYear, endMonth, endYear, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the range query and returns whatever PrSalaryMonth_O collection the channel
        /// deserialized.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalaryMonth_O> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndGetPrSalaryMonthsBySalaryMonthIdMonthYear(System.IAsyncResult result) {
            return base.Channel.EndGetPrSalaryMonthsBySalaryMonthIdMonthYear(result);
        }
        
        /// <summary>
        /// Reads five positional values: the optional id at 0, then begin month and year at 1 and
        /// 2, then end month and year at 3 and 4.
        /// </summary>
        private System.IAsyncResult OnBeginGetPrSalaryMonthsBySalaryMonthIdMonthYear(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null Nullable<decimal> is boxed as a plain null, and casting that null back to
            // Nullable<decimal> gives an empty value instead of throwing, so a missing id survives
            // the object array.
            System.Nullable<decimal> salaryTransId = ((System.Nullable<decimal>)(inValues[0]));
            int beginMonth = ((int)(inValues[1]));
            int beginYear = ((int)(inValues[2]));
            int endMonth = ((int)(inValues[3]));
            int endYear = ((int)(inValues[4]));
            // Passes the begin and end pairs on in the same order they were read; swapping any two
            // indexes here would silently send a different range to the service.
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginGetPrSalaryMonthsBySalaryMonthIdMonthYear(salaryTransId, beginMonth, beginYear, endMonth, endYear, callback, asyncState);
        }
        
        /// <summary>
        /// The result array has one slot, read later as the typed result of the range query.
        /// </summary>
        private object[] OnEndGetPrSalaryMonthsBySalaryMonthIdMonthYear(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalaryMonth_O> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndGetPrSalaryMonthsBySalaryMonthIdMonthYear(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds GetPrSalaryMonthsBySalaryMonthIdMonthYearCompletedEventArgs from the completion
        /// state and raises the event if any handler is attached.
        /// </summary>
        private void OnGetPrSalaryMonthsBySalaryMonthIdMonthYearCompleted(object state) {
            if ((this.GetPrSalaryMonthsBySalaryMonthIdMonthYearCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPrSalaryMonthsBySalaryMonthIdMonthYearCompleted(this, new GetPrSalaryMonthsBySalaryMonthIdMonthYearCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetPrSalaryMonthsBySalaryMonthIdMonthYearAsync(System.Nullable<decimal> salaryTransId, int beginMonth, int beginYear, int endMonth, int endYear) {
            // Overload without userState; it forwards all five range values unchanged.
            this.GetPrSalaryMonthsBySalaryMonthIdMonthYearAsync(salaryTransId, beginMonth, beginYear, endMonth, endYear, null);
        }
        
        /// <remarks/>
        public void GetPrSalaryMonthsBySalaryMonthIdMonthYearAsync(System.Nullable<decimal> salaryTransId, int beginMonth, int beginYear, int endMonth, int endYear, object userState) {
            // The delegate fields for this operation are filled once, on the first call.
            if ((this.onBeginGetPrSalaryMonthsBySalaryMonthIdMonthYearDelegate == null)) {
                this.onBeginGetPrSalaryMonthsBySalaryMonthIdMonthYearDelegate = new BeginOperationDelegate(this.OnBeginGetPrSalaryMonthsBySalaryMonthIdMonthYear);
            }
            if ((this.onEndGetPrSalaryMonthsBySalaryMonthIdMonthYearDelegate == null)) {
                this.onEndGetPrSalaryMonthsBySalaryMonthIdMonthYearDelegate = new EndOperationDelegate(this.OnEndGetPrSalaryMonthsBySalaryMonthIdMonthYear);
            }
            if ((this.onGetPrSalaryMonthsBySalaryMonthIdMonthYearCompletedDelegate == null)) {
                this.onGetPrSalaryMonthsBySalaryMonthIdMonthYearCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrSalaryMonthsBySalaryMonthIdMonthYearCompleted);
            }
            // Array order is id, beginMonth, beginYear, endMonth, endYear, matching indexes 0 to 4
            // in OnBeginGetPrSalaryMonthsBySalaryMonthIdMonthYear.
            base.InvokeAsync(this.onBeginGetPrSalaryMonthsBySalaryMonthIdMonthYearDelegate, new object[] {
                        salaryTransId,
                        beginMonth,
                        beginYear,
                        endMonth,
                        endYear}, this.onEndGetPrSalaryMonthsBySalaryMonthIdMonthYearDelegate, this.onGetPrSalaryMonthsBySalaryMonthIdMonthYearCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the two employee-number strings, the month, the year and the optional
        /// department id to the channel as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BegincalculatesalaryWMultiDeps(string vEmpNum1, string vEmpNum2, int salaryMonth, int salaryYear, System.Nullable<decimal> vDepId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalculatesalaryWMultiDeps(vEmpNum1, vEmpNum2, salaryMonth, salaryYear, vDepId, callback, asyncState);
        }
        
        /// <summary>
        /// The service reports its outcome as a bool, which the end handler passes on as the single
        /// result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndcalculatesalaryWMultiDeps(System.IAsyncResult result) {
            return base.Channel.EndcalculatesalaryWMultiDeps(result);
        }
        
        /// <summary>
        /// Indexes 0 and 1 hold the two employee-number strings; a null string unboxes to null
        /// without error, so it reaches the service unchanged.
        /// </summary>
        private System.IAsyncResult OnBegincalculatesalaryWMultiDeps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vEmpNum1 = ((string)(inValues[0]));
            string vEmpNum2 = ((string)(inValues[1]));
            int salaryMonth = ((int)(inValues[2]));
            int salaryYear = ((int)(inValues[3]));
            // Index 4 is the optional department id; a null value stays null after the cast.
            System.Nullable<decimal> vDepId = ((System.Nullable<decimal>)(inValues[4]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BegincalculatesalaryWMultiDeps(vEmpNum1, vEmpNum2, salaryMonth, salaryYear, vDepId, callback, asyncState);
        }
        
        /// <summary>
        /// The boolean is boxed into a one-element array so it can pass through InvokeAsync like
        /// the collection results of the other calls.
        /// </summary>
        private object[] OnEndcalculatesalaryWMultiDeps(System.IAsyncResult result) {
            bool retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndcalculatesalaryWMultiDeps(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises calculatesalaryWMultiDepsCompleted with typed arguments that expose the returned
        /// bool; Error is set instead when the End call threw.
        /// </summary>
        private void OncalculatesalaryWMultiDepsCompleted(object state) {
            if ((this.calculatesalaryWMultiDepsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.calculatesalaryWMultiDepsCompleted(this, new calculatesalaryWMultiDepsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void calculatesalaryWMultiDepsAsync(string vEmpNum1, string vEmpNum2, int salaryMonth, int salaryYear, System.Nullable<decimal> vDepId) {
            // Starts the calculation with no userState attached.
            this.calculatesalaryWMultiDepsAsync(vEmpNum1, vEmpNum2, salaryMonth, salaryYear, vDepId, null);
        }
        
        /// <remarks/>
        public void calculatesalaryWMultiDepsAsync(string vEmpNum1, string vEmpNum2, int salaryMonth, int salaryYear, System.Nullable<decimal> vDepId, object userState) {
            // Lazily creates and caches the begin, end and completion delegates for this
            // operation.
            if ((this.onBegincalculatesalaryWMultiDepsDelegate == null)) {
                this.onBegincalculatesalaryWMultiDepsDelegate = new BeginOperationDelegate(this.OnBegincalculatesalaryWMultiDeps);
            }
            if ((this.onEndcalculatesalaryWMultiDepsDelegate == null)) {
                this.onEndcalculatesalaryWMultiDepsDelegate = new EndOperationDelegate(this.OnEndcalculatesalaryWMultiDeps);
            }
            if ((this.oncalculatesalaryWMultiDepsCompletedDelegate == null)) {
                this.oncalculatesalaryWMultiDepsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalculatesalaryWMultiDepsCompleted);
            }
            // Five values, in the order the begin handler reads them: employee numbers at 0 and 1,
            // month at 2, year at 3, department id at 4.
            base.InvokeAsync(this.onBegincalculatesalaryWMultiDepsDelegate, new object[] {
                        vEmpNum1,
                        vEmpNum2,
                        salaryMonth,
                        salaryYear,
                        vDepId}, this.onEndcalculatesalaryWMultiDepsDelegate, this.oncalculatesalaryWMultiDepsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The parameter order here is department id, year, month, with year before month, unlike
        /// the other calls in this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginGetMinMaxEmpNum(decimal vDepId, int salaryYear, int salaryMonth, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMinMaxEmpNum(vDepId, salaryYear, salaryMonth, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a collection of HrEmployees_O rather than salary-month entries.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndGetMinMaxEmpNum(System.IAsyncResult result) {
            return base.Channel.EndGetMinMaxEmpNum(result);
        }
        
        /// <summary>
        /// Reads year from index 1 and month from index 2, the same year-before-month order that
        /// GetMinMaxEmpNumAsync uses when it builds the array.
        /// </summary>
        private System.IAsyncResult OnBeginGetMinMaxEmpNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // vDepId is a plain decimal here, not nullable, so index 0 must always hold a boxed
            // decimal value.
            decimal vDepId = ((decimal)(inValues[0]));
            int salaryYear = ((int)(inValues[1]));
            int salaryMonth = ((int)(inValues[2]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginGetMinMaxEmpNum(vDepId, salaryYear, salaryMonth, callback, asyncState);
        }
        
        /// <summary>
        /// The employee collection becomes the single element of the result array.
        /// </summary>
        private object[] OnEndGetMinMaxEmpNum(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndGetMinMaxEmpNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMinMaxEmpNumCompleted with the employee collection, or with the error if the
        /// call failed.
        /// </summary>
        private void OnGetMinMaxEmpNumCompleted(object state) {
            if ((this.GetMinMaxEmpNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMinMaxEmpNumCompleted(this, new GetMinMaxEmpNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMinMaxEmpNumAsync(decimal vDepId, int salaryYear, int salaryMonth) {
            // Passes a null userState; year still comes before month in the forwarded call.
            this.GetMinMaxEmpNumAsync(vDepId, salaryYear, salaryMonth, null);
        }
        
        /// <remarks/>
        public void GetMinMaxEmpNumAsync(decimal vDepId, int salaryYear, int salaryMonth, object userState) {
            // The delegates for this operation are built once per client instance and then reused.
            if ((this.onBeginGetMinMaxEmpNumDelegate == null)) {
                this.onBeginGetMinMaxEmpNumDelegate = new BeginOperationDelegate(this.OnBeginGetMinMaxEmpNum);
            }
            if ((this.onEndGetMinMaxEmpNumDelegate == null)) {
                this.onEndGetMinMaxEmpNumDelegate = new EndOperationDelegate(this.OnEndGetMinMaxEmpNum);
            }
            if ((this.onGetMinMaxEmpNumCompletedDelegate == null)) {
                this.onGetMinMaxEmpNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMinMaxEmpNumCompleted);
            }
            // Example: GetMinMaxEmpNumAsync(d, y, 3) builds {d, y, 3}, so OnBeginGetMinMaxEmpNum
            // reads year y from index 1 and month 3 from index 2; building the array in month-year
            // order would swap them.
            base.InvokeAsync(this.onBeginGetMinMaxEmpNumDelegate, new object[] {
                        vDepId,
                        salaryYear,
                        salaryMonth}, this.onEndGetMinMaxEmpNumDelegate, this.onGetMinMaxEmpNumCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Like the multi-department calculation, but with an extra non-nullable branch id after
        /// the optional department id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BegincalculateSalary(string vEmpNum1, string vEmpNum2, int salaryMonth, int salaryYear, System.Nullable<decimal> vDepId, decimal vBranchId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalculateSalary(vEmpNum1, vEmpNum2, salaryMonth, salaryYear, vDepId, vBranchId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the calculation and returns the bool reported by the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndcalculateSalary(System.IAsyncResult result) {
            return base.Channel.EndcalculateSalary(result);
        }
        
        /// <summary>
        /// Reads six positional values: two employee-number strings, month, year, the optional
        /// department id and the branch id.
        /// </summary>
        private System.IAsyncResult OnBegincalculateSalary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vEmpNum1 = ((string)(inValues[0]));
            string vEmpNum2 = ((string)(inValues[1]));
            int salaryMonth = ((int)(inValues[2]));
            int salaryYear = ((int)(inValues[3]));
            System.Nullable<decimal> vDepId = ((System.Nullable<decimal>)(inValues[4]));
            // The branch id at index 5 is a plain decimal, so the array must always carry a boxed
            // decimal in that slot.
            decimal vBranchId = ((decimal)(inValues[5]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BegincalculateSalary(vEmpNum1, vEmpNum2, salaryMonth, salaryYear, vDepId, vBranchId, callback, asyncState);
        }
        
        /// <summary>
        /// The bool result is wrapped for InvokeAsync in the same way as the other calculations.
        /// </summary>
        private object[] OnEndcalculateSalary(System.IAsyncResult result) {
            bool retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndcalculateSalary(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises calculateSalaryCompleted only when a handler is attached, copying results, error,
        /// cancellation and userState.
        /// </summary>
        private void OncalculateSalaryCompleted(object state) {
            if ((this.calculateSalaryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.calculateSalaryCompleted(this, new calculateSalaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void calculateSalaryAsync(string vEmpNum1, string vEmpNum2, int salaryMonth, int salaryYear, System.Nullable<decimal> vDepId, decimal vBranchId) {
            // Starts the call with no userState; all six values are forwarded unchanged.
            this.calculateSalaryAsync(vEmpNum1, vEmpNum2, salaryMonth, salaryYear, vDepId, vBranchId, null);
        }
        
        /// <remarks/>
        public void calculateSalaryAsync(string vEmpNum1, string vEmpNum2, int salaryMonth, int salaryYear, System.Nullable<decimal> vDepId, decimal vBranchId, object userState) {
            // The three delegates are created on the first call and reused after that.
            if ((this.onBegincalculateSalaryDelegate == null)) {
                this.onBegincalculateSalaryDelegate = new BeginOperationDelegate(this.OnBegincalculateSalary);
            }
            if ((this.onEndcalculateSalaryDelegate == null)) {
                this.onEndcalculateSalaryDelegate = new EndOperationDelegate(this.OnEndcalculateSalary);
            }
            if ((this.oncalculateSalaryCompletedDelegate == null)) {
                this.oncalculateSalaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalculateSalaryCompleted);
            }
            // The six values go in the same order OnBegincalculateSalary reads them, ending with
            // vDepId at index 4 and vBranchId at index 5.
            base.InvokeAsync(this.onBegincalculateSalaryDelegate, new object[] {
                        vEmpNum1,
                        vEmpNum2,
                        salaryMonth,
                        salaryYear,
                        vDepId,
                        vBranchId}, this.onEndcalculateSalaryDelegate, this.oncalculateSalaryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes only month and year and forwards them to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BegincalculatesalaryOT(int salaryMonth, int salaryYear, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalculatesalaryOT(salaryMonth, salaryYear, callback, asyncState);
        }
        
        /// <summary>
        /// This End method returns void, so the operation gives the client no result value, only
        /// success or an error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndcalculatesalaryOT(System.IAsyncResult result) {
            // Still has to be called so the channel finishes the call and throws any fault it
            // received.
            base.Channel.EndcalculatesalaryOT(result);
        }
        
        /// <summary>
        /// Month at index 0 and year at index 1, matching the array built in
        /// calculatesalaryOTAsync.
        /// </summary>
        private System.IAsyncResult OnBegincalculatesalaryOT(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int salaryMonth = ((int)(inValues[0]));
            int salaryYear = ((int)(inValues[1]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BegincalculatesalaryOT(salaryMonth, salaryYear, callback, asyncState);
        }
        
        /// <summary>
        /// Calls End only to complete the call and surface errors, since the operation has no
        /// return value.
        /// </summary>
        private object[] OnEndcalculatesalaryOT(System.IAsyncResult result) {
            ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndcalculatesalaryOT(result);
            // Returns null because no value comes back; the completion handler therefore never
            // reads Results.
            return null;
        }
        
        /// <summary>
        /// Unlike the other completion handlers, this one does not need a typed result class.
        /// </summary>
        private void OncalculatesalaryOTCompleted(object state) {
            if ((this.calculatesalaryOTCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Uses the plain AsyncCompletedEventArgs, so subscribers see only Error, Cancelled
                // and UserState.
                this.calculatesalaryOTCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void calculatesalaryOTAsync(int salaryMonth, int salaryYear) {
            // Starts the call with a null userState.
            this.calculatesalaryOTAsync(salaryMonth, salaryYear, null);
        }
        
        /// <remarks/>
        public void calculatesalaryOTAsync(int salaryMonth, int salaryYear, object userState) {
            // The delegates are built once and cached in this operation's own fields.
            if ((this.onBegincalculatesalaryOTDelegate == null)) {
                this.onBegincalculatesalaryOTDelegate = new BeginOperationDelegate(this.OnBegincalculatesalaryOT);
            }
            if ((this.onEndcalculatesalaryOTDelegate == null)) {
                this.onEndcalculatesalaryOTDelegate = new EndOperationDelegate(this.OnEndcalculatesalaryOT);
            }
            if ((this.oncalculatesalaryOTCompletedDelegate == null)) {
                this.oncalculatesalaryOTCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalculatesalaryOTCompleted);
            }
            // Two values in month then year order, read back at indexes 0 and 1.
            base.InvokeAsync(this.onBegincalculatesalaryOTDelegate, new object[] {
                        salaryMonth,
                        salaryYear}, this.onEndcalculatesalaryOTDelegate, this.oncalculatesalaryOTCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Shares the month and year inputs of calculatesalaryOT, but its End method returns a
        /// bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BegincalculatesalaryOTOtherDeduct(int salaryMonth, int salaryYear, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalculatesalaryOTOtherDeduct(salaryMonth, salaryYear, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the boolean result from the channel after the call completes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndcalculatesalaryOTOtherDeduct(System.IAsyncResult result) {
            return base.Channel.EndcalculatesalaryOTOtherDeduct(result);
        }
        
        /// <summary>
        /// Unpacks month and year from indexes 0 and 1 and starts the channel call.
        /// </summary>
        private System.IAsyncResult OnBegincalculatesalaryOTOtherDeduct(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int salaryMonth = ((int)(inValues[0]));
            int salaryYear = ((int)(inValues[1]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BegincalculatesalaryOTOtherDeduct(salaryMonth, salaryYear, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool into a one-element array so the typed event arguments can expose it.
        /// </summary>
        private object[] OnEndcalculatesalaryOTOtherDeduct(System.IAsyncResult result) {
            bool retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndcalculatesalaryOTOtherDeduct(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises calculatesalaryOTOtherDeductCompleted with typed arguments that carry the bool
        /// result, when a handler is attached.
        /// </summary>
        private void OncalculatesalaryOTOtherDeductCompleted(object state) {
            if ((this.calculatesalaryOTOtherDeductCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The typed arguments are built from the same four pieces of completion state as
                // every other operation here.
                this.calculatesalaryOTOtherDeductCompleted(this, new calculatesalaryOTOtherDeductCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void calculatesalaryOTOtherDeductAsync(int salaryMonth, int salaryYear) {
            // Convenience overload that forwards month and year with a null userState to the
            // overload that takes one.
            this.calculatesalaryOTOtherDeductAsync(salaryMonth, salaryYear, null);
        }
    }
}

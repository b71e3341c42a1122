/*
 * Client-side operations for a salary-transaction service, each exposed in the event-based
 * asynchronous style that ClientBase provides. Every public XAsync method creates and caches three
 * delegates on first use, then hands its arguments to InvokeAsync as a positional object array.
 * The base class calls the OnBeginX delegate, which unpacks that array and starts the call through
 * the explicit Begin interface member, which forwards to the channel; when the reply arrives,
 * OnEndX wraps the End result in a one-element array. The base class then posts OnXCompleted
 * through the synchronization context captured at the call, and that raises the matching Completed
 * event. Compiler warning CS1591 for missing XML documentation is turned off here and restored at
 * the end.
 */
#pragma warning disable 1591

namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    public partial class svcSalaryTransactionClient : System.ServiceModel.ClientBase<svcSalaryTransaction>, svcSalaryTransaction {
        /// <summary>
        /// Starts the overtime-bank listing. Year, month and the nullable bank id go to the service
        /// in that order, and userState comes back unchanged in the completion arguments so the
        /// caller can tell overlapping calls apart.
        /// </summary>
        public void ListOvertimeBanksAsync(int vYear, int vMonth, System.Nullable<decimal> vBankId, object userState) {
            // Each of the three delegates is built only on the first call and then kept in its
            // field, so later calls reuse the same instances and allocate no new ones.
            if ((this.onBeginListOvertimeBanksDelegate == null)) {
                this.onBeginListOvertimeBanksDelegate = new BeginOperationDelegate(this.OnBeginListOvertimeBanks);
            }
            if ((this.onEndListOvertimeBanksDelegate == null)) {
                this.onEndListOvertimeBanksDelegate = new EndOperationDelegate(this.OnEndListOvertimeBanks);
            }
            if ((this.onListOvertimeBanksCompletedDelegate == null)) {
                this.onListOvertimeBanksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListOvertimeBanksCompleted);
            }
            // The array order year, month, bank id is a contract with the begin delegate, which
            // reads its values back by index; reordering either side would pass values into the
            // wrong parameters.
            base.InvokeAsync(this.onBeginListOvertimeBanksDelegate, new object[] {
                        vYear,
                        vMonth,
                        vBankId}, this.onEndListOvertimeBanksDelegate, this.onListOvertimeBanksCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit interface member that only forwards to the channel. Marking it Advanced can
        /// hide it from code completion, which points callers to the event-based XAsync methods
        /// instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginGetPrSalariesTransactionsByEmpIdDate(System.Nullable<decimal> vEmpId, string dateFrom, string dateTo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrSalariesTransactionsByEmpIdDate(vEmpId, dateFrom, dateTo, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call started by the matching Begin member and returns the collection from
        /// the channel; any fault raised by the service call surfaces here as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> svcSalaryTransaction.EndGetPrSalariesTransactionsByEmpIdDate(System.IAsyncResult result) {
            return base.Channel.EndGetPrSalariesTransactionsByEmpIdDate(result);
        }
        /// <summary>
        /// Callback run by InvokeAsync. It rebuilds typed arguments from the array by position:
        /// index 0 is the employee id, 1 the start date and 2 the end date, exactly as
        /// GetPrSalariesTransactionsByEmpIdDateAsync packed them.
        /// </summary>
        private System.IAsyncResult OnBeginGetPrSalariesTransactionsByEmpIdDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vEmpId = ((System.Nullable<decimal>)(inValues[0]));
            string dateFrom = ((string)(inValues[1]));
            string dateTo = ((string)(inValues[2]));
            // The cast to the interface is needed because Begin and End are explicit interface
            // implementations and cannot be called through the class type itself.
            return ((svcSalaryTransaction)(this)).BeginGetPrSalariesTransactionsByEmpIdDate(vEmpId, dateFrom, dateTo, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single return value in an array because InvokeAsync stores whatever this
        /// returns as the Results of the completion arguments; an exception thrown by End is caught
        /// by the base class and reported as Error instead.
        /// </summary>
        private object[] OnEndGetPrSalariesTransactionsByEmpIdDate(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> retVal = ((svcSalaryTransaction)(this)).EndGetPrSalariesTransactionsByEmpIdDate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured synchronization context after the call finishes and turns the
        /// general completion arguments into the operation-specific event arguments.
        /// </summary>
        private void OnGetPrSalariesTransactionsByEmpIdDateCompleted(object state) {
            // With no subscribers the result, including any error, is dropped without notice, so a
            // handler must be attached before the call finishes to see its outcome.
            if ((this.GetPrSalariesTransactionsByEmpIdDateCompleted != null)) {
                // The state is always the InvokeAsyncCompletedEventArgs built by the base class,
                // so this cast holds for every completion routed here.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPrSalariesTransactionsByEmpIdDateCompleted(this, new GetPrSalariesTransactionsByEmpIdDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes null as userState, so handlers receive null for
        /// UserState.
        /// </summary>
        public void GetPrSalariesTransactionsByEmpIdDateAsync(System.Nullable<decimal> vEmpId, string dateFrom, string dateTo) {
            this.GetPrSalariesTransactionsByEmpIdDateAsync(vEmpId, dateFrom, dateTo, null);
        }
        
        /// <summary>
        /// The dates travel as strings; nothing here parses or checks them, so their format is
        /// whatever the service accepts.
        /// </summary>
        public void GetPrSalariesTransactionsByEmpIdDateAsync(System.Nullable<decimal> vEmpId, string dateFrom, string dateTo, object userState) {
            if ((this.onBeginGetPrSalariesTransactionsByEmpIdDateDelegate == null)) {
                this.onBeginGetPrSalariesTransactionsByEmpIdDateDelegate = new BeginOperationDelegate(this.OnBeginGetPrSalariesTransactionsByEmpIdDate);
            }
            if ((this.onEndGetPrSalariesTransactionsByEmpIdDateDelegate == null)) {
                this.onEndGetPrSalariesTransactionsByEmpIdDateDelegate = new EndOperationDelegate(this.OnEndGetPrSalariesTransactionsByEmpIdDate);
            }
            if ((this.onGetPrSalariesTransactionsByEmpIdDateCompletedDelegate == null)) {
                this.onGetPrSalariesTransactionsByEmpIdDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrSalariesTransactionsByEmpIdDateCompleted);
            }
            // Packs employee id, start date and end date at indexes 0, 1 and 2, the positions
            // OnBeginGetPrSalariesTransactionsByEmpIdDate reads.
            base.InvokeAsync(this.onBeginGetPrSalariesTransactionsByEmpIdDateDelegate, new object[] {
                        vEmpId,
                        dateFrom,
                        dateTo}, this.onEndGetPrSalariesTransactionsByEmpIdDateDelegate, this.onGetPrSalariesTransactionsByEmpIdDateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the three-argument date query, this variant sends only the employee id and its
        /// End member returns a collection of PrSalariesTransactions_O rather than
        /// PrSalariesTransactions.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginGetPrSalariesTransactionsByEmpIdDate1(System.Nullable<decimal> vEmpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrSalariesTransactionsByEmpIdDate1(vEmpId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalariesTransactions_O> svcSalaryTransaction.EndGetPrSalariesTransactionsByEmpIdDate1(System.IAsyncResult result) {
            return base.Channel.EndGetPrSalariesTransactionsByEmpIdDate1(result);
        }
        /// <summary>
        /// Only index 0 is read. A null employee id arrives as a null array element, and casting
        /// null to Nullable&lt;decimal&gt; yields a value without HasValue rather than throwing.
        /// </summary>
        private System.IAsyncResult OnBeginGetPrSalariesTransactionsByEmpIdDate1(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vEmpId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcSalaryTransaction)(this)).BeginGetPrSalariesTransactionsByEmpIdDate1(vEmpId, callback, asyncState);
        }
        
        /// <summary>
        /// The collection type placed in the result array here differs from the other date queries,
        /// so handlers of this event work with PrSalariesTransactions_O items.
        /// </summary>
        private object[] OnEndGetPrSalariesTransactionsByEmpIdDate1(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalariesTransactions_O> retVal = ((svcSalaryTransaction)(this)).EndGetPrSalariesTransactionsByEmpIdDate1(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetPrSalariesTransactionsByEmpIdDate1Completed only when a handler is attached;
        /// otherwise the fetched collection is discarded.
        /// </summary>
        private void OnGetPrSalariesTransactionsByEmpIdDate1Completed(object state) {
            if ((this.GetPrSalariesTransactionsByEmpIdDate1Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPrSalariesTransactionsByEmpIdDate1Completed(this, new GetPrSalariesTransactionsByEmpIdDate1CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument overload with userState set to null.
        /// </summary>
        public void GetPrSalariesTransactionsByEmpIdDate1Async(System.Nullable<decimal> vEmpId) {
            this.GetPrSalariesTransactionsByEmpIdDate1Async(vEmpId, null);
        }
        
        /// <summary>
        /// Follows the same lazy delegate setup as the other operations, using its own three fields
        /// so that operations never share delegates.
        /// </summary>
        public void GetPrSalariesTransactionsByEmpIdDate1Async(System.Nullable<decimal> vEmpId, object userState) {
            if ((this.onBeginGetPrSalariesTransactionsByEmpIdDate1Delegate == null)) {
                this.onBeginGetPrSalariesTransactionsByEmpIdDate1Delegate = new BeginOperationDelegate(this.OnBeginGetPrSalariesTransactionsByEmpIdDate1);
            }
            if ((this.onEndGetPrSalariesTransactionsByEmpIdDate1Delegate == null)) {
                this.onEndGetPrSalariesTransactionsByEmpIdDate1Delegate = new EndOperationDelegate(this.OnEndGetPrSalariesTransactionsByEmpIdDate1);
            }
            if ((this.onGetPrSalariesTransactionsByEmpIdDate1CompletedDelegate == null)) {
                this.onGetPrSalariesTransactionsByEmpIdDate1CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrSalariesTransactionsByEmpIdDate1Completed);
            }
            // The one-element array must line up with the single read at index 0 in
            // OnBeginGetPrSalariesTransactionsByEmpIdDate1.
            base.InvokeAsync(this.onBeginGetPrSalariesTransactionsByEmpIdDate1Delegate, new object[] {
                        vEmpId}, this.onEndGetPrSalariesTransactionsByEmpIdDate1Delegate, this.onGetPrSalariesTransactionsByEmpIdDate1CompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the whole transaction entity to the service in one call; the End member returns a
        /// nullable decimal produced by the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginSaveSalaryTransaction(RENVAREX.Entities.PR.PrSalariesTransactions vPrSalariesTransaction, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveSalaryTransaction(vPrSalariesTransaction, callback, asyncState);
        }
        
        /// <summary>
        /// The nullable decimal comes straight from the channel and is passed on without any check,
        /// so handlers must cope with a null value themselves.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcSalaryTransaction.EndSaveSalaryTransaction(System.IAsyncResult result) {
            return base.Channel.EndSaveSalaryTransaction(result);
        }
        /// <summary>
        /// Casts index 0 back to the entity type; a null entity stays null and is forwarded as is.
        /// </summary>
        private System.IAsyncResult OnBeginSaveSalaryTransaction(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.PR.PrSalariesTransactions vPrSalariesTransaction = ((RENVAREX.Entities.PR.PrSalariesTransactions)(inValues[0]));
            return ((svcSalaryTransaction)(this)).BeginSaveSalaryTransaction(vPrSalariesTransaction, callback, asyncState);
        }
        
        /// <summary>
        /// Even a null result becomes a one-element array holding null, so Results always has one
        /// entry when End succeeds.
        /// </summary>
        private object[] OnEndSaveSalaryTransaction(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcSalaryTransaction)(this)).EndSaveSalaryTransaction(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds SaveSalaryTransactionCompletedEventArgs from the base arguments; when End failed,
        /// Error is set and the results array is not produced by this operation.
        /// </summary>
        private void OnSaveSalaryTransactionCompleted(object state) {
            if ((this.SaveSalaryTransactionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveSalaryTransactionCompleted(this, new SaveSalaryTransactionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that saves without a user state.
        /// </summary>
        public void SaveSalaryTransactionAsync(RENVAREX.Entities.PR.PrSalariesTransactions vPrSalariesTransaction) {
            this.SaveSalaryTransactionAsync(vPrSalariesTransaction, null);
        }
        
        /// <summary>
        /// Caches the begin, end and completion delegates for saving, then starts the call with the
        /// entity as the only positional argument.
        /// </summary>
        public void SaveSalaryTransactionAsync(RENVAREX.Entities.PR.PrSalariesTransactions vPrSalariesTransaction, object userState) {
            if ((this.onBeginSaveSalaryTransactionDelegate == null)) {
                this.onBeginSaveSalaryTransactionDelegate = new BeginOperationDelegate(this.OnBeginSaveSalaryTransaction);
            }
            if ((this.onEndSaveSalaryTransactionDelegate == null)) {
                this.onEndSaveSalaryTransactionDelegate = new EndOperationDelegate(this.OnEndSaveSalaryTransaction);
            }
            if ((this.onSaveSalaryTransactionCompletedDelegate == null)) {
                this.onSaveSalaryTransactionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSalaryTransactionCompleted);
            }
            base.InvokeAsync(this.onBeginSaveSalaryTransactionDelegate, new object[] {
                        vPrSalariesTransaction}, this.onEndSaveSalaryTransactionDelegate, this.onSaveSalaryTransactionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Update counterpart of the save operation: same entity parameter type and nullable
        /// decimal result, but a separate service operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginUpdatePrSalariesTransaction(RENVAREX.Entities.PR.PrSalariesTransactions vPrSalariesTransaction, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdatePrSalariesTransaction(vPrSalariesTransaction, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcSalaryTransaction.EndUpdatePrSalariesTransaction(System.IAsyncResult result) {
            return base.Channel.EndUpdatePrSalariesTransaction(result);
        }
        /// <summary>
        /// Reads the entity from index 0, matching the single-element array built in
        /// UpdatePrSalariesTransactionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginUpdatePrSalariesTransaction(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.PR.PrSalariesTransactions vPrSalariesTransaction = ((RENVAREX.Entities.PR.PrSalariesTransactions)(inValues[0]));
            return ((svcSalaryTransaction)(this)).BeginUpdatePrSalariesTransaction(vPrSalariesTransaction, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the nullable decimal from the service so it reaches the event as the single
        /// element of Results.
        /// </summary>
        private object[] OnEndUpdatePrSalariesTransaction(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcSalaryTransaction)(this)).EndUpdatePrSalariesTransaction(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards results, error, cancellation flag and user state unchanged into the
        /// update-specific event arguments.
        /// </summary>
        private void OnUpdatePrSalariesTransactionCompleted(object state) {
            if ((this.UpdatePrSalariesTransactionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdatePrSalariesTransactionCompleted(this, new UpdatePrSalariesTransactionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts an update with userState set to null.
        /// </summary>
        public void UpdatePrSalariesTransactionAsync(RENVAREX.Entities.PR.PrSalariesTransactions vPrSalariesTransaction) {
            this.UpdatePrSalariesTransactionAsync(vPrSalariesTransaction, null);
        }
        
        /// <summary>
        /// Two update calls may be in flight at once; only userState lets the single
        /// UpdatePrSalariesTransactionCompleted handler know which call finished.
        /// </summary>
        public void UpdatePrSalariesTransactionAsync(RENVAREX.Entities.PR.PrSalariesTransactions vPrSalariesTransaction, object userState) {
            if ((this.onBeginUpdatePrSalariesTransactionDelegate == null)) {
                this.onBeginUpdatePrSalariesTransactionDelegate = new BeginOperationDelegate(this.OnBeginUpdatePrSalariesTransaction);
            }
            if ((this.onEndUpdatePrSalariesTransactionDelegate == null)) {
                this.onEndUpdatePrSalariesTransactionDelegate = new EndOperationDelegate(this.OnEndUpdatePrSalariesTransaction);
            }
            if ((this.onUpdatePrSalariesTransactionCompletedDelegate == null)) {
                this.onUpdatePrSalariesTransactionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdatePrSalariesTransactionCompleted);
            }
            base.InvokeAsync(this.onBeginUpdatePrSalariesTransactionDelegate, new object[] {
                        vPrSalariesTransaction}, this.onEndUpdatePrSalariesTransactionDelegate, this.onUpdatePrSalariesTransactionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Query by employee id and salary code id, both nullable, returning PrSalariesTransactions
        /// items.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginGetPrSalariesTransactionsByEmpIdSalryCodeId(System.Nullable<decimal> empId, System.Nullable<decimal> salaryCodeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrSalariesTransactionsByEmpIdSalryCodeId(empId, salaryCodeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> svcSalaryTransaction.EndGetPrSalariesTransactionsByEmpIdSalryCodeId(System.IAsyncResult result) {
            return base.Channel.EndGetPrSalariesTransactionsByEmpIdSalryCodeId(result);
        }
        /// <summary>
        /// Index 0 is the employee id and index 1 the salary code id; swapping the order in the
        /// caller's array would filter by the wrong values without any error.
        /// </summary>
        private System.IAsyncResult OnBeginGetPrSalariesTransactionsByEmpIdSalryCodeId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> empId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> salaryCodeId = ((System.Nullable<decimal>)(inValues[1]));
            return ((svcSalaryTransaction)(this)).BeginGetPrSalariesTransactionsByEmpIdSalryCodeId(empId, salaryCodeId, callback, asyncState);
        }
        
        private object[] OnEndGetPrSalariesTransactionsByEmpIdSalryCodeId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> retVal = ((svcSalaryTransaction)(this)).EndGetPrSalariesTransactionsByEmpIdSalryCodeId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the event for the employee and salary code query only when a handler is attached.
        /// </summary>
        private void OnGetPrSalariesTransactionsByEmpIdSalryCodeIdCompleted(object state) {
            if ((this.GetPrSalariesTransactionsByEmpIdSalryCodeIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPrSalariesTransactionsByEmpIdSalryCodeIdCompleted(this, new GetPrSalariesTransactionsByEmpIdSalryCodeIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPrSalariesTransactionsByEmpIdSalryCodeIdAsync(System.Nullable<decimal> empId, System.Nullable<decimal> salaryCodeId) {
            this.GetPrSalariesTransactionsByEmpIdSalryCodeIdAsync(empId, salaryCodeId, null);
        }
        
        /// <summary>
        /// Uses its own cached delegates, then packs employee id before salary code id for the
        /// begin callback.
        /// </summary>
        public void GetPrSalariesTransactionsByEmpIdSalryCodeIdAsync(System.Nullable<decimal> empId, System.Nullable<decimal> salaryCodeId, object userState) {
            if ((this.onBeginGetPrSalariesTransactionsByEmpIdSalryCodeIdDelegate == null)) {
                this.onBeginGetPrSalariesTransactionsByEmpIdSalryCodeIdDelegate = new BeginOperationDelegate(this.OnBeginGetPrSalariesTransactionsByEmpIdSalryCodeId);
            }
            if ((this.onEndGetPrSalariesTransactionsByEmpIdSalryCodeIdDelegate == null)) {
                this.onEndGetPrSalariesTransactionsByEmpIdSalryCodeIdDelegate = new EndOperationDelegate(this.OnEndGetPrSalariesTransactionsByEmpIdSalryCodeId);
            }
            if ((this.onGetPrSalariesTransactionsByEmpIdSalryCodeIdCompletedDelegate == null)) {
                this.onGetPrSalariesTransactionsByEmpIdSalryCodeIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrSalariesTransactionsByEmpIdSalryCodeIdCompleted);
            }
            // Two values travel in this array, matching the two reads in
            // OnBeginGetPrSalariesTransactionsByEmpIdSalryCodeId.
            base.InvokeAsync(this.onBeginGetPrSalariesTransactionsByEmpIdSalryCodeIdDelegate, new object[] {
                        empId,
                        salaryCodeId}, this.onEndGetPrSalariesTransactionsByEmpIdSalryCodeIdDelegate, this.onGetPrSalariesTransactionsByEmpIdSalryCodeIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Second three-argument date query; its parameters and PrSalariesTransactions result match
        /// the first one, but it calls a separate service operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginGetPrSalariesTransactionsByEmpIdDate2(System.Nullable<decimal> empId, string dateFrom, string dateTo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrSalariesTransactionsByEmpIdDate2(empId, dateFrom, dateTo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> svcSalaryTransaction.EndGetPrSalariesTransactionsByEmpIdDate2(System.IAsyncResult result) {
            return base.Channel.EndGetPrSalariesTransactionsByEmpIdDate2(result);
        }
        /// <summary>
        /// Unpacks employee id, start date and end date from indexes 0, 1 and 2 in the same layout
        /// as the first date query.
        /// </summary>
        private System.IAsyncResult OnBeginGetPrSalariesTransactionsByEmpIdDate2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> empId = ((System.Nullable<decimal>)(inValues[0]));
            string dateFrom = ((string)(inValues[1]));
            string dateTo = ((string)(inValues[2]));
            return ((svcSalaryTransaction)(this)).BeginGetPrSalariesTransactionsByEmpIdDate2(empId, dateFrom, dateTo, callback, asyncState);
        }
        
        /// <summary>
        /// Stores the returned collection as the single element of Results.
        /// </summary>
        private object[] OnEndGetPrSalariesTransactionsByEmpIdDate2(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> retVal = ((svcSalaryTransaction)(this)).EndGetPrSalariesTransactionsByEmpIdDate2(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetPrSalariesTransactionsByEmpIdDate2Completed with the collected results when a
        /// handler is attached.
        /// </summary>
        private void OnGetPrSalariesTransactionsByEmpIdDate2Completed(object state) {
            if ((this.GetPrSalariesTransactionsByEmpIdDate2Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPrSalariesTransactionsByEmpIdDate2Completed(this, new GetPrSalariesTransactionsByEmpIdDate2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPrSalariesTransactionsByEmpIdDate2Async(System.Nullable<decimal> empId, string dateFrom, string dateTo) {
            this.GetPrSalariesTransactionsByEmpIdDate2Async(empId, dateFrom, dateTo, null);
        }
        
        /// <summary>
        /// Caches this operation's delegates and packs its three arguments in the order the begin
        /// callback expects.
        /// </summary>
        public void GetPrSalariesTransactionsByEmpIdDate2Async(System.Nullable<decimal> empId, string dateFrom, string dateTo, object userState) {
            if ((this.onBeginGetPrSalariesTransactionsByEmpIdDate2Delegate == null)) {
                this.onBeginGetPrSalariesTransactionsByEmpIdDate2Delegate = new BeginOperationDelegate(this.OnBeginGetPrSalariesTransactionsByEmpIdDate2);
            }
            if ((this.onEndGetPrSalariesTransactionsByEmpIdDate2Delegate == null)) {
                this.onEndGetPrSalariesTransactionsByEmpIdDate2Delegate = new EndOperationDelegate(this.OnEndGetPrSalariesTransactionsByEmpIdDate2);
            }
            if ((this.onGetPrSalariesTransactionsByEmpIdDate2CompletedDelegate == null)) {
                this.onGetPrSalariesTransactionsByEmpIdDate2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrSalariesTransactionsByEmpIdDate2Completed);
            }
            base.InvokeAsync(this.onBeginGetPrSalariesTransactionsByEmpIdDate2Delegate, new object[] {
                        empId,
                        dateFrom,
                        dateTo}, this.onEndGetPrSalariesTransactionsByEmpIdDate2Delegate, this.onGetPrSalariesTransactionsByEmpIdDate2CompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletion takes a non-nullable decimal id, so a value must always be supplied, unlike the
        /// nullable ids of the queries.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginDeleteSalaryTrans(decimal salaryTransId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteSalaryTrans(salaryTransId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcSalaryTransaction.EndDeleteSalaryTrans(System.IAsyncResult result) {
            return base.Channel.EndDeleteSalaryTrans(result);
        }
        private System.IAsyncResult OnBeginDeleteSalaryTrans(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing with a decimal cast works because DeleteSalaryTransAsync always boxes a
            // decimal; a boxed value of any other type, or null, would throw InvalidCastException
            // or NullReferenceException here.
            decimal salaryTransId = ((decimal)(inValues[0]));
            return ((svcSalaryTransaction)(this)).BeginDeleteSalaryTrans(salaryTransId, callback, asyncState);
        }
        
        /// <summary>
        /// Passes on the nullable decimal returned by the service for the delete as the only
        /// element of Results.
        /// </summary>
        private object[] OnEndDeleteSalaryTrans(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcSalaryTransaction)(this)).EndDeleteSalaryTrans(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteSalaryTransCompleted only when a handler is attached; a failed delete with
        /// no subscriber goes unreported.
        /// </summary>
        private void OnDeleteSalaryTransCompleted(object state) {
            if ((this.DeleteSalaryTransCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteSalaryTransCompleted(this, new DeleteSalaryTransCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteSalaryTransAsync(decimal salaryTransId) {
            this.DeleteSalaryTransAsync(salaryTransId, null);
        }
        
        /// <summary>
        /// Builds the delete delegates on first use, then sends the id as the only array element.
        /// </summary>
        public void DeleteSalaryTransAsync(decimal salaryTransId, object userState) {
            if ((this.onBeginDeleteSalaryTransDelegate == null)) {
                this.onBeginDeleteSalaryTransDelegate = new BeginOperationDelegate(this.OnBeginDeleteSalaryTrans);
            }
            if ((this.onEndDeleteSalaryTransDelegate == null)) {
                this.onEndDeleteSalaryTransDelegate = new EndOperationDelegate(this.OnEndDeleteSalaryTrans);
            }
            if ((this.onDeleteSalaryTransCompletedDelegate == null)) {
                this.onDeleteSalaryTransCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteSalaryTransCompleted);
            }
            // The boxed decimal placed here is what OnBeginDeleteSalaryTrans unboxes at index 0.
            base.InvokeAsync(this.onBeginDeleteSalaryTransDelegate, new object[] {
                        salaryTransId}, this.onEndDeleteSalaryTransDelegate, this.onDeleteSalaryTransCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches salary month records for one salary transaction id and returns them as
        /// PrSalaryMonth_O items.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginGetPrSalaryMonthsBySalaryTransId(decimal salaryTransId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrSalaryMonthsBySalaryTransId(salaryTransId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalaryMonth_O> svcSalaryTransaction.EndGetPrSalaryMonthsBySalaryTransId(System.IAsyncResult result) {
            return base.Channel.EndGetPrSalaryMonthsBySalaryTransId(result);
        }
        /// <summary>
        /// Unboxes the transaction id from index 0; the value is always a boxed decimal, so the
        /// cast holds.
        /// </summary>
        private System.IAsyncResult OnBeginGetPrSalaryMonthsBySalaryTransId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal salaryTransId = ((decimal)(inValues[0]));
            return ((svcSalaryTransaction)(this)).BeginGetPrSalaryMonthsBySalaryTransId(salaryTransId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the month collection wrapped in a one-element array for the completion event.
        /// </summary>
        private object[] OnEndGetPrSalaryMonthsBySalaryTransId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalaryMonth_O> retVal = ((svcSalaryTransaction)(this)).EndGetPrSalaryMonthsBySalaryTransId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the month results on through GetPrSalaryMonthsBySalaryTransIdCompletedEventArgs
        /// when a handler is attached.
        /// </summary>
        private void OnGetPrSalaryMonthsBySalaryTransIdCompleted(object state) {
            if ((this.GetPrSalaryMonthsBySalaryTransIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPrSalaryMonthsBySalaryTransIdCompleted(this, new GetPrSalaryMonthsBySalaryTransIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the month query with userState set to null, so handlers see null in UserState.
        /// </summary>
        public void GetPrSalaryMonthsBySalaryTransIdAsync(decimal salaryTransId) {
            this.GetPrSalaryMonthsBySalaryTransIdAsync(salaryTransId, null);
        }
    }
}
#pragma warning restore 1591

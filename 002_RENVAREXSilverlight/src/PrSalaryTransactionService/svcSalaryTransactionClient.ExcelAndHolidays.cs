/*
 * Wraps the salary-transaction service contract in an event-based asynchronous client, one group
 * of members per operation. Each public XxxAsync method packs its arguments into an object array
 * and hands ClientBase.InvokeAsync three lazily cached delegates: a begin handler that unpacks the
 * array by index, an end handler that wraps the reply in a one-element array, and a completion
 * callback that raises the XxxCompleted event. The begin and end handlers reach the channel
 * through the explicit interface methods, which forward to base.Channel. The only state shared
 * between calls is the cached delegate fields; the caller's userState travels with each call and
 * comes back in its completed event.
 */
namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    public partial class svcSalaryTransactionClient : System.ServiceModel.ClientBase<svcSalaryTransaction>, svcSalaryTransaction {
        /// <summary>
        /// Completion callback for the delete operation. InvokeAsync posts it as a
        /// SendOrPostCallback once the end step has run, so handlers run on the context that was
        /// captured when the call started. With no subscriber the reply and any error are dropped
        /// without notice.
        /// </summary>
        private void OnDeletePrSalaryMonthPayedCompleted(object state) {
            if ((this.DeletePrSalaryMonthPayedCompleted != null)) {
                // The state object is always the InvokeAsyncCompletedEventArgs built by
                // ClientBase, so the direct cast holds; any other object would throw
                // InvalidCastException here.
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                // Results is the object array from the end delegate, Error holds any exception
                // raised while ending the call, and UserState is the caller's token passed back
                // unchanged so that overlapping calls can be told apart.
                this.DeletePrSalaryMonthPayedCompleted(this, new DeletePrSalaryMonthPayedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Convenience overload that starts the delete with a null userState, so the completed
        /// event cannot tell two concurrent deletes apart.
        /// </summary>
        public void DeletePrSalaryMonthPayedAsync(RENVAREX.Entities.PR.PrSalaryMonthPayed vPrSalaryMonthPayed) {
            this.DeletePrSalaryMonthPayedAsync(vPrSalaryMonthPayed, null);
        }
        /// <summary>
        /// Builds each of the three delegates on first use and reuses it afterwards, then starts
        /// the call. The null checks only skip rebuilding; a missing delegate is created just
        /// before it is needed.
        /// </summary>
        public void DeletePrSalaryMonthPayedAsync(RENVAREX.Entities.PR.PrSalaryMonthPayed vPrSalaryMonthPayed, object userState) {
            if ((this.onBeginDeletePrSalaryMonthPayedDelegate == null)) {
                this.onBeginDeletePrSalaryMonthPayedDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginDeletePrSalaryMonthPayed);
            }
            if ((this.onEndDeletePrSalaryMonthPayedDelegate == null)) {
                this.onEndDeletePrSalaryMonthPayedDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate(this.OnEndDeletePrSalaryMonthPayed);
            }
            if ((this.onDeletePrSalaryMonthPayedCompletedDelegate == null)) {
                this.onDeletePrSalaryMonthPayedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePrSalaryMonthPayedCompleted);
            }
            // InvokeAsync calls the begin delegate with this array, calls the end delegate when
            // the reply arrives, and then posts the completion callback with userState. The entity
            // sits at index 0, which is where the begin handler must read it back.
            base.InvokeAsync(this.onBeginDeletePrSalaryMonthPayedDelegate, new object[] {
                        vPrSalaryMonthPayed}, this.onEndDeletePrSalaryMonthPayedDelegate, this.onDeletePrSalaryMonthPayedCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginListPrSalaryMonthPayed(int vYear, int vMonth, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListPrSalaryMonthPayed(vYear, vMonth, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryMonthPayed> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndListPrSalaryMonthPayed(System.IAsyncResult result) {
            return base.Channel.EndListPrSalaryMonthPayed(result);
        }
        /// <summary>
        /// Unpacks the array built in ListPrSalaryMonthPayedAsync by position: index 0 is the year
        /// and index 1 is the month. Swapping the order on either side would silently send the
        /// month as the year, because both values are int.
        /// </summary>
        private System.IAsyncResult OnBeginListPrSalaryMonthPayed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The unboxing cast needs a boxed int. The public method's int parameters guarantee
            // that, but a different numeric type placed in the array would throw
            // InvalidCastException.
            int vYear = ((int)(inValues[0]));
            int vMonth = ((int)(inValues[1]));
            // The cast to the contract interface is needed because BeginListPrSalaryMonthPayed is
            // implemented explicitly and cannot be reached through this alone.
            return ((svcSalaryTransaction)(this)).BeginListPrSalaryMonthPayed(vYear, vMonth, callback, asyncState);
        }
        /// <summary>
        /// Runs the End call and places the collection at index 0 of a new array. The
        /// completed-event args read the typed result from that same slot, so the one-element shape
        /// must be kept.
        /// </summary>
        private object[] OnEndListPrSalaryMonthPayed(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryMonthPayed> retVal = ((svcSalaryTransaction)(this)).EndListPrSalaryMonthPayed(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises ListPrSalaryMonthPayedCompleted on the captured context. If the End call threw,
        /// e.Error carries the exception and the caller does not see it thrown.
        /// </summary>
        private void OnListPrSalaryMonthPayedCompleted(object state) {
            if ((this.ListPrSalaryMonthPayedCompleted != null)) {
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.ListPrSalaryMonthPayedCompleted(this, new ListPrSalaryMonthPayedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Starts the month listing with a null userState.
        /// </summary>
        public void ListPrSalaryMonthPayedAsync(int vYear, int vMonth) {
            this.ListPrSalaryMonthPayedAsync(vYear, vMonth, null);
        }
        /// <summary>
        /// Lazily creates and caches the begin, end and completion delegates for this operation,
        /// then queues the call through InvokeAsync.
        /// </summary>
        public void ListPrSalaryMonthPayedAsync(int vYear, int vMonth, object userState) {
            if ((this.onBeginListPrSalaryMonthPayedDelegate == null)) {
                this.onBeginListPrSalaryMonthPayedDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginListPrSalaryMonthPayed);
            }
            if ((this.onEndListPrSalaryMonthPayedDelegate == null)) {
                this.onEndListPrSalaryMonthPayedDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate(this.OnEndListPrSalaryMonthPayed);
            }
            if ((this.onListPrSalaryMonthPayedCompletedDelegate == null)) {
                this.onListPrSalaryMonthPayedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListPrSalaryMonthPayedCompleted);
            }
            // The argument order here defines the indices that OnBeginListPrSalaryMonthPayed
            // reads. For ListPrSalaryMonthPayedAsync(y, m) the array is {y, m}, so y is read back
            // from index 0 and m from index 1.
            base.InvokeAsync(this.onBeginListPrSalaryMonthPayedDelegate, new object[] {
                        vYear,
                        vMonth}, this.onEndListPrSalaryMonthPayedDelegate, this.onListPrSalaryMonthPayedCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginListPrOtherAddDeductsHistory(decimal vHId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListPrOtherAddDeductsHistory(vHId, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndListPrOtherAddDeductsHistory(System.IAsyncResult result) {
            return base.Channel.EndListPrOtherAddDeductsHistory(result);
        }
        private System.IAsyncResult OnBeginListPrOtherAddDeductsHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The unboxing cast needs a boxed decimal. Because ListPrOtherAddDeductsHistoryAsync
            // takes a decimal parameter, an int argument there is converted before boxing and this
            // cast succeeds.
            decimal vHId = ((decimal)(inValues[0]));
            return ((svcSalaryTransaction)(this)).BeginListPrOtherAddDeductsHistory(vHId, callback, asyncState);
        }
        private object[] OnEndListPrOtherAddDeductsHistory(System.IAsyncResult result) {
            // Wraps the history collection as the single element of the result array that the
            // completed args read from index 0.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O> retVal = ((svcSalaryTransaction)(this)).EndListPrOtherAddDeductsHistory(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises the history-completed event only when a handler is attached. Otherwise the
        /// completed args are never built and the result is discarded.
        /// </summary>
        private void OnListPrOtherAddDeductsHistoryCompleted(object state) {
            if ((this.ListPrOtherAddDeductsHistoryCompleted != null)) {
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.ListPrOtherAddDeductsHistoryCompleted(this, new ListPrOtherAddDeductsHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Starts the history lookup with no userState.
        /// </summary>
        public void ListPrOtherAddDeductsHistoryAsync(decimal vHId) {
            this.ListPrOtherAddDeductsHistoryAsync(vHId, null);
        }
        /// <summary>
        /// Same lazy delegate setup as the other operations. The three fields for this operation
        /// are filled once and reused on every later call on this client instance.
        /// </summary>
        public void ListPrOtherAddDeductsHistoryAsync(decimal vHId, object userState) {
            if ((this.onBeginListPrOtherAddDeductsHistoryDelegate == null)) {
                this.onBeginListPrOtherAddDeductsHistoryDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginListPrOtherAddDeductsHistory);
            }
            if ((this.onEndListPrOtherAddDeductsHistoryDelegate == null)) {
                this.onEndListPrOtherAddDeductsHistoryDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate(this.OnEndListPrOtherAddDeductsHistory);
            }
            if ((this.onListPrOtherAddDeductsHistoryCompletedDelegate == null)) {
                this.onListPrOtherAddDeductsHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListPrOtherAddDeductsHistoryCompleted);
            }
            // The single-element array carries vHId to OnBeginListPrOtherAddDeductsHistory, which
            // reads it from index 0.
            base.InvokeAsync(this.onBeginListPrOtherAddDeductsHistoryDelegate, new object[] {
                        vHId}, this.onEndListPrOtherAddDeductsHistoryDelegate, this.onListPrOtherAddDeductsHistoryCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginGetPrSpecialSetting(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrSpecialSetting(callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.PR.PrSpecialSetting RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndGetPrSpecialSetting(System.IAsyncResult result) {
            return base.Channel.EndGetPrSpecialSetting(result);
        }
        /// <summary>
        /// inValues is ignored because GetPrSpecialSettingAsync passes null for the argument array;
        /// reading from it here would throw NullReferenceException.
        /// </summary>
        private System.IAsyncResult OnBeginGetPrSpecialSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcSalaryTransaction)(this)).BeginGetPrSpecialSetting(callback, asyncState);
        }
        private object[] OnEndGetPrSpecialSetting(System.IAsyncResult result) {
            // Even a single object result is wrapped in a one-element array, matching the shape
            // that the completed args expect.
            RENVAREX.Entities.PR.PrSpecialSetting retVal = ((svcSalaryTransaction)(this)).EndGetPrSpecialSetting(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Posts GetPrSpecialSettingCompleted with the settings object and the original userState.
        /// </summary>
        private void OnGetPrSpecialSettingCompleted(object state) {
            if ((this.GetPrSpecialSettingCompleted != null)) {
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPrSpecialSettingCompleted(this, new GetPrSpecialSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Parameterless start that passes a null userState.
        /// </summary>
        public void GetPrSpecialSettingAsync() {
            this.GetPrSpecialSettingAsync(null);
        }
        /// <summary>
        /// Creates the cached delegates once per client, then starts the call with no argument
        /// array.
        /// </summary>
        public void GetPrSpecialSettingAsync(object userState) {
            if ((this.onBeginGetPrSpecialSettingDelegate == null)) {
                this.onBeginGetPrSpecialSettingDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginGetPrSpecialSetting);
            }
            if ((this.onEndGetPrSpecialSettingDelegate == null)) {
                this.onEndGetPrSpecialSettingDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate(this.OnEndGetPrSpecialSetting);
            }
            if ((this.onGetPrSpecialSettingCompletedDelegate == null)) {
                this.onGetPrSpecialSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrSpecialSettingCompleted);
            }
            // Null is passed instead of an empty array because the begin handler never reads
            // inValues for this operation.
            base.InvokeAsync(this.onBeginGetPrSpecialSettingDelegate, null, this.onEndGetPrSpecialSettingDelegate, this.onGetPrSpecialSettingCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginReadExcelFile(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReadExcelFile(vGetExcelOption, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndReadExcelFile(System.IAsyncResult result) {
            return base.Channel.EndReadExcelFile(result);
        }
        private System.IAsyncResult OnBeginReadExcelFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A reference cast, so a null dictionary passes through as null without an exception;
            // only a non-dictionary object at index 0 would throw.
            System.Collections.Generic.Dictionary<string, string> vGetExcelOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[0]));
            return ((svcSalaryTransaction)(this)).BeginReadExcelFile(vGetExcelOption, callback, asyncState);
        }
        private object[] OnEndReadExcelFile(System.IAsyncResult result) {
            // The collection of dictionaries becomes element 0 of the result array.
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> retVal = ((svcSalaryTransaction)(this)).EndReadExcelFile(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises ReadExcelFileCompleted with the row collection, any error and the caller's
        /// userState.
        /// </summary>
        private void OnReadExcelFileCompleted(object state) {
            if ((this.ReadExcelFileCompleted != null)) {
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.ReadExcelFileCompleted(this, new ReadExcelFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Starts ReadExcelFile without a userState.
        /// </summary>
        public void ReadExcelFileAsync(System.Collections.Generic.Dictionary<string, string> vGetExcelOption) {
            this.ReadExcelFileAsync(vGetExcelOption, null);
        }
        /// <summary>
        /// Initializes the three delegates on first use and then queues the request.
        /// </summary>
        public void ReadExcelFileAsync(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, object userState) {
            if ((this.onBeginReadExcelFileDelegate == null)) {
                this.onBeginReadExcelFileDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginReadExcelFile);
            }
            if ((this.onEndReadExcelFileDelegate == null)) {
                this.onEndReadExcelFileDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate(this.OnEndReadExcelFile);
            }
            if ((this.onReadExcelFileCompletedDelegate == null)) {
                this.onReadExcelFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReadExcelFileCompleted);
            }
            // The option dictionary goes into index 0, where OnBeginReadExcelFile casts it back.
            base.InvokeAsync(this.onBeginReadExcelFileDelegate, new object[] {
                        vGetExcelOption}, this.onEndReadExcelFileDelegate, this.onReadExcelFileCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginGetEmployeeByNum(string vEmpNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEmployeeByNum(vEmpNum, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrEmployees RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndGetEmployeeByNum(System.IAsyncResult result) {
            return base.Channel.EndGetEmployeeByNum(result);
        }
        private System.IAsyncResult OnBeginGetEmployeeByNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null vEmpNum survives this reference cast and reaches the channel as null.
            string vEmpNum = ((string)(inValues[0]));
            return ((svcSalaryTransaction)(this)).BeginGetEmployeeByNum(vEmpNum, callback, asyncState);
        }
        private object[] OnEndGetEmployeeByNum(System.IAsyncResult result) {
            // The employee entity is placed at index 0 of the result array.
            RENVAREX.Entities.HR.HrEmployees retVal = ((svcSalaryTransaction)(this)).EndGetEmployeeByNum(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises GetEmployeeByNumCompleted when subscribed, passing through the error and
        /// userState supplied by InvokeAsync.
        /// </summary>
        private void OnGetEmployeeByNumCompleted(object state) {
            if ((this.GetEmployeeByNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEmployeeByNumCompleted(this, new GetEmployeeByNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Starts the lookup with a null userState.
        /// </summary>
        public void GetEmployeeByNumAsync(string vEmpNum) {
            this.GetEmployeeByNumAsync(vEmpNum, null);
        }
        /// <summary>
        /// Lazy one-time creation of the begin, end and completion delegates for the employee
        /// lookup, followed by the call.
        /// </summary>
        public void GetEmployeeByNumAsync(string vEmpNum, object userState) {
            if ((this.onBeginGetEmployeeByNumDelegate == null)) {
                this.onBeginGetEmployeeByNumDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginGetEmployeeByNum);
            }
            if ((this.onEndGetEmployeeByNumDelegate == null)) {
                this.onEndGetEmployeeByNumDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate(this.OnEndGetEmployeeByNum);
            }
            if ((this.onGetEmployeeByNumCompletedDelegate == null)) {
                this.onGetEmployeeByNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEmployeeByNumCompleted);
            }
            // vEmpNum is the only element and is read back from index 0.
            base.InvokeAsync(this.onBeginGetEmployeeByNumDelegate, new object[] {
                        vEmpNum}, this.onEndGetEmployeeByNumDelegate, this.onGetEmployeeByNumCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginListHolydays(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListHolydays(callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrHolyday> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndListHolydays(System.IAsyncResult result) {
            return base.Channel.EndListHolydays(result);
        }
        /// <summary>
        /// Ignores inValues, which ListHolydaysAsync passes as null.
        /// </summary>
        private System.IAsyncResult OnBeginListHolydays(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcSalaryTransaction)(this)).BeginListHolydays(callback, asyncState);
        }
        private object[] OnEndListHolydays(System.IAsyncResult result) {
            // Wraps the holiday collection as element 0 of the result array.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrHolyday> retVal = ((svcSalaryTransaction)(this)).EndListHolydays(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Posts ListHolydaysCompleted on the captured context when a handler is attached.
        /// </summary>
        private void OnListHolydaysCompleted(object state) {
            if ((this.ListHolydaysCompleted != null)) {
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.ListHolydaysCompleted(this, new ListHolydaysCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Starts the holiday listing with no userState.
        /// </summary>
        public void ListHolydaysAsync() {
            this.ListHolydaysAsync(null);
        }
        /// <summary>
        /// Caches the three delegates on the first call and reuses them afterwards.
        /// </summary>
        public void ListHolydaysAsync(object userState) {
            if ((this.onBeginListHolydaysDelegate == null)) {
                this.onBeginListHolydaysDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginListHolydays);
            }
            if ((this.onEndListHolydaysDelegate == null)) {
                this.onEndListHolydaysDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate(this.OnEndListHolydays);
            }
            if ((this.onListHolydaysCompletedDelegate == null)) {
                this.onListHolydaysCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListHolydaysCompleted);
            }
            // Passes a null argument array because the begin handler for this operation reads no
            // values.
            base.InvokeAsync(this.onBeginListHolydaysDelegate, null, this.onEndListHolydaysDelegate, this.onListHolydaysCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginFindVacationWeek(decimal vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindVacationWeek(vId, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrVacationWeek RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndFindVacationWeek(System.IAsyncResult result) {
            return base.Channel.EndFindVacationWeek(result);
        }
        private System.IAsyncResult OnBeginFindVacationWeek(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The unboxing cast works because FindVacationWeekAsync accepts only a decimal, so the
            // boxed value is always a decimal.
            decimal vId = ((decimal)(inValues[0]));
            return ((svcSalaryTransaction)(this)).BeginFindVacationWeek(vId, callback, asyncState);
        }
        private object[] OnEndFindVacationWeek(System.IAsyncResult result) {
            // The entity becomes the single element of the result array.
            RENVAREX.Entities.HR.HrVacationWeek retVal = ((svcSalaryTransaction)(this)).EndFindVacationWeek(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises FindVacationWeekCompleted with the entity, any error and the userState.
        /// </summary>
        private void OnFindVacationWeekCompleted(object state) {
            if ((this.FindVacationWeekCompleted != null)) {
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.FindVacationWeekCompleted(this, new FindVacationWeekCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Starts the lookup with no userState.
        /// </summary>
        public void FindVacationWeekAsync(decimal vId) {
            this.FindVacationWeekAsync(vId, null);
        }
        /// <summary>
        /// Builds the delegates once and then starts the request through InvokeAsync.
        /// </summary>
        public void FindVacationWeekAsync(decimal vId, object userState) {
            if ((this.onBeginFindVacationWeekDelegate == null)) {
                this.onBeginFindVacationWeekDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginFindVacationWeek);
            }
            if ((this.onEndFindVacationWeekDelegate == null)) {
                this.onEndFindVacationWeekDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate(this.OnEndFindVacationWeek);
            }
            if ((this.onFindVacationWeekCompletedDelegate == null)) {
                this.onFindVacationWeekCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindVacationWeekCompleted);
            }
            // The identifier sits at index 0, which matches what OnBeginFindVacationWeek reads.
            base.InvokeAsync(this.onBeginFindVacationWeekDelegate, new object[] {
                        vId}, this.onEndFindVacationWeekDelegate, this.onFindVacationWeekCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginUpdateSalaryAmountByExcel(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> xList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateSalaryAmountByExcel(xList, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndUpdateSalaryAmountByExcel(System.IAsyncResult result) {
            return base.Channel.EndUpdateSalaryAmountByExcel(result);
        }
        private System.IAsyncResult OnBeginUpdateSalaryAmountByExcel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A reference cast, so a null list reaches the service as null rather than failing
            // here.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> xList = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions>)(inValues[0]));
            return ((svcSalaryTransaction)(this)).BeginUpdateSalaryAmountByExcel(xList, callback, asyncState);
        }
        private object[] OnEndUpdateSalaryAmountByExcel(System.IAsyncResult result) {
            // The string reply is placed at index 0 so that the completed args can return it.
            string retVal = ((svcSalaryTransaction)(this)).EndUpdateSalaryAmountByExcel(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises UpdateSalaryAmountByExcelCompleted. A transport or service failure appears in
        /// e.Error rather than as an exception at the call site.
        /// </summary>
        private void OnUpdateSalaryAmountByExcelCompleted(object state) {
            if ((this.UpdateSalaryAmountByExcelCompleted != null)) {
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateSalaryAmountByExcelCompleted(this, new UpdateSalaryAmountByExcelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Starts the bulk update with a null userState.
        /// </summary>
        public void UpdateSalaryAmountByExcelAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> xList) {
            this.UpdateSalaryAmountByExcelAsync(xList, null);
        }
        /// <summary>
        /// Lazily builds the delegates for the bulk update, then queues it.
        /// </summary>
        public void UpdateSalaryAmountByExcelAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> xList, object userState) {
            if ((this.onBeginUpdateSalaryAmountByExcelDelegate == null)) {
                this.onBeginUpdateSalaryAmountByExcelDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginUpdateSalaryAmountByExcel);
            }
            if ((this.onEndUpdateSalaryAmountByExcelDelegate == null)) {
                this.onEndUpdateSalaryAmountByExcelDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate(this.OnEndUpdateSalaryAmountByExcel);
            }
            if ((this.onUpdateSalaryAmountByExcelCompletedDelegate == null)) {
                this.onUpdateSalaryAmountByExcelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateSalaryAmountByExcelCompleted);
            }
            // The single argument array carries xList to the begin handler at index 0.
            base.InvokeAsync(this.onBeginUpdateSalaryAmountByExcelDelegate, new object[] {
                        xList}, this.onEndUpdateSalaryAmountByExcelDelegate, this.onUpdateSalaryAmountByExcelCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginUpdateEmp_OT_Percents(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees> vList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateEmp_OT_Percents(vList, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndUpdateEmp_OT_Percents(System.IAsyncResult result) {
            return base.Channel.EndUpdateEmp_OT_Percents(result);
        }
        /// <summary>
        /// Reads the employee list from index 0; a null list passes through the reference cast.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateEmp_OT_Percents(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees> vList = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees>)(inValues[0]));
            return ((svcSalaryTransaction)(this)).BeginUpdateEmp_OT_Percents(vList, callback, asyncState);
        }
        /// <summary>
        /// Wraps the string reply as the single element of the result array.
        /// </summary>
        private object[] OnEndUpdateEmp_OT_Percents(System.IAsyncResult result) {
            string retVal = ((svcSalaryTransaction)(this)).EndUpdateEmp_OT_Percents(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises UpdateEmp_OT_PercentsCompleted with the reply, any error and the userState when a
        /// handler is attached.
        /// </summary>
        private void OnUpdateEmp_OT_PercentsCompleted(object state) {
            if ((this.UpdateEmp_OT_PercentsCompleted != null)) {
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateEmp_OT_PercentsCompleted(this, new UpdateEmp_OT_PercentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Starts the overtime-percent update by calling the two-argument overload with a null
        /// userState.
        /// </summary>
        public void UpdateEmp_OT_PercentsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees> vList) {
            this.UpdateEmp_OT_PercentsAsync(vList, null);
        }
    }
}

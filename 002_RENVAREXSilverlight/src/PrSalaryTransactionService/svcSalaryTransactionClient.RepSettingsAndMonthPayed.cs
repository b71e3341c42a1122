/*
 * Exposes asynchronous WCF service calls for report settings, account lookup, voucher and overtime
 * salary listings, salary codes and month-payed salary records. A call runs through a fixed chain:
 * a public Async method caches three delegates and hands boxed arguments to
 * ClientBase.InvokeAsync. The OnBegin delegate unboxes them and calls the explicit interface Begin
 * method, which forwards to base.Channel. When the reply arrives, the OnEnd delegate calls the
 * matching End method and wraps its return value in a one-element array. The Completed callback is
 * then posted through the synchronization context captured at call time and raises the operation's
 * event. The order of values in each argument array must match the indexes its OnBegin method
 * reads.
 */
namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    
    
    public partial class svcSalaryTransactionClient : System.ServiceModel.ClientBase<svcSalaryTransaction>, svcSalaryTransaction {
        /// <summary>
        /// Explicit interface member, so it can only be reached through a svcSalaryTransaction
        /// reference. The EditorBrowsable Advanced attribute keeps it out of default IntelliSense
        /// lists. OnEndSaveRepSettingD calls it after the operation completes, and a fault or
        /// communication error from the channel surfaces here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcSalaryTransaction.EndSaveRepSettingD(System.IAsyncResult result) {
            // The channel needs the IAsyncResult that its own Begin call produced for this
            // operation.
            return base.Channel.EndSaveRepSettingD(result);
        }
        
        /// <summary>
        /// Begin delegate handed to InvokeAsync. It unpacks the array built in SaveRepSettingDAsync
        /// by position, so index 0 must be the settings collection and index 1 the report id.
        /// </summary>
        private System.IAsyncResult OnBeginSaveRepSettingD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // An element of the wrong type throws InvalidCastException here. A null collection
            // passes the cast and is sent as null.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> vListRepReportsSettingD = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD>)(inValues[0]));
            // Unboxing works only for a boxed decimal. SaveRepSettingDAsync ensures this because
            // its vRepId parameter is decimal, e.g. 12m is boxed and unboxed back to 12m.
            decimal vRepId = ((decimal)(inValues[1]));
            // The cast to the interface is needed because the Begin method is implemented
            // explicitly and cannot be called on this directly.
            return ((svcSalaryTransaction)(this)).BeginSaveRepSettingD(vListRepReportsSettingD, vRepId, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate. InvokeAsync calls it once the channel signals completion, and the array it
        /// returns becomes Results in the completion arguments, with the string reply at index 0.
        /// </summary>
        private object[] OnEndSaveRepSettingD(System.IAsyncResult result) {
            // An exception thrown here is caught by InvokeAsync and reported through Error in the
            // completed event, not thrown to the code that started the call.
            string retVal = ((svcSalaryTransaction)(this)).EndSaveRepSettingD(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback, posted through the synchronization context captured when
        /// SaveRepSettingDAsync ran. Subscribers therefore run on that context, not on the
        /// channel's I/O thread.
        /// </summary>
        private void OnSaveRepSettingDCompleted(object state) {
            // With no subscriber the result is dropped and no event-args object is built.
            if ((this.SaveRepSettingDCompleted != null)) {
                // The state passed in is the InvokeAsyncCompletedEventArgs from InvokeAsync. It
                // carries the Results array from OnEndSaveRepSettingD, any Error, the Cancelled
                // flag and the caller's UserState.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are passed unchanged into the
                // operation-specific event arguments.
                this.SaveRepSettingDCompleted(this, new SaveRepSettingDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state. Completions of several concurrent calls then cannot be told
        /// apart by UserState.
        /// </summary>
        public void SaveRepSettingDAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> vListRepReportsSettingD, decimal vRepId) {
            this.SaveRepSettingDAsync(vListRepReportsSettingD, vRepId, null);
        }
        
        /// <summary>
        /// Starts the call without blocking. The result arrives only through
        /// SaveRepSettingDCompleted, so handlers must be attached before calling.
        /// </summary>
        public void SaveRepSettingDAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> vListRepReportsSettingD, decimal vRepId, object userState) {
            // Each of the three delegates is created on first use and kept in a field, so later
            // calls on this client reuse the same instances.
            if ((this.onBeginSaveRepSettingDDelegate == null)) {
                this.onBeginSaveRepSettingDDelegate = new BeginOperationDelegate(this.OnBeginSaveRepSettingD);
            }
            if ((this.onEndSaveRepSettingDDelegate == null)) {
                this.onEndSaveRepSettingDDelegate = new EndOperationDelegate(this.OnEndSaveRepSettingD);
            }
            if ((this.onSaveRepSettingDCompletedDelegate == null)) {
                this.onSaveRepSettingDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveRepSettingDCompleted);
            }
            // Arguments are boxed in the order OnBeginSaveRepSettingD reads them. Reordering one
            // side swaps the values, or throws InvalidCastException when the types differ.
            // userState comes back untouched in the completed event.
            base.InvokeAsync(this.onBeginSaveRepSettingDDelegate, new object[] {
                        vListRepReportsSettingD,
                        vRepId}, this.onEndSaveRepSettingDDelegate, this.onSaveRepSettingDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards straight to the channel; vChkOrintation and vRepId get no range checks on the
        /// client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginSaveRepSettingM(int vChkOrintation, decimal vRepId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveRepSettingM(vChkOrintation, vRepId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcSalaryTransaction.EndSaveRepSettingM(System.IAsyncResult result) {
            return base.Channel.EndSaveRepSettingM(result);
        }
        
        /// <summary>
        /// Unpacks by position: index 0 is an int, index 1 a decimal. For SaveRepSettingMAsync(1,
        /// 7m) the array is {1, 7m}, giving vChkOrintation = 1 and vRepId = 7m.
        /// </summary>
        private System.IAsyncResult OnBeginSaveRepSettingM(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing to int works only for a boxed int. A boxed long or decimal at this index
            // would throw.
            int vChkOrintation = ((int)(inValues[0]));
            decimal vRepId = ((decimal)(inValues[1]));
            return ((svcSalaryTransaction)(this)).BeginSaveRepSettingM(vChkOrintation, vRepId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply as the single Results element that
        /// SaveRepSettingMCompletedEventArgs is built from.
        /// </summary>
        private object[] OnEndSaveRepSettingM(System.IAsyncResult result) {
            string retVal = ((svcSalaryTransaction)(this)).EndSaveRepSettingM(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured synchronization context and does nothing when
        /// SaveRepSettingMCompleted has no handlers.
        /// </summary>
        private void OnSaveRepSettingMCompleted(object state) {
            if ((this.SaveRepSettingMCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveRepSettingMCompleted(this, new SaveRepSettingMCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveRepSettingMAsync(int vChkOrintation, decimal vRepId) {
            this.SaveRepSettingMAsync(vChkOrintation, vRepId, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other Async methods, using this operation's own three
        /// fields. Taking another operation's fields would route the reply to the wrong event.
        /// </summary>
        public void SaveRepSettingMAsync(int vChkOrintation, decimal vRepId, object userState) {
            if ((this.onBeginSaveRepSettingMDelegate == null)) {
                this.onBeginSaveRepSettingMDelegate = new BeginOperationDelegate(this.OnBeginSaveRepSettingM);
            }
            if ((this.onEndSaveRepSettingMDelegate == null)) {
                this.onEndSaveRepSettingMDelegate = new EndOperationDelegate(this.OnEndSaveRepSettingM);
            }
            if ((this.onSaveRepSettingMCompletedDelegate == null)) {
                this.onSaveRepSettingMCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveRepSettingMCompleted);
            }
            // Order must mirror OnBeginSaveRepSettingM: the int first, then the decimal.
            base.InvokeAsync(this.onBeginSaveRepSettingMDelegate, new object[] {
                        vChkOrintation,
                        vRepId}, this.onEndSaveRepSettingMDelegate, this.onSaveRepSettingMCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Requests the settings object for one vRepId; the reply is typed as RepReportsSettingM.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginGetRepSettingM(decimal vRepId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRepSettingM(vRepId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Setting.RepReportsSettingM svcSalaryTransaction.EndGetRepSettingM(System.IAsyncResult result) {
            return base.Channel.EndGetRepSettingM(result);
        }
        
        /// <summary>
        /// Single-argument unpack: index 0 must hold a boxed decimal.
        /// </summary>
        private System.IAsyncResult OnBeginGetRepSettingM(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vRepId = ((decimal)(inValues[0]));
            return ((svcSalaryTransaction)(this)).BeginGetRepSettingM(vRepId, callback, asyncState);
        }
        
        /// <summary>
        /// The returned RepReportsSettingM is passed on as is, null included, as the only element
        /// of Results.
        /// </summary>
        private object[] OnEndGetRepSettingM(System.IAsyncResult result) {
            RENVAREX.Entities.Setting.RepReportsSettingM retVal = ((svcSalaryTransaction)(this)).EndGetRepSettingM(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetRepSettingMCompleted on the captured context, and only when it has handlers.
        /// </summary>
        private void OnGetRepSettingMCompleted(object state) {
            if ((this.GetRepSettingMCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRepSettingMCompleted(this, new GetRepSettingMCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRepSettingMAsync(decimal vRepId) {
            this.GetRepSettingMAsync(vRepId, null);
        }
        
        /// <summary>
        /// The delegate fields are filled once per client instance and reused on every later call.
        /// </summary>
        public void GetRepSettingMAsync(decimal vRepId, object userState) {
            if ((this.onBeginGetRepSettingMDelegate == null)) {
                this.onBeginGetRepSettingMDelegate = new BeginOperationDelegate(this.OnBeginGetRepSettingM);
            }
            if ((this.onEndGetRepSettingMDelegate == null)) {
                this.onEndGetRepSettingMDelegate = new EndOperationDelegate(this.OnEndGetRepSettingM);
            }
            if ((this.onGetRepSettingMCompletedDelegate == null)) {
                this.onGetRepSettingMCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRepSettingMCompleted);
            }
            // One-element array, matching the single read in OnBeginGetRepSettingM.
            base.InvokeAsync(this.onBeginGetRepSettingMDelegate, new object[] {
                        vRepId}, this.onEndGetRepSettingMDelegate, this.onGetRepSettingMCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The account id is nullable, so a call can be made with no id. The null is sent to the
        /// service, not rejected here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginFindAccountByAccId(System.Nullable<decimal> vAccId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindAccountByAccId(vAccId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.ACC.AccAccounts svcSalaryTransaction.EndFindAccountByAccId(System.IAsyncResult result) {
            return base.Channel.EndFindAccountByAccId(result);
        }
        
        private System.IAsyncResult OnBeginFindAccountByAccId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A cast to decimal? accepts both a boxed decimal and null.
            // FindAccountByAccIdAsync(null) boxes to a null element, and the cast turns it back
            // into a decimal? with no value.
            System.Nullable<decimal> vAccId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcSalaryTransaction)(this)).BeginFindAccountByAccId(vAccId, callback, asyncState);
        }
        
        /// <summary>
        /// The AccAccounts reply, null included, becomes Results[0].
        /// </summary>
        private object[] OnEndFindAccountByAccId(System.IAsyncResult result) {
            RENVAREX.Entities.ACC.AccAccounts retVal = ((svcSalaryTransaction)(this)).EndFindAccountByAccId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Only runs handlers that are attached to FindAccountByAccIdCompleted when the callback is
        /// posted.
        /// </summary>
        private void OnFindAccountByAccIdCompleted(object state) {
            if ((this.FindAccountByAccIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FindAccountByAccIdCompleted(this, new FindAccountByAccIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FindAccountByAccIdAsync(System.Nullable<decimal> vAccId) {
            this.FindAccountByAccIdAsync(vAccId, null);
        }
        
        /// <summary>
        /// Boxing a decimal? that has a value stores a plain boxed decimal, and one without a value
        /// stores null. Both shapes unbox correctly in OnBeginFindAccountByAccId.
        /// </summary>
        public void FindAccountByAccIdAsync(System.Nullable<decimal> vAccId, object userState) {
            if ((this.onBeginFindAccountByAccIdDelegate == null)) {
                this.onBeginFindAccountByAccIdDelegate = new BeginOperationDelegate(this.OnBeginFindAccountByAccId);
            }
            if ((this.onEndFindAccountByAccIdDelegate == null)) {
                this.onEndFindAccountByAccIdDelegate = new EndOperationDelegate(this.OnEndFindAccountByAccId);
            }
            if ((this.onFindAccountByAccIdCompletedDelegate == null)) {
                this.onFindAccountByAccIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindAccountByAccIdCompleted);
            }
            base.InvokeAsync(this.onBeginFindAccountByAccIdDelegate, new object[] {
                        vAccId}, this.onEndFindAccountByAccIdDelegate, this.onFindAccountByAccIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Dates travel as strings. Nothing on the client parses or checks them, so the text must
        /// already be in the form the service expects.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginGetAccVoucherVoucherDV(string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccVoucherVoucherDV(vDateFrom, vDateTo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcSalaryTransaction.EndGetAccVoucherVoucherDV(System.IAsyncResult result) {
            return base.Channel.EndGetAccVoucherVoucherDV(result);
        }
        
        /// <summary>
        /// Index 0 is the start date and index 1 the end date. Both are strings, so swapping them
        /// in the Async array would send a reversed range without any error.
        /// </summary>
        private System.IAsyncResult OnBeginGetAccVoucherVoucherDV(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vDateFrom = ((string)(inValues[0]));
            string vDateTo = ((string)(inValues[1]));
            return ((svcSalaryTransaction)(this)).BeginGetAccVoucherVoucherDV(vDateFrom, vDateTo, callback, asyncState);
        }
        
        /// <summary>
        /// The single string reply becomes Results[0].
        /// </summary>
        private object[] OnEndGetAccVoucherVoucherDV(System.IAsyncResult result) {
            string retVal = ((svcSalaryTransaction)(this)).EndGetAccVoucherVoucherDV(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds GetAccVoucherVoucherDVCompletedEventArgs only when someone is listening.
        /// </summary>
        private void OnGetAccVoucherVoucherDVCompleted(object state) {
            if ((this.GetAccVoucherVoucherDVCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAccVoucherVoucherDVCompleted(this, new GetAccVoucherVoucherDVCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccVoucherVoucherDVAsync(string vDateFrom, string vDateTo) {
            this.GetAccVoucherVoucherDVAsync(vDateFrom, vDateTo, null);
        }
        
        /// <summary>
        /// Same three-delegate setup; the fields belong to this operation alone.
        /// </summary>
        public void GetAccVoucherVoucherDVAsync(string vDateFrom, string vDateTo, object userState) {
            if ((this.onBeginGetAccVoucherVoucherDVDelegate == null)) {
                this.onBeginGetAccVoucherVoucherDVDelegate = new BeginOperationDelegate(this.OnBeginGetAccVoucherVoucherDV);
            }
            if ((this.onEndGetAccVoucherVoucherDVDelegate == null)) {
                this.onEndGetAccVoucherVoucherDVDelegate = new EndOperationDelegate(this.OnEndGetAccVoucherVoucherDV);
            }
            if ((this.onGetAccVoucherVoucherDVCompletedDelegate == null)) {
                this.onGetAccVoucherVoucherDVCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccVoucherVoucherDVCompleted);
            }
            // vDateFrom goes first and vDateTo second, matching the reads in
            // OnBeginGetAccVoucherVoucherDV.
            base.InvokeAsync(this.onBeginGetAccVoucherVoucherDVDelegate, new object[] {
                        vDateFrom,
                        vDateTo}, this.onEndGetAccVoucherVoucherDVDelegate, this.onGetAccVoucherVoucherDVCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no service arguments besides the callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginGetAllSalaryCodes0(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllSalaryCodes0(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodes> svcSalaryTransaction.EndGetAllSalaryCodes0(System.IAsyncResult result) {
            return base.Channel.EndGetAllSalaryCodes0(result);
        }
        
        /// <summary>
        /// inValues is never read, which is why GetAllSalaryCodes0Async can pass null instead of an
        /// empty array.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllSalaryCodes0(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcSalaryTransaction)(this)).BeginGetAllSalaryCodes0(callback, asyncState);
        }
        
        /// <summary>
        /// The PrSalaryCodes collection is delivered whole as Results[0].
        /// </summary>
        private object[] OnEndGetAllSalaryCodes0(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodes> retVal = ((svcSalaryTransaction)(this)).EndGetAllSalaryCodes0(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skipped entirely when GetAllSalaryCodes0Completed has no handlers.
        /// </summary>
        private void OnGetAllSalaryCodes0Completed(object state) {
            if ((this.GetAllSalaryCodes0Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllSalaryCodes0Completed(this, new GetAllSalaryCodes0CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllSalaryCodes0Async() {
            this.GetAllSalaryCodes0Async(null);
        }
        
        /// <summary>
        /// userState is the only caller-supplied value, and it returns in the completed event.
        /// </summary>
        public void GetAllSalaryCodes0Async(object userState) {
            if ((this.onBeginGetAllSalaryCodes0Delegate == null)) {
                this.onBeginGetAllSalaryCodes0Delegate = new BeginOperationDelegate(this.OnBeginGetAllSalaryCodes0);
            }
            if ((this.onEndGetAllSalaryCodes0Delegate == null)) {
                this.onEndGetAllSalaryCodes0Delegate = new EndOperationDelegate(this.OnEndGetAllSalaryCodes0);
            }
            if ((this.onGetAllSalaryCodes0CompletedDelegate == null)) {
                this.onGetAllSalaryCodes0CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllSalaryCodes0Completed);
            }
            // null stands for the empty argument list because OnBeginGetAllSalaryCodes0 ignores
            // it.
            base.InvokeAsync(this.onBeginGetAllSalaryCodes0Delegate, null, this.onEndGetAllSalaryCodes0Delegate, this.onGetAllSalaryCodes0CompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends four filter values. The reply is a collection of string-keyed dictionaries whose
        /// keys and values come from the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginListOTWSalaryRep(string vFromDate, string vToDate, decimal vDepId, decimal vEmpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListOTWSalaryRep(vFromDate, vToDate, vDepId, vEmpId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> svcSalaryTransaction.EndListOTWSalaryRep(System.IAsyncResult result) {
            return base.Channel.EndListOTWSalaryRep(result);
        }
        
        /// <summary>
        /// Four positional reads: strings at 0 and 1, decimals at 2 and 3. ListOTWSalaryRepAsync(f,
        /// t, 3m, 9m) builds {f, t, 3m, 9m}, giving vDepId = 3m and vEmpId = 9m. Swapping the two
        /// decimals on either side would silently exchange vDepId and vEmpId.
        /// </summary>
        private System.IAsyncResult OnBeginListOTWSalaryRep(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vFromDate = ((string)(inValues[0]));
            string vToDate = ((string)(inValues[1]));
            decimal vDepId = ((decimal)(inValues[2]));
            decimal vEmpId = ((decimal)(inValues[3]));
            return ((svcSalaryTransaction)(this)).BeginListOTWSalaryRep(vFromDate, vToDate, vDepId, vEmpId, callback, asyncState);
        }
        
        /// <summary>
        /// The dictionary collection is placed as the single Results element.
        /// </summary>
        private object[] OnEndListOTWSalaryRep(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> retVal = ((svcSalaryTransaction)(this)).EndListOTWSalaryRep(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListOTWSalaryRepCompleted on the context captured by ListOTWSalaryRepAsync.
        /// </summary>
        private void OnListOTWSalaryRepCompleted(object state) {
            if ((this.ListOTWSalaryRepCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListOTWSalaryRepCompleted(this, new ListOTWSalaryRepCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListOTWSalaryRepAsync(string vFromDate, string vToDate, decimal vDepId, decimal vEmpId) {
            this.ListOTWSalaryRepAsync(vFromDate, vToDate, vDepId, vEmpId, null);
        }
        
        /// <summary>
        /// Delegates are cached in this operation's fields on first use.
        /// </summary>
        public void ListOTWSalaryRepAsync(string vFromDate, string vToDate, decimal vDepId, decimal vEmpId, object userState) {
            if ((this.onBeginListOTWSalaryRepDelegate == null)) {
                this.onBeginListOTWSalaryRepDelegate = new BeginOperationDelegate(this.OnBeginListOTWSalaryRep);
            }
            if ((this.onEndListOTWSalaryRepDelegate == null)) {
                this.onEndListOTWSalaryRepDelegate = new EndOperationDelegate(this.OnEndListOTWSalaryRep);
            }
            if ((this.onListOTWSalaryRepCompletedDelegate == null)) {
                this.onListOTWSalaryRepCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListOTWSalaryRepCompleted);
            }
            // Array order must match the four reads in OnBeginListOTWSalaryRep exactly.
            base.InvokeAsync(this.onBeginListOTWSalaryRepDelegate, new object[] {
                        vFromDate,
                        vToDate,
                        vDepId,
                        vEmpId}, this.onEndListOTWSalaryRepDelegate, this.onListOTWSalaryRepCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a whole PrSalaryMonthPayed entity. The reference goes straight to the channel,
        /// which serializes it for the request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginSavePrSalaryMonthPayed(RENVAREX.Entities.PR.PrSalaryMonthPayed vPrSalaryMonthPayed, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePrSalaryMonthPayed(vPrSalaryMonthPayed, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcSalaryTransaction.EndSavePrSalaryMonthPayed(System.IAsyncResult result) {
            return base.Channel.EndSavePrSalaryMonthPayed(result);
        }
        
        /// <summary>
        /// A null entity passes the cast and is forwarded as null.
        /// </summary>
        private System.IAsyncResult OnBeginSavePrSalaryMonthPayed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.PR.PrSalaryMonthPayed vPrSalaryMonthPayed = ((RENVAREX.Entities.PR.PrSalaryMonthPayed)(inValues[0]));
            return ((svcSalaryTransaction)(this)).BeginSavePrSalaryMonthPayed(vPrSalaryMonthPayed, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply is wrapped as Results[0].
        /// </summary>
        private object[] OnEndSavePrSalaryMonthPayed(System.IAsyncResult result) {
            string retVal = ((svcSalaryTransaction)(this)).EndSavePrSalaryMonthPayed(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SavePrSalaryMonthPayedCompleted only if handlers are attached.
        /// </summary>
        private void OnSavePrSalaryMonthPayedCompleted(object state) {
            if ((this.SavePrSalaryMonthPayedCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SavePrSalaryMonthPayedCompleted(this, new SavePrSalaryMonthPayedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePrSalaryMonthPayedAsync(RENVAREX.Entities.PR.PrSalaryMonthPayed vPrSalaryMonthPayed) {
            this.SavePrSalaryMonthPayedAsync(vPrSalaryMonthPayed, null);
        }
        
        /// <summary>
        /// The entity is captured in the argument array when the call starts, and
        /// OnBeginSavePrSalaryMonthPayed reads it back from there.
        /// </summary>
        public void SavePrSalaryMonthPayedAsync(RENVAREX.Entities.PR.PrSalaryMonthPayed vPrSalaryMonthPayed, object userState) {
            if ((this.onBeginSavePrSalaryMonthPayedDelegate == null)) {
                this.onBeginSavePrSalaryMonthPayedDelegate = new BeginOperationDelegate(this.OnBeginSavePrSalaryMonthPayed);
            }
            if ((this.onEndSavePrSalaryMonthPayedDelegate == null)) {
                this.onEndSavePrSalaryMonthPayedDelegate = new EndOperationDelegate(this.OnEndSavePrSalaryMonthPayed);
            }
            if ((this.onSavePrSalaryMonthPayedCompletedDelegate == null)) {
                this.onSavePrSalaryMonthPayedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePrSalaryMonthPayedCompleted);
            }
            // One-element array holding the entity, read back at index 0.
            base.InvokeAsync(this.onBeginSavePrSalaryMonthPayedDelegate, new object[] {
                        vPrSalaryMonthPayed}, this.onEndSavePrSalaryMonthPayedDelegate, this.onSavePrSalaryMonthPayedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Looks up one record by vEmpId, vYear and vMonth. No range check is made here, so a value
        /// such as month 13 goes to the service unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginGetPrSalaryMonthPayed(decimal vEmpId, int vYear, int vMonth, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrSalaryMonthPayed(vEmpId, vYear, vMonth, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.PR.PrSalaryMonthPayed svcSalaryTransaction.EndGetPrSalaryMonthPayed(System.IAsyncResult result) {
            return base.Channel.EndGetPrSalaryMonthPayed(result);
        }
        
        /// <summary>
        /// Reads a decimal and then two ints. vYear and vMonth are both int, so a swapped pair
        /// still unboxes and is sent reversed without error.
        /// </summary>
        private System.IAsyncResult OnBeginGetPrSalaryMonthPayed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vEmpId = ((decimal)(inValues[0]));
            int vYear = ((int)(inValues[1]));
            int vMonth = ((int)(inValues[2]));
            return ((svcSalaryTransaction)(this)).BeginGetPrSalaryMonthPayed(vEmpId, vYear, vMonth, callback, asyncState);
        }
        
        /// <summary>
        /// The PrSalaryMonthPayed reply, null included, becomes Results[0].
        /// </summary>
        private object[] OnEndGetPrSalaryMonthPayed(System.IAsyncResult result) {
            RENVAREX.Entities.PR.PrSalaryMonthPayed retVal = ((svcSalaryTransaction)(this)).EndGetPrSalaryMonthPayed(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetPrSalaryMonthPayedCompleted on the captured context when it has handlers.
        /// </summary>
        private void OnGetPrSalaryMonthPayedCompleted(object state) {
            if ((this.GetPrSalaryMonthPayedCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPrSalaryMonthPayedCompleted(this, new GetPrSalaryMonthPayedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPrSalaryMonthPayedAsync(decimal vEmpId, int vYear, int vMonth) {
            this.GetPrSalaryMonthPayedAsync(vEmpId, vYear, vMonth, null);
        }
        
        /// <summary>
        /// The cached delegates are filled once and reused for every later lookup on this client.
        /// </summary>
        public void GetPrSalaryMonthPayedAsync(decimal vEmpId, int vYear, int vMonth, object userState) {
            if ((this.onBeginGetPrSalaryMonthPayedDelegate == null)) {
                this.onBeginGetPrSalaryMonthPayedDelegate = new BeginOperationDelegate(this.OnBeginGetPrSalaryMonthPayed);
            }
            if ((this.onEndGetPrSalaryMonthPayedDelegate == null)) {
                this.onEndGetPrSalaryMonthPayedDelegate = new EndOperationDelegate(this.OnEndGetPrSalaryMonthPayed);
            }
            if ((this.onGetPrSalaryMonthPayedCompletedDelegate == null)) {
                this.onGetPrSalaryMonthPayedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrSalaryMonthPayedCompleted);
            }
            // Order is vEmpId, vYear, vMonth, matching indexes 0, 1 and 2 in
            // OnBeginGetPrSalaryMonthPayed.
            base.InvokeAsync(this.onBeginGetPrSalaryMonthPayedDelegate, new object[] {
                        vEmpId,
                        vYear,
                        vMonth}, this.onEndGetPrSalaryMonthPayedDelegate, this.onGetPrSalaryMonthPayedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the entity to be deleted and, like the save call, gets a string reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginDeletePrSalaryMonthPayed(RENVAREX.Entities.PR.PrSalaryMonthPayed vPrSalaryMonthPayed, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePrSalaryMonthPayed(vPrSalaryMonthPayed, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcSalaryTransaction.EndDeletePrSalaryMonthPayed(System.IAsyncResult result) {
            return base.Channel.EndDeletePrSalaryMonthPayed(result);
        }
        
        /// <summary>
        /// Begin delegate in the InvokeAsync shape: index 0 must hold the PrSalaryMonthPayed
        /// entity, and null passes through.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePrSalaryMonthPayed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.PR.PrSalaryMonthPayed vPrSalaryMonthPayed = ((RENVAREX.Entities.PR.PrSalaryMonthPayed)(inValues[0]));
            return ((svcSalaryTransaction)(this)).BeginDeletePrSalaryMonthPayed(vPrSalaryMonthPayed, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply as Results[0], the same one-element shape the other End delegates
        /// produce.
        /// </summary>
        private object[] OnEndDeletePrSalaryMonthPayed(System.IAsyncResult result) {
            string retVal = ((svcSalaryTransaction)(this)).EndDeletePrSalaryMonthPayed(result);
            return new object[] {
                    retVal};
        }
    }
}

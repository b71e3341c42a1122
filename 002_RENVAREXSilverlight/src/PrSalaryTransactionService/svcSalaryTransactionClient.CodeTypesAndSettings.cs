/*
 * Adds asynchronous operations for a salary transaction service to a WCF ClientBase proxy, each
 * built from one repeated chain of members. A public XAsync call creates and caches three
 * delegates on first use, packs its arguments into an object array and hands everything to
 * ClientBase.InvokeAsync. The base class then calls the OnBeginX delegate, which unpacks the array
 * by position and starts the call through the explicit Begin method on the channel. When the call
 * finishes, the OnEndX delegate wraps the result in a one-element array and the OnXCompleted
 * callback is posted back to raise the typed XCompleted event. For every operation, the order in
 * which XAsync writes the array and the indexes OnBeginX reads must stay in step.
 */
namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    
    
    public partial class svcSalaryTransactionClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>, RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction {
        
        /// <summary>
        /// Explicit interface implementation, marked Advanced for editor browsing, so it can be
        /// called only through a reference typed as svcSalaryTransaction; it adds nothing and
        /// forwards straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginListAllPrOtherAddDeducts(System.Nullable<decimal> vSalaryCodeId, string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState) {
            // Starts the remote call without blocking; the returned IAsyncResult must later be
            // passed to EndListAllPrOtherAddDeducts to obtain the collection.
            return base.Channel.BeginListAllPrOtherAddDeducts(vSalaryCodeId, vDateFrom, vDateTo, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call begun above; a service fault or communication error raised during the
        /// call surfaces as an exception thrown from this End call rather than as a return value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndListAllPrOtherAddDeducts(System.IAsyncResult result) {
            return base.Channel.EndListAllPrOtherAddDeducts(result);
        }
        
        /// <summary>
        /// Begin delegate handed to InvokeAsync: inValues holds the three arguments exactly as
        /// ListAllPrOtherAddDeductsAsync packed them, index 0 vSalaryCodeId, 1 vDateFrom, 2
        /// vDateTo.
        /// </summary>
        private System.IAsyncResult OnBeginListAllPrOtherAddDeducts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null element unboxes to a null decimal?, so ListAllPrOtherAddDeductsAsync(null,
            // "a", "b") yields inValues {null, "a", "b"} and reaches the service with a null id
            // rather than failing the cast.
            System.Nullable<decimal> vSalaryCodeId = ((System.Nullable<decimal>)(inValues[0]));
            string vDateFrom = ((string)(inValues[1]));
            string vDateTo = ((string)(inValues[2]));
            // Explicit interface members are reachable only through the interface, hence the cast
            // of this before calling Begin; asyncState is passed through for the base class to
            // track the call.
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginListAllPrOtherAddDeducts(vSalaryCodeId, vDateFrom, vDateTo, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate handed to InvokeAsync: the base class collects results as an object array,
        /// so the single return value becomes element 0, which the completed event args later
        /// expose through Results.
        /// </summary>
        private object[] OnEndListAllPrOtherAddDeducts(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndListAllPrOtherAddDeducts(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts when the call finishes, so when
        /// the call was started on a thread with a synchronization context, such as the UI thread,
        /// handlers run on that thread.
        /// </summary>
        private void OnListAllPrOtherAddDeductsCompleted(object state) {
            // With no subscriber nothing is raised, so the result and any error of this call are
            // observable only by handling ListAllPrOtherAddDeductsCompleted.
            if ((this.ListAllPrOtherAddDeductsCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs built by the base class: Results is
                // the array returned by OnEndListAllPrOtherAddDeducts, while Error and Cancelled
                // report a failed or cancelled call.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListAllPrOtherAddDeductsCompleted(this, new ListAllPrOtherAddDeductsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state; when several requests overlap, only the userState overload
        /// lets a handler tell their completions apart.
        /// </summary>
        public void ListAllPrOtherAddDeductsAsync(System.Nullable<decimal> vSalaryCodeId, string vDateFrom, string vDateTo) {
            this.ListAllPrOtherAddDeductsAsync(vSalaryCodeId, vDateFrom, vDateTo, null);
        }
        
        /// <summary>
        /// userState comes back unchanged as UserState in the completed event args, so a handler
        /// can match each completion to the request that started it.
        /// </summary>
        public void ListAllPrOtherAddDeductsAsync(System.Nullable<decimal> vSalaryCodeId, string vDateFrom, string vDateTo, object userState) {
            // Each of the three delegates is created on the first call and cached in its field, so
            // later calls on the same client reuse them instead of allocating new ones.
            if ((this.onBeginListAllPrOtherAddDeductsDelegate == null)) {
                this.onBeginListAllPrOtherAddDeductsDelegate = new BeginOperationDelegate(this.OnBeginListAllPrOtherAddDeducts);
            }
            if ((this.onEndListAllPrOtherAddDeductsDelegate == null)) {
                this.onEndListAllPrOtherAddDeductsDelegate = new EndOperationDelegate(this.OnEndListAllPrOtherAddDeducts);
            }
            if ((this.onListAllPrOtherAddDeductsCompletedDelegate == null)) {
                this.onListAllPrOtherAddDeductsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllPrOtherAddDeductsCompleted);
            }
            // The order of this values array defines the indexes OnBeginListAllPrOtherAddDeducts
            // reads; reordering one side without the other assigns arguments to the wrong
            // parameters or makes the casts throw.
            base.InvokeAsync(this.onBeginListAllPrOtherAddDeductsDelegate, new object[] {
                        vSalaryCodeId,
                        vDateFrom,
                        vDateTo}, this.onEndListAllPrOtherAddDeductsDelegate, this.onListAllPrOtherAddDeductsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards all six arguments unchanged and in contract order to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginListOvertimeRep(string vFromDate, string vToDate, decimal vDepId, decimal vBranchId, string vMode, bool vChbReceivedFlag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListOvertimeRep(vFromDate, vToDate, vDepId, vBranchId, vMode, vChbReceivedFlag, callback, asyncState);
        }
        
        /// <summary>
        /// The result is a collection of string-to-string dictionaries, so each returned row
        /// arrives as name/value pairs rather than as a typed entity.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndListOvertimeRep(System.IAsyncResult result) {
            return base.Channel.EndListOvertimeRep(result);
        }
        
        /// <summary>
        /// Reads six positions in the order ListOvertimeRepAsync packed them: 0 vFromDate, 1
        /// vToDate, 2 vDepId, 3 vBranchId, 4 vMode, 5 vChbReceivedFlag.
        /// </summary>
        private System.IAsyncResult OnBeginListOvertimeRep(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vFromDate = ((string)(inValues[0]));
            string vToDate = ((string)(inValues[1]));
            // Unboxing to decimal or bool needs a boxed value of exactly that type; it holds
            // because ListOvertimeRepAsync boxes typed parameters, whereas a boxed int here would
            // throw InvalidCastException and a null would throw NullReferenceException.
            decimal vDepId = ((decimal)(inValues[2]));
            decimal vBranchId = ((decimal)(inValues[3]));
            string vMode = ((string)(inValues[4]));
            bool vChbReceivedFlag = ((bool)(inValues[5]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginListOvertimeRep(vFromDate, vToDate, vDepId, vBranchId, vMode, vChbReceivedFlag, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the dictionary collection as the single element of the results array.
        /// </summary>
        private object[] OnEndListOvertimeRep(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndListOvertimeRep(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds ListOvertimeRepCompletedEventArgs from the base class's completion data and
        /// raises the event only when a handler is attached.
        /// </summary>
        private void OnListOvertimeRepCompleted(object state) {
            if ((this.ListOvertimeRepCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListOvertimeRepCompleted(this, new ListOvertimeRepCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListOvertimeRepAsync(string vFromDate, string vToDate, decimal vDepId, decimal vBranchId, string vMode, bool vChbReceivedFlag) {
            this.ListOvertimeRepAsync(vFromDate, vToDate, vDepId, vBranchId, vMode, vChbReceivedFlag, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching as the other operations; the array passed below must list the
        /// six arguments in the index order OnBeginListOvertimeRep reads.
        /// </summary>
        public void ListOvertimeRepAsync(string vFromDate, string vToDate, decimal vDepId, decimal vBranchId, string vMode, bool vChbReceivedFlag, object userState) {
            if ((this.onBeginListOvertimeRepDelegate == null)) {
                this.onBeginListOvertimeRepDelegate = new BeginOperationDelegate(this.OnBeginListOvertimeRep);
            }
            if ((this.onEndListOvertimeRepDelegate == null)) {
                this.onEndListOvertimeRepDelegate = new EndOperationDelegate(this.OnEndListOvertimeRep);
            }
            if ((this.onListOvertimeRepCompletedDelegate == null)) {
                this.onListOvertimeRepCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListOvertimeRepCompleted);
            }
            base.InvokeAsync(this.onBeginListOvertimeRepDelegate, new object[] {
                        vFromDate,
                        vToDate,
                        vDepId,
                        vBranchId,
                        vMode,
                        vChbReceivedFlag}, this.onEndListOvertimeRepDelegate, this.onListOvertimeRepCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the whole vList collection together with vId in a single request through the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginSaveSalaryCodeTypes(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeTypes> vList, decimal vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveSalaryCodeTypes(vList, vId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool answer from the service; transport or service failures show up as an
        /// exception from this call, not as false.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndSaveSalaryCodeTypes(System.IAsyncResult result) {
            return base.Channel.EndSaveSalaryCodeTypes(result);
        }
        
        private System.IAsyncResult OnBeginSaveSalaryCodeTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Element 0 is cast back to the concrete collection type; a null list was stored as a
            // null reference and passes through as null.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeTypes> vList = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeTypes>)(inValues[0]));
            // Element 1 must be a boxed decimal, which holds because SaveSalaryCodeTypesAsync
            // declares vId as decimal.
            decimal vId = ((decimal)(inValues[1]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginSaveSalaryCodeTypes(vList, vId, callback, asyncState);
        }
        
        /// <summary>
        /// The bool result is boxed into element 0; a handler reading the raw Results array must
        /// unbox it as bool.
        /// </summary>
        private object[] OnEndSaveSalaryCodeTypes(System.IAsyncResult result) {
            bool retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndSaveSalaryCodeTypes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveSalaryCodeTypesCompleted with typed args when subscribed; a failed save
        /// arrives with Error set rather than as a thrown exception on the calling thread.
        /// </summary>
        private void OnSaveSalaryCodeTypesCompleted(object state) {
            if ((this.SaveSalaryCodeTypesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveSalaryCodeTypesCompleted(this, new SaveSalaryCodeTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveSalaryCodeTypesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeTypes> vList, decimal vId) {
            this.SaveSalaryCodeTypesAsync(vList, vId, null);
        }
        
        /// <summary>
        /// vList is packed first and vId second, matching indexes 0 and 1 in
        /// OnBeginSaveSalaryCodeTypes.
        /// </summary>
        public void SaveSalaryCodeTypesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeTypes> vList, decimal vId, object userState) {
            if ((this.onBeginSaveSalaryCodeTypesDelegate == null)) {
                this.onBeginSaveSalaryCodeTypesDelegate = new BeginOperationDelegate(this.OnBeginSaveSalaryCodeTypes);
            }
            if ((this.onEndSaveSalaryCodeTypesDelegate == null)) {
                this.onEndSaveSalaryCodeTypesDelegate = new EndOperationDelegate(this.OnEndSaveSalaryCodeTypes);
            }
            if ((this.onSaveSalaryCodeTypesCompletedDelegate == null)) {
                this.onSaveSalaryCodeTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSalaryCodeTypesCompleted);
            }
            base.InvokeAsync(this.onBeginSaveSalaryCodeTypesDelegate, new object[] {
                        vList,
                        vId}, this.onEndSaveSalaryCodeTypesDelegate, this.onSaveSalaryCodeTypesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the single nullable id to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginListSalaryCodeTypes(System.Nullable<decimal> vSalaryCodeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListSalaryCodeTypes(vSalaryCodeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeTypes> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndListSalaryCodeTypes(System.IAsyncResult result) {
            return base.Channel.EndListSalaryCodeTypes(result);
        }
        
        /// <summary>
        /// The only argument sits at index 0; a null id unboxes to a null decimal? and is passed on
        /// as such.
        /// </summary>
        private System.IAsyncResult OnBeginListSalaryCodeTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vSalaryCodeId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginListSalaryCodeTypes(vSalaryCodeId, callback, asyncState);
        }
        
        /// <summary>
        /// The returned collection of PrSalaryCodeTypes becomes element 0 of the results array.
        /// </summary>
        private object[] OnEndListSalaryCodeTypes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeTypes> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndListSalaryCodeTypes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListSalaryCodeTypesCompleted only when a handler is attached, passing through
        /// Results, Error, Cancelled and UserState.
        /// </summary>
        private void OnListSalaryCodeTypesCompleted(object state) {
            if ((this.ListSalaryCodeTypesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListSalaryCodeTypesCompleted(this, new ListSalaryCodeTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListSalaryCodeTypesAsync(System.Nullable<decimal> vSalaryCodeId) {
            this.ListSalaryCodeTypesAsync(vSalaryCodeId, null);
        }
        
        /// <summary>
        /// Even with one argument the values array is still built, because
        /// OnBeginListSalaryCodeTypes reads index 0 from it.
        /// </summary>
        public void ListSalaryCodeTypesAsync(System.Nullable<decimal> vSalaryCodeId, object userState) {
            if ((this.onBeginListSalaryCodeTypesDelegate == null)) {
                this.onBeginListSalaryCodeTypesDelegate = new BeginOperationDelegate(this.OnBeginListSalaryCodeTypes);
            }
            if ((this.onEndListSalaryCodeTypesDelegate == null)) {
                this.onEndListSalaryCodeTypesDelegate = new EndOperationDelegate(this.OnEndListSalaryCodeTypes);
            }
            if ((this.onListSalaryCodeTypesCompletedDelegate == null)) {
                this.onListSalaryCodeTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListSalaryCodeTypesCompleted);
            }
            base.InvokeAsync(this.onBeginListSalaryCodeTypesDelegate, new object[] {
                        vSalaryCodeId}, this.onEndListSalaryCodeTypesDelegate, this.onListSalaryCodeTypesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless variant: only the callback and async state reach the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginListSalaryCodeTypes2(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListSalaryCodeTypes2(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeTypes> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndListSalaryCodeTypes2(System.IAsyncResult result) {
            return base.Channel.EndListSalaryCodeTypes2(result);
        }
        
        /// <summary>
        /// inValues is never read here, which is why ListSalaryCodeTypes2Async can pass null as the
        /// values array.
        /// </summary>
        private System.IAsyncResult OnBeginListSalaryCodeTypes2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginListSalaryCodeTypes2(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same PrSalaryCodeTypes collection type as ListSalaryCodeTypes, wrapped as
        /// element 0.
        /// </summary>
        private object[] OnEndListSalaryCodeTypes2(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeTypes> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndListSalaryCodeTypes2(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises its own ListSalaryCodeTypes2Completed event, so its handlers are separate from
        /// those of ListSalaryCodeTypesCompleted even though the result types match.
        /// </summary>
        private void OnListSalaryCodeTypes2Completed(object state) {
            if ((this.ListSalaryCodeTypes2Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListSalaryCodeTypes2Completed(this, new ListSalaryCodeTypes2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListSalaryCodeTypes2Async() {
            this.ListSalaryCodeTypes2Async(null);
        }
        
        public void ListSalaryCodeTypes2Async(object userState) {
            if ((this.onBeginListSalaryCodeTypes2Delegate == null)) {
                this.onBeginListSalaryCodeTypes2Delegate = new BeginOperationDelegate(this.OnBeginListSalaryCodeTypes2);
            }
            if ((this.onEndListSalaryCodeTypes2Delegate == null)) {
                this.onEndListSalaryCodeTypes2Delegate = new EndOperationDelegate(this.OnEndListSalaryCodeTypes2);
            }
            if ((this.onListSalaryCodeTypes2CompletedDelegate == null)) {
                this.onListSalaryCodeTypes2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListSalaryCodeTypes2Completed);
            }
            // A null values array is passed since there are no arguments to pack and the begin
            // delegate ignores it.
            base.InvokeAsync(this.onBeginListSalaryCodeTypes2Delegate, null, this.onEndListSalaryCodeTypes2Delegate, this.onListSalaryCodeTypes2CompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless call returning an int; only the callback and state are forwarded.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginFindCompanyClaimFlag(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindCompanyClaimFlag(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndFindCompanyClaimFlag(System.IAsyncResult result) {
            return base.Channel.EndFindCompanyClaimFlag(result);
        }
        
        private System.IAsyncResult OnBeginFindCompanyClaimFlag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginFindCompanyClaimFlag(callback, asyncState);
        }
        
        /// <summary>
        /// The int result is boxed into element 0, so code reading Results[0] directly must unbox
        /// it as int; unboxing it as decimal or long throws InvalidCastException.
        /// </summary>
        private object[] OnEndFindCompanyClaimFlag(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndFindCompanyClaimFlag(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FindCompanyClaimFlagCompleted only when subscribed; without a handler the
        /// returned int is not delivered anywhere.
        /// </summary>
        private void OnFindCompanyClaimFlagCompleted(object state) {
            if ((this.FindCompanyClaimFlagCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FindCompanyClaimFlagCompleted(this, new FindCompanyClaimFlagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FindCompanyClaimFlagAsync() {
            this.FindCompanyClaimFlagAsync(null);
        }
        
        /// <summary>
        /// Delegates are cached as in the other operations; no values array is needed because the
        /// begin delegate takes no arguments.
        /// </summary>
        public void FindCompanyClaimFlagAsync(object userState) {
            if ((this.onBeginFindCompanyClaimFlagDelegate == null)) {
                this.onBeginFindCompanyClaimFlagDelegate = new BeginOperationDelegate(this.OnBeginFindCompanyClaimFlag);
            }
            if ((this.onEndFindCompanyClaimFlagDelegate == null)) {
                this.onEndFindCompanyClaimFlagDelegate = new EndOperationDelegate(this.OnEndFindCompanyClaimFlag);
            }
            if ((this.onFindCompanyClaimFlagCompletedDelegate == null)) {
                this.onFindCompanyClaimFlagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindCompanyClaimFlagCompleted);
            }
            base.InvokeAsync(this.onBeginFindCompanyClaimFlagDelegate, null, this.onEndFindCompanyClaimFlagDelegate, this.onFindCompanyClaimFlagCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the PrSpecialSetting entity as the single argument of the save request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginSavePrSpecialSetting(RENVAREX.Entities.PR.PrSpecialSetting entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePrSpecialSetting(entity, callback, asyncState);
        }
        
        /// <summary>
        /// The save answers with a nullable decimal, so a completed call may carry no number at
        /// all.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndSavePrSpecialSetting(System.IAsyncResult result) {
            return base.Channel.EndSavePrSpecialSetting(result);
        }
        
        private System.IAsyncResult OnBeginSavePrSpecialSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Element 0 is the entity passed to SavePrSpecialSettingAsync; a null entity is cast
            // to null and forwarded unchanged.
            RENVAREX.Entities.PR.PrSpecialSetting entity = ((RENVAREX.Entities.PR.PrSpecialSetting)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginSavePrSpecialSetting(entity, callback, asyncState);
        }
        
        /// <summary>
        /// Boxing a null decimal? stores a null reference in element 0, so a handler must test for
        /// null before unboxing the result.
        /// </summary>
        private object[] OnEndSavePrSpecialSetting(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndSavePrSpecialSetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SavePrSpecialSettingCompleted only when subscribed, carrying the nullable result
        /// along with Error and Cancelled.
        /// </summary>
        private void OnSavePrSpecialSettingCompleted(object state) {
            if ((this.SavePrSpecialSettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SavePrSpecialSettingCompleted(this, new SavePrSpecialSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePrSpecialSettingAsync(RENVAREX.Entities.PR.PrSpecialSetting entity) {
            this.SavePrSpecialSettingAsync(entity, null);
        }
        
        /// <summary>
        /// userState is returned untouched in the completed args, which lets a caller match the
        /// saved entity to its completion.
        /// </summary>
        public void SavePrSpecialSettingAsync(RENVAREX.Entities.PR.PrSpecialSetting entity, object userState) {
            if ((this.onBeginSavePrSpecialSettingDelegate == null)) {
                this.onBeginSavePrSpecialSettingDelegate = new BeginOperationDelegate(this.OnBeginSavePrSpecialSetting);
            }
            if ((this.onEndSavePrSpecialSettingDelegate == null)) {
                this.onEndSavePrSpecialSettingDelegate = new EndOperationDelegate(this.OnEndSavePrSpecialSetting);
            }
            if ((this.onSavePrSpecialSettingCompletedDelegate == null)) {
                this.onSavePrSpecialSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePrSpecialSettingCompleted);
            }
            // A one-element array carries the entity to OnBeginSavePrSpecialSetting at index 0.
            base.InvokeAsync(this.onBeginSavePrSpecialSettingDelegate, new object[] {
                        entity}, this.onEndSavePrSpecialSettingDelegate, this.onSavePrSpecialSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless read of the PrSpecialSetting entity, forwarded directly to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginFindPrSpecialSetting(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindPrSpecialSetting(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.PR.PrSpecialSetting RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndFindPrSpecialSetting(System.IAsyncResult result) {
            return base.Channel.EndFindPrSpecialSetting(result);
        }
        
        private System.IAsyncResult OnBeginFindPrSpecialSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginFindPrSpecialSetting(callback, asyncState);
        }
        
        /// <summary>
        /// The single PrSpecialSetting returned by the service becomes element 0 of the results
        /// array.
        /// </summary>
        private object[] OnEndFindPrSpecialSetting(System.IAsyncResult result) {
            RENVAREX.Entities.PR.PrSpecialSetting retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndFindPrSpecialSetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FindPrSpecialSettingCompleted only when a handler is attached.
        /// </summary>
        private void OnFindPrSpecialSettingCompleted(object state) {
            if ((this.FindPrSpecialSettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FindPrSpecialSettingCompleted(this, new FindPrSpecialSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FindPrSpecialSettingAsync() {
            this.FindPrSpecialSettingAsync(null);
        }
        
        /// <summary>
        /// No arguments are packed; the null values array below is never read by
        /// OnBeginFindPrSpecialSetting.
        /// </summary>
        public void FindPrSpecialSettingAsync(object userState) {
            if ((this.onBeginFindPrSpecialSettingDelegate == null)) {
                this.onBeginFindPrSpecialSettingDelegate = new BeginOperationDelegate(this.OnBeginFindPrSpecialSetting);
            }
            if ((this.onEndFindPrSpecialSettingDelegate == null)) {
                this.onEndFindPrSpecialSettingDelegate = new EndOperationDelegate(this.OnEndFindPrSpecialSetting);
            }
            if ((this.onFindPrSpecialSettingCompletedDelegate == null)) {
                this.onFindPrSpecialSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindPrSpecialSettingCompleted);
            }
            base.InvokeAsync(this.onBeginFindPrSpecialSettingDelegate, null, this.onEndFindPrSpecialSettingDelegate, this.onFindPrSpecialSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless request for the PrSalaryCodes collection, forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginListSalaryCodes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListSalaryCodes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodes> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndListSalaryCodes(System.IAsyncResult result) {
            return base.Channel.EndListSalaryCodes(result);
        }
        
        private System.IAsyncResult OnBeginListSalaryCodes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginListSalaryCodes(callback, asyncState);
        }
        
        /// <summary>
        /// The collection becomes the sole results element that ListSalaryCodesCompletedEventArgs
        /// receives through Results.
        /// </summary>
        private object[] OnEndListSalaryCodes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodes> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndListSalaryCodes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListSalaryCodesCompleted only when a handler is attached.
        /// </summary>
        private void OnListSalaryCodesCompleted(object state) {
            if ((this.ListSalaryCodesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListSalaryCodesCompleted(this, new ListSalaryCodesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListSalaryCodesAsync() {
            this.ListSalaryCodesAsync(null);
        }
        
        /// <summary>
        /// Follows the same cache-then-InvokeAsync sequence as the other parameterless operations,
        /// passing null as the values array.
        /// </summary>
        public void ListSalaryCodesAsync(object userState) {
            if ((this.onBeginListSalaryCodesDelegate == null)) {
                this.onBeginListSalaryCodesDelegate = new BeginOperationDelegate(this.OnBeginListSalaryCodes);
            }
            if ((this.onEndListSalaryCodesDelegate == null)) {
                this.onEndListSalaryCodesDelegate = new EndOperationDelegate(this.OnEndListSalaryCodes);
            }
            if ((this.onListSalaryCodesCompletedDelegate == null)) {
                this.onListSalaryCodesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListSalaryCodesCompleted);
            }
            base.InvokeAsync(this.onBeginListSalaryCodesDelegate, null, this.onEndListSalaryCodesDelegate, this.onListSalaryCodesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the nullable vId to the channel to start loading PrSalaryCodeAcc records.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginLoadSalaryCodeAcc(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadSalaryCodeAcc(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the load and returns the PrSalaryCodeAcc collection, or throws if the call
        /// failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeAcc> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndLoadSalaryCodeAcc(System.IAsyncResult result) {
            return base.Channel.EndLoadSalaryCodeAcc(result);
        }
        
        /// <summary>
        /// Begin delegate: the only argument is read from index 0 of inValues.
        /// </summary>
        private System.IAsyncResult OnBeginLoadSalaryCodeAcc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null element unboxes to a null decimal?, so a call with no id reaches the service
            // as null instead of throwing.
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginLoadSalaryCodeAcc(vId, callback, asyncState);
        }
    }
}

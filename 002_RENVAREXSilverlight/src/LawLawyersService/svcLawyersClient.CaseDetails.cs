/*
 * Sends requests to the remote lawyers service and returns each answer to the caller through an
 * event: it saves case warnings, sittings, results and cases, and fetches a case's parties,
 * judges, linked cases, warnings, sittings and results, plus the fee additions and discounts for a
 * reference id. Each operation has up to five parts that run in a fixed order. The public XxxAsync
 * method caches three delegates in per-operation fields and hands them to ClientBase.InvokeAsync.
 * The begin delegate unpacks the argument and calls the explicit Begin method, which forwards to
 * the channel. The end delegate calls End with the same IAsyncResult and wraps the reply, and the
 * completion callback turns that into typed event args and raises the XxxCompleted event.
 */
namespace RENVAREX.Silverlight.LawLawyersService {
    public partial class svcLawyersClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>, RENVAREX.Silverlight.LawLawyersService.svcLawyers {
        
        /// <summary>
        /// Starts the warning save without blocking. userState is carried unchanged into the
        /// completed event args, so a caller with several saves in flight can tell which reply
        /// belongs to which request.
        /// </summary>
        public void SaveDCasesWarningAsync(LawCaseWarning vLawCaseWarning, object userState) {
            // Each of the three delegate fields is built only on the first call and reused
            // afterwards, so repeated calls on one client instance do not create a new delegate
            // each time.
            if ((this.onBeginSaveDCasesWarningDelegate == null)) {
                this.onBeginSaveDCasesWarningDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.BeginOperationDelegate(this.OnBeginSaveDCasesWarning);
            }
            if ((this.onEndSaveDCasesWarningDelegate == null)) {
                this.onEndSaveDCasesWarningDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.EndOperationDelegate(this.OnEndSaveDCasesWarning);
            }
            if ((this.onSaveDCasesWarningCompletedDelegate == null)) {
                this.onSaveDCasesWarningCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDCasesWarningCompleted);
            }
            // The warning is packed as element 0 of a one-item array, and OnBeginSaveDCasesWarning
            // is expected to read it back from that position. Changing the packing order or length
            // here without changing the unpacking side would break the cast there.
            base.InvokeAsync(this.onBeginSaveDCasesWarningDelegate, new object[] {
                        vLawCaseWarning}, this.onEndSaveDCasesWarningDelegate, this.onSaveDCasesWarningCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is an explicit interface implementation, so it can only be reached through an
        /// svcLawyers reference. The EditorBrowsable Advanced attribute hides it from the default
        /// IntelliSense list, which steers callers toward SaveDCasesSittingAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginSaveDCasesSitting(LawCaseSitting vLawCaseSitting, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel proxy. The returned IAsyncResult is the token that
            // EndSaveDCasesSitting must later receive to collect the reply.
            return base.Channel.BeginSaveDCasesSitting(vLawCaseSitting, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Nullable<decimal> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndSaveDCasesSitting(System.IAsyncResult result) {
            // Returns the decimal? sent back by the service for the saved sitting, and null is a
            // possible value. A fault or communication failure from the call comes out of this End
            // call. Under InvokeAsync, such an exception ends up in e.Error instead of reaching
            // the caller directly.
            return base.Channel.EndSaveDCasesSitting(result);
        }
        
        private System.IAsyncResult OnBeginSaveDCasesSitting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // InvokeAsync passes the arguments as object[], so the sitting is cast back from index
            // 0. A null sitting stays null after the cast and is sent to the service as null.
            LawCaseSitting vLawCaseSitting = ((LawCaseSitting)(inValues[0]));
            // The cast to the interface is required because BeginSaveDCasesSitting is implemented
            // explicitly. Without the cast, the method is not visible on this.
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginSaveDCasesSitting(vLawCaseSitting, callback, asyncState);
        }
        
        private object[] OnEndSaveDCasesSitting(System.IAsyncResult result) {
            // Runs after the channel signals completion, and must be given the same IAsyncResult
            // that the begin step returned.
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndSaveDCasesSitting(result);
            // The single return value goes into a one-element array, which ClientBase then hands
            // to the completion callback as e.Results.
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDCasesSittingCompleted(object state) {
            // If nobody has subscribed to SaveDCasesSittingCompleted, the reply is dropped without
            // notice, and so is any error it carried.
            if ((this.SaveDCasesSittingCompleted != null)) {
                // The state object is the InvokeAsyncCompletedEventArgs that ClientBase built from
                // the end step's result array, any caught exception, the cancel flag and the
                // caller's userState.
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                // All four pieces are copied into the typed args, so a handler should check Error
                // before reading the result.
                this.SaveDCasesSittingCompleted(this, new SaveDCasesSittingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDCasesSittingAsync(LawCaseSitting vLawCaseSitting) {
            // Passes a null userState, so handlers of this call see null in e.UserState.
            this.SaveDCasesSittingAsync(vLawCaseSitting, null);
        }
        
        /// <summary>
        /// The sequence is: cache the delegates, then InvokeAsync, then OnBeginSaveDCasesSitting on
        /// the calling side, then OnEndSaveDCasesSitting once the channel completes, then
        /// OnSaveDCasesSittingCompleted. The last step is posted through the synchronization
        /// context captured by InvokeAsync, so a call started on the UI thread gets its event back
        /// on that thread.
        /// </summary>
        public void SaveDCasesSittingAsync(LawCaseSitting vLawCaseSitting, object userState) {
            if ((this.onBeginSaveDCasesSittingDelegate == null)) {
                this.onBeginSaveDCasesSittingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.BeginOperationDelegate(this.OnBeginSaveDCasesSitting);
            }
            if ((this.onEndSaveDCasesSittingDelegate == null)) {
                this.onEndSaveDCasesSittingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.EndOperationDelegate(this.OnEndSaveDCasesSitting);
            }
            if ((this.onSaveDCasesSittingCompletedDelegate == null)) {
                this.onSaveDCasesSittingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDCasesSittingCompleted);
            }
            // The argument array and the three cached delegates must all belong to the sitting
            // operation. Mixing in another operation's delegate would send the wrong Begin/End
            // pair to the channel.
            base.InvokeAsync(this.onBeginSaveDCasesSittingDelegate, new object[] {
                        vLawCaseSitting}, this.onEndSaveDCasesSittingDelegate, this.onSaveDCasesSittingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginSaveDCasesResult(LawCaseResult vLawCaseResult, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDCasesResult(vLawCaseResult, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Nullable<decimal> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndSaveDCasesResult(System.IAsyncResult result) {
            return base.Channel.EndSaveDCasesResult(result);
        }
        
        private System.IAsyncResult OnBeginSaveDCasesResult(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unpacks the result from slot 0 of the array that SaveDCasesResultAsync built. Only
            // one slot is ever filled.
            LawCaseResult vLawCaseResult = ((LawCaseResult)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginSaveDCasesResult(vLawCaseResult, callback, asyncState);
        }
        
        private object[] OnEndSaveDCasesResult(System.IAsyncResult result) {
            // Calling End here on the interface rather than on base.Channel keeps the save-result
            // path going through the explicit implementation above.
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndSaveDCasesResult(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDCasesResultCompleted(object state) {
            // A null check on the event is all that guards the raise. With no handler attached,
            // the decimal? reply is discarded.
            if ((this.SaveDCasesResultCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                // The results array from OnEndSaveDCasesResult reaches the handler as the first
                // argument of the typed args constructor.
                this.SaveDCasesResultCompleted(this, new SaveDCasesResultCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDCasesResultAsync(LawCaseResult vLawCaseResult) {
            // Convenience overload: the same as calling the two-argument form with a null
            // userState.
            this.SaveDCasesResultAsync(vLawCaseResult, null);
        }
        
        /// <summary>
        /// Follows the same three-delegate pattern as the sitting save, with its own set of cached
        /// fields, so the save-sitting and save-result operations never share delegates.
        /// </summary>
        public void SaveDCasesResultAsync(LawCaseResult vLawCaseResult, object userState) {
            if ((this.onBeginSaveDCasesResultDelegate == null)) {
                this.onBeginSaveDCasesResultDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.BeginOperationDelegate(this.OnBeginSaveDCasesResult);
            }
            if ((this.onEndSaveDCasesResultDelegate == null)) {
                this.onEndSaveDCasesResultDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.EndOperationDelegate(this.OnEndSaveDCasesResult);
            }
            if ((this.onSaveDCasesResultCompletedDelegate == null)) {
                this.onSaveDCasesResultCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDCasesResultCompleted);
            }
            // The completion callback is registered as a SendOrPostCallback, which is why
            // OnSaveDCasesResultCompleted takes a plain object and has to cast it.
            base.InvokeAsync(this.onBeginSaveDCasesResultDelegate, new object[] {
                        vLawCaseResult}, this.onEndSaveDCasesResultDelegate, this.onSaveDCasesResultCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginGetAllDCasesFeesAddedDisc(global::System.Nullable<decimal> vReferanceId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDCasesFeesAddedDisc(vReferanceId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Collections.ObjectModel.ObservableCollection<LawFeesAddedDisc> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndGetAllDCasesFeesAddedDisc(System.IAsyncResult result) {
            return base.Channel.EndGetAllDCasesFeesAddedDisc(result);
        }
        
        private System.IAsyncResult OnBeginGetAllDCasesFeesAddedDisc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing to decimal? accepts either a boxed decimal or null. For example, 42m boxed
            // into inValues[0] by GetAllDCasesFeesAddedDiscAsync comes back as 42m, and a null id
            // comes back as a null decimal?.
            global::System.Nullable<decimal> vReferanceId = ((global::System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginGetAllDCasesFeesAddedDisc(vReferanceId, callback, asyncState);
        }
        
        private object[] OnEndGetAllDCasesFeesAddedDisc(System.IAsyncResult result) {
            // The collection is placed in a one-item array, so the typed event args find it in
            // slot 0 of e.Results.
            System.Collections.ObjectModel.ObservableCollection<LawFeesAddedDisc> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndGetAllDCasesFeesAddedDisc(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllDCasesFeesAddedDiscCompleted(object state) {
            // Without a subscriber, the fetched collection is thrown away.
            if ((this.GetAllDCasesFeesAddedDiscCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                // Because the constructor receives e.Error, a failed fetch still raises the event,
                // and the handler has to check the error rather than the collection.
                this.GetAllDCasesFeesAddedDiscCompleted(this, new GetAllDCasesFeesAddedDiscCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllDCasesFeesAddedDiscAsync(global::System.Nullable<decimal> vReferanceId) {
            // The single-argument form leaves e.UserState null, so two concurrent fee fetches
            // cannot be told apart by state.
            this.GetAllDCasesFeesAddedDiscAsync(vReferanceId, null);
        }
        
        public void GetAllDCasesFeesAddedDiscAsync(global::System.Nullable<decimal> vReferanceId, object userState) {
            // Fee fetch delegates are created once per client and reused by later calls.
            if ((this.onBeginGetAllDCasesFeesAddedDiscDelegate == null)) {
                this.onBeginGetAllDCasesFeesAddedDiscDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.BeginOperationDelegate(this.OnBeginGetAllDCasesFeesAddedDisc);
            }
            if ((this.onEndGetAllDCasesFeesAddedDiscDelegate == null)) {
                this.onEndGetAllDCasesFeesAddedDiscDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.EndOperationDelegate(this.OnEndGetAllDCasesFeesAddedDisc);
            }
            if ((this.onGetAllDCasesFeesAddedDiscCompletedDelegate == null)) {
                this.onGetAllDCasesFeesAddedDiscCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDCasesFeesAddedDiscCompleted);
            }
            // vReferanceId is boxed into the argument array here. That is why the begin step has
            // to unbox it with a decimal? cast rather than a plain decimal cast.
            base.InvokeAsync(this.onBeginGetAllDCasesFeesAddedDiscDelegate, new object[] {
                        vReferanceId}, this.onEndGetAllDCasesFeesAddedDiscDelegate, this.onGetAllDCasesFeesAddedDiscCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginGetAllDCasesParties(global::System.Nullable<decimal> vCaseId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDCasesParties(vCaseId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Collections.ObjectModel.ObservableCollection<LawCaseParties> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndGetAllDCasesParties(System.IAsyncResult result) {
            return base.Channel.EndGetAllDCasesParties(result);
        }
        
        private System.IAsyncResult OnBeginGetAllDCasesParties(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The case id is read back from index 0. A null case id passes through as a null
            // decimal? rather than throwing.
            global::System.Nullable<decimal> vCaseId = ((global::System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginGetAllDCasesParties(vCaseId, callback, asyncState);
        }
        
        private object[] OnEndGetAllDCasesParties(System.IAsyncResult result) {
            // The party collection comes straight from the channel without copying or filtering,
            // and is wrapped as the single result.
            System.Collections.ObjectModel.ObservableCollection<LawCaseParties> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndGetAllDCasesParties(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllDCasesPartiesCompleted(object state) {
            // The GetAllDCasesPartiesCompleted event is the only way the caller receives the
            // parties.
            if ((this.GetAllDCasesPartiesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                // Cancelled and UserState are forwarded unchanged from ClientBase's args.
                this.GetAllDCasesPartiesCompleted(this, new GetAllDCasesPartiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllDCasesPartiesAsync(global::System.Nullable<decimal> vCaseId) {
            this.GetAllDCasesPartiesAsync(vCaseId, null);
        }
        
        /// <summary>
        /// Each party fetch reuses the cached delegates, and InvokeAsync supplies the pieces that
        /// differ per call: the argument array and userState.
        /// </summary>
        public void GetAllDCasesPartiesAsync(global::System.Nullable<decimal> vCaseId, object userState) {
            if ((this.onBeginGetAllDCasesPartiesDelegate == null)) {
                this.onBeginGetAllDCasesPartiesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.BeginOperationDelegate(this.OnBeginGetAllDCasesParties);
            }
            if ((this.onEndGetAllDCasesPartiesDelegate == null)) {
                this.onEndGetAllDCasesPartiesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.EndOperationDelegate(this.OnEndGetAllDCasesParties);
            }
            if ((this.onGetAllDCasesPartiesCompletedDelegate == null)) {
                this.onGetAllDCasesPartiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDCasesPartiesCompleted);
            }
            // The case id is the only request value, and it travels as element 0 of the array.
            base.InvokeAsync(this.onBeginGetAllDCasesPartiesDelegate, new object[] {
                        vCaseId}, this.onEndGetAllDCasesPartiesDelegate, this.onGetAllDCasesPartiesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginGetAllDCasesJudge(global::System.Nullable<decimal> vCaseId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDCasesJudge(vCaseId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Collections.ObjectModel.ObservableCollection<LawCaseJudge> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndGetAllDCasesJudge(System.IAsyncResult result) {
            return base.Channel.EndGetAllDCasesJudge(result);
        }
        
        private System.IAsyncResult OnBeginGetAllDCasesJudge(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes the case id placed in the array by GetAllDCasesJudgeAsync.
            global::System.Nullable<decimal> vCaseId = ((global::System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginGetAllDCasesJudge(vCaseId, callback, asyncState);
        }
        
        private object[] OnEndGetAllDCasesJudge(System.IAsyncResult result) {
            // Passing a different IAsyncResult than the one the begin step returned would make the
            // channel's End call fail.
            System.Collections.ObjectModel.ObservableCollection<LawCaseJudge> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndGetAllDCasesJudge(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllDCasesJudgeCompleted(object state) {
            // Reading results without a handler is skipped entirely, so nothing is delivered when
            // the event is empty.
            if ((this.GetAllDCasesJudgeCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                // Builds GetAllDCasesJudgeCompletedEventArgs from the base args, keeping the
                // error, cancel flag and user state together with the results.
                this.GetAllDCasesJudgeCompleted(this, new GetAllDCasesJudgeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllDCasesJudgeAsync(global::System.Nullable<decimal> vCaseId) {
            this.GetAllDCasesJudgeAsync(vCaseId, null);
        }
        
        /// <summary>
        /// Each judge fetch goes through InvokeAsync with the judge-specific begin, end and
        /// completed delegates, which are cached on first use.
        /// </summary>
        public void GetAllDCasesJudgeAsync(global::System.Nullable<decimal> vCaseId, object userState) {
            if ((this.onBeginGetAllDCasesJudgeDelegate == null)) {
                this.onBeginGetAllDCasesJudgeDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.BeginOperationDelegate(this.OnBeginGetAllDCasesJudge);
            }
            if ((this.onEndGetAllDCasesJudgeDelegate == null)) {
                this.onEndGetAllDCasesJudgeDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.EndOperationDelegate(this.OnEndGetAllDCasesJudge);
            }
            if ((this.onGetAllDCasesJudgeCompletedDelegate == null)) {
                this.onGetAllDCasesJudgeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDCasesJudgeCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllDCasesJudgeDelegate, new object[] {
                        vCaseId}, this.onEndGetAllDCasesJudgeDelegate, this.onGetAllDCasesJudgeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginGetAllDCasesLinked(global::System.Nullable<decimal> vCaseId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDCasesLinked(vCaseId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Collections.ObjectModel.ObservableCollection<LawCaseLinked> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndGetAllDCasesLinked(System.IAsyncResult result) {
            return base.Channel.EndGetAllDCasesLinked(result);
        }
        
        private System.IAsyncResult OnBeginGetAllDCasesLinked(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // vCaseId is taken from slot 0, so the array built in GetAllDCasesLinkedAsync must
            // keep it there.
            global::System.Nullable<decimal> vCaseId = ((global::System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginGetAllDCasesLinked(vCaseId, callback, asyncState);
        }
        
        private object[] OnEndGetAllDCasesLinked(System.IAsyncResult result) {
            // Wraps the linked-case collection so ClientBase can carry it to the completion
            // callback.
            System.Collections.ObjectModel.ObservableCollection<LawCaseLinked> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndGetAllDCasesLinked(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllDCasesLinkedCompleted(object state) {
            // The handler check and the raise use the same event field, so the raise happens only
            // when at least one handler is attached.
            if ((this.GetAllDCasesLinkedCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                // The linked-case args are raised with this client as sender, which lets a handler
                // tell which client instance produced the result.
                this.GetAllDCasesLinkedCompleted(this, new GetAllDCasesLinkedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllDCasesLinkedAsync(global::System.Nullable<decimal> vCaseId) {
            this.GetAllDCasesLinkedAsync(vCaseId, null);
        }
        
        /// <summary>
        /// userState is handed to InvokeAsync and comes back unchanged in the linked-case completed
        /// args.
        /// </summary>
        public void GetAllDCasesLinkedAsync(global::System.Nullable<decimal> vCaseId, object userState) {
            if ((this.onBeginGetAllDCasesLinkedDelegate == null)) {
                this.onBeginGetAllDCasesLinkedDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.BeginOperationDelegate(this.OnBeginGetAllDCasesLinked);
            }
            if ((this.onEndGetAllDCasesLinkedDelegate == null)) {
                this.onEndGetAllDCasesLinkedDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.EndOperationDelegate(this.OnEndGetAllDCasesLinked);
            }
            if ((this.onGetAllDCasesLinkedCompletedDelegate == null)) {
                this.onGetAllDCasesLinkedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDCasesLinkedCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllDCasesLinkedDelegate, new object[] {
                        vCaseId}, this.onEndGetAllDCasesLinkedDelegate, this.onGetAllDCasesLinkedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginGetAllDCasesWarning(global::System.Nullable<decimal> vCaseId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDCasesWarning(vCaseId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Collections.ObjectModel.ObservableCollection<LawCaseWarning> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndGetAllDCasesWarning(System.IAsyncResult result) {
            return base.Channel.EndGetAllDCasesWarning(result);
        }
        
        private System.IAsyncResult OnBeginGetAllDCasesWarning(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Same unboxing rule as the other case-id fetches: a null or boxed decimal is
            // accepted.
            global::System.Nullable<decimal> vCaseId = ((global::System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginGetAllDCasesWarning(vCaseId, callback, asyncState);
        }
        
        private object[] OnEndGetAllDCasesWarning(System.IAsyncResult result) {
            // The warning list is the only value in the result array.
            System.Collections.ObjectModel.ObservableCollection<LawCaseWarning> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndGetAllDCasesWarning(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllDCasesWarningCompleted(object state) {
            // When no one listens for the warning fetch, the result and any error are lost.
            if ((this.GetAllDCasesWarningCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                // The typed warning args wrap e.Results, which holds the single warning collection
                // from the end step.
                this.GetAllDCasesWarningCompleted(this, new GetAllDCasesWarningCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllDCasesWarningAsync(global::System.Nullable<decimal> vCaseId) {
            this.GetAllDCasesWarningAsync(vCaseId, null);
        }
        
        /// <summary>
        /// The warning fetch is built from its own three cached delegates, kept separate from the
        /// warning-save delegates.
        /// </summary>
        public void GetAllDCasesWarningAsync(global::System.Nullable<decimal> vCaseId, object userState) {
            if ((this.onBeginGetAllDCasesWarningDelegate == null)) {
                this.onBeginGetAllDCasesWarningDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.BeginOperationDelegate(this.OnBeginGetAllDCasesWarning);
            }
            if ((this.onEndGetAllDCasesWarningDelegate == null)) {
                this.onEndGetAllDCasesWarningDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.EndOperationDelegate(this.OnEndGetAllDCasesWarning);
            }
            if ((this.onGetAllDCasesWarningCompletedDelegate == null)) {
                this.onGetAllDCasesWarningCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDCasesWarningCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllDCasesWarningDelegate, new object[] {
                        vCaseId}, this.onEndGetAllDCasesWarningDelegate, this.onGetAllDCasesWarningCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginGetAllDCasesSitting(global::System.Nullable<decimal> vCaseId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDCasesSitting(vCaseId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Collections.ObjectModel.ObservableCollection<LawCaseSitting> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndGetAllDCasesSitting(System.IAsyncResult result) {
            return base.Channel.EndGetAllDCasesSitting(result);
        }
        
        private System.IAsyncResult OnBeginGetAllDCasesSitting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The case id is pulled from the argument array as a decimal?.
            global::System.Nullable<decimal> vCaseId = ((global::System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginGetAllDCasesSitting(vCaseId, callback, asyncState);
        }
        
        private object[] OnEndGetAllDCasesSitting(System.IAsyncResult result) {
            // The End call is made through the interface cast, since the explicit implementation
            // is not visible on this.
            System.Collections.ObjectModel.ObservableCollection<LawCaseSitting> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndGetAllDCasesSitting(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllDCasesSittingCompleted(object state) {
            // Guards the raise so that an empty invocation list does not cause a null reference
            // call.
            if ((this.GetAllDCasesSittingCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                // The sitting list reaches the handler inside
                // GetAllDCasesSittingCompletedEventArgs, together with the error and cancel flags.
                this.GetAllDCasesSittingCompleted(this, new GetAllDCasesSittingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllDCasesSittingAsync(global::System.Nullable<decimal> vCaseId) {
            this.GetAllDCasesSittingAsync(vCaseId, null);
        }
        
        /// <summary>
        /// Starts the sitting fetch. The calling thread is not blocked, and the result arrives
        /// later through GetAllDCasesSittingCompleted.
        /// </summary>
        public void GetAllDCasesSittingAsync(global::System.Nullable<decimal> vCaseId, object userState) {
            if ((this.onBeginGetAllDCasesSittingDelegate == null)) {
                this.onBeginGetAllDCasesSittingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.BeginOperationDelegate(this.OnBeginGetAllDCasesSitting);
            }
            if ((this.onEndGetAllDCasesSittingDelegate == null)) {
                this.onEndGetAllDCasesSittingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.EndOperationDelegate(this.OnEndGetAllDCasesSitting);
            }
            if ((this.onGetAllDCasesSittingCompletedDelegate == null)) {
                this.onGetAllDCasesSittingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDCasesSittingCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllDCasesSittingDelegate, new object[] {
                        vCaseId}, this.onEndGetAllDCasesSittingDelegate, this.onGetAllDCasesSittingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginGetAllDCasesResult(global::System.Nullable<decimal> vCaseId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDCasesResult(vCaseId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Collections.ObjectModel.ObservableCollection<LawCaseResult> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndGetAllDCasesResult(System.IAsyncResult result) {
            return base.Channel.EndGetAllDCasesResult(result);
        }
        
        private System.IAsyncResult OnBeginGetAllDCasesResult(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes the case id supplied by GetAllDCasesResultAsync.
            global::System.Nullable<decimal> vCaseId = ((global::System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginGetAllDCasesResult(vCaseId, callback, asyncState);
        }
        
        private object[] OnEndGetAllDCasesResult(System.IAsyncResult result) {
            // Stores the collection as the lone element of the result array that is handed to the
            // completion callback.
            System.Collections.ObjectModel.ObservableCollection<LawCaseResult> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndGetAllDCasesResult(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllDCasesResultCompleted(object state) {
            // No handler means the case results are discarded.
            if ((this.GetAllDCasesResultCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                // Forwards results, error, cancellation and user state into the typed args.
                this.GetAllDCasesResultCompleted(this, new GetAllDCasesResultCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllDCasesResultAsync(global::System.Nullable<decimal> vCaseId) {
            this.GetAllDCasesResultAsync(vCaseId, null);
        }
        
        /// <summary>
        /// The case id is boxed into the argument array, and the results-fetch delegates are reused
        /// across calls.
        /// </summary>
        public void GetAllDCasesResultAsync(global::System.Nullable<decimal> vCaseId, object userState) {
            if ((this.onBeginGetAllDCasesResultDelegate == null)) {
                this.onBeginGetAllDCasesResultDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.BeginOperationDelegate(this.OnBeginGetAllDCasesResult);
            }
            if ((this.onEndGetAllDCasesResultDelegate == null)) {
                this.onEndGetAllDCasesResultDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.EndOperationDelegate(this.OnEndGetAllDCasesResult);
            }
            if ((this.onGetAllDCasesResultCompletedDelegate == null)) {
                this.onGetAllDCasesResultCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDCasesResultCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllDCasesResultDelegate, new object[] {
                        vCaseId}, this.onEndGetAllDCasesResultDelegate, this.onGetAllDCasesResultCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginSaveMCases(LawCases vLawCases, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMCases(vLawCases, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Nullable<decimal> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndSaveMCases(System.IAsyncResult result) {
            return base.Channel.EndSaveMCases(result);
        }
        
        private System.IAsyncResult OnBeginSaveMCases(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null case passes the cast unchanged. Any other type in slot 0 would throw
            // InvalidCastException here.
            LawCases vLawCases = ((LawCases)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginSaveMCases(vLawCases, callback, asyncState);
        }
        
        private object[] OnEndSaveMCases(System.IAsyncResult result) {
            // Wraps the save reply so that the completion path can pass it on as e.Results.
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndSaveMCases(result);
            return new object[] {
                    retVal};
        }
    }
}

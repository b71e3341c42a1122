/*
 * Exposes the svcLawyers service's case and party operations through the event-based asynchronous
 * pattern, on top of the WCF ClientBase channel. Each public Async method shown with a user state
 * lazily builds three delegates and hands them, with the boxed arguments, to
 * ClientBase.InvokeAsync. InvokeAsync runs the OnBegin helper, which unboxes the arguments and
 * starts the call through the explicit svcLawyers Begin method on the channel. When the channel
 * finishes, InvokeAsync runs the OnEnd helper, which ends the call and boxes the result into an
 * object array. The completion callback then raises the matching Completed event with the results,
 * error, cancellation flag and the caller's user state. The cached delegate fields belong to each
 * client instance and are reused across calls.
 */
namespace RENVAREX.Silverlight.LawLawyersService {
    using System;
    
    
    public partial class svcLawyersClient : System.ServiceModel.ClientBase<svcLawyers>, svcLawyers {

        /// <summary>
        /// Explicit interface implementation, so it can only be reached through a svcLawyers
        /// reference. It forwards the nullable case id straight to the channel proxy and returns
        /// the IAsyncResult that EndGetMCases must later receive. The Advanced browsable state
        /// keeps it out of default editor listings, which steers callers to GetMCasesAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LawLawyersService.svcLawyers.BeginGetMCases(System.Nullable<decimal> vCaseId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMCases(vCaseId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call started by BeginGetMCases and must be given that same IAsyncResult. A
        /// fault raised by the service surfaces here as an exception rather than as a return value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LawCases LawLawyersService.svcLawyers.EndGetMCases(System.IAsyncResult result) {
            return base.Channel.EndGetMCases(result);
        }
        
        /// <summary>
        /// Begin delegate handed to InvokeAsync. inValues is the array built in GetMCasesAsync, so
        /// index 0 holds the case id. Unboxing a null element yields a null
        /// Nullable&lt;decimal&gt;, so a missing id goes through as null. The cast to svcLawyers is
        /// needed because the Begin method is implemented explicitly and is not reachable on the
        /// class type.
        /// </summary>
        private System.IAsyncResult OnBeginGetMCases(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vCaseId = ((System.Nullable<decimal>)(inValues[0]));
            return ((LawLawyersService.svcLawyers)(this)).BeginGetMCases(vCaseId, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate. The single LawCases result is wrapped in a one-element array because
        /// InvokeAsync keeps whatever this returns as the Results array that reaches
        /// OnGetMCasesCompleted.
        /// </summary>
        private object[] OnEndGetMCases(System.IAsyncResult result) {
            LawCases retVal = ((LawLawyersService.svcLawyers)(this)).EndGetMCases(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Overload with no user state. It forwards null, so the completed event later reports null
        /// in UserState.
        /// </summary>
        public void SaveMCasesAsync(LawCases vLawCases) {
            this.SaveMCasesAsync(vLawCases, null);
        }
        
        /// <summary>
        /// Starts the save without blocking the caller. The outcome is reported only through the
        /// SaveMCasesCompleted event, never as a return value.
        /// </summary>
        public void SaveMCasesAsync(LawCases vLawCases, object userState) {
            // The three delegates are created on first use and cached in fields. Later saves on
            // the same client reuse them instead of allocating new delegates for every call.
            if ((this.onBeginSaveMCasesDelegate == null)) {
                this.onBeginSaveMCasesDelegate = new BeginOperationDelegate(this.OnBeginSaveMCases);
            }
            if ((this.onEndSaveMCasesDelegate == null)) {
                this.onEndSaveMCasesDelegate = new EndOperationDelegate(this.OnEndSaveMCases);
            }
            if ((this.onSaveMCasesCompletedDelegate == null)) {
                this.onSaveMCasesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMCasesCompleted);
            }
            // InvokeAsync calls the begin delegate with this one-element argument array and calls
            // the end delegate when the channel finishes. It then posts the completion delegate to
            // the synchronization context that was current when this method ran, so handlers run
            // there rather than on a channel thread.
            base.InvokeAsync(this.onBeginSaveMCasesDelegate, new object[] {
                        vLawCases}, this.onEndSaveMCasesDelegate, this.onSaveMCasesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Completion callback posted by InvokeAsync. Its state argument carries the
        /// InvokeAsyncCompletedEventArgs that InvokeAsync built from the end delegate's results or
        /// from the caught error.
        /// </summary>
        private void OnSaveMCasesCompleted(object state) {
            // With no subscriber attached, the outcome is not reported anywhere, and that includes
            // any error in e.Error.
            if ((this.SaveMCasesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveMCasesCompleted(this, new SaveMCasesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state that forwards to the two-argument GetMCasesAsync.
        /// </summary>
        public void GetMCasesAsync(System.Nullable<decimal> vCaseId) {
            this.GetMCasesAsync(vCaseId, null);
        }
        
        /// <summary>
        /// Sends a collection of DeletedEntityInfo entries that describes the cases to remove. The
        /// matching end call returns a nullable decimal, not void.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LawLawyersService.svcLawyers.BeginDeleteCases(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCases(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> LawLawyersService.svcLawyers.EndDeleteCases(System.IAsyncResult result) {
            return base.Channel.EndDeleteCases(result);
        }
        
        /// <summary>
        /// Index 0 must hold the ObservableCollection that DeleteCasesAsync placed in the array. An
        /// element of any other type would make this cast throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteCases(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((LawLawyersService.svcLawyers)(this)).BeginDeleteCases(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the nullable decimal. A null return is stored as a null element, so Results still
        /// has length one.
        /// </summary>
        private object[] OnEndDeleteCases(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((LawLawyersService.svcLawyers)(this)).EndDeleteCases(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Follows the same lazy-delegate steps as SaveMCasesAsync. The boxed case id becomes
        /// inValues[0] for OnBeginGetMCases.
        /// </summary>
        public void GetMCasesAsync(System.Nullable<decimal> vCaseId, object userState) {
            if ((this.onBeginGetMCasesDelegate == null)) {
                this.onBeginGetMCasesDelegate = new BeginOperationDelegate(this.OnBeginGetMCases);
            }
            if ((this.onEndGetMCasesDelegate == null)) {
                this.onEndGetMCasesDelegate = new EndOperationDelegate(this.OnEndGetMCases);
            }
            if ((this.onGetMCasesCompletedDelegate == null)) {
                this.onGetMCasesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMCasesCompleted);
            }
            // userState is passed through unchanged and comes back as e.UserState. This lets a
            // caller tell apart several GetMCases requests that overlap on one client.
            base.InvokeAsync(this.onBeginGetMCasesDelegate, new object[] {
                        vCaseId}, this.onEndGetMCasesDelegate, this.onGetMCasesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Turns the untyped completion data into GetMCasesCompletedEventArgs before raising the
        /// event.
        /// </summary>
        private void OnGetMCasesCompleted(object state) {
            if ((this.GetMCasesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMCasesCompleted(this, new GetMCasesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with null user state for the case delete.
        /// </summary>
        public void DeleteCasesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteCasesAsync(vDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Takes two service arguments, a nullable case id and a plain int flag, and forwards them
        /// to the channel in that order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LawLawyersService.svcLawyers.BeginSavedFlagCases(System.Nullable<decimal> vCaseId, int vCaseSavedFlag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavedFlagCases(vCaseId, vCaseSavedFlag, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> LawLawyersService.svcLawyers.EndSavedFlagCases(System.IAsyncResult result) {
            return base.Channel.EndSavedFlagCases(result);
        }
        
        /// <summary>
        /// Unpacks the two-element array built in SavedFlagCasesAsync. The order there, id first
        /// and flag second, must match these indexes, or the casts below fail.
        /// </summary>
        private System.IAsyncResult OnBeginSavedFlagCases(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vCaseId = ((System.Nullable<decimal>)(inValues[0]));
            // Unlike the nullable id, this unboxing needs a boxed int, and a null element here
            // would throw. The array built in SavedFlagCasesAsync holds the int parameter boxed,
            // so the cast matches.
            int vCaseSavedFlag = ((int)(inValues[1]));
            return ((LawLawyersService.svcLawyers)(this)).BeginSavedFlagCases(vCaseId, vCaseSavedFlag, callback, asyncState);
        }
        
        /// <summary>
        /// The nullable decimal from the service becomes the only element of the Results array.
        /// </summary>
        private object[] OnEndSavedFlagCases(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((LawLawyersService.svcLawyers)(this)).EndSavedFlagCases(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Caches the delete delegates on first use, then queues the call with the collection as
        /// the only argument.
        /// </summary>
        public void DeleteCasesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteCasesDelegate == null)) {
                this.onBeginDeleteCasesDelegate = new BeginOperationDelegate(this.OnBeginDeleteCases);
            }
            if ((this.onEndDeleteCasesDelegate == null)) {
                this.onEndDeleteCasesDelegate = new EndOperationDelegate(this.OnEndDeleteCases);
            }
            if ((this.onDeleteCasesCompletedDelegate == null)) {
                this.onDeleteCasesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCasesCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCasesDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteCasesDelegate, this.onDeleteCasesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Raises DeleteCasesCompleted on the captured context, passing the error and cancellation
        /// state along unchanged.
        /// </summary>
        private void OnDeleteCasesCompleted(object state) {
            if ((this.DeleteCasesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCasesCompleted(this, new DeleteCasesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with null user state. Both service arguments are still required.
        /// </summary>
        public void SavedFlagCasesAsync(System.Nullable<decimal> vCaseId, int vCaseSavedFlag) {
            this.SavedFlagCasesAsync(vCaseId, vCaseSavedFlag, null);
        }
        
        /// <summary>
        /// Looks up a case by a string value and returns a string. The string reaches the channel
        /// unchanged, null included.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LawLawyersService.svcLawyers.BeginGetCaceMyNumCase(string vCaseMyNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCaceMyNumCase(vCaseMyNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string LawLawyersService.svcLawyers.EndGetCaceMyNumCase(System.IAsyncResult result) {
            return base.Channel.EndGetCaceMyNumCase(result);
        }
        
        /// <summary>
        /// A null element casts to a null string without error, unlike the int flag read in
        /// OnBeginSavedFlagCases.
        /// </summary>
        private System.IAsyncResult OnBeginGetCaceMyNumCase(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vCaseMyNum = ((string)(inValues[0]));
            return ((LawLawyersService.svcLawyers)(this)).BeginGetCaceMyNumCase(vCaseMyNum, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is stored as-is. A null reply gives a one-element array that holds
        /// null.
        /// </summary>
        private object[] OnEndGetCaceMyNumCase(System.IAsyncResult result) {
            string retVal = ((LawLawyersService.svcLawyers)(this)).EndGetCaceMyNumCase(result);
            return new object[] {
                    retVal};
        }

        public void SavedFlagCasesAsync(System.Nullable<decimal> vCaseId, int vCaseSavedFlag, object userState) {
            if ((this.onBeginSavedFlagCasesDelegate == null)) {
                this.onBeginSavedFlagCasesDelegate = new BeginOperationDelegate(this.OnBeginSavedFlagCases);
            }
            if ((this.onEndSavedFlagCasesDelegate == null)) {
                this.onEndSavedFlagCasesDelegate = new EndOperationDelegate(this.OnEndSavedFlagCases);
            }
            if ((this.onSavedFlagCasesCompletedDelegate == null)) {
                this.onSavedFlagCasesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavedFlagCasesCompleted);
            }
            // Boxes the id and then the flag, the order that OnBeginSavedFlagCases reads back. For
            // example, an id of 5 and a flag of 1 become { 5m, 1 }.
            base.InvokeAsync(this.onBeginSavedFlagCasesDelegate, new object[] {
                        vCaseId,
                        vCaseSavedFlag}, this.onEndSavedFlagCasesDelegate, this.onSavedFlagCasesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes along e.Results, which holds the single boxed value produced by
        /// OnEndSavedFlagCases.
        /// </summary>
        private void OnSavedFlagCasesCompleted(object state) {
            if ((this.SavedFlagCasesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SavedFlagCasesCompleted(this, new SavedFlagCasesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with null user state for the string lookup.
        /// </summary>
        public void GetCaceMyNumCaseAsync(string vCaseMyNum) {
            this.GetCaceMyNumCaseAsync(vCaseMyNum, null);
        }
        
        /// <summary>
        /// Takes no service arguments, so only the callback and async state go to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LawLawyersService.svcLawyers.BeginGetMaxNumCases(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxNumCases(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int LawLawyersService.svcLawyers.EndGetMaxNumCases(System.IAsyncResult result) {
            return base.Channel.EndGetMaxNumCases(result);
        }
        
        /// <summary>
        /// inValues is never read here, which is why GetMaxNumCasesAsync can pass null instead of
        /// an argument array.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxNumCases(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((LawLawyersService.svcLawyers)(this)).BeginGetMaxNumCases(callback, asyncState);
        }
        
        /// <summary>
        /// The int result is boxed, so the single element of Results is an Int32 and not a nullable
        /// value.
        /// </summary>
        private object[] OnEndGetMaxNumCases(System.IAsyncResult result) {
            int retVal = ((LawLawyersService.svcLawyers)(this)).EndGetMaxNumCases(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Caches the lookup delegates on first use and queues the call with the string as the sole
        /// argument.
        /// </summary>
        public void GetCaceMyNumCaseAsync(string vCaseMyNum, object userState) {
            if ((this.onBeginGetCaceMyNumCaseDelegate == null)) {
                this.onBeginGetCaceMyNumCaseDelegate = new BeginOperationDelegate(this.OnBeginGetCaceMyNumCase);
            }
            if ((this.onEndGetCaceMyNumCaseDelegate == null)) {
                this.onEndGetCaceMyNumCaseDelegate = new EndOperationDelegate(this.OnEndGetCaceMyNumCase);
            }
            if ((this.onGetCaceMyNumCaseCompletedDelegate == null)) {
                this.onGetCaceMyNumCaseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCaceMyNumCaseCompleted);
            }
            base.InvokeAsync(this.onBeginGetCaceMyNumCaseDelegate, new object[] {
                        vCaseMyNum}, this.onEndGetCaceMyNumCaseDelegate, this.onGetCaceMyNumCaseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Converts the completion data into GetCaceMyNumCaseCompletedEventArgs for subscribers.
        /// </summary>
        private void OnGetCaceMyNumCaseCompleted(object state) {
            if ((this.GetCaceMyNumCaseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCaceMyNumCaseCompleted(this, new GetCaceMyNumCaseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state for the parameterless max-number request.
        /// </summary>
        public void GetMaxNumCasesAsync() {
            this.GetMaxNumCasesAsync(null);
        }
        
        /// <summary>
        /// Requests a nullable decimal for the given nullable case id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LawLawyersService.svcLawyers.BeginGetVchrIdCase(System.Nullable<decimal> vCaseId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVchrIdCase(vCaseId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> LawLawyersService.svcLawyers.EndGetVchrIdCase(System.IAsyncResult result) {
            return base.Channel.EndGetVchrIdCase(result);
        }
        
        /// <summary>
        /// Reads the case id from index 0. A null element becomes a null id rather than an
        /// exception.
        /// </summary>
        private System.IAsyncResult OnBeginGetVchrIdCase(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vCaseId = ((System.Nullable<decimal>)(inValues[0]));
            return ((LawLawyersService.svcLawyers)(this)).BeginGetVchrIdCase(vCaseId, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the nullable decimal result into the one-element array that InvokeAsync stores.
        /// </summary>
        private object[] OnEndGetVchrIdCase(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((LawLawyersService.svcLawyers)(this)).EndGetVchrIdCase(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Lazily creates the three delegates like the other Async methods. It differs only in
        /// having no argument array to build.
        /// </summary>
        public void GetMaxNumCasesAsync(object userState) {
            if ((this.onBeginGetMaxNumCasesDelegate == null)) {
                this.onBeginGetMaxNumCasesDelegate = new BeginOperationDelegate(this.OnBeginGetMaxNumCases);
            }
            if ((this.onEndGetMaxNumCasesDelegate == null)) {
                this.onEndGetMaxNumCasesDelegate = new EndOperationDelegate(this.OnEndGetMaxNumCases);
            }
            if ((this.onGetMaxNumCasesCompletedDelegate == null)) {
                this.onGetMaxNumCasesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxNumCasesCompleted);
            }
            // null is passed as the argument array. This works because OnBeginGetMaxNumCases
            // ignores inValues.
            base.InvokeAsync(this.onBeginGetMaxNumCasesDelegate, null, this.onEndGetMaxNumCasesDelegate, this.onGetMaxNumCasesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Raises GetMaxNumCasesCompleted with the boxed int, or with the error if the end call
        /// threw.
        /// </summary>
        private void OnGetMaxNumCasesCompleted(object state) {
            if ((this.GetMaxNumCasesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxNumCasesCompleted(this, new GetMaxNumCasesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with null user state for the nullable-decimal lookup by case id.
        /// </summary>
        public void GetVchrIdCaseAsync(System.Nullable<decimal> vCaseId) {
            this.GetVchrIdCaseAsync(vCaseId, null);
        }
        
        /// <summary>
        /// The end call returns an int rather than a bool, so callers get a number from the
        /// results.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LawLawyersService.svcLawyers.BeginHasPaymentCases(System.Nullable<decimal> vCaseId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginHasPaymentCases(vCaseId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int LawLawyersService.svcLawyers.EndHasPaymentCases(System.IAsyncResult result) {
            return base.Channel.EndHasPaymentCases(result);
        }
        
        /// <summary>
        /// Index 0 carries the nullable case id boxed by HasPaymentCasesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginHasPaymentCases(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vCaseId = ((System.Nullable<decimal>)(inValues[0]));
            return ((LawLawyersService.svcLawyers)(this)).BeginHasPaymentCases(vCaseId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the int reply so that the Results array passed to the completion callback has
        /// exactly one element.
        /// </summary>
        private object[] OnEndHasPaymentCases(System.IAsyncResult result) {
            int retVal = ((LawLawyersService.svcLawyers)(this)).EndHasPaymentCases(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Caches the delegates on first use, then sends the boxed nullable id as the only
        /// argument.
        /// </summary>
        public void GetVchrIdCaseAsync(System.Nullable<decimal> vCaseId, object userState) {
            if ((this.onBeginGetVchrIdCaseDelegate == null)) {
                this.onBeginGetVchrIdCaseDelegate = new BeginOperationDelegate(this.OnBeginGetVchrIdCase);
            }
            if ((this.onEndGetVchrIdCaseDelegate == null)) {
                this.onEndGetVchrIdCaseDelegate = new EndOperationDelegate(this.OnEndGetVchrIdCase);
            }
            if ((this.onGetVchrIdCaseCompletedDelegate == null)) {
                this.onGetVchrIdCaseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVchrIdCaseCompleted);
            }
            base.InvokeAsync(this.onBeginGetVchrIdCaseDelegate, new object[] {
                        vCaseId}, this.onEndGetVchrIdCaseDelegate, this.onGetVchrIdCaseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Raises GetVchrIdCaseCompleted when at least one handler is attached. Otherwise the
        /// result is not reported.
        /// </summary>
        private void OnGetVchrIdCaseCompleted(object state) {
            if ((this.GetVchrIdCaseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetVchrIdCaseCompleted(this, new GetVchrIdCaseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with null user state for the int-returning request by case id.
        /// </summary>
        public void HasPaymentCasesAsync(System.Nullable<decimal> vCaseId) {
            this.HasPaymentCasesAsync(vCaseId, null);
        }
        
        /// <summary>
        /// Sends one LawParties object to the service and gets a nullable decimal back from the end
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LawLawyersService.svcLawyers.BeginSaveDPartiesData(LawParties vLawParties, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDPartiesData(vLawParties, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> LawLawyersService.svcLawyers.EndSaveDPartiesData(System.IAsyncResult result) {
            return base.Channel.EndSaveDPartiesData(result);
        }
        
        /// <summary>
        /// Index 0 must hold a LawParties instance. A null element goes through as a null
        /// reference.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDPartiesData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LawParties vLawParties = ((LawParties)(inValues[0]));
            return ((LawLawyersService.svcLawyers)(this)).BeginSaveDPartiesData(vLawParties, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the nullable decimal reply into the one-element array that InvokeAsync stores.
        /// </summary>
        private object[] OnEndSaveDPartiesData(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((LawLawyersService.svcLawyers)(this)).EndSaveDPartiesData(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Caches the delegates on first use and queues the call with the boxed nullable case id.
        /// </summary>
        public void HasPaymentCasesAsync(System.Nullable<decimal> vCaseId, object userState) {
            if ((this.onBeginHasPaymentCasesDelegate == null)) {
                this.onBeginHasPaymentCasesDelegate = new BeginOperationDelegate(this.OnBeginHasPaymentCases);
            }
            if ((this.onEndHasPaymentCasesDelegate == null)) {
                this.onEndHasPaymentCasesDelegate = new EndOperationDelegate(this.OnEndHasPaymentCases);
            }
            if ((this.onHasPaymentCasesCompletedDelegate == null)) {
                this.onHasPaymentCasesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnHasPaymentCasesCompleted);
            }
            base.InvokeAsync(this.onBeginHasPaymentCasesDelegate, new object[] {
                        vCaseId}, this.onEndHasPaymentCasesDelegate, this.onHasPaymentCasesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Builds HasPaymentCasesCompletedEventArgs from the generic completion data and raises the
        /// event.
        /// </summary>
        private void OnHasPaymentCasesCompleted(object state) {
            if ((this.HasPaymentCasesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.HasPaymentCasesCompleted(this, new HasPaymentCasesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with null user state for saving one LawParties object.
        /// </summary>
        public void SaveDPartiesDataAsync(LawParties vLawParties) {
            this.SaveDPartiesDataAsync(vLawParties, null);
        }
        
        /// <summary>
        /// Fetches all parties with no arguments. The end call returns an ObservableCollection of
        /// LawParties.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LawLawyersService.svcLawyers.BeginGetAllDPartiesData(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDPartiesData(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<LawParties> LawLawyersService.svcLawyers.EndGetAllDPartiesData(System.IAsyncResult result) {
            return base.Channel.EndGetAllDPartiesData(result);
        }
        
        /// <summary>
        /// As with GetMaxNumCases, inValues is ignored, so a null argument array is acceptable.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllDPartiesData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((LawLawyersService.svcLawyers)(this)).BeginGetAllDPartiesData(callback, asyncState);
        }
        
        /// <summary>
        /// The whole collection is stored as the single element of Results and is not spread across
        /// the array.
        /// </summary>
        private object[] OnEndGetAllDPartiesData(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<LawParties> retVal = ((LawLawyersService.svcLawyers)(this)).EndGetAllDPartiesData(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Caches the save delegates on first use and places the LawParties reference in the
        /// argument array.
        /// </summary>
        public void SaveDPartiesDataAsync(LawParties vLawParties, object userState) {
            if ((this.onBeginSaveDPartiesDataDelegate == null)) {
                this.onBeginSaveDPartiesDataDelegate = new BeginOperationDelegate(this.OnBeginSaveDPartiesData);
            }
            if ((this.onEndSaveDPartiesDataDelegate == null)) {
                this.onEndSaveDPartiesDataDelegate = new EndOperationDelegate(this.OnEndSaveDPartiesData);
            }
            if ((this.onSaveDPartiesDataCompletedDelegate == null)) {
                this.onSaveDPartiesDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDPartiesDataCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDPartiesDataDelegate, new object[] {
                        vLawParties}, this.onEndSaveDPartiesDataDelegate, this.onSaveDPartiesDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Raises SaveDPartiesDataCompleted with the results, error, cancellation flag and user
        /// state taken from InvokeAsync.
        /// </summary>
        private void OnSaveDPartiesDataCompleted(object state) {
            if ((this.SaveDPartiesDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveDPartiesDataCompleted(this, new SaveDPartiesDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with null user state for loading all parties.
        /// </summary>
        public void GetAllDPartiesDataAsync() {
            this.GetAllDPartiesDataAsync(null);
        }
        
        /// <summary>
        /// Takes the same DeletedEntityInfo collection type as DeleteCases but calls the channel's
        /// DeletePartiesData operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LawLawyersService.svcLawyers.BeginDeletePartiesData(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePartiesData(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> LawLawyersService.svcLawyers.EndDeletePartiesData(System.IAsyncResult result) {
            return base.Channel.EndDeletePartiesData(result);
        }
        
        /// <summary>
        /// Unboxes the collection from index 0. The array must hold exactly this collection type
        /// for the cast to succeed.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePartiesData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((LawLawyersService.svcLawyers)(this)).BeginDeletePartiesData(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the nullable decimal reply in a one-element array for InvokeAsync.
        /// </summary>
        private object[] OnEndDeletePartiesData(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((LawLawyersService.svcLawyers)(this)).EndDeletePartiesData(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Caches the three delegates, then queues a call that carries no service arguments.
        /// </summary>
        public void GetAllDPartiesDataAsync(object userState) {
            if ((this.onBeginGetAllDPartiesDataDelegate == null)) {
                this.onBeginGetAllDPartiesDataDelegate = new BeginOperationDelegate(this.OnBeginGetAllDPartiesData);
            }
            if ((this.onEndGetAllDPartiesDataDelegate == null)) {
                this.onEndGetAllDPartiesDataDelegate = new EndOperationDelegate(this.OnEndGetAllDPartiesData);
            }
            if ((this.onGetAllDPartiesDataCompletedDelegate == null)) {
                this.onGetAllDPartiesDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDPartiesDataCompleted);
            }
            // null is passed for the arguments because OnBeginGetAllDPartiesData never reads
            // inValues.
            base.InvokeAsync(this.onBeginGetAllDPartiesDataDelegate, null, this.onEndGetAllDPartiesDataDelegate, this.onGetAllDPartiesDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Raises GetAllDPartiesDataCompleted, and the collection travels inside e.Results.
        /// </summary>
        private void OnGetAllDPartiesDataCompleted(object state) {
            if ((this.GetAllDPartiesDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDPartiesDataCompleted(this, new GetAllDPartiesDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Completion callback for the party delete. It raises DeletePartiesDataCompleted only when
        /// a handler is attached.
        /// </summary>
        private void OnDeletePartiesDataCompleted(object state) {
            if ((this.DeletePartiesDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeletePartiesDataCompleted(this, new DeletePartiesDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state. It forwards null, so e.UserState is null in the completed
        /// event.
        /// </summary>
        public void DeletePartiesDataAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeletePartiesDataAsync(vDeletedEntitiesInfo, null);
        }
    }
}

/*
 * Wraps a remote family service behind event-based asynchronous calls, one group of members per
 * operation. Each public XxxAsync method packs its argument into an object array and hands it to
 * ClientBase.InvokeAsync with three cached delegates. The begin delegate unpacks the array and
 * starts the call on the channel, and the end delegate finishes it and wraps the single return
 * value in a one-element array. The completion callback then turns ClientBase's
 * InvokeAsyncCompletedEventArgs into an operation-specific event-args object and raises the
 * matching Completed event. The delegate fields are shared across calls on one client instance and
 * are created lazily on first use.
 */
namespace RENVAREX.Silverlight.FamFamilyServices {
    using System;
    using System.ServiceModel;
    
    
    public partial class svcFamilyClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>, RENVAREX.Silverlight.FamFamilyServices.svcFamily {
        
        /// <summary>
        /// Starts the formula-setting list query without blocking: vParm becomes element 0 of the
        /// input array, and userState travels through unchanged so the Completed handler can tell
        /// overlapping requests apart.
        /// </summary>
        public void GetListFamFormulaSettingAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            // Each of the three delegates is built on the first call only and then reused for
            // every later call on this client. A null check alone decides this, so a second call
            // sees the cached instance.
            if ((this.onBeginGetListFamFormulaSettingDelegate == null)) {
                this.onBeginGetListFamFormulaSettingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginGetListFamFormulaSetting);
            }
            if ((this.onEndGetListFamFormulaSettingDelegate == null)) {
                this.onEndGetListFamFormulaSettingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndGetListFamFormulaSetting);
            }
            if ((this.onGetListFamFormulaSettingCompletedDelegate == null)) {
                this.onGetListFamFormulaSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListFamFormulaSettingCompleted);
            }
            // InvokeAsync runs the begin delegate with the array, runs the end delegate when the
            // channel completes, then posts the completion callback through the synchronization
            // context captured at this call. In Silverlight that is normally the UI thread, so
            // handlers can touch controls directly.
            base.InvokeAsync(this.onBeginGetListFamFormulaSettingDelegate, new object[] {
                        vParm}, this.onEndGetListFamFormulaSettingDelegate, this.onGetListFamFormulaSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member, so it can only be reached through a svcFamily reference,
        /// which is why the OnBegin helper casts this to svcFamily. The attribute only hides the
        /// member from IntelliSense by default and has no effect at runtime.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginGetListFamFamilyFormula_O(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
            // Starts the request on the underlying channel; callback and asyncState come from
            // InvokeAsync's machinery and must be passed through unchanged for the end step to
            // match up.
            return base.Channel.BeginGetListFamFamilyFormula_O(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// Must be called with the IAsyncResult returned by the matching Begin call; a fault from
        /// the service surfaces here as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamFamilyFormula_O> RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndGetListFamFamilyFormula_O(System.IAsyncResult result) {
            return base.Channel.EndGetListFamFamilyFormula_O(result);
        }
        
        /// <summary>
        /// Begin delegate for InvokeAsync: inValues is the array built in
        /// GetListFamFamilyFormula_OAsync, so index 0 always holds the ArgWhereOrderBy argument. A
        /// null vParm passes the cast and reaches the channel as null.
        /// </summary>
        private System.IAsyncResult OnBeginGetListFamFamilyFormula_O(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginGetListFamFamilyFormula_O(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate: finishing the call here, rather than in the event handler, lets
        /// InvokeAsync catch any exception and report it through Error instead of throwing on the
        /// posted thread.
        /// </summary>
        private object[] OnEndGetListFamFamilyFormula_O(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamFamilyFormula_O> retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndGetListFamFamilyFormula_O(result);
            // The one-element array becomes InvokeAsyncCompletedEventArgs.Results, so the
            // event-args class reads the collection from Results[0].
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync; state is always the
        /// InvokeAsyncCompletedEventArgs that InvokeAsync built, holding Results, Error, Cancelled
        /// and UserState.
        /// </summary>
        private void OnGetListFamFamilyFormula_OCompleted(object state) {
            // With no subscriber at completion time the result is simply dropped; subscribing
            // after the call has already completed does not replay it.
            if ((this.GetListFamFamilyFormula_OCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // When the call failed, e.Error is set and e.Results is null. The new args object
                // receives both as they are, so handlers should check Error before reading the
                // result.
                this.GetListFamFamilyFormula_OCompleted(this, new RENVAREX.Silverlight.FamFamilyServices.GetListFamFamilyFormula_OCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState; use the two-argument form when
        /// several requests may be in flight and the handler must tell them apart.
        /// </summary>
        public void GetListFamFamilyFormula_OAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            this.GetListFamFamilyFormula_OAsync(vParm, null);
        }
        
        /// <summary>
        /// Same lazy-delegate and InvokeAsync sequence as the other operations. It returns
        /// immediately, and the outcome arrives only through GetListFamFamilyFormula_OCompleted.
        /// </summary>
        public void GetListFamFamilyFormula_OAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            if ((this.onBeginGetListFamFamilyFormula_ODelegate == null)) {
                this.onBeginGetListFamFamilyFormula_ODelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginGetListFamFamilyFormula_O);
            }
            if ((this.onEndGetListFamFamilyFormula_ODelegate == null)) {
                this.onEndGetListFamFamilyFormula_ODelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndGetListFamFamilyFormula_O);
            }
            if ((this.onGetListFamFamilyFormula_OCompletedDelegate == null)) {
                this.onGetListFamFamilyFormula_OCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListFamFamilyFormula_OCompleted);
            }
            // The position of vParm in this array must match the index read in
            // OnBeginGetListFamFamilyFormula_O; adding a parameter means changing both places
            // together.
            base.InvokeAsync(this.onBeginGetListFamFamilyFormula_ODelegate, new object[] {
                        vParm}, this.onEndGetListFamFamilyFormula_ODelegate, this.onGetListFamFamilyFormula_OCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a plain string filter rather than an ArgWhereOrderBy; the string is forwarded to
        /// the channel untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginGetFamMaxDonorNum(string vWhere, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFamMaxDonorNum(vWhere, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's answer as a string rather than a number, so any numeric parsing is
        /// left to the caller's handler.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndGetFamMaxDonorNum(System.IAsyncResult result) {
            return base.Channel.EndGetFamMaxDonorNum(result);
        }
        
        /// <summary>
        /// Casting inValues[0] to string accepts null, so GetFamMaxDonorNumAsync(null) still starts
        /// a call with a null filter.
        /// </summary>
        private System.IAsyncResult OnBeginGetFamMaxDonorNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vWhere = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginGetFamMaxDonorNum(vWhere, callback, asyncState);
        }
        
        /// <summary>
        /// Trace: GetFamMaxDonorNumAsync("w", token) builds { "w" }, OnBegin reads "w", the channel
        /// returns a string s, this returns { s }, and the handler sees s with UserState == token.
        /// </summary>
        private object[] OnEndGetFamMaxDonorNum(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndGetFamMaxDonorNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds GetFamMaxDonorNumCompletedEventArgs from the same four values as the other
        /// callbacks; only the event and the args type differ.
        /// </summary>
        private void OnGetFamMaxDonorNumCompleted(object state) {
            if ((this.GetFamMaxDonorNumCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFamMaxDonorNumCompleted(this, new RENVAREX.Silverlight.FamFamilyServices.GetFamMaxDonorNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState, so handlers of calls started this way receive UserState
        /// == null.
        /// </summary>
        public void GetFamMaxDonorNumAsync(string vWhere) {
            this.GetFamMaxDonorNumAsync(vWhere, null);
        }
        
        /// <summary>
        /// Three delegate fields belong to this operation alone; they are not shared with the other
        /// operations, so each operation's first call initialises only its own fields.
        /// </summary>
        public void GetFamMaxDonorNumAsync(string vWhere, object userState) {
            if ((this.onBeginGetFamMaxDonorNumDelegate == null)) {
                this.onBeginGetFamMaxDonorNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginGetFamMaxDonorNum);
            }
            if ((this.onEndGetFamMaxDonorNumDelegate == null)) {
                this.onEndGetFamMaxDonorNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndGetFamMaxDonorNum);
            }
            if ((this.onGetFamMaxDonorNumCompletedDelegate == null)) {
                this.onGetFamMaxDonorNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFamMaxDonorNumCompleted);
            }
            // vWhere is boxed into the input array by reference; OnBeginGetFamMaxDonorNum reads it
            // back from index 0.
            base.InvokeAsync(this.onBeginGetFamMaxDonorNumDelegate, new object[] {
                        vWhere}, this.onEndGetFamMaxDonorNumDelegate, this.onGetFamMaxDonorNumCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same ArgWhereOrderBy filter type as the other list queries, but the result element type
        /// is FamDonorFollowUp_O.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginListFamDonorFollowUp_O(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListFamDonorFollowUp_O(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the donor follow-up query and yields an ObservableCollection, which Silverlight
        /// data binding can display directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.FamDonorFollowUp_O> RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndListFamDonorFollowUp_O(System.IAsyncResult result) {
            return base.Channel.EndListFamDonorFollowUp_O(result);
        }
        
        /// <summary>
        /// Unpacks the filter from slot 0 and starts the follow-up list call through the explicit
        /// interface member.
        /// </summary>
        private System.IAsyncResult OnBeginListFamDonorFollowUp_O(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginListFamDonorFollowUp_O(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the follow-up collection so InvokeAsync can carry it to the completion callback.
        /// </summary>
        private object[] OnEndListFamDonorFollowUp_O(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.FamDonorFollowUp_O> retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndListFamDonorFollowUp_O(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListFamDonorFollowUp_OCompleted on the captured context, copying Cancelled and
        /// UserState from InvokeAsync's result.
        /// </summary>
        private void OnListFamDonorFollowUp_OCompleted(object state) {
            if ((this.ListFamDonorFollowUp_OCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.ListFamDonorFollowUp_OCompleted(this, new RENVAREX.Silverlight.FamFamilyServices.ListFamDonorFollowUp_OCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Single-argument form; equivalent to passing null as userState.
        /// </summary>
        public void ListFamDonorFollowUp_OAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            this.ListFamDonorFollowUp_OAsync(vParm, null);
        }
        
        /// <summary>
        /// Follows the usual order: make sure all three delegates exist before InvokeAsync runs,
        /// because InvokeAsync receives the field values at that moment.
        /// </summary>
        public void ListFamDonorFollowUp_OAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            if ((this.onBeginListFamDonorFollowUp_ODelegate == null)) {
                this.onBeginListFamDonorFollowUp_ODelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginListFamDonorFollowUp_O);
            }
            if ((this.onEndListFamDonorFollowUp_ODelegate == null)) {
                this.onEndListFamDonorFollowUp_ODelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndListFamDonorFollowUp_O);
            }
            if ((this.onListFamDonorFollowUp_OCompletedDelegate == null)) {
                this.onListFamDonorFollowUp_OCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListFamDonorFollowUp_OCompleted);
            }
            base.InvokeAsync(this.onBeginListFamDonorFollowUp_ODelegate, new object[] {
                        vParm}, this.onEndListFamDonorFollowUp_ODelegate, this.onListFamDonorFollowUp_OCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a single FamDonorFollowUp_O entity to save, not a filter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginSaveFamDonorFollowUp_O(RENVAREX.Entities.OtherEntities.FamDonorFollowUp_O vDonorFollowUp_O, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveFamDonorFollowUp_O(vDonorFollowUp_O, callback, asyncState);
        }
        
        /// <summary>
        /// The save returns a string, unlike the delete operations below which return bool; what
        /// the string holds is defined by the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndSaveFamDonorFollowUp_O(System.IAsyncResult result) {
            return base.Channel.EndSaveFamDonorFollowUp_O(result);
        }
        
        /// <summary>
        /// The entity is taken from inValues[0] and sent as it is; this client does no validation
        /// before the call.
        /// </summary>
        private System.IAsyncResult OnBeginSaveFamDonorFollowUp_O(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.FamDonorFollowUp_O vDonorFollowUp_O = ((RENVAREX.Entities.OtherEntities.FamDonorFollowUp_O)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginSaveFamDonorFollowUp_O(vDonorFollowUp_O, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the string returned by the save for the completion callback.
        /// </summary>
        private object[] OnEndSaveFamDonorFollowUp_O(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndSaveFamDonorFollowUp_O(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Save results and save failures both arrive here; a failed save shows up as a non-null
        /// Error in SaveFamDonorFollowUp_OCompletedEventArgs.
        /// </summary>
        private void OnSaveFamDonorFollowUp_OCompleted(object state) {
            if ((this.SaveFamDonorFollowUp_OCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveFamDonorFollowUp_OCompleted(this, new RENVAREX.Silverlight.FamFamilyServices.SaveFamDonorFollowUp_OCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Saves without a userState token.
        /// </summary>
        public void SaveFamDonorFollowUp_OAsync(RENVAREX.Entities.OtherEntities.FamDonorFollowUp_O vDonorFollowUp_O) {
            this.SaveFamDonorFollowUp_OAsync(vDonorFollowUp_O, null);
        }
        
        /// <summary>
        /// Passes the entity, not a copy made here, into the input array used by InvokeAsync.
        /// </summary>
        public void SaveFamDonorFollowUp_OAsync(RENVAREX.Entities.OtherEntities.FamDonorFollowUp_O vDonorFollowUp_O, object userState) {
            if ((this.onBeginSaveFamDonorFollowUp_ODelegate == null)) {
                this.onBeginSaveFamDonorFollowUp_ODelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginSaveFamDonorFollowUp_O);
            }
            if ((this.onEndSaveFamDonorFollowUp_ODelegate == null)) {
                this.onEndSaveFamDonorFollowUp_ODelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndSaveFamDonorFollowUp_O);
            }
            if ((this.onSaveFamDonorFollowUp_OCompletedDelegate == null)) {
                this.onSaveFamDonorFollowUp_OCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFamDonorFollowUp_OCompleted);
            }
            base.InvokeAsync(this.onBeginSaveFamDonorFollowUp_ODelegate, new object[] {
                        vDonorFollowUp_O}, this.onEndSaveFamDonorFollowUp_ODelegate, this.onSaveFamDonorFollowUp_OCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Payment-settings list query; the filter argument has the same shape as the other list
        /// calls.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginGetListFamPaymentSettings(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListFamPaymentSettings(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// Yields a collection of FamPaymentSettings_O from the finished call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.FamPaymentSettings_O> RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndGetListFamPaymentSettings(System.IAsyncResult result) {
            return base.Channel.EndGetListFamPaymentSettings(result);
        }
        
        /// <summary>
        /// Reads the filter from slot 0 and starts the payment-settings call on the channel.
        /// </summary>
        private System.IAsyncResult OnBeginGetListFamPaymentSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginGetListFamPaymentSettings(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// Any exception thrown while ending the call is captured by InvokeAsync and is not seen
        /// here by callers.
        /// </summary>
        private object[] OnEndGetListFamPaymentSettings(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.FamPaymentSettings_O> retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndGetListFamPaymentSettings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetListFamPaymentSettingsCompleted only if a handler is attached.
        /// </summary>
        private void OnGetListFamPaymentSettingsCompleted(object state) {
            if ((this.GetListFamPaymentSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.GetListFamPaymentSettingsCompleted(this, new RENVAREX.Silverlight.FamFamilyServices.GetListFamPaymentSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that supplies null for userState.
        /// </summary>
        public void GetListFamPaymentSettingsAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            this.GetListFamPaymentSettingsAsync(vParm, null);
        }
        
        /// <summary>
        /// Lazily wires the payment-settings delegates, then queues the call.
        /// </summary>
        public void GetListFamPaymentSettingsAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            if ((this.onBeginGetListFamPaymentSettingsDelegate == null)) {
                this.onBeginGetListFamPaymentSettingsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginGetListFamPaymentSettings);
            }
            if ((this.onEndGetListFamPaymentSettingsDelegate == null)) {
                this.onEndGetListFamPaymentSettingsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndGetListFamPaymentSettings);
            }
            if ((this.onGetListFamPaymentSettingsCompletedDelegate == null)) {
                this.onGetListFamPaymentSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListFamPaymentSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginGetListFamPaymentSettingsDelegate, new object[] {
                        vParm}, this.onEndGetListFamPaymentSettingsDelegate, this.onGetListFamPaymentSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends one FamClearances entity to be saved; the same entity type is used by
        /// DeleteFamClearance below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginSaveFamClearance(RENVAREX.Entities.FAM.FamClearances vFamClearance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveFamClearance(vFamClearance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string result for the clearance save.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndSaveFamClearance(System.IAsyncResult result) {
            return base.Channel.EndSaveFamClearance(result);
        }
        
        /// <summary>
        /// Casts slot 0 back to FamClearances, the type SaveFamClearanceAsync placed there.
        /// </summary>
        private System.IAsyncResult OnBeginSaveFamClearance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.FAM.FamClearances vFamClearance = ((RENVAREX.Entities.FAM.FamClearances)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginSaveFamClearance(vFamClearance, callback, asyncState);
        }
        
        /// <summary>
        /// Single-element result array, read later as Results[0].
        /// </summary>
        private object[] OnEndSaveFamClearance(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndSaveFamClearance(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds SaveFamClearanceCompletedEventArgs on the captured context.
        /// </summary>
        private void OnSaveFamClearanceCompleted(object state) {
            if ((this.SaveFamClearanceCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveFamClearanceCompleted(this, new RENVAREX.Silverlight.FamFamilyServices.SaveFamClearanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Saves a clearance with no caller token.
        /// </summary>
        public void SaveFamClearanceAsync(RENVAREX.Entities.FAM.FamClearances vFamClearance) {
            this.SaveFamClearanceAsync(vFamClearance, null);
        }
        
        /// <summary>
        /// Fields specific to SaveFamClearance are initialised here once and reused afterwards.
        /// </summary>
        public void SaveFamClearanceAsync(RENVAREX.Entities.FAM.FamClearances vFamClearance, object userState) {
            if ((this.onBeginSaveFamClearanceDelegate == null)) {
                this.onBeginSaveFamClearanceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginSaveFamClearance);
            }
            if ((this.onEndSaveFamClearanceDelegate == null)) {
                this.onEndSaveFamClearanceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndSaveFamClearance);
            }
            if ((this.onSaveFamClearanceCompletedDelegate == null)) {
                this.onSaveFamClearanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFamClearanceCompleted);
            }
            base.InvokeAsync(this.onBeginSaveFamClearanceDelegate, new object[] {
                        vFamClearance}, this.onEndSaveFamClearanceDelegate, this.onSaveFamClearanceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Clearance list query filtered by ArgWhereOrderBy; its results are FamClearances objects
        /// of the type that SaveFamClearance and DeleteFamClearance take.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginGetListFamClearances(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListFamClearances(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the clearance query and returns the collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamClearances> RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndGetListFamClearances(System.IAsyncResult result) {
            return base.Channel.EndGetListFamClearances(result);
        }
        
        /// <summary>
        /// Extracts the filter and starts the clearance list call.
        /// </summary>
        private System.IAsyncResult OnBeginGetListFamClearances(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginGetListFamClearances(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// Packages the clearance collection for the event args.
        /// </summary>
        private object[] OnEndGetListFamClearances(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamClearances> retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndGetListFamClearances(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetListFamClearancesCompleted when a subscriber exists.
        /// </summary>
        private void OnGetListFamClearancesCompleted(object state) {
            if ((this.GetListFamClearancesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.GetListFamClearancesCompleted(this, new RENVAREX.Silverlight.FamFamilyServices.GetListFamClearancesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetListFamClearancesAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            this.GetListFamClearancesAsync(vParm, null);
        }
        
        /// <summary>
        /// Same three-delegate setup followed by InvokeAsync.
        /// </summary>
        public void GetListFamClearancesAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            if ((this.onBeginGetListFamClearancesDelegate == null)) {
                this.onBeginGetListFamClearancesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginGetListFamClearances);
            }
            if ((this.onEndGetListFamClearancesDelegate == null)) {
                this.onEndGetListFamClearancesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndGetListFamClearances);
            }
            if ((this.onGetListFamClearancesCompletedDelegate == null)) {
                this.onGetListFamClearancesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListFamClearancesCompleted);
            }
            base.InvokeAsync(this.onBeginGetListFamClearancesDelegate, new object[] {
                        vParm}, this.onEndGetListFamClearancesDelegate, this.onGetListFamClearancesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletes using the whole FamClearances entity rather than a key value; the service
        /// decides which fields identify the record.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginDeleteFamClearance(RENVAREX.Entities.FAM.FamClearances vFamClearance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFamClearance(vFamClearance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a bool outcome; a service fault arrives as an exception here, not as false.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndDeleteFamClearance(System.IAsyncResult result) {
            return base.Channel.EndDeleteFamClearance(result);
        }
        
        /// <summary>
        /// Reads the entity to delete from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteFamClearance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.FAM.FamClearances vFamClearance = ((RENVAREX.Entities.FAM.FamClearances)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginDeleteFamClearance(vFamClearance, callback, asyncState);
        }
        
        /// <summary>
        /// The bool is boxed into the result array; the args class unboxes it from Results[0].
        /// </summary>
        private object[] OnEndDeleteFamClearance(System.IAsyncResult result) {
            bool retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndDeleteFamClearance(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// When Error is set, Results is null, so reading the bool result on a failed call is not
        /// meaningful; check Error first.
        /// </summary>
        private void OnDeleteFamClearanceCompleted(object state) {
            if ((this.DeleteFamClearanceCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteFamClearanceCompleted(this, new RENVAREX.Silverlight.FamFamilyServices.DeleteFamClearanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Deletes without a userState token.
        /// </summary>
        public void DeleteFamClearanceAsync(RENVAREX.Entities.FAM.FamClearances vFamClearance) {
            this.DeleteFamClearanceAsync(vFamClearance, null);
        }
        
        /// <summary>
        /// Wires the delete delegates on first use and queues the call.
        /// </summary>
        public void DeleteFamClearanceAsync(RENVAREX.Entities.FAM.FamClearances vFamClearance, object userState) {
            if ((this.onBeginDeleteFamClearanceDelegate == null)) {
                this.onBeginDeleteFamClearanceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginDeleteFamClearance);
            }
            if ((this.onEndDeleteFamClearanceDelegate == null)) {
                this.onEndDeleteFamClearanceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndDeleteFamClearance);
            }
            if ((this.onDeleteFamClearanceCompletedDelegate == null)) {
                this.onDeleteFamClearanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteFamClearanceCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteFamClearanceDelegate, new object[] {
                        vFamClearance}, this.onEndDeleteFamClearanceDelegate, this.onDeleteFamClearanceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Queries GenCommons reference records with the same filter type as the family lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginListGenCommons(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListGenCommons(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// Yields GenCommons entities from the Reference namespace, not from the FAM one.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndListGenCommons(System.IAsyncResult result) {
            return base.Channel.EndListGenCommons(result);
        }
        
        /// <summary>
        /// Unpacks the filter and starts the GenCommons list call.
        /// </summary>
        private System.IAsyncResult OnBeginListGenCommons(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginListGenCommons(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the GenCommons collection for delivery to the handler.
        /// </summary>
        private object[] OnEndListGenCommons(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndListGenCommons(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListGenCommonsCompleted on the captured context if anyone listens.
        /// </summary>
        private void OnListGenCommonsCompleted(object state) {
            if ((this.ListGenCommonsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.ListGenCommonsCompleted(this, new RENVAREX.Silverlight.FamFamilyServices.ListGenCommonsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes null for userState.
        /// </summary>
        public void ListGenCommonsAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            this.ListGenCommonsAsync(vParm, null);
        }
        
        /// <summary>
        /// Creates the GenCommons delegates once, then starts the asynchronous call.
        /// </summary>
        public void ListGenCommonsAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            if ((this.onBeginListGenCommonsDelegate == null)) {
                this.onBeginListGenCommonsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginListGenCommons);
            }
            if ((this.onEndListGenCommonsDelegate == null)) {
                this.onEndListGenCommonsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndListGenCommons);
            }
            if ((this.onListGenCommonsCompletedDelegate == null)) {
                this.onListGenCommonsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListGenCommonsCompleted);
            }
            base.InvokeAsync(this.onBeginListGenCommonsDelegate, new object[] {
                        vParm}, this.onEndListGenCommonsDelegate, this.onListGenCommonsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletes by identifier; vId is a nullable decimal, so null can be passed and is forwarded
        /// to the service as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginDeleteGenCommons(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteGenCommons(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the GenCommons delete and returns the service's bool result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndDeleteGenCommons(System.IAsyncResult result) {
            return base.Channel.EndDeleteGenCommons(result);
        }
    }
}

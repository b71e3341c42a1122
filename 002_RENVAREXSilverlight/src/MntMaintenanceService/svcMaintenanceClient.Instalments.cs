/*
 * Gives Silverlight callers asynchronous access to the instalment operations of the svcMaintenance
 * contract: payment invoice lookup, saving detail and master instalments, loading them, deleting,
 * reading the maximum instalment number, fetching a sales contract, and updating a removal flag.
 * Each operation has four parts. An explicit Begin/End pair forwards to base.Channel. A private
 * OnBegin unpacks positional arguments from an object array, and a private OnEnd packs the typed
 * return value back into a one-element array. A public Async method caches three delegates in
 * class fields and hands them to ClientBase.InvokeAsync, which later posts the Completed event
 * back to the caller's synchronization context.
 */
namespace RENVAREX.Silverlight.MntMaintenanceService {
    using System;
    
    
    public partial class svcMaintenanceClient : System.ServiceModel.ClientBase<svcMaintenance>, svcMaintenance {
        /// <summary>
        /// Implemented explicitly, so the method is reachable only through an svcMaintenance
        /// reference. The Advanced editor-browsable flag keeps it out of normal IntelliSense, so
        /// callers are steered to GetInvIdMntPaymentAsync instead. The call is forwarded to the
        /// channel object that ClientBase exposes as Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginGetInvIdMntPayment(string mntPayNumInv, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvIdMntPayment(mntPayNumInv, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching BeginGetInvIdMntPayment call. Any
        /// fault or communication error from the service call is raised here rather than in Begin,
        /// and InvokeAsync turns such an exception into the Error of the completion event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> svcMaintenance.EndGetInvIdMntPayment(System.IAsyncResult result) {
            return base.Channel.EndGetInvIdMntPayment(result);
        }
        
        /// <summary>
        /// InvokeAsync calls this method with the same inValues array that GetInvIdMntPaymentAsync
        /// built. The value is read back by position, so index 0 must stay the invoice number
        /// string; a null string passes through the cast unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvIdMntPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string mntPayNumInv = ((string)(inValues[0]));
            // The cast to svcMaintenance is needed because the Begin method is an explicit
            // interface implementation and cannot be called on this directly.
            return ((svcMaintenance)(this)).BeginGetInvIdMntPayment(mntPayNumInv, callback, asyncState);
        }
        
        /// <summary>
        /// The dictionary is wrapped in a one-element array because InvokeAsync's end delegate must
        /// return object[]. That array becomes e.Results in OnGetInvIdMntPaymentCompleted, with the
        /// dictionary at index 0.
        /// </summary>
        private object[] OnEndGetInvIdMntPayment(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((svcMaintenance)(this)).EndGetInvIdMntPayment(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts to the synchronization context
        /// captured when the call started, so in a UI app the handler runs on the UI thread. When
        /// nobody has subscribed to GetInvIdMntPaymentCompleted, the result and any error are
        /// discarded without notice.
        /// </summary>
        private void OnGetInvIdMntPaymentCompleted(object state) {
            if ((this.GetInvIdMntPaymentCompleted != null)) {
                // InvokeAsync always passes its own InvokeAsyncCompletedEventArgs as the callback
                // state, so this downcast matches what it receives.
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                // The results array, the error, the cancelled flag and the caller's userState are
                // copied into the operation-specific event args. When the End call threw, Error
                // holds that exception instead of a usable result.
                this.GetInvIdMntPaymentCompleted(this, new GetInvIdMntPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with no correlation object: userState is null, so handlers see a
        /// null UserState.
        /// </summary>
        public void GetInvIdMntPaymentAsync(string mntPayNumInv) {
            this.GetInvIdMntPaymentAsync(mntPayNumInv, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is queued. The dictionary arrives later through
        /// GetInvIdMntPaymentCompleted, and userState comes back unchanged in the event args so a
        /// handler can tell apart several calls it started.
        /// </summary>
        public void GetInvIdMntPaymentAsync(string mntPayNumInv, object userState) {
            // Each delegate field is filled only on the first call and then reused by every later
            // call on this client instance, so repeated calls allocate no new delegates.
            if ((this.onBeginGetInvIdMntPaymentDelegate == null)) {
                this.onBeginGetInvIdMntPaymentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginGetInvIdMntPayment);
            }
            if ((this.onEndGetInvIdMntPaymentDelegate == null)) {
                this.onEndGetInvIdMntPaymentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndGetInvIdMntPayment);
            }
            if ((this.onGetInvIdMntPaymentCompletedDelegate == null)) {
                this.onGetInvIdMntPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvIdMntPaymentCompleted);
            }
            // InvokeAsync first calls the begin delegate with the one-element argument array, then
            // the end delegate when the channel completes, and finally posts the completed
            // delegate with the packed results.
            base.InvokeAsync(this.onBeginGetInvIdMntPaymentDelegate, new object[] {
                        mntPayNumInv}, this.onEndGetInvIdMntPaymentDelegate, this.onGetInvIdMntPaymentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a single InstInstalmentD entity to the service for saving. It follows the same
        /// forwarding pattern as the other explicit Begin methods.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginSaveDInstalment(RENVAREX.Entities.MNT.InstInstalmentD vInstInstalmentD, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDInstalment(vInstInstalmentD, callback, asyncState);
        }
        
        /// <summary>
        /// The service's answer is a nullable decimal, so a handler reading the result must allow
        /// for null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcMaintenance.EndSaveDInstalment(System.IAsyncResult result) {
            return base.Channel.EndSaveDInstalment(result);
        }
        
        /// <summary>
        /// Index 0 is cast straight to InstInstalmentD. A null entity passes through as null, while
        /// any other object type at that slot would throw InvalidCastException inside InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDInstalment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.MNT.InstInstalmentD vInstInstalmentD = ((RENVAREX.Entities.MNT.InstInstalmentD)(inValues[0]));
            return ((svcMaintenance)(this)).BeginSaveDInstalment(vInstInstalmentD, callback, asyncState);
        }
        
        /// <summary>
        /// The nullable decimal is boxed into the result array: a null result becomes a null
        /// element, and a value becomes a boxed decimal.
        /// </summary>
        private object[] OnEndSaveDInstalment(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcMaintenance)(this)).EndSaveDInstalment(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveDInstalmentCompleted on the posted context. The check against null means an
        /// unsubscribed save finishes silently, including when it fails.
        /// </summary>
        private void OnSaveDInstalmentCompleted(object state) {
            if ((this.SaveDInstalmentCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDInstalmentCompleted(this, new SaveDInstalmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDInstalmentAsync(RENVAREX.Entities.MNT.InstInstalmentD vInstInstalmentD) {
            this.SaveDInstalmentAsync(vInstInstalmentD, null);
        }
        
        /// <summary>
        /// The delegates are created lazily, and then InvokeAsync is started with the entity as the
        /// only element of the argument array.
        /// </summary>
        public void SaveDInstalmentAsync(RENVAREX.Entities.MNT.InstInstalmentD vInstInstalmentD, object userState) {
            if ((this.onBeginSaveDInstalmentDelegate == null)) {
                this.onBeginSaveDInstalmentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginSaveDInstalment);
            }
            if ((this.onEndSaveDInstalmentDelegate == null)) {
                this.onEndSaveDInstalmentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndSaveDInstalment);
            }
            if ((this.onSaveDInstalmentCompletedDelegate == null)) {
                this.onSaveDInstalmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDInstalmentCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDInstalmentDelegate, new object[] {
                        vInstInstalmentD}, this.onEndSaveDInstalmentDelegate, this.onSaveDInstalmentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// A whole ObservableCollection of InstInstalmentD goes to the service, and the End half
        /// returns another ObservableCollection of the same element type. Callers therefore get the
        /// saved set back instead of a single scalar.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginSaveDObsInstalmentD(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.InstInstalmentD> vObsInstInstalmentDs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDObsInstalmentD(vObsInstInstalmentDs, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.InstInstalmentD> svcMaintenance.EndSaveDObsInstalmentD(System.IAsyncResult result) {
            return base.Channel.EndSaveDObsInstalmentD(result);
        }
        
        private System.IAsyncResult OnBeginSaveDObsInstalmentD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast requires exactly ObservableCollection<InstInstalmentD> at index 0, the same
            // type that SaveDObsInstalmentDAsync puts there.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.InstInstalmentD> vObsInstInstalmentDs = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.InstInstalmentD>)(inValues[0]));
            return ((svcMaintenance)(this)).BeginSaveDObsInstalmentD(vObsInstInstalmentDs, callback, asyncState);
        }
        
        /// <summary>
        /// Whatever collection reference the channel's End call yields, possibly null, is what
        /// SaveDObsInstalmentDCompleted subscribers receive at index 0 of Results.
        /// </summary>
        private object[] OnEndSaveDObsInstalmentD(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.InstInstalmentD> retVal = ((svcMaintenance)(this)).EndSaveDObsInstalmentD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDObsInstalmentDCompleted(object state) {
            if ((this.SaveDObsInstalmentDCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDObsInstalmentDCompleted(this, new SaveDObsInstalmentDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDObsInstalmentDAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.InstInstalmentD> vObsInstInstalmentDs) {
            this.SaveDObsInstalmentDAsync(vObsInstInstalmentDs, null);
        }
        
        /// <summary>
        /// The collection object is passed on as given, with no checks on it. Its contents are
        /// whatever the caller filled in before the call.
        /// </summary>
        public void SaveDObsInstalmentDAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.InstInstalmentD> vObsInstInstalmentDs, object userState) {
            if ((this.onBeginSaveDObsInstalmentDDelegate == null)) {
                this.onBeginSaveDObsInstalmentDDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginSaveDObsInstalmentD);
            }
            if ((this.onEndSaveDObsInstalmentDDelegate == null)) {
                this.onEndSaveDObsInstalmentDDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndSaveDObsInstalmentD);
            }
            if ((this.onSaveDObsInstalmentDCompletedDelegate == null)) {
                this.onSaveDObsInstalmentDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDObsInstalmentDCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDObsInstalmentDDelegate, new object[] {
                        vObsInstInstalmentDs}, this.onEndSaveDObsInstalmentDDelegate, this.onSaveDObsInstalmentDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Loads the instalment detail rows for the nullable decimal vInstId. The result is an
        /// ObservableCollection of InstInstalmentD.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginGetAllDInstalment(System.Nullable<decimal> vInstId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDInstalment(vInstId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.InstInstalmentD> svcMaintenance.EndGetAllDInstalment(System.IAsyncResult result) {
            return base.Channel.EndGetAllDInstalment(result);
        }
        
        private System.IAsyncResult OnBeginGetAllDInstalment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A decimal? is boxed into the object array, so a value such as 12m is stored as a
            // boxed decimal 12 and a null becomes a null reference. The cast back to decimal?
            // accepts both and yields 12 or null again.
            System.Nullable<decimal> vInstId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcMaintenance)(this)).BeginGetAllDInstalment(vInstId, callback, asyncState);
        }
        
        private object[] OnEndGetAllDInstalment(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.InstInstalmentD> retVal = ((svcMaintenance)(this)).EndGetAllDInstalment(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards completion to GetAllDInstalmentCompleted only when a handler is attached.
        /// </summary>
        private void OnGetAllDInstalmentCompleted(object state) {
            if ((this.GetAllDInstalmentCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDInstalmentCompleted(this, new GetAllDInstalmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllDInstalmentAsync(System.Nullable<decimal> vInstId) {
            this.GetAllDInstalmentAsync(vInstId, null);
        }
        
        /// <summary>
        /// Same lazy-delegate-then-InvokeAsync sequence, with vInstId as the single positional
        /// argument.
        /// </summary>
        public void GetAllDInstalmentAsync(System.Nullable<decimal> vInstId, object userState) {
            if ((this.onBeginGetAllDInstalmentDelegate == null)) {
                this.onBeginGetAllDInstalmentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginGetAllDInstalment);
            }
            if ((this.onEndGetAllDInstalmentDelegate == null)) {
                this.onEndGetAllDInstalmentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndGetAllDInstalment);
            }
            if ((this.onGetAllDInstalmentCompletedDelegate == null)) {
                this.onGetAllDInstalmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDInstalmentCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllDInstalmentDelegate, new object[] {
                        vInstId}, this.onEndGetAllDInstalmentDelegate, this.onGetAllDInstalmentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Saves a master InstInstalment, not the InstInstalmentD detail type used by
        /// SaveDInstalment. It also returns a nullable decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginSaveMInstalment(RENVAREX.Entities.MNT.InstInstalment vInstInstalment, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMInstalment(vInstInstalment, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcMaintenance.EndSaveMInstalment(System.IAsyncResult result) {
            return base.Channel.EndSaveMInstalment(result);
        }
        
        private System.IAsyncResult OnBeginSaveMInstalment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must hold an InstInstalment. Passing a detail entity here would fail the
            // cast.
            RENVAREX.Entities.MNT.InstInstalment vInstInstalment = ((RENVAREX.Entities.MNT.InstInstalment)(inValues[0]));
            return ((svcMaintenance)(this)).BeginSaveMInstalment(vInstInstalment, callback, asyncState);
        }
        
        private object[] OnEndSaveMInstalment(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcMaintenance)(this)).EndSaveMInstalment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveMInstalmentCompleted(object state) {
            if ((this.SaveMInstalmentCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMInstalmentCompleted(this, new SaveMInstalmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMInstalmentAsync(RENVAREX.Entities.MNT.InstInstalment vInstInstalment) {
            this.SaveMInstalmentAsync(vInstInstalment, null);
        }
        
        public void SaveMInstalmentAsync(RENVAREX.Entities.MNT.InstInstalment vInstInstalment, object userState) {
            if ((this.onBeginSaveMInstalmentDelegate == null)) {
                this.onBeginSaveMInstalmentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginSaveMInstalment);
            }
            if ((this.onEndSaveMInstalmentDelegate == null)) {
                this.onEndSaveMInstalmentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndSaveMInstalment);
            }
            if ((this.onSaveMInstalmentCompletedDelegate == null)) {
                this.onSaveMInstalmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMInstalmentCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMInstalmentDelegate, new object[] {
                        vInstInstalment}, this.onEndSaveMInstalmentDelegate, this.onSaveMInstalmentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes two arguments, the nullable vInstId and an int flag, and returns an
        /// InstInstalment_Custom.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginGetMInstalment(System.Nullable<decimal> vInstId, int vActivateSalesContractsFlag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMInstalment(vInstId, vActivateSalesContractsFlag, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.InstInstalment_Custom svcMaintenance.EndGetMInstalment(System.IAsyncResult result) {
            return base.Channel.EndGetMInstalment(result);
        }
        
        private System.IAsyncResult OnBeginGetMInstalment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vInstId = ((System.Nullable<decimal>)(inValues[0]));
            // Both values are read back by position. For GetMInstalmentAsync(7m, 1) the array is
            // {boxed 7m, boxed 1}, so index 0 unboxes to decimal? 7 and index 1 unboxes to int 1.
            // Swapping the order in the array would throw InvalidCastException, because a boxed
            // int cannot be unboxed as decimal?.
            int vActivateSalesContractsFlag = ((int)(inValues[1]));
            return ((svcMaintenance)(this)).BeginGetMInstalment(vInstId, vActivateSalesContractsFlag, callback, asyncState);
        }
        
        /// <summary>
        /// The InstInstalment_Custom result, possibly null, is the single element handed to
        /// GetMInstalmentCompleted.
        /// </summary>
        private object[] OnEndGetMInstalment(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.InstInstalment_Custom retVal = ((svcMaintenance)(this)).EndGetMInstalment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMInstalmentCompleted(object state) {
            if ((this.GetMInstalmentCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMInstalmentCompleted(this, new GetMInstalmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMInstalmentAsync(System.Nullable<decimal> vInstId, int vActivateSalesContractsFlag) {
            this.GetMInstalmentAsync(vInstId, vActivateSalesContractsFlag, null);
        }
        
        /// <summary>
        /// The argument array is built as {vInstId, vActivateSalesContractsFlag}, matching the
        /// indices read in OnBeginGetMInstalment. Adding or reordering parameters requires changing
        /// both places together.
        /// </summary>
        public void GetMInstalmentAsync(System.Nullable<decimal> vInstId, int vActivateSalesContractsFlag, object userState) {
            if ((this.onBeginGetMInstalmentDelegate == null)) {
                this.onBeginGetMInstalmentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginGetMInstalment);
            }
            if ((this.onEndGetMInstalmentDelegate == null)) {
                this.onEndGetMInstalmentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndGetMInstalment);
            }
            if ((this.onGetMInstalmentCompletedDelegate == null)) {
                this.onGetMInstalmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMInstalmentCompleted);
            }
            base.InvokeAsync(this.onBeginGetMInstalmentDelegate, new object[] {
                        vInstId,
                        vActivateSalesContractsFlag}, this.onEndGetMInstalmentDelegate, this.onGetMInstalmentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a collection of DeletedEntityInfo items describing the instalments to delete. The
        /// service's reply is a nullable decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginDeleteInstalment(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteInstalment(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcMaintenance.EndDeleteInstalment(System.IAsyncResult result) {
            return base.Channel.EndDeleteInstalment(result);
        }
        
        private System.IAsyncResult OnBeginDeleteInstalment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The collection is taken from index 0 unchanged, and a null collection passes through
            // as null.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcMaintenance)(this)).BeginDeleteInstalment(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteInstalment(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcMaintenance)(this)).EndDeleteInstalment(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the delete outcome through DeleteInstalmentCompleted. Nothing is raised if no
        /// handler is attached.
        /// </summary>
        private void OnDeleteInstalmentCompleted(object state) {
            if ((this.DeleteInstalmentCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteInstalmentCompleted(this, new DeleteInstalmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteInstalmentAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteInstalmentAsync(vDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Caches the three delete delegates and queues the call with the DeletedEntityInfo
        /// collection as its only argument.
        /// </summary>
        public void DeleteInstalmentAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteInstalmentDelegate == null)) {
                this.onBeginDeleteInstalmentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginDeleteInstalment);
            }
            if ((this.onEndDeleteInstalmentDelegate == null)) {
                this.onEndDeleteInstalmentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndDeleteInstalment);
            }
            if ((this.onDeleteInstalmentCompletedDelegate == null)) {
                this.onDeleteInstalmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteInstalmentCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteInstalmentDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteInstalmentDelegate, this.onDeleteInstalmentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The only operation here with no input beyond callback and state. It returns a plain int,
        /// not a nullable value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginGetMaxNumInstalment(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxNumInstalment(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcMaintenance.EndGetMaxNumInstalment(System.IAsyncResult result) {
            return base.Channel.EndGetMaxNumInstalment(result);
        }
        
        /// <summary>
        /// inValues is ignored, which is why GetMaxNumInstalmentAsync can pass null for the
        /// argument array.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxNumInstalment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcMaintenance)(this)).BeginGetMaxNumInstalment(callback, asyncState);
        }
        
        private object[] OnEndGetMaxNumInstalment(System.IAsyncResult result) {
            // The int is boxed into the one-element results array read by the completion handler.
            int retVal = ((svcMaintenance)(this)).EndGetMaxNumInstalment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxNumInstalmentCompleted(object state) {
            if ((this.GetMaxNumInstalmentCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxNumInstalmentCompleted(this, new GetMaxNumInstalmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxNumInstalmentAsync() {
            this.GetMaxNumInstalmentAsync(null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate setup as the other operations.
        /// </summary>
        public void GetMaxNumInstalmentAsync(object userState) {
            if ((this.onBeginGetMaxNumInstalmentDelegate == null)) {
                this.onBeginGetMaxNumInstalmentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginGetMaxNumInstalment);
            }
            if ((this.onEndGetMaxNumInstalmentDelegate == null)) {
                this.onEndGetMaxNumInstalmentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndGetMaxNumInstalment);
            }
            if ((this.onGetMaxNumInstalmentCompletedDelegate == null)) {
                this.onGetMaxNumInstalmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxNumInstalmentCompleted);
            }
            // null is passed as the argument array because OnBeginGetMaxNumInstalment never reads
            // it.
            base.InvokeAsync(this.onBeginGetMaxNumInstalmentDelegate, null, this.onEndGetMaxNumInstalmentDelegate, this.onGetMaxNumInstalmentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches one sales contract by nullable id. The result type is InstSalesCont_Acc.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginGetInstSalesCont(System.Nullable<decimal> vInstSalesContId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInstSalesCont(vInstSalesContId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.InstSalesCont_Acc svcMaintenance.EndGetInstSalesCont(System.IAsyncResult result) {
            return base.Channel.EndGetInstSalesCont(result);
        }
        
        private System.IAsyncResult OnBeginGetInstSalesCont(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // vInstSalesContId is read from index 0 as decimal?, so a null id is forwarded to the
            // service as null.
            System.Nullable<decimal> vInstSalesContId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcMaintenance)(this)).BeginGetInstSalesCont(vInstSalesContId, callback, asyncState);
        }
        
        private object[] OnEndGetInstSalesCont(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.InstSalesCont_Acc retVal = ((svcMaintenance)(this)).EndGetInstSalesCont(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInstSalesContCompleted(object state) {
            if ((this.GetInstSalesContCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInstSalesContCompleted(this, new GetInstSalesContCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInstSalesContAsync(System.Nullable<decimal> vInstSalesContId) {
            this.GetInstSalesContAsync(vInstSalesContId, null);
        }
        
        /// <summary>
        /// Queues the fetch. The InstSalesCont_Acc arrives later through GetInstSalesContCompleted.
        /// </summary>
        public void GetInstSalesContAsync(System.Nullable<decimal> vInstSalesContId, object userState) {
            if ((this.onBeginGetInstSalesContDelegate == null)) {
                this.onBeginGetInstSalesContDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginGetInstSalesCont);
            }
            if ((this.onEndGetInstSalesContDelegate == null)) {
                this.onEndGetInstSalesContDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndGetInstSalesCont);
            }
            if ((this.onGetInstSalesContCompletedDelegate == null)) {
                this.onGetInstSalesContCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInstSalesContCompleted);
            }
            base.InvokeAsync(this.onBeginGetInstSalesContDelegate, new object[] {
                        vInstSalesContId}, this.onEndGetInstSalesContDelegate, this.onGetInstSalesContCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sets a removal flag on one instalment detail row: a nullable decimal id plus an int flag
        /// value. It returns an int.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginUpdateRemFlagInstalment(System.Nullable<decimal> vInstDId, int vInstDRemFlag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateRemFlagInstalment(vInstDId, vInstDRemFlag, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcMaintenance.EndUpdateRemFlagInstalment(System.IAsyncResult result) {
            return base.Channel.EndUpdateRemFlagInstalment(result);
        }
        
        private System.IAsyncResult OnBeginUpdateRemFlagInstalment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vInstDId = ((System.Nullable<decimal>)(inValues[0]));
            // vInstDRemFlag is at index 1 and must be a boxed int. The order {vInstDId,
            // vInstDRemFlag} is fixed by UpdateRemFlagInstalmentAsync.
            int vInstDRemFlag = ((int)(inValues[1]));
            return ((svcMaintenance)(this)).BeginUpdateRemFlagInstalment(vInstDId, vInstDRemFlag, callback, asyncState);
        }
        
        private object[] OnEndUpdateRemFlagInstalment(System.IAsyncResult result) {
            int retVal = ((svcMaintenance)(this)).EndUpdateRemFlagInstalment(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises UpdateRemFlagInstalmentCompleted with the int result when a handler is attached.
        /// </summary>
        private void OnUpdateRemFlagInstalmentCompleted(object state) {
            if ((this.UpdateRemFlagInstalmentCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateRemFlagInstalmentCompleted(this, new UpdateRemFlagInstalmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the three-argument overload with a null userState. That overload is the one
        /// that sets up the delegates and starts InvokeAsync.
        /// </summary>
        public void UpdateRemFlagInstalmentAsync(System.Nullable<decimal> vInstDId, int vInstDRemFlag) {
            this.UpdateRemFlagInstalmentAsync(vInstDId, vInstDRemFlag, null);
        }
    }
}

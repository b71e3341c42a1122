/*
 * Runs the maintenance service's bulk update, bulk delete, single-record delete, salesman-list and
 * cleanup operations without blocking the caller, each through the same four-step chain. A public
 * XxxAsync method creates three delegates if needed, packs its arguments into an object array and
 * passes everything to ClientBase.InvokeAsync. The OnBegin delegate unpacks the array and calls
 * the explicit interface Begin method, which forwards to the channel. When the reply arrives, the
 * OnEnd delegate calls the matching End method and wraps its return value in a one-element array,
 * and the OnCompleted callback raises the XxxCompleted event with that array, any error, the
 * cancel flag and the caller's userState. The delegate fields and events belong to the client
 * instance, so each operation builds its delegates once and every later call reuses them.
 */
namespace RENVAREX.Silverlight.MntMaintenanceService {
    using System.ServiceModel;
    
    
    public partial class svcMaintenanceClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>, RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance {
        
        /// <summary>
        /// Begin step that InvokeAsync calls with the array UpdateMntMaintenanceMAllAsync built, so
        /// slot 0 is always the MntMaintenanceMXc collection. If the array layout and this
        /// unpacking ever drift apart, the cast fails here with InvalidCastException before
        /// anything is sent.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateMntMaintenanceMAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Casting a null reference succeeds, so a null list passes this step unchanged and
            // goes to the service as null.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc> vList = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc>)(inValues[0]));
            // The Begin and End methods are explicit interface implementations and can only be
            // reached through the interface type. The cast to svcMaintenance is what lets the
            // class call its own implementation, which forwards to the channel.
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginUpdateMntMaintenanceMAll(vList, callback, asyncState);
        }
        
        /// <summary>
        /// End step, run after the call finishes. It turns the single string reply into the object
        /// array that InvokeAsync stores as the Results of the completion arguments.
        /// </summary>
        private object[] OnEndUpdateMntMaintenanceMAll(System.IAsyncResult result) {
            // If the service faulted or the channel failed, End throws here. InvokeAsync catches
            // the exception and reports it through the Error of the completion arguments rather
            // than on the caller's thread.
            string retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndUpdateMntMaintenanceMAll(result);
            // Results always has exactly one slot, and slot 0 holds the string reply. This is the
            // layout the completed event arguments are built from.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts through the synchronization context captured
        /// when the call started. In a Silverlight UI, the event is therefore raised on the UI
        /// thread, where handlers may touch controls directly.
        /// </summary>
        private void OnUpdateMntMaintenanceMAllCompleted(object state) {
            // With no subscriber, the reply and any error are discarded without notice. Attach a
            // handler before calling UpdateMntMaintenanceMAllAsync to see the outcome.
            if ((this.UpdateMntMaintenanceMAllCompleted != null)) {
                // state is the completion arguments object InvokeAsync created. It carries the
                // array from OnEndUpdateMntMaintenanceMAll on success, or null Results with Error
                // set on failure.
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                // The operation-specific arguments receive the same four values unchanged. The
                // sender is this client, so one handler can serve several client instances.
                this.UpdateMntMaintenanceMAllCompleted(this, new UpdateMntMaintenanceMAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes null as userState. Calls started through it cannot be
        /// told apart in the completed handler when several are in flight.
        /// </summary>
        public void UpdateMntMaintenanceMAllAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc> vList) {
            this.UpdateMntMaintenanceMAllAsync(vList, null);
        }
        
        /// <summary>
        /// Starts the MXc bulk update and returns before the service replies. The outcome is
        /// delivered only through UpdateMntMaintenanceMAllCompleted.
        /// </summary>
        public void UpdateMntMaintenanceMAllAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc> vList, object userState) {
            // The three delegate fields start null and are filled on the first call. Later calls
            // of this operation reuse the same delegate instances instead of allocating new ones.
            if ((this.onBeginUpdateMntMaintenanceMAllDelegate == null)) {
                this.onBeginUpdateMntMaintenanceMAllDelegate = new BeginOperationDelegate(this.OnBeginUpdateMntMaintenanceMAll);
            }
            if ((this.onEndUpdateMntMaintenanceMAllDelegate == null)) {
                this.onEndUpdateMntMaintenanceMAllDelegate = new EndOperationDelegate(this.OnEndUpdateMntMaintenanceMAll);
            }
            if ((this.onUpdateMntMaintenanceMAllCompletedDelegate == null)) {
                this.onUpdateMntMaintenanceMAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateMntMaintenanceMAllCompleted);
            }
            // Arguments travel as an object array whose order must match the unpacking in
            // OnBeginUpdateMntMaintenanceMAll. userState is handed back untouched in the completed
            // event's UserState.
            base.InvokeAsync(this.onBeginUpdateMntMaintenanceMAllDelegate, new object[] {
                        vList}, this.onEndUpdateMntMaintenanceMAllDelegate, this.onUpdateMntMaintenanceMAllCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Hidden from ordinary member lists by the Advanced browsable state, and reachable only
        /// through a svcMaintenance reference. A caller using it directly must pair it with
        /// EndUpdateMntMaintenanceDAll.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginUpdateMntMaintenanceDAll(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> vList, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel with no local checks, so an empty or null
            // MntMaintenanceDXc list reaches the service exactly as given.
            return base.Channel.BeginUpdateMntMaintenanceDAll(vList, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndUpdateMntMaintenanceDAll(System.IAsyncResult result) {
            // Needs the IAsyncResult returned by the matching Begin call. It yields the service's
            // string reply or rethrows whatever failure ended the call.
            return base.Channel.EndUpdateMntMaintenanceDAll(result);
        }
        
        /// <summary>
        /// Same unpacking as the MXc bulk update, except that slot 0 must hold an
        /// ObservableCollection of MntMaintenanceDXc.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateMntMaintenanceDAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> vList = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc>)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginUpdateMntMaintenanceDAll(vList, callback, asyncState);
        }
        
        private object[] OnEndUpdateMntMaintenanceDAll(System.IAsyncResult result) {
            // Any fault from the DXc bulk update surfaces here and is turned into the Error of the
            // completed event by InvokeAsync.
            string retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndUpdateMntMaintenanceDAll(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises UpdateMntMaintenanceDAllCompleted on the posted context. Handlers should check
        /// Error and Cancelled before using the reply, since Results is null when the call failed.
        /// </summary>
        private void OnUpdateMntMaintenanceDAllCompleted(object state) {
            if ((this.UpdateMntMaintenanceDAllCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateMntMaintenanceDAllCompleted(this, new UpdateMntMaintenanceDAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateMntMaintenanceDAllAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> vList) {
            this.UpdateMntMaintenanceDAllAsync(vList, null);
        }
        
        /// <summary>
        /// Uses its own trio of delegate fields, separate from the MXc version. Both bulk updates
        /// can therefore be started from one client without sharing callbacks or completion events.
        /// </summary>
        public void UpdateMntMaintenanceDAllAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> vList, object userState) {
            if ((this.onBeginUpdateMntMaintenanceDAllDelegate == null)) {
                this.onBeginUpdateMntMaintenanceDAllDelegate = new BeginOperationDelegate(this.OnBeginUpdateMntMaintenanceDAll);
            }
            if ((this.onEndUpdateMntMaintenanceDAllDelegate == null)) {
                this.onEndUpdateMntMaintenanceDAllDelegate = new EndOperationDelegate(this.OnEndUpdateMntMaintenanceDAll);
            }
            if ((this.onUpdateMntMaintenanceDAllCompletedDelegate == null)) {
                this.onUpdateMntMaintenanceDAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateMntMaintenanceDAllCompleted);
            }
            // The single-element array must match OnBeginUpdateMntMaintenanceDAll, which reads
            // only slot 0.
            base.InvokeAsync(this.onBeginUpdateMntMaintenanceDAllDelegate, new object[] {
                        vList}, this.onEndUpdateMntMaintenanceDAllDelegate, this.onUpdateMntMaintenanceDAllCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Bulk delete of MntMaintenanceMXc records. The reply type is string, the same as for the
        /// bulk updates.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginDeleteMntMaintenanceMXcAll(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc> vList, System.AsyncCallback callback, object asyncState) {
            // The collection is passed to the channel as given, with no filtering or empty-list
            // shortcut on the client side.
            return base.Channel.BeginDeleteMntMaintenanceMXcAll(vList, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndDeleteMntMaintenanceMXcAll(System.IAsyncResult result) {
            return base.Channel.EndDeleteMntMaintenanceMXcAll(result);
        }
        
        /// <summary>
        /// Unpacks the MXc collection that DeleteMntMaintenanceMXcAllAsync placed in slot 0 and
        /// starts the delete through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteMntMaintenanceMXcAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc> vList = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc>)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginDeleteMntMaintenanceMXcAll(vList, callback, asyncState);
        }
        
        private object[] OnEndDeleteMntMaintenanceMXcAll(System.IAsyncResult result) {
            // A failed delete throws here rather than in the caller, and arrives later as Error on
            // DeleteMntMaintenanceMXcAllCompleted.
            string retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndDeleteMntMaintenanceMXcAll(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a handler on DeleteMntMaintenanceMXcAllCompleted, the string reply is discarded,
        /// so a caller that needs the result must subscribe first.
        /// </summary>
        private void OnDeleteMntMaintenanceMXcAllCompleted(object state) {
            if ((this.DeleteMntMaintenanceMXcAllCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteMntMaintenanceMXcAllCompleted(this, new DeleteMntMaintenanceMXcAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteMntMaintenanceMXcAllAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc> vList) {
            this.DeleteMntMaintenanceMXcAllAsync(vList, null);
        }
        
        /// <summary>
        /// Starts the MXc bulk delete, building its three delegates on first use. userState travels
        /// through to the completed event so concurrent deletes can be matched to their replies.
        /// </summary>
        public void DeleteMntMaintenanceMXcAllAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc> vList, object userState) {
            if ((this.onBeginDeleteMntMaintenanceMXcAllDelegate == null)) {
                this.onBeginDeleteMntMaintenanceMXcAllDelegate = new BeginOperationDelegate(this.OnBeginDeleteMntMaintenanceMXcAll);
            }
            if ((this.onEndDeleteMntMaintenanceMXcAllDelegate == null)) {
                this.onEndDeleteMntMaintenanceMXcAllDelegate = new EndOperationDelegate(this.OnEndDeleteMntMaintenanceMXcAll);
            }
            if ((this.onDeleteMntMaintenanceMXcAllCompletedDelegate == null)) {
                this.onDeleteMntMaintenanceMXcAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMntMaintenanceMXcAllCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteMntMaintenanceMXcAllDelegate, new object[] {
                        vList}, this.onEndDeleteMntMaintenanceMXcAllDelegate, this.onDeleteMntMaintenanceMXcAllCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Bulk delete for MntMaintenanceDXc collections, exposed only through the interface and
        /// forwarded unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginDeleteMntMaintenanceDXcAll(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> vList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMntMaintenanceDXcAll(vList, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndDeleteMntMaintenanceDXcAll(System.IAsyncResult result) {
            return base.Channel.EndDeleteMntMaintenanceDXcAll(result);
        }
        
        private System.IAsyncResult OnBeginDeleteMntMaintenanceDXcAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 must be the MntMaintenanceDXc collection packed by
            // DeleteMntMaintenanceDXcAllAsync.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> vList = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc>)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginDeleteMntMaintenanceDXcAll(vList, callback, asyncState);
        }
        
        private object[] OnEndDeleteMntMaintenanceDXcAll(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndDeleteMntMaintenanceDXcAll(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteMntMaintenanceDXcAllCompleted with the string reply in Results[0], or with
        /// Error set when the delete failed.
        /// </summary>
        private void OnDeleteMntMaintenanceDXcAllCompleted(object state) {
            if ((this.DeleteMntMaintenanceDXcAllCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteMntMaintenanceDXcAllCompleted(this, new DeleteMntMaintenanceDXcAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteMntMaintenanceDXcAllAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> vList) {
            this.DeleteMntMaintenanceDXcAllAsync(vList, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other operations, with fields specific to the DXc bulk
        /// delete.
        /// </summary>
        public void DeleteMntMaintenanceDXcAllAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> vList, object userState) {
            if ((this.onBeginDeleteMntMaintenanceDXcAllDelegate == null)) {
                this.onBeginDeleteMntMaintenanceDXcAllDelegate = new BeginOperationDelegate(this.OnBeginDeleteMntMaintenanceDXcAll);
            }
            if ((this.onEndDeleteMntMaintenanceDXcAllDelegate == null)) {
                this.onEndDeleteMntMaintenanceDXcAllDelegate = new EndOperationDelegate(this.OnEndDeleteMntMaintenanceDXcAll);
            }
            if ((this.onDeleteMntMaintenanceDXcAllCompletedDelegate == null)) {
                this.onDeleteMntMaintenanceDXcAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMntMaintenanceDXcAllCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteMntMaintenanceDXcAllDelegate, new object[] {
                        vList}, this.onEndDeleteMntMaintenanceDXcAllDelegate, this.onDeleteMntMaintenanceDXcAllCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Update of a single MntMaintenanceMXc record rather than a collection. The reply is still
        /// a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginUpdateMntMaintenanceM(RENVAREX.Entities.MNT.MntMaintenanceMXc vMntM, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateMntMaintenanceM(vMntM, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndUpdateMntMaintenanceM(System.IAsyncResult result) {
            return base.Channel.EndUpdateMntMaintenanceM(result);
        }
        
        /// <summary>
        /// Slot 0 holds one MntMaintenanceMXc entity, which UpdateMntMaintenanceMAsync packed as
        /// the only element of the array.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateMntMaintenanceM(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.MNT.MntMaintenanceMXc vMntM = ((RENVAREX.Entities.MNT.MntMaintenanceMXc)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginUpdateMntMaintenanceM(vMntM, callback, asyncState);
        }
        
        private object[] OnEndUpdateMntMaintenanceM(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndUpdateMntMaintenanceM(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the single-record update result through UpdateMntMaintenanceMCompleted. When no
        /// handler is attached, the result is dropped.
        /// </summary>
        private void OnUpdateMntMaintenanceMCompleted(object state) {
            if ((this.UpdateMntMaintenanceMCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateMntMaintenanceMCompleted(this, new UpdateMntMaintenanceMCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateMntMaintenanceMAsync(RENVAREX.Entities.MNT.MntMaintenanceMXc vMntM) {
            this.UpdateMntMaintenanceMAsync(vMntM, null);
        }
        
        /// <summary>
        /// Packs the one entity into a single-element array for InvokeAsync. The begin, end and
        /// completed delegates are created once and then reused.
        /// </summary>
        public void UpdateMntMaintenanceMAsync(RENVAREX.Entities.MNT.MntMaintenanceMXc vMntM, object userState) {
            if ((this.onBeginUpdateMntMaintenanceMDelegate == null)) {
                this.onBeginUpdateMntMaintenanceMDelegate = new BeginOperationDelegate(this.OnBeginUpdateMntMaintenanceM);
            }
            if ((this.onEndUpdateMntMaintenanceMDelegate == null)) {
                this.onEndUpdateMntMaintenanceMDelegate = new EndOperationDelegate(this.OnEndUpdateMntMaintenanceM);
            }
            if ((this.onUpdateMntMaintenanceMCompletedDelegate == null)) {
                this.onUpdateMntMaintenanceMCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateMntMaintenanceMCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateMntMaintenanceMDelegate, new object[] {
                        vMntM}, this.onEndUpdateMntMaintenanceMDelegate, this.onUpdateMntMaintenanceMCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletes one MntMaintenanceMXc record; the argument goes to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginDeleteMntMaintenanceMXc(RENVAREX.Entities.MNT.MntMaintenanceMXc vMntM, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMntMaintenanceMXc(vMntM, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndDeleteMntMaintenanceMXc(System.IAsyncResult result) {
            return base.Channel.EndDeleteMntMaintenanceMXc(result);
        }
        
        /// <summary>
        /// Unpacks the single MXc entity from slot 0. A null entity passes the cast and is sent as
        /// null.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteMntMaintenanceMXc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.MNT.MntMaintenanceMXc vMntM = ((RENVAREX.Entities.MNT.MntMaintenanceMXc)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginDeleteMntMaintenanceMXc(vMntM, callback, asyncState);
        }
        
        private object[] OnEndDeleteMntMaintenanceMXc(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndDeleteMntMaintenanceMXc(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Reports the single-record delete outcome, including any fault captured by InvokeAsync,
        /// through DeleteMntMaintenanceMXcCompleted.
        /// </summary>
        private void OnDeleteMntMaintenanceMXcCompleted(object state) {
            if ((this.DeleteMntMaintenanceMXcCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteMntMaintenanceMXcCompleted(this, new DeleteMntMaintenanceMXcCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteMntMaintenanceMXcAsync(RENVAREX.Entities.MNT.MntMaintenanceMXc vMntM) {
            this.DeleteMntMaintenanceMXcAsync(vMntM, null);
        }
        
        /// <summary>
        /// Starts a single MXc delete. The reply arrives later on the posted context, not as a
        /// return value.
        /// </summary>
        public void DeleteMntMaintenanceMXcAsync(RENVAREX.Entities.MNT.MntMaintenanceMXc vMntM, object userState) {
            if ((this.onBeginDeleteMntMaintenanceMXcDelegate == null)) {
                this.onBeginDeleteMntMaintenanceMXcDelegate = new BeginOperationDelegate(this.OnBeginDeleteMntMaintenanceMXc);
            }
            if ((this.onEndDeleteMntMaintenanceMXcDelegate == null)) {
                this.onEndDeleteMntMaintenanceMXcDelegate = new EndOperationDelegate(this.OnEndDeleteMntMaintenanceMXc);
            }
            if ((this.onDeleteMntMaintenanceMXcCompletedDelegate == null)) {
                this.onDeleteMntMaintenanceMXcCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMntMaintenanceMXcCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteMntMaintenanceMXcDelegate, new object[] {
                        vMntM}, this.onEndDeleteMntMaintenanceMXcDelegate, this.onDeleteMntMaintenanceMXcCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletes one MntMaintenanceDXc record through the channel, mirroring the MXc single
        /// delete.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginDeleteMntMaintenanceDXc(RENVAREX.Entities.MNT.MntMaintenanceDXc vMntD, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMntMaintenanceDXc(vMntD, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndDeleteMntMaintenanceDXc(System.IAsyncResult result) {
            return base.Channel.EndDeleteMntMaintenanceDXc(result);
        }
        
        private System.IAsyncResult OnBeginDeleteMntMaintenanceDXc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 must be the MntMaintenanceDXc entity that DeleteMntMaintenanceDXcAsync
            // packed.
            RENVAREX.Entities.MNT.MntMaintenanceDXc vMntD = ((RENVAREX.Entities.MNT.MntMaintenanceDXc)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginDeleteMntMaintenanceDXc(vMntD, callback, asyncState);
        }
        
        private object[] OnEndDeleteMntMaintenanceDXc(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndDeleteMntMaintenanceDXc(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteMntMaintenanceDXcCompleted with the string reply, or with Error set when
        /// the call failed.
        /// </summary>
        private void OnDeleteMntMaintenanceDXcCompleted(object state) {
            if ((this.DeleteMntMaintenanceDXcCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteMntMaintenanceDXcCompleted(this, new DeleteMntMaintenanceDXcCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteMntMaintenanceDXcAsync(RENVAREX.Entities.MNT.MntMaintenanceDXc vMntD) {
            this.DeleteMntMaintenanceDXcAsync(vMntD, null);
        }
        
        /// <summary>
        /// Same delegate setup and InvokeAsync hand-off as the other single-record operations, with
        /// fields specific to the DXc delete.
        /// </summary>
        public void DeleteMntMaintenanceDXcAsync(RENVAREX.Entities.MNT.MntMaintenanceDXc vMntD, object userState) {
            if ((this.onBeginDeleteMntMaintenanceDXcDelegate == null)) {
                this.onBeginDeleteMntMaintenanceDXcDelegate = new BeginOperationDelegate(this.OnBeginDeleteMntMaintenanceDXc);
            }
            if ((this.onEndDeleteMntMaintenanceDXcDelegate == null)) {
                this.onEndDeleteMntMaintenanceDXcDelegate = new EndOperationDelegate(this.OnEndDeleteMntMaintenanceDXc);
            }
            if ((this.onDeleteMntMaintenanceDXcCompletedDelegate == null)) {
                this.onDeleteMntMaintenanceDXcCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMntMaintenanceDXcCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteMntMaintenanceDXcDelegate, new object[] {
                        vMntD}, this.onEndDeleteMntMaintenanceDXcDelegate, this.onDeleteMntMaintenanceDXcCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless request for the salesman list. Its End half returns an
        /// ObservableCollection of InvSalesMan instead of a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetlistInvSalesMan(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetlistInvSalesMan(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesMan> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetlistInvSalesMan(System.IAsyncResult result) {
            return base.Channel.EndGetlistInvSalesMan(result);
        }
        
        /// <summary>
        /// inValues is ignored because GetlistInvSalesManAsync passes null as the argument array.
        /// Indexing it here would throw.
        /// </summary>
        private System.IAsyncResult OnBeginGetlistInvSalesMan(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginGetlistInvSalesMan(callback, asyncState);
        }
        
        private object[] OnEndGetlistInvSalesMan(System.IAsyncResult result) {
            // The list is wrapped exactly like the string replies, so Results[0] holds the
            // collection the service returned.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesMan> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndGetlistInvSalesMan(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetlistInvSalesManCompleted. Handlers that bind the list to a UI can do so
        /// directly, because the callback runs on the posted context.
        /// </summary>
        private void OnGetlistInvSalesManCompleted(object state) {
            if ((this.GetlistInvSalesManCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetlistInvSalesManCompleted(this, new GetlistInvSalesManCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetlistInvSalesManAsync() {
            this.GetlistInvSalesManAsync(null);
        }
        
        /// <summary>
        /// Starts the salesman-list fetch. Its only input is userState, which is returned in the
        /// completed event.
        /// </summary>
        public void GetlistInvSalesManAsync(object userState) {
            if ((this.onBeginGetlistInvSalesManDelegate == null)) {
                this.onBeginGetlistInvSalesManDelegate = new BeginOperationDelegate(this.OnBeginGetlistInvSalesMan);
            }
            if ((this.onEndGetlistInvSalesManDelegate == null)) {
                this.onEndGetlistInvSalesManDelegate = new EndOperationDelegate(this.OnEndGetlistInvSalesMan);
            }
            if ((this.onGetlistInvSalesManCompletedDelegate == null)) {
                this.onGetlistInvSalesManCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetlistInvSalesManCompleted);
            }
            // null stands for the empty argument list. OnBeginGetlistInvSalesMan never reads it,
            // so no array is allocated.
            base.InvokeAsync(this.onBeginGetlistInvSalesManDelegate, null, this.onEndGetlistInvSalesManDelegate, this.onGetlistInvSalesManCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless cleanup call on the service whose reply is a string. The client sends
        /// nothing but the request itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginDeleteUnUsedDataFromMnt(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteUnUsedDataFromMnt(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndDeleteUnUsedDataFromMnt(System.IAsyncResult result) {
            return base.Channel.EndDeleteUnUsedDataFromMnt(result);
        }
        
        /// <summary>
        /// Ignores inValues, which DeleteUnUsedDataFromMntAsync passes as null, and starts the call
        /// through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteUnUsedDataFromMnt(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginDeleteUnUsedDataFromMnt(callback, asyncState);
        }
        
        private object[] OnEndDeleteUnUsedDataFromMnt(System.IAsyncResult result) {
            // A service-side failure of the cleanup throws here and reaches the caller as Error on
            // DeleteUnUsedDataFromMntCompleted.
            string retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndDeleteUnUsedDataFromMnt(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteUnUsedDataFromMntCompleted(object state) {
            if ((this.DeleteUnUsedDataFromMntCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteUnUsedDataFromMntCompleted(this, new DeleteUnUsedDataFromMntCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteUnUsedDataFromMntAsync() {
            this.DeleteUnUsedDataFromMntAsync(null);
        }
        
        /// <summary>
        /// Starts the cleanup without blocking. Because there are no arguments, userState is the
        /// only way to tell overlapping requests apart.
        /// </summary>
        public void DeleteUnUsedDataFromMntAsync(object userState) {
            if ((this.onBeginDeleteUnUsedDataFromMntDelegate == null)) {
                this.onBeginDeleteUnUsedDataFromMntDelegate = new BeginOperationDelegate(this.OnBeginDeleteUnUsedDataFromMnt);
            }
            if ((this.onEndDeleteUnUsedDataFromMntDelegate == null)) {
                this.onEndDeleteUnUsedDataFromMntDelegate = new EndOperationDelegate(this.OnEndDeleteUnUsedDataFromMnt);
            }
            if ((this.onDeleteUnUsedDataFromMntCompletedDelegate == null)) {
                this.onDeleteUnUsedDataFromMntCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteUnUsedDataFromMntCompleted);
            }
            // A null argument array is passed, matching the parameterless Begin method in
            // OnBeginDeleteUnUsedDataFromMnt.
            base.InvokeAsync(this.onBeginDeleteUnUsedDataFromMntDelegate, null, this.onEndDeleteUnUsedDataFromMntDelegate, this.onDeleteUnUsedDataFromMntCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes an MntMaintenanceMXc and a nullable decimal. A null vAccMainId is a valid value
        /// and is forwarded to the service unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginSaveAccFromMntMaint(RENVAREX.Entities.MNT.MntMaintenanceMXc vMntM, System.Nullable<decimal> vAccMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveAccFromMntMaint(vMntM, vAccMainId, callback, asyncState);
        }
        
        /// <summary>
        /// End half of SaveAccFromMntMaint. It must receive the IAsyncResult from the Begin call
        /// above and returns the service's string reply or rethrows its fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndSaveAccFromMntMaint(System.IAsyncResult result) {
            return base.Channel.EndSaveAccFromMntMaint(result);
        }
    }
}

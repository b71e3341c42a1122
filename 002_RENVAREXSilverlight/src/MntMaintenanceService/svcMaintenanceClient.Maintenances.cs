/*
 * Asynchronous client calls to a maintenance service, each built on the same event-based pattern
 * over a Begin/End channel contract. A public XAsync method creates three delegates on first use
 * and caches them in fields. It packs its arguments into an object array and passes everything to
 * ClientBase.InvokeAsync. InvokeAsync calls the OnBegin helper, which unpacks the array by
 * position and calls the explicit svcMaintenance Begin member that forwards to the channel. When
 * the reply arrives, the OnEnd helper wraps the single return value in an array, and the
 * OnCompleted helper raises the matching Completed event with that result, any error, the cancel
 * flag and the caller's userState.
 */
namespace RENVAREX.Silverlight.MntMaintenanceService {
    using System;
    
    
    public partial class svcMaintenanceClient : System.ServiceModel.ClientBase<svcMaintenance>, svcMaintenance {
        /// <summary>
        /// Overload without a userState. It forwards null, so handlers of overlapping calls cannot
        /// tell them apart by UserState.
        /// </summary>
        public void GetAllDMntTypesAsync(System.Nullable<decimal> vMntId) {
            this.GetAllDMntTypesAsync(vMntId, null);
        }
        
        /// <summary>
        /// Each delegate field is built only when it is still null, so later calls on the same
        /// client instance reuse the same three delegates. The id goes into slot 0 of the argument
        /// array, which is the slot the matching OnBegin helper reads.
        /// </summary>
        public void GetAllDMntTypesAsync(System.Nullable<decimal> vMntId, object userState) {
            if ((this.onBeginGetAllDMntTypesDelegate == null)) {
                this.onBeginGetAllDMntTypesDelegate = new BeginOperationDelegate(this.OnBeginGetAllDMntTypes);
            }
            if ((this.onEndGetAllDMntTypesDelegate == null)) {
                this.onEndGetAllDMntTypesDelegate = new EndOperationDelegate(this.OnEndGetAllDMntTypes);
            }
            if ((this.onGetAllDMntTypesCompletedDelegate == null)) {
                this.onGetAllDMntTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDMntTypesCompleted);
            }
            // InvokeAsync returns at once. The outcome is delivered later, and only through the
            // completion callback that raises the Completed event.
            base.InvokeAsync(this.onBeginGetAllDMntTypesDelegate, new object[] {
                        vMntId}, this.onEndGetAllDMntTypesDelegate, this.onGetAllDMntTypesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member, reachable only through a svcMaintenance reference, which is
        /// why the OnBegin helper casts this first. The id, callback and state go unchanged to the
        /// channel proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginGetAllDMaintenanceD(System.Nullable<decimal> vMntId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDMaintenanceD(vMntId, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from the matching Begin call and returns the collection the
        /// service sent back. A fault or communication error from the call is thrown here rather
        /// than returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceD> svcMaintenance.EndGetAllDMaintenanceD(System.IAsyncResult result) {
            return base.Channel.EndGetAllDMaintenanceD(result);
        }
        
        /// <summary>
        /// Unpacks the array built by GetAllDMaintenanceDAsync. Slot 0 holds the boxed id, and a
        /// null id unboxes back to an empty decimal? without error.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllDMaintenanceD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vMntId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcMaintenance)(this)).BeginGetAllDMaintenanceD(vMntId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the return value in a one-element array, the shape InvokeAsync keeps as Results on
        /// the completion arguments. An exception thrown by End is not caught here, so it reaches
        /// the Completed handler as Error.
        /// </summary>
        private object[] OnEndGetAllDMaintenanceD(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceD> retVal = ((svcMaintenance)(this)).EndGetAllDMaintenanceD(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback after the call finishes, and state is the
        /// InvokeAsyncCompletedEventArgs that InvokeAsync built. If no handler is attached when
        /// this runs, the result is dropped, so subscribe before starting the call.
        /// </summary>
        private void OnGetAllDMaintenanceDCompleted(object state) {
            if ((this.GetAllDMaintenanceDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDMaintenanceDCompleted(this, new GetAllDMaintenanceDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void GetAllDMaintenanceDAsync(System.Nullable<decimal> vMntId) {
            this.GetAllDMaintenanceDAsync(vMntId, null);
        }
        
        /// <summary>
        /// Slot 0 of the array is the id and must stay in step with OnBeginGetAllDMaintenanceD. The
        /// three cached delegates are created on the first call only.
        /// </summary>
        public void GetAllDMaintenanceDAsync(System.Nullable<decimal> vMntId, object userState) {
            if ((this.onBeginGetAllDMaintenanceDDelegate == null)) {
                this.onBeginGetAllDMaintenanceDDelegate = new BeginOperationDelegate(this.OnBeginGetAllDMaintenanceD);
            }
            if ((this.onEndGetAllDMaintenanceDDelegate == null)) {
                this.onEndGetAllDMaintenanceDDelegate = new EndOperationDelegate(this.OnEndGetAllDMaintenanceD);
            }
            if ((this.onGetAllDMaintenanceDCompletedDelegate == null)) {
                this.onGetAllDMaintenanceDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDMaintenanceDCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllDMaintenanceDDelegate, new object[] {
                        vMntId}, this.onEndGetAllDMaintenanceDDelegate, this.onGetAllDMaintenanceDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the entity, callback and state straight to the channel, which serializes the
        /// entity for the request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginSaveMMaintenance(RENVAREX.Entities.MNT.MntMaintenance vMntMaintenance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMMaintenance(vMntMaintenance, callback, asyncState);
        }
        
        /// <summary>
        /// Yields a nullable decimal from the service reply. Callers receive it through
        /// SaveMMaintenanceCompleted, because SaveMMaintenanceAsync itself returns void.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcMaintenance.EndSaveMMaintenance(System.IAsyncResult result) {
            return base.Channel.EndSaveMMaintenance(result);
        }
        
        /// <summary>
        /// Slot 0 must hold a MntMaintenance or null. Any other type in that slot throws
        /// InvalidCastException at this cast.
        /// </summary>
        private System.IAsyncResult OnBeginSaveMMaintenance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.MNT.MntMaintenance vMntMaintenance = ((RENVAREX.Entities.MNT.MntMaintenance)(inValues[0]));
            return ((svcMaintenance)(this)).BeginSaveMMaintenance(vMntMaintenance, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the nullable result into a one-element array. A null result is stored as a null
        /// element, not as an empty array.
        /// </summary>
        private object[] OnEndSaveMMaintenance(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcMaintenance)(this)).EndSaveMMaintenance(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveMMaintenanceCompleted with the boxed result, error, cancel flag and userState
        /// copied from the InvokeAsync arguments. Nothing is raised when there are no subscribers.
        /// </summary>
        private void OnSaveMMaintenanceCompleted(object state) {
            if ((this.SaveMMaintenanceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveMMaintenanceCompleted(this, new SaveMMaintenanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts a save with no userState, so the handler sees UserState as null.
        /// </summary>
        public void SaveMMaintenanceAsync(RENVAREX.Entities.MNT.MntMaintenance vMntMaintenance) {
            this.SaveMMaintenanceAsync(vMntMaintenance, null);
        }
        
        /// <summary>
        /// Stores the entity in slot 0, the index OnBeginSaveMMaintenance reads back, and reuses
        /// delegates cached by earlier calls.
        /// </summary>
        public void SaveMMaintenanceAsync(RENVAREX.Entities.MNT.MntMaintenance vMntMaintenance, object userState) {
            if ((this.onBeginSaveMMaintenanceDelegate == null)) {
                this.onBeginSaveMMaintenanceDelegate = new BeginOperationDelegate(this.OnBeginSaveMMaintenance);
            }
            if ((this.onEndSaveMMaintenanceDelegate == null)) {
                this.onEndSaveMMaintenanceDelegate = new EndOperationDelegate(this.OnEndSaveMMaintenance);
            }
            if ((this.onSaveMMaintenanceCompletedDelegate == null)) {
                this.onSaveMMaintenanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMMaintenanceCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMMaintenanceDelegate, new object[] {
                        vMntMaintenance}, this.onEndSaveMMaintenanceDelegate, this.onSaveMMaintenanceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes the invoices entity to the channel unchanged. Its parameter name follows the
        /// contract, not the v-prefix used by the other operations.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginSaveMntMaintenanceInvoices(RENVAREX.Entities.MNT.MntMaintenanceInvoices mntMaintenanceInvoices, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMntMaintenanceInvoices(mntMaintenanceInvoices, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the nullable decimal from the reply, or throws the error raised by the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcMaintenance.EndSaveMntMaintenanceInvoices(System.IAsyncResult result) {
            return base.Channel.EndSaveMntMaintenanceInvoices(result);
        }
        
        /// <summary>
        /// Reads the invoices object from slot 0. A null in that slot passes through this cast
        /// unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginSaveMntMaintenanceInvoices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.MNT.MntMaintenanceInvoices mntMaintenanceInvoices = ((RENVAREX.Entities.MNT.MntMaintenanceInvoices)(inValues[0]));
            return ((svcMaintenance)(this)).BeginSaveMntMaintenanceInvoices(mntMaintenanceInvoices, callback, asyncState);
        }
        
        /// <summary>
        /// Same one-slot result shape as the other save operations, so the event args can read the
        /// value from position 0.
        /// </summary>
        private object[] OnEndSaveMntMaintenanceInvoices(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcMaintenance)(this)).EndSaveMntMaintenanceInvoices(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the completion callback. An error from the End call arrives in e.Error rather
        /// than as an exception here.
        /// </summary>
        private void OnSaveMntMaintenanceInvoicesCompleted(object state) {
            if ((this.SaveMntMaintenanceInvoicesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveMntMaintenanceInvoicesCompleted(this, new SaveMntMaintenanceInvoicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that leaves userState null.
        /// </summary>
        public void SaveMntMaintenanceInvoicesAsync(RENVAREX.Entities.MNT.MntMaintenanceInvoices mntMaintenanceInvoices) {
            this.SaveMntMaintenanceInvoicesAsync(mntMaintenanceInvoices, null);
        }
        
        /// <summary>
        /// Builds the three delegates the first time only, then hands the invoices object in slot 0
        /// to InvokeAsync.
        /// </summary>
        public void SaveMntMaintenanceInvoicesAsync(RENVAREX.Entities.MNT.MntMaintenanceInvoices mntMaintenanceInvoices, object userState) {
            if ((this.onBeginSaveMntMaintenanceInvoicesDelegate == null)) {
                this.onBeginSaveMntMaintenanceInvoicesDelegate = new BeginOperationDelegate(this.OnBeginSaveMntMaintenanceInvoices);
            }
            if ((this.onEndSaveMntMaintenanceInvoicesDelegate == null)) {
                this.onEndSaveMntMaintenanceInvoicesDelegate = new EndOperationDelegate(this.OnEndSaveMntMaintenanceInvoices);
            }
            if ((this.onSaveMntMaintenanceInvoicesCompletedDelegate == null)) {
                this.onSaveMntMaintenanceInvoicesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMntMaintenanceInvoicesCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMntMaintenanceInvoicesDelegate, new object[] {
                        mntMaintenanceInvoices}, this.onEndSaveMntMaintenanceInvoicesDelegate, this.onSaveMntMaintenanceInvoicesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the id to the channel. The reply type differs from the MntMaintenance entity that
        /// SaveMMaintenance sends.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginGetMMaintenance(System.Nullable<decimal> vMntId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMMaintenance(vMntId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a MntMaintenance_Custom object, so code that reads a record and saves it back
        /// must convert between the two types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.MntMaintenance_Custom svcMaintenance.EndGetMMaintenance(System.IAsyncResult result) {
            return base.Channel.EndGetMMaintenance(result);
        }
        
        /// <summary>
        /// Slot 0 is unboxed as a nullable decimal, matching what GetMMaintenanceAsync stores
        /// there.
        /// </summary>
        private System.IAsyncResult OnBeginGetMMaintenance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vMntId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcMaintenance)(this)).BeginGetMMaintenance(vMntId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the custom entity in a one-element array for the completion arguments.
        /// </summary>
        private object[] OnEndGetMMaintenance(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.MntMaintenance_Custom retVal = ((svcMaintenance)(this)).EndGetMMaintenance(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards Results, Error, Cancelled and UserState into GetMMaintenanceCompletedEventArgs.
        /// A handler should check Error before using the result.
        /// </summary>
        private void OnGetMMaintenanceCompleted(object state) {
            if ((this.GetMMaintenanceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMMaintenanceCompleted(this, new GetMMaintenanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the read with a null userState.
        /// </summary>
        public void GetMMaintenanceAsync(System.Nullable<decimal> vMntId) {
            this.GetMMaintenanceAsync(vMntId, null);
        }
        
        /// <summary>
        /// Delegate fields are filled on the first call and reused afterward. The id travels in
        /// slot 0 of the argument array.
        /// </summary>
        public void GetMMaintenanceAsync(System.Nullable<decimal> vMntId, object userState) {
            if ((this.onBeginGetMMaintenanceDelegate == null)) {
                this.onBeginGetMMaintenanceDelegate = new BeginOperationDelegate(this.OnBeginGetMMaintenance);
            }
            if ((this.onEndGetMMaintenanceDelegate == null)) {
                this.onEndGetMMaintenanceDelegate = new EndOperationDelegate(this.OnEndGetMMaintenance);
            }
            if ((this.onGetMMaintenanceCompletedDelegate == null)) {
                this.onGetMMaintenanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMMaintenanceCompleted);
            }
            base.InvokeAsync(this.onBeginGetMMaintenanceDelegate, new object[] {
                        vMntId}, this.onEndGetMMaintenanceDelegate, this.onGetMMaintenanceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes the whole collection of DeletedEntityInfo objects to the channel in a single
        /// request, not one call per item.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginDeleteMaintenance(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMaintenance(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a nullable decimal from the delete reply. Its meaning is set by the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcMaintenance.EndDeleteMaintenance(System.IAsyncResult result) {
            return base.Channel.EndDeleteMaintenance(result);
        }
        
        /// <summary>
        /// Slot 0 holds the collection object itself. It is cast back as a whole, and its items are
        /// not inspected here.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteMaintenance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcMaintenance)(this)).BeginDeleteMaintenance(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the nullable result into the one-element Results array.
        /// </summary>
        private object[] OnEndDeleteMaintenance(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcMaintenance)(this)).EndDeleteMaintenance(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteMaintenanceCompleted only if a handler is attached. Otherwise the outcome
        /// of the delete, including any error, is not reported.
        /// </summary>
        private void OnDeleteMaintenanceCompleted(object state) {
            if ((this.DeleteMaintenanceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteMaintenanceCompleted(this, new DeleteMaintenanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no userState.
        /// </summary>
        public void DeleteMaintenanceAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteMaintenanceAsync(vDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// The collection goes into slot 0, and the cached delegates are reused across calls on
        /// this client.
        /// </summary>
        public void DeleteMaintenanceAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteMaintenanceDelegate == null)) {
                this.onBeginDeleteMaintenanceDelegate = new BeginOperationDelegate(this.OnBeginDeleteMaintenance);
            }
            if ((this.onEndDeleteMaintenanceDelegate == null)) {
                this.onEndDeleteMaintenanceDelegate = new EndOperationDelegate(this.OnEndDeleteMaintenance);
            }
            if ((this.onDeleteMaintenanceCompletedDelegate == null)) {
                this.onDeleteMaintenanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMaintenanceCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteMaintenanceDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteMaintenanceDelegate, this.onDeleteMaintenanceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Two-argument operation. The id and the integer flag are passed to the channel in that
        /// order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginUpdateContFlagMaintenance(System.Nullable<decimal> vMntDId, int vMntDContFlag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateContFlagMaintenance(vMntDId, vMntDContFlag, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the int from the reply, or throws the error raised by the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcMaintenance.EndUpdateContFlagMaintenance(System.IAsyncResult result) {
            return base.Channel.EndUpdateContFlagMaintenance(result);
        }
        
        /// <summary>
        /// Unpacks by position: slot 0 is the nullable id and slot 1 the flag. For example,
        /// UpdateContFlagMaintenanceAsync(12m, 1) builds {12m, 1}, so vMntDId becomes 12 and
        /// vMntDContFlag becomes 1.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateContFlagMaintenance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vMntDId = ((System.Nullable<decimal>)(inValues[0]));
            // Unboxing requires the boxed value to be exactly an int.
            // UpdateContFlagMaintenanceAsync takes an int parameter, so slot 1 always holds one.
            int vMntDContFlag = ((int)(inValues[1]));
            return ((svcMaintenance)(this)).BeginUpdateContFlagMaintenance(vMntDId, vMntDContFlag, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the int result into a one-element array. A value type is never null here, so
        /// Results[0] is always set when End succeeds.
        /// </summary>
        private object[] OnEndUpdateContFlagMaintenance(System.IAsyncResult result) {
            int retVal = ((svcMaintenance)(this)).EndUpdateContFlagMaintenance(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands the result, error, cancel flag and userState to UpdateContFlagMaintenanceCompleted
        /// subscribers.
        /// </summary>
        private void OnUpdateContFlagMaintenanceCompleted(object state) {
            if ((this.UpdateContFlagMaintenanceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateContFlagMaintenanceCompleted(this, new UpdateContFlagMaintenanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void UpdateContFlagMaintenanceAsync(System.Nullable<decimal> vMntDId, int vMntDContFlag) {
            this.UpdateContFlagMaintenanceAsync(vMntDId, vMntDContFlag, null);
        }
        
        /// <summary>
        /// The array order, id then flag, must match the indexes read in
        /// OnBeginUpdateContFlagMaintenance. Swapping them would make the int unboxing fail.
        /// </summary>
        public void UpdateContFlagMaintenanceAsync(System.Nullable<decimal> vMntDId, int vMntDContFlag, object userState) {
            if ((this.onBeginUpdateContFlagMaintenanceDelegate == null)) {
                this.onBeginUpdateContFlagMaintenanceDelegate = new BeginOperationDelegate(this.OnBeginUpdateContFlagMaintenance);
            }
            if ((this.onEndUpdateContFlagMaintenanceDelegate == null)) {
                this.onEndUpdateContFlagMaintenanceDelegate = new EndOperationDelegate(this.OnEndUpdateContFlagMaintenance);
            }
            if ((this.onUpdateContFlagMaintenanceCompletedDelegate == null)) {
                this.onUpdateContFlagMaintenanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateContFlagMaintenanceCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateContFlagMaintenanceDelegate, new object[] {
                        vMntDId, vMntDContFlag}, this.onEndUpdateContFlagMaintenanceDelegate, this.onUpdateContFlagMaintenanceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the type id and its integer flag to the channel, in the same argument shape as
        /// UpdateContFlagMaintenance.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginUpdateMntTypeMainFlag(System.Nullable<decimal> mntTypeId, int mntTypeMainFlag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateMntTypeMainFlag(mntTypeId, mntTypeMainFlag, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the int from the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcMaintenance.EndUpdateMntTypeMainFlag(System.IAsyncResult result) {
            return base.Channel.EndUpdateMntTypeMainFlag(result);
        }
        
        /// <summary>
        /// Slot 0 is the nullable type id and slot 1 the int flag, in the order
        /// UpdateMntTypeMainFlagAsync packed them.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateMntTypeMainFlag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> mntTypeId = ((System.Nullable<decimal>)(inValues[0]));
            int mntTypeMainFlag = ((int)(inValues[1]));
            return ((svcMaintenance)(this)).BeginUpdateMntTypeMainFlag(mntTypeId, mntTypeMainFlag, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the int result for the completion arguments.
        /// </summary>
        private object[] OnEndUpdateMntTypeMainFlag(System.IAsyncResult result) {
            int retVal = ((svcMaintenance)(this)).EndUpdateMntTypeMainFlag(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised through the completion callback once the End call has finished or failed.
        /// </summary>
        private void OnUpdateMntTypeMainFlagCompleted(object state) {
            if ((this.UpdateMntTypeMainFlagCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateMntTypeMainFlagCompleted(this, new UpdateMntTypeMainFlagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes null as userState.
        /// </summary>
        public void UpdateMntTypeMainFlagAsync(System.Nullable<decimal> mntTypeId, int mntTypeMainFlag) {
            this.UpdateMntTypeMainFlagAsync(mntTypeId, mntTypeMainFlag, null);
        }
        
        /// <summary>
        /// Packs id then flag, the positions OnBeginUpdateMntTypeMainFlag unboxes, and creates the
        /// delegates only on the first call.
        /// </summary>
        public void UpdateMntTypeMainFlagAsync(System.Nullable<decimal> mntTypeId, int mntTypeMainFlag, object userState) {
            if ((this.onBeginUpdateMntTypeMainFlagDelegate == null)) {
                this.onBeginUpdateMntTypeMainFlagDelegate = new BeginOperationDelegate(this.OnBeginUpdateMntTypeMainFlag);
            }
            if ((this.onEndUpdateMntTypeMainFlagDelegate == null)) {
                this.onEndUpdateMntTypeMainFlagDelegate = new EndOperationDelegate(this.OnEndUpdateMntTypeMainFlag);
            }
            if ((this.onUpdateMntTypeMainFlagCompletedDelegate == null)) {
                this.onUpdateMntTypeMainFlagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateMntTypeMainFlagCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateMntTypeMainFlagDelegate, new object[] {
                        mntTypeId, mntTypeMainFlag}, this.onEndUpdateMntTypeMainFlagDelegate, this.onUpdateMntTypeMainFlagCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless operation, so only the callback and state reach the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginGetMaxNumMaintenance(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxNumMaintenance(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the int from the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcMaintenance.EndGetMaxNumMaintenance(System.IAsyncResult result) {
            return base.Channel.EndGetMaxNumMaintenance(result);
        }
        
        /// <summary>
        /// inValues is null here because GetMaxNumMaintenanceAsync passes null instead of an array.
        /// This helper never indexes it, so no NullReferenceException occurs.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxNumMaintenance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcMaintenance)(this)).BeginGetMaxNumMaintenance(callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the int result into the one-element Results array.
        /// </summary>
        private object[] OnEndGetMaxNumMaintenance(System.IAsyncResult result) {
            int retVal = ((svcMaintenance)(this)).EndGetMaxNumMaintenance(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMaxNumMaintenanceCompleted with the result and call status when a handler is
        /// attached.
        /// </summary>
        private void OnGetMaxNumMaintenanceCompleted(object state) {
            if ((this.GetMaxNumMaintenanceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxNumMaintenanceCompleted(this, new GetMaxNumMaintenanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with no userState.
        /// </summary>
        public void GetMaxNumMaintenanceAsync() {
            this.GetMaxNumMaintenanceAsync(null);
        }
        
        /// <summary>
        /// Unlike the other operations, no argument array is built, and null is passed to
        /// InvokeAsync as the input values.
        /// </summary>
        public void GetMaxNumMaintenanceAsync(object userState) {
            if ((this.onBeginGetMaxNumMaintenanceDelegate == null)) {
                this.onBeginGetMaxNumMaintenanceDelegate = new BeginOperationDelegate(this.OnBeginGetMaxNumMaintenance);
            }
            if ((this.onEndGetMaxNumMaintenanceDelegate == null)) {
                this.onEndGetMaxNumMaintenanceDelegate = new EndOperationDelegate(this.OnEndGetMaxNumMaintenance);
            }
            if ((this.onGetMaxNumMaintenanceCompletedDelegate == null)) {
                this.onGetMaxNumMaintenanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxNumMaintenanceCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxNumMaintenanceDelegate, null, this.onEndGetMaxNumMaintenanceDelegate, this.onGetMaxNumMaintenanceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the string and the decimal type id to the channel in that order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginGetVchrIdMntPayment(string mntPayNum, decimal vchrTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVchrIdMntPayment(mntPayNum, vchrTypeId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a string-keyed dictionary of untyped values. Its keys are set by the service, so
        /// callers must cast each value they read.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> svcMaintenance.EndGetVchrIdMntPayment(System.IAsyncResult result) {
            return base.Channel.EndGetVchrIdMntPayment(result);
        }
        
        /// <summary>
        /// Slot 0 is cast to string, so null passes through. Slot 1 is unboxed as a non-nullable
        /// decimal, for example {"P-1", 3m} gives vchrTypeId 3.
        /// </summary>
        private System.IAsyncResult OnBeginGetVchrIdMntPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string mntPayNum = ((string)(inValues[0]));
            decimal vchrTypeId = ((decimal)(inValues[1]));
            return ((svcMaintenance)(this)).BeginGetVchrIdMntPayment(mntPayNum, vchrTypeId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the dictionary in a one-element array for the completion arguments.
        /// </summary>
        private object[] OnEndGetVchrIdMntPayment(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((svcMaintenance)(this)).EndGetVchrIdMntPayment(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the completion callback. An error from the End call is delivered in e.Error.
        /// </summary>
        private void OnGetVchrIdMntPaymentCompleted(object state) {
            if ((this.GetVchrIdMntPaymentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetVchrIdMntPaymentCompleted(this, new GetVchrIdMntPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetVchrIdMntPaymentAsync(string mntPayNum, decimal vchrTypeId) {
            this.GetVchrIdMntPaymentAsync(mntPayNum, vchrTypeId, null);
        }
        
        /// <summary>
        /// Packs the string then the decimal, the order OnBeginGetVchrIdMntPayment reads, and
        /// reuses the cached delegates after the first call.
        /// </summary>
        public void GetVchrIdMntPaymentAsync(string mntPayNum, decimal vchrTypeId, object userState) {
            if ((this.onBeginGetVchrIdMntPaymentDelegate == null)) {
                this.onBeginGetVchrIdMntPaymentDelegate = new BeginOperationDelegate(this.OnBeginGetVchrIdMntPayment);
            }
            if ((this.onEndGetVchrIdMntPaymentDelegate == null)) {
                this.onEndGetVchrIdMntPaymentDelegate = new EndOperationDelegate(this.OnEndGetVchrIdMntPayment);
            }
            if ((this.onGetVchrIdMntPaymentCompletedDelegate == null)) {
                this.onGetVchrIdMntPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVchrIdMntPaymentCompleted);
            }
            base.InvokeAsync(this.onBeginGetVchrIdMntPaymentDelegate, new object[] {
                        mntPayNum, vchrTypeId}, this.onEndGetVchrIdMntPaymentDelegate, this.onGetVchrIdMntPaymentCompletedDelegate, userState);
        }
    }
}

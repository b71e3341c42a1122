/*
 * Provides the event-based asynchronous client for the svcMaintenance contract's sales-contract,
 * maintenance-type and maintenance-detail operations, running over a WCF channel through
 * ClientBase. Each operation follows the same path. The explicit Begin and End members forward
 * straight to the channel. The private OnBegin helper unpacks the object[] argument list and calls
 * Begin through the interface. OnEnd puts the return value into a one-element array, and
 * OnCompleted turns ClientBase's completion args into the operation's typed event args and raises
 * its Completed event. Each public XxxAsync overload creates and caches its three delegates, then
 * gives them to ClientBase.InvokeAsync, which runs begin, end and completion in that order.
 */
namespace RENVAREX.Silverlight.MntMaintenanceService {
    using System;
    
    
    public partial class svcMaintenanceClient : System.ServiceModel.ClientBase<svcMaintenance>, svcMaintenance {
        #region " GetMntInvoices_InvFromMntId. "

        /// <summary>
        /// ClientBase posts this callback once the call has finished, so handlers run on the
        /// synchronization context captured when the Async method was called, which is the UI
        /// thread when the call started there. If no handler is attached, the outcome is dropped
        /// silently, including any error.
        /// </summary>
        private void OnGetMntInvoices_InvFromMntIdCompleted(object state) {
            if ((this.GetMntInvoices_InvFromMntIdCompleted != null)) {
                // The state object is the InvokeAsyncCompletedEventArgs that ClientBase builds.
                // Wiring this method to any other source would make the cast throw
                // InvalidCastException.
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the array produced by the end delegate. e.Error holds any exception
                // raised while ending the call. e.UserState is the token given to the Async
                // overload, which lets a handler tell overlapping calls apart.
                this.GetMntInvoices_InvFromMntIdCompleted(this, new GetMntInvoices_InvFromMntIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState, so handlers cannot tell overlapping calls started through this
        /// overload apart by their UserState.
        /// </summary>
        public void GetMntInvoices_InvFromMntIdAsync(decimal mntId) {
            this.GetMntInvoices_InvFromMntIdAsync(mntId, null);
        }

        /// <summary>
        /// Returns at once without waiting for the service. The result, or the failure, arrives
        /// only through GetMntInvoices_InvFromMntIdCompleted, so subscribe before calling.
        /// </summary>
        public void GetMntInvoices_InvFromMntIdAsync(decimal mntId, object userState) {
            // Each of the three delegates is created on the first call and kept in an instance
            // field. Later calls on the same client reuse it instead of allocating a new one.
            if ((this.onBeginGetMntInvoices_InvFromMntIdDelegate == null)) {
                this.onBeginGetMntInvoices_InvFromMntIdDelegate = new BeginOperationDelegate(this.OnBeginGetMntInvoices_InvFromMntId);
            }
            if ((this.onEndGetMntInvoices_InvFromMntIdDelegate == null)) {
                this.onEndGetMntInvoices_InvFromMntIdDelegate = new EndOperationDelegate(this.OnEndGetMntInvoices_InvFromMntId);
            }
            if ((this.onGetMntInvoices_InvFromMntIdCompletedDelegate == null)) {
                this.onGetMntInvoices_InvFromMntIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMntInvoices_InvFromMntIdCompleted);
            }
            // mntId is boxed into a one-element argument array. The begin delegate has to read it
            // back at index 0 as a decimal, so the position and type must stay in step on both
            // sides.
            base.InvokeAsync(this.onBeginGetMntInvoices_InvFromMntIdDelegate, new object[] {
                        mntId}, this.onEndGetMntInvoices_InvFromMntIdDelegate, this.onGetMntInvoices_InvFromMntIdCompletedDelegate, userState);
        }
        #endregion
        /// <summary>
        /// This is an explicit interface implementation, so it can be reached only through an
        /// svcMaintenance reference. That is why the OnBegin helpers cast this before calling it.
        /// The channel proxy serializes the argument and sends the request, and callback fires when
        /// the reply or a failure comes back.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginSaveInstSalesContract(RENVAREX.Entities.OtherEntities.InstSalesContract_AccAccounts vInstSalesContract_AccAccounts, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveInstSalesContract(vInstSalesContract_AccAccounts, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching BeginSaveInstSalesContract. The
        /// reply is deserialized here, and a service fault or transport failure is thrown from this
        /// call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndSaveInstSalesContract(System.IAsyncResult result) {
            return base.Channel.EndSaveInstSalesContract(result);
        }
        
        /// <summary>
        /// Serves as the begin delegate for InvokeAsync. inValues is the array packed by
        /// SaveInstSalesContractAsync, so index 0 holds the contract object. A null argument casts
        /// to null and is sent as null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveInstSalesContract(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.InstSalesContract_AccAccounts vInstSalesContract_AccAccounts = ((RENVAREX.Entities.OtherEntities.InstSalesContract_AccAccounts)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginSaveInstSalesContract(vInstSalesContract_AccAccounts, callback, asyncState);
        }
        
        /// <summary>
        /// ClientBase calls this end delegate when the channel signals completion. The dictionary
        /// is placed in a one-element array because that is the shape InvokeAsync hands to the
        /// completion args. An exception thrown by EndSaveInstSalesContract is caught by ClientBase
        /// and reaches the handler as e.Error instead of propagating here.
        /// </summary>
        private object[] OnEndSaveInstSalesContract(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndSaveInstSalesContract(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveInstSalesContractCompleted on the captured context. The handler finds the
        /// returned dictionary as the single entry of e.Results, and it should check e.Error first,
        /// because the array carries no value when the call failed.
        /// </summary>
        private void OnSaveInstSalesContractCompleted(object state) {
            if ((this.SaveInstSalesContractCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveInstSalesContractCompleted(this, new SaveInstSalesContractCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so the completion args carry no token to match the reply to
        /// this call.
        /// </summary>
        public void SaveInstSalesContractAsync(RENVAREX.Entities.OtherEntities.InstSalesContract_AccAccounts vInstSalesContract_AccAccounts) {
            this.SaveInstSalesContractAsync(vInstSalesContract_AccAccounts, null);
        }
        
        /// <summary>
        /// Queues the save and returns at once. Two saves started back to back can complete in
        /// either order, so pass distinct userState values to match each reply to its request.
        /// </summary>
        public void SaveInstSalesContractAsync(RENVAREX.Entities.OtherEntities.InstSalesContract_AccAccounts vInstSalesContract_AccAccounts, object userState) {
            // The delegates are built once per client instance and then reused. The null checks
            // are what keep repeat calls from allocating new ones.
            if ((this.onBeginSaveInstSalesContractDelegate == null)) {
                this.onBeginSaveInstSalesContractDelegate = new BeginOperationDelegate(this.OnBeginSaveInstSalesContract);
            }
            if ((this.onEndSaveInstSalesContractDelegate == null)) {
                this.onEndSaveInstSalesContractDelegate = new EndOperationDelegate(this.OnEndSaveInstSalesContract);
            }
            if ((this.onSaveInstSalesContractCompletedDelegate == null)) {
                this.onSaveInstSalesContractCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveInstSalesContractCompleted);
            }
            // The contract object is the only argument, at index 0, and
            // OnBeginSaveInstSalesContract reads it from that index.
            base.InvokeAsync(this.onBeginSaveInstSalesContractDelegate, new object[] {
                        vInstSalesContract_AccAccounts}, this.onEndSaveInstSalesContractDelegate, this.onSaveInstSalesContractCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a nullable id. A request with no value is still sent, and how the service treats a
        /// missing id is up to the service.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetInstSalesContract(System.Nullable<decimal> vInstSalesContId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInstSalesContract(vInstSalesContId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.InstSalesContract_AccAccounts RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetInstSalesContract(System.IAsyncResult result) {
            return base.Channel.EndGetInstSalesContract(result);
        }
        
        /// <summary>
        /// Begin delegate for GetInstSalesContract. It reads the single id from index 0 of the
        /// array packed by GetInstSalesContractAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetInstSalesContract(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // If vInstSalesContId was null, boxing stored a null reference, and this cast yields a
            // decimal? with no value instead of throwing. A value such as 15 boxes as a plain
            // decimal and unboxes back to 15.
            System.Nullable<decimal> vInstSalesContId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginGetInstSalesContract(vInstSalesContId, callback, asyncState);
        }
        
        private object[] OnEndGetInstSalesContract(System.IAsyncResult result) {
            // A null entity from the channel is stored as a null entry, so Results[0] can be null
            // even when e.Error is not set.
            RENVAREX.Entities.OtherEntities.InstSalesContract_AccAccounts retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndGetInstSalesContract(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetInstSalesContractCompleted with the fetched entity as the single result.
        /// Nothing happens when no handler is subscribed.
        /// </summary>
        private void OnGetInstSalesContractCompleted(object state) {
            if ((this.GetInstSalesContractCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInstSalesContractCompleted(this, new GetInstSalesContractCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState. Use the other overload to tag concurrent lookups.
        /// </summary>
        public void GetInstSalesContractAsync(System.Nullable<decimal> vInstSalesContId) {
            this.GetInstSalesContractAsync(vInstSalesContId, null);
        }
        
        /// <summary>
        /// Starts the lookup without blocking. The entity arrives through
        /// GetInstSalesContractCompleted.
        /// </summary>
        public void GetInstSalesContractAsync(System.Nullable<decimal> vInstSalesContId, object userState) {
            if ((this.onBeginGetInstSalesContractDelegate == null)) {
                this.onBeginGetInstSalesContractDelegate = new BeginOperationDelegate(this.OnBeginGetInstSalesContract);
            }
            if ((this.onEndGetInstSalesContractDelegate == null)) {
                this.onEndGetInstSalesContractDelegate = new EndOperationDelegate(this.OnEndGetInstSalesContract);
            }
            if ((this.onGetInstSalesContractCompletedDelegate == null)) {
                this.onGetInstSalesContractCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInstSalesContractCompleted);
            }
            // The nullable id goes into the argument array as its boxed form, which is a null
            // reference when it has no value.
            base.InvokeAsync(this.onBeginGetInstSalesContractDelegate, new object[] {
                        vInstSalesContId}, this.onEndGetInstSalesContractDelegate, this.onGetInstSalesContractCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the whole collection of DeletedEntityInfo items in one request. The collection is
        /// serialized as it stands when the call starts, so later changes to it on the client do
        /// not affect this request.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginDeleteInstSalesContract(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteInstSalesContract(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a decimal?, and the service decides what that value reports. Faults surface here
        /// as exceptions.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndDeleteInstSalesContract(System.IAsyncResult result) {
            return base.Channel.EndDeleteInstSalesContract(result);
        }
        
        private System.IAsyncResult OnBeginDeleteInstSalesContract(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast expects exactly an ObservableCollection of DeletedEntityInfo at index 0,
            // matching what DeleteInstSalesContractAsync packs. A null collection passes through
            // as null.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginDeleteInstSalesContract(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteInstSalesContract(System.IAsyncResult result) {
            // A null return value becomes a null entry in the result array after boxing. A value
            // such as 3 is boxed as a decimal.
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndDeleteInstSalesContract(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteInstSalesContractCompleted with the service's decimal? as the single
        /// result. Any error from ending the call travels in e.Error.
        /// </summary>
        private void OnDeleteInstSalesContractCompleted(object state) {
            if ((this.DeleteInstSalesContractCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteInstSalesContractCompleted(this, new DeleteInstSalesContractCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so the handler receives no token for this call.
        /// </summary>
        public void DeleteInstSalesContractAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteInstSalesContractAsync(vDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Queues the delete and returns at once. The outcome arrives through
        /// DeleteInstSalesContractCompleted.
        /// </summary>
        public void DeleteInstSalesContractAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteInstSalesContractDelegate == null)) {
                this.onBeginDeleteInstSalesContractDelegate = new BeginOperationDelegate(this.OnBeginDeleteInstSalesContract);
            }
            if ((this.onEndDeleteInstSalesContractDelegate == null)) {
                this.onEndDeleteInstSalesContractDelegate = new EndOperationDelegate(this.OnEndDeleteInstSalesContract);
            }
            if ((this.onDeleteInstSalesContractCompletedDelegate == null)) {
                this.onDeleteInstSalesContractCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteInstSalesContractCompleted);
            }
            // The collection is the only argument and sits at index 0, which is where
            // OnBeginDeleteInstSalesContract reads it.
            base.InvokeAsync(this.onBeginDeleteInstSalesContractDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteInstSalesContractDelegate, this.onDeleteInstSalesContractCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes two string arguments and passes them to the channel in this order. Either one may
        /// be null, and it is then sent as null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetAccAccountCountInstSalesContract(string vAccNameA, string vAccNameE, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccAccountCountInstSalesContract(vAccNameA, vAccNameE, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a decimal? produced by the service. A null result is passed on unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetAccAccountCountInstSalesContract(System.IAsyncResult result) {
            return base.Channel.EndGetAccAccountCountInstSalesContract(result);
        }
        
        /// <summary>
        /// Unpacks the two names from the array built by GetAccAccountCountInstSalesContractAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetAccAccountCountInstSalesContract(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The names must be read in the order they were packed: vAccNameA at index 0 and
            // vAccNameE at index 1. Both are strings, so swapping the indexes here or there would
            // send each name in the other's parameter without any error.
            string vAccNameA = ((string)(inValues[0]));
            string vAccNameE = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginGetAccAccountCountInstSalesContract(vAccNameA, vAccNameE, callback, asyncState);
        }
        
        private object[] OnEndGetAccAccountCountInstSalesContract(System.IAsyncResult result) {
            // The decimal? result is boxed into the one-element array. A null result becomes a
            // null entry.
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndGetAccAccountCountInstSalesContract(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAccAccountCountInstSalesContractCompleted with the service's decimal? as the
        /// single result.
        /// </summary>
        private void OnGetAccAccountCountInstSalesContractCompleted(object state) {
            if ((this.GetAccAccountCountInstSalesContractCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAccAccountCountInstSalesContractCompleted(this, new GetAccAccountCountInstSalesContractCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so concurrent lookups started through this overload cannot be
        /// told apart in the handler.
        /// </summary>
        public void GetAccAccountCountInstSalesContractAsync(string vAccNameA, string vAccNameE) {
            this.GetAccAccountCountInstSalesContractAsync(vAccNameA, vAccNameE, null);
        }
        
        /// <summary>
        /// Starts the lookup without blocking and reports through
        /// GetAccAccountCountInstSalesContractCompleted.
        /// </summary>
        public void GetAccAccountCountInstSalesContractAsync(string vAccNameA, string vAccNameE, object userState) {
            if ((this.onBeginGetAccAccountCountInstSalesContractDelegate == null)) {
                this.onBeginGetAccAccountCountInstSalesContractDelegate = new BeginOperationDelegate(this.OnBeginGetAccAccountCountInstSalesContract);
            }
            if ((this.onEndGetAccAccountCountInstSalesContractDelegate == null)) {
                this.onEndGetAccAccountCountInstSalesContractDelegate = new EndOperationDelegate(this.OnEndGetAccAccountCountInstSalesContract);
            }
            if ((this.onGetAccAccountCountInstSalesContractCompletedDelegate == null)) {
                this.onGetAccAccountCountInstSalesContractCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccAccountCountInstSalesContractCompleted);
            }
            // vAccNameA goes in first and vAccNameE second.
            // OnBeginGetAccAccountCountInstSalesContract reads them back by the same positions.
            base.InvokeAsync(this.onBeginGetAccAccountCountInstSalesContractDelegate, new object[] {
                        vAccNameA,
                        vAccNameE}, this.onEndGetAccAccountCountInstSalesContractDelegate, this.onGetAccAccountCountInstSalesContractCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The operation takes no arguments apart from the callback and state that every
        /// asynchronous call carries.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetMaxNumInstSalesContract(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxNumInstSalesContract(callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetMaxNumInstSalesContract(System.IAsyncResult result) {
            return base.Channel.EndGetMaxNumInstSalesContract(result);
        }
        
        /// <summary>
        /// inValues is null here because GetMaxNumInstSalesContractAsync passes no argument array,
        /// so this method must never index it.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxNumInstSalesContract(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginGetMaxNumInstSalesContract(callback, asyncState);
        }
        
        private object[] OnEndGetMaxNumInstSalesContract(System.IAsyncResult result) {
            // The int is boxed into the array, so e.Results[0] holds a boxed int when the call
            // succeeds.
            int retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndGetMaxNumInstSalesContract(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMaxNumInstSalesContractCompleted on the captured context with the int as the
        /// single result.
        /// </summary>
        private void OnGetMaxNumInstSalesContractCompleted(object state) {
            if ((this.GetMaxNumInstSalesContractCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxNumInstSalesContractCompleted(this, new GetMaxNumInstSalesContractCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so the handler receives no token for this call.
        /// </summary>
        public void GetMaxNumInstSalesContractAsync() {
            this.GetMaxNumInstSalesContractAsync(null);
        }
        
        /// <summary>
        /// Queues the request and returns at once. The number arrives through
        /// GetMaxNumInstSalesContractCompleted, so any use of it must wait for that event.
        /// </summary>
        public void GetMaxNumInstSalesContractAsync(object userState) {
            if ((this.onBeginGetMaxNumInstSalesContractDelegate == null)) {
                this.onBeginGetMaxNumInstSalesContractDelegate = new BeginOperationDelegate(this.OnBeginGetMaxNumInstSalesContract);
            }
            if ((this.onEndGetMaxNumInstSalesContractDelegate == null)) {
                this.onEndGetMaxNumInstSalesContractDelegate = new EndOperationDelegate(this.OnEndGetMaxNumInstSalesContract);
            }
            if ((this.onGetMaxNumInstSalesContractCompletedDelegate == null)) {
                this.onGetMaxNumInstSalesContractCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxNumInstSalesContractCompleted);
            }
            // Passes null instead of an argument array because the operation has no inputs.
            // OnBeginGetMaxNumInstSalesContract ignores this value.
            base.InvokeAsync(this.onBeginGetMaxNumInstSalesContractDelegate, null, this.onEndGetMaxNumInstSalesContractDelegate, this.onGetMaxNumInstSalesContractCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends one MntTypes entity to be saved. Only its serialized state at the time of the call
        /// reaches the service.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginSaveDMaintenanceTypes(RENVAREX.Entities.MNT.MntTypes vMntTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDMaintenanceTypes(vMntTypes, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a decimal? from the service, or throws the fault or transport failure that ended
        /// the call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndSaveDMaintenanceTypes(System.IAsyncResult result) {
            return base.Channel.EndSaveDMaintenanceTypes(result);
        }
        
        /// <summary>
        /// Reads the entity from index 0, where SaveDMaintenanceTypesAsync placed it. A null entity
        /// is sent as null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDMaintenanceTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.MNT.MntTypes vMntTypes = ((RENVAREX.Entities.MNT.MntTypes)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginSaveDMaintenanceTypes(vMntTypes, callback, asyncState);
        }
        
        private object[] OnEndSaveDMaintenanceTypes(System.IAsyncResult result) {
            // The decimal? result is boxed into the single-entry array. A null result becomes a
            // null entry.
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndSaveDMaintenanceTypes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveDMaintenanceTypesCompleted with the decimal? as the single result. Without a
        /// subscriber, the outcome and any error are discarded.
        /// </summary>
        private void OnSaveDMaintenanceTypesCompleted(object state) {
            if ((this.SaveDMaintenanceTypesCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDMaintenanceTypesCompleted(this, new SaveDMaintenanceTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so this save carries no token to the handler.
        /// </summary>
        public void SaveDMaintenanceTypesAsync(RENVAREX.Entities.MNT.MntTypes vMntTypes) {
            this.SaveDMaintenanceTypesAsync(vMntTypes, null);
        }
        
        /// <summary>
        /// Queues the save and returns at once. The outcome arrives through
        /// SaveDMaintenanceTypesCompleted.
        /// </summary>
        public void SaveDMaintenanceTypesAsync(RENVAREX.Entities.MNT.MntTypes vMntTypes, object userState) {
            if ((this.onBeginSaveDMaintenanceTypesDelegate == null)) {
                this.onBeginSaveDMaintenanceTypesDelegate = new BeginOperationDelegate(this.OnBeginSaveDMaintenanceTypes);
            }
            if ((this.onEndSaveDMaintenanceTypesDelegate == null)) {
                this.onEndSaveDMaintenanceTypesDelegate = new EndOperationDelegate(this.OnEndSaveDMaintenanceTypes);
            }
            if ((this.onSaveDMaintenanceTypesCompletedDelegate == null)) {
                this.onSaveDMaintenanceTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDMaintenanceTypesCompleted);
            }
            // The entity is the only argument, at index 0, which is where
            // OnBeginSaveDMaintenanceTypes reads it.
            base.InvokeAsync(this.onBeginSaveDMaintenanceTypesDelegate, new object[] {
                        vMntTypes}, this.onEndSaveDMaintenanceTypesDelegate, this.onSaveDMaintenanceTypesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a single MntMaintenanceD record. SaveDObsMaintenanceD is the operation that takes
        /// a whole collection.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginSaveDMaintenanceD(RENVAREX.Entities.MNT.MntMaintenanceD vMntMaintenanceD, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDMaintenanceD(vMntMaintenanceD, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndSaveDMaintenanceD(System.IAsyncResult result) {
            return base.Channel.EndSaveDMaintenanceD(result);
        }
        
        /// <summary>
        /// Unpacks the single record from index 0 of the array packed by SaveDMaintenanceDAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDMaintenanceD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.MNT.MntMaintenanceD vMntMaintenanceD = ((RENVAREX.Entities.MNT.MntMaintenanceD)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginSaveDMaintenanceD(vMntMaintenanceD, callback, asyncState);
        }
        
        private object[] OnEndSaveDMaintenanceD(System.IAsyncResult result) {
            // The decimal? result is boxed into a one-entry array for the completion args.
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndSaveDMaintenanceD(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveDMaintenanceDCompleted on the captured context with the service's decimal?
        /// result.
        /// </summary>
        private void OnSaveDMaintenanceDCompleted(object state) {
            if ((this.SaveDMaintenanceDCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDMaintenanceDCompleted(this, new SaveDMaintenanceDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so this save carries no token to the handler.
        /// </summary>
        public void SaveDMaintenanceDAsync(RENVAREX.Entities.MNT.MntMaintenanceD vMntMaintenanceD) {
            this.SaveDMaintenanceDAsync(vMntMaintenanceD, null);
        }
        
        /// <summary>
        /// Queues the save without blocking. The result arrives through SaveDMaintenanceDCompleted.
        /// </summary>
        public void SaveDMaintenanceDAsync(RENVAREX.Entities.MNT.MntMaintenanceD vMntMaintenanceD, object userState) {
            if ((this.onBeginSaveDMaintenanceDDelegate == null)) {
                this.onBeginSaveDMaintenanceDDelegate = new BeginOperationDelegate(this.OnBeginSaveDMaintenanceD);
            }
            if ((this.onEndSaveDMaintenanceDDelegate == null)) {
                this.onEndSaveDMaintenanceDDelegate = new EndOperationDelegate(this.OnEndSaveDMaintenanceD);
            }
            if ((this.onSaveDMaintenanceDCompletedDelegate == null)) {
                this.onSaveDMaintenanceDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDMaintenanceDCompleted);
            }
            // The record is the only argument and sits at index 0 of the array.
            base.InvokeAsync(this.onBeginSaveDMaintenanceDDelegate, new object[] {
                        vMntMaintenanceD}, this.onEndSaveDMaintenanceDDelegate, this.onSaveDMaintenanceDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the whole collection in one request, and the reply carries a collection back. The
        /// reply is deserialized into new objects, so any changes the service makes appear only in
        /// the returned collection, not in the one passed in.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginSaveDObsMaintenanceD(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceD> vObsMntMaintenanceDs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDObsMaintenanceD(vObsMntMaintenanceDs, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceD> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndSaveDObsMaintenanceD(System.IAsyncResult result) {
            return base.Channel.EndSaveDObsMaintenanceD(result);
        }
        
        /// <summary>
        /// Reads the collection from index 0. The cast must match the exact ObservableCollection
        /// type that SaveDObsMaintenanceDAsync packed.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDObsMaintenanceD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceD> vObsMntMaintenanceDs = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceD>)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginSaveDObsMaintenanceD(vObsMntMaintenanceDs, callback, asyncState);
        }
        
        private object[] OnEndSaveDObsMaintenanceD(System.IAsyncResult result) {
            // The returned collection is placed whole into the single-entry array. A null reply
            // becomes a null entry.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceD> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndSaveDObsMaintenanceD(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveDObsMaintenanceDCompleted with the returned collection as the single result.
        /// Handlers should replace their bound collection with it, because the original is not
        /// updated.
        /// </summary>
        private void OnSaveDObsMaintenanceDCompleted(object state) {
            if ((this.SaveDObsMaintenanceDCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDObsMaintenanceDCompleted(this, new SaveDObsMaintenanceDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so concurrent batch saves cannot be told apart by token.
        /// </summary>
        public void SaveDObsMaintenanceDAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceD> vObsMntMaintenanceDs) {
            this.SaveDObsMaintenanceDAsync(vObsMntMaintenanceDs, null);
        }
        
        /// <summary>
        /// Queues the batch save and returns at once. The saved collection arrives through
        /// SaveDObsMaintenanceDCompleted.
        /// </summary>
        public void SaveDObsMaintenanceDAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceD> vObsMntMaintenanceDs, object userState) {
            if ((this.onBeginSaveDObsMaintenanceDDelegate == null)) {
                this.onBeginSaveDObsMaintenanceDDelegate = new BeginOperationDelegate(this.OnBeginSaveDObsMaintenanceD);
            }
            if ((this.onEndSaveDObsMaintenanceDDelegate == null)) {
                this.onEndSaveDObsMaintenanceDDelegate = new EndOperationDelegate(this.OnEndSaveDObsMaintenanceD);
            }
            if ((this.onSaveDObsMaintenanceDCompletedDelegate == null)) {
                this.onSaveDObsMaintenanceDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDObsMaintenanceDCompleted);
            }
            // The collection is the only argument and sits at index 0, which is where
            // OnBeginSaveDObsMaintenanceD reads it.
            base.InvokeAsync(this.onBeginSaveDObsMaintenanceDDelegate, new object[] {
                        vObsMntMaintenanceDs}, this.onEndSaveDObsMaintenanceDDelegate, this.onSaveDObsMaintenanceDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a nullable id. A null id is still sent, and the service decides which MntTypes to
        /// return for it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetAllDMntTypes(System.Nullable<decimal> vMntId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDMntTypes(vMntId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntTypes> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetAllDMntTypes(System.IAsyncResult result) {
            return base.Channel.EndGetAllDMntTypes(result);
        }
        
        private System.IAsyncResult OnBeginGetAllDMntTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null id was boxed as a null reference, and the cast turns it back into a decimal?
            // with no value instead of throwing.
            System.Nullable<decimal> vMntId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginGetAllDMntTypes(vMntId, callback, asyncState);
        }
        
        private object[] OnEndGetAllDMntTypes(System.IAsyncResult result) {
            // The whole collection goes into the single-entry array for the completion args.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntTypes> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndGetAllDMntTypes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAllDMntTypesCompleted with the fetched collection as the single result. When
        /// no handler is attached, the collection and any error are dropped.
        /// </summary>
        private void OnGetAllDMntTypesCompleted(object state) {
            if ((this.GetAllDMntTypesCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDMntTypesCompleted(this, new GetAllDMntTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}

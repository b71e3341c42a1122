/*
 * Wraps the svcHospital4 invoice operations so callers can start them with event-based
 * asynchronous calls instead of the Begin/End pair. An operation has up to five layers: the
 * explicit Begin and End implementations forward straight to the channel; OnBeginX unpacks an
 * object array by position and calls Begin; OnEndX calls End and packs its single return value
 * into an array; OnXCompleted turns the completion state into a typed event. The public XAsync
 * methods connect these layers by caching three delegates per operation and handing them, with the
 * argument array, to ClientBase.InvokeAsync. The order of values in that array must match the
 * order OnBeginX reads them back.
 */
namespace RENVAREX.Silverlight.HosHospitalService4 {
    using System;
    using System.ServiceModel;
    using System.Collections.ObjectModel;

    public partial class svcHospital4Client : System.ServiceModel.ClientBase<svcHospital4>, svcHospital4 {
        /// <summary>
        /// Ends the operation started through the interface's BeginGetDInvoice and returns the
        /// collection the channel produced. It must receive the IAsyncResult from that Begin call.
        /// A fault raised by the service surfaces here as an exception, and InvokeAsync catches it
        /// into the completion state rather than letting it escape. The EditorBrowsable Advanced
        /// attribute, together with the explicit interface implementation, keeps this member off
        /// the client's ordinary surface, so code normally uses GetDInvoiceAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<HosPinvoices> svcHospital4.EndGetDInvoice(System.IAsyncResult result) {
            return base.Channel.EndGetDInvoice(result);
        }
        
        /// <summary>
        /// Called by InvokeAsync with the array that GetDInvoiceAsync built, so index 0 must hold
        /// the invoice id. A null id is boxed as a null reference, and the cast turns it back into
        /// an empty Nullable&lt;decimal&gt; without throwing. The cast to svcHospital4 is needed
        /// because Begin is only reachable through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginGetDInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vPinvId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetDInvoice(vPinvId, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the single return value into a one-element array. InvokeAsync puts this array into
        /// the completion state's Results, from which the typed event args are built. If End
        /// throws, no array is returned and the error travels in the completion state instead.
        /// </summary>
        private object[] OnEndGetDInvoice(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<HosPinvoices> retVal = ((svcHospital4)(this)).EndGetDInvoice(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback on the synchronization context captured when
        /// GetDInvoiceAsync was called, such as the UI thread if it was called there. If no handler
        /// is attached, the result and any error are silently dropped, because the event is the
        /// only place either is reported.
        /// </summary>
        private void OnGetDInvoiceCompleted(object state) {
            if ((this.GetDInvoiceCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are passed through unchanged, so a
                // handler should check Error before reading the result.
                this.GetDInvoiceCompleted(this, new GetDInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state. If several calls are in flight at once, their handlers then
        /// can't tell the completions apart by UserState.
        /// </summary>
        public void GetDInvoiceAsync(System.Nullable<decimal> vPinvId) {
            this.GetDInvoiceAsync(vPinvId, null);
        }
        
        /// <summary>
        /// The three delegates are created on the first call and kept in fields, so later calls
        /// reuse them instead of allocating new ones. InvokeAsync returns at once, and the result
        /// arrives only through GetDInvoiceCompleted.
        /// </summary>
        public void GetDInvoiceAsync(System.Nullable<decimal> vPinvId, object userState) {
            if ((this.onBeginGetDInvoiceDelegate == null)) {
                this.onBeginGetDInvoiceDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetDInvoice);
            }
            if ((this.onEndGetDInvoiceDelegate == null)) {
                this.onEndGetDInvoiceDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetDInvoice);
            }
            if ((this.onGetDInvoiceCompletedDelegate == null)) {
                this.onGetDInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDInvoiceCompleted);
            }
            // The one-element array holds vPinvId at index 0, which is the slot OnBeginGetDInvoice
            // reads.
            base.InvokeAsync(this.onBeginGetDInvoiceDelegate, new object[] {
                        vPinvId}, this.onEndGetDInvoiceDelegate, this.onGetDInvoiceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards to the channel unchanged. Unlike the detail call above, it takes the other id
        /// and ends in a single HosPmInvoices object rather than a collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetMInvoice(System.Nullable<decimal> vPInvmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMInvoice(vPInvmId, callback, asyncState);
        }
        
        /// <summary>
        /// The returned object may be null if the channel produces none. Code that reads it in the
        /// completed handler should allow for that.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HosPmInvoices svcHospital4.EndGetMInvoice(System.IAsyncResult result) {
            return base.Channel.EndGetMInvoice(result);
        }
        
        /// <summary>
        /// Reads index 0 as the id. A caller-supplied null becomes an empty Nullable&lt;decimal&gt;
        /// after the cast.
        /// </summary>
        private System.IAsyncResult OnBeginGetMInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vPInvmId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetMInvoice(vPInvmId, callback, asyncState);
        }
        
        /// <summary>
        /// The HosPmInvoices result is stored as a plain object in the array, so the typed event
        /// args must cast it back.
        /// </summary>
        private object[] OnEndGetMInvoice(System.IAsyncResult result) {
            HosPmInvoices retVal = ((svcHospital4)(this)).EndGetMInvoice(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Follows the same pattern as the detail completion. Without a subscriber to
        /// GetMInvoiceCompleted, the fetched invoice or its error is discarded.
        /// </summary>
        private void OnGetMInvoiceCompleted(object state) {
            if ((this.GetMInvoiceCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMInvoiceCompleted(this, new GetMInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the userState overload with null.
        /// </summary>
        public void GetMInvoiceAsync(System.Nullable<decimal> vPInvmId) {
            this.GetMInvoiceAsync(vPInvmId, null);
        }
        
        /// <summary>
        /// Lazily builds and caches this operation's own three delegates, which are separate from
        /// those of the other operations. It then queues the call with a one-element argument
        /// array.
        /// </summary>
        public void GetMInvoiceAsync(System.Nullable<decimal> vPInvmId, object userState) {
            if ((this.onBeginGetMInvoiceDelegate == null)) {
                this.onBeginGetMInvoiceDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetMInvoice);
            }
            if ((this.onEndGetMInvoiceDelegate == null)) {
                this.onEndGetMInvoiceDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetMInvoice);
            }
            if ((this.onGetMInvoiceCompletedDelegate == null)) {
                this.onGetMInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMInvoiceCompleted);
            }
            base.InvokeAsync(this.onBeginGetMInvoiceDelegate, new object[] {
                        vPInvmId}, this.onEndGetMInvoiceDelegate, this.onGetMInvoiceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes two nullable ids in the order vInsId, then vInsPId. The count operation further
        /// down takes the same two ids in the opposite order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetInvoicePDrCont(System.Nullable<decimal> vInsId, System.Nullable<decimal> vInsPId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoicePDrCont(vInsId, vInsPId, callback, asyncState);
        }
        
        /// <summary>
        /// The result is a string-keyed dictionary whose values are typed object. Callers must cast
        /// each value they read from it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> svcHospital4.EndGetInvoicePDrCont(System.IAsyncResult result) {
            return base.Channel.EndGetInvoicePDrCont(result);
        }
        
        /// <summary>
        /// Index 0 is vInsId and index 1 is vInsPId, matching the array built in
        /// GetInvoicePDrContAsync. Swapping either side would pass the ids to the wrong parameters,
        /// and neither the compiler nor the cast would catch it, since both are
        /// Nullable&lt;decimal&gt;.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvoicePDrCont(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vInsId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vInsPId = ((System.Nullable<decimal>)(inValues[1]));
            return ((svcHospital4)(this)).BeginGetInvoicePDrCont(vInsId, vInsPId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the dictionary as the only element of the results array.
        /// </summary>
        private object[] OnEndGetInvoicePDrCont(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((svcHospital4)(this)).EndGetInvoicePDrCont(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetInvoicePDrContCompleted on the captured context. If no handler is attached,
        /// nothing happens.
        /// </summary>
        private void OnGetInvoicePDrContCompleted(object state) {
            if ((this.GetInvoicePDrContCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoicePDrContCompleted(this, new GetInvoicePDrContCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null user state.
        /// </summary>
        public void GetInvoicePDrContAsync(System.Nullable<decimal> vInsId, System.Nullable<decimal> vInsPId) {
            this.GetInvoicePDrContAsync(vInsId, vInsPId, null);
        }
        
        /// <summary>
        /// Caches the three delegates on the first call, then queues the operation.
        /// </summary>
        public void GetInvoicePDrContAsync(System.Nullable<decimal> vInsId, System.Nullable<decimal> vInsPId, object userState) {
            if ((this.onBeginGetInvoicePDrContDelegate == null)) {
                this.onBeginGetInvoicePDrContDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetInvoicePDrCont);
            }
            if ((this.onEndGetInvoicePDrContDelegate == null)) {
                this.onEndGetInvoicePDrContDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetInvoicePDrCont);
            }
            if ((this.onGetInvoicePDrContCompletedDelegate == null)) {
                this.onGetInvoicePDrContCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoicePDrContCompleted);
            }
            // The argument order here (vInsId, then vInsPId) is the contract with
            // OnBeginGetInvoicePDrCont.
            base.InvokeAsync(this.onBeginGetInvoicePDrContDelegate, new object[] {
                        vInsId,
                        vInsPId}, this.onEndGetInvoicePDrContDelegate, this.onGetInvoicePDrContCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This operation takes no arguments besides the callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetInvoiceDoctorPointPrice(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoiceDoctorPointPrice(callback, asyncState);
        }
        
        /// <summary>
        /// The nullable double lets the channel report that no price exists, as opposed to a price
        /// of zero.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<double> svcHospital4.EndGetInvoiceDoctorPointPrice(System.IAsyncResult result) {
            return base.Channel.EndGetInvoiceDoctorPointPrice(result);
        }
        
        /// <summary>
        /// inValues is ignored here; GetInvoiceDoctorPointPriceAsync passes null for it, so
        /// indexing it would throw.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvoiceDoctorPointPrice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcHospital4)(this)).BeginGetInvoiceDoctorPointPrice(callback, asyncState);
        }
        
        /// <summary>
        /// A null result is boxed as a null element, so the results array still has exactly one
        /// slot.
        /// </summary>
        private object[] OnEndGetInvoiceDoctorPointPrice(System.IAsyncResult result) {
            System.Nullable<double> retVal = ((svcHospital4)(this)).EndGetInvoiceDoctorPointPrice(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same dispatch as the other operations: the completion is reported only if
        /// GetInvoiceDoctorPointPriceCompleted has a handler.
        /// </summary>
        private void OnGetInvoiceDoctorPointPriceCompleted(object state) {
            if ((this.GetInvoiceDoctorPointPriceCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceDoctorPointPriceCompleted(this, new GetInvoiceDoctorPointPriceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void GetInvoiceDoctorPointPriceAsync() {
            this.GetInvoiceDoctorPointPriceAsync(null);
        }
        
        /// <summary>
        /// Caches the three delegates on the first call.
        /// </summary>
        public void GetInvoiceDoctorPointPriceAsync(object userState) {
            if ((this.onBeginGetInvoiceDoctorPointPriceDelegate == null)) {
                this.onBeginGetInvoiceDoctorPointPriceDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetInvoiceDoctorPointPrice);
            }
            if ((this.onEndGetInvoiceDoctorPointPriceDelegate == null)) {
                this.onEndGetInvoiceDoctorPointPriceDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetInvoiceDoctorPointPrice);
            }
            if ((this.onGetInvoiceDoctorPointPriceCompletedDelegate == null)) {
                this.onGetInvoiceDoctorPointPriceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceDoctorPointPriceCompleted);
            }
            // Passes null instead of an argument array, because OnBeginGetInvoiceDoctorPointPrice
            // reads no inputs.
            base.InvokeAsync(this.onBeginGetInvoiceDoctorPointPriceDelegate, null, this.onEndGetInvoiceDoctorPointPriceDelegate, this.onGetInvoiceDoctorPointPriceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the header invoice object together with a bool flag. The nullable decimal returned
        /// by End is the only result the caller receives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginSaveMInvoice(HosPmInvoices vHosPmInvoices, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMInvoice(vHosPmInvoices, vIsAdminUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndSaveMInvoice(System.IAsyncResult result) {
            return base.Channel.EndSaveMInvoice(result);
        }
        
        /// <summary>
        /// Index 0 must be a HosPmInvoices or null. Index 1 is unboxed to bool, which is safe only
        /// because SaveMInvoiceAsync stores the typed bool parameter there. A null or non-bool
        /// value in that slot would throw at this cast.
        /// </summary>
        private System.IAsyncResult OnBeginSaveMInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            HosPmInvoices vHosPmInvoices = ((HosPmInvoices)(inValues[0]));
            bool vIsAdminUser = ((bool)(inValues[1]));
            return ((svcHospital4)(this)).BeginSaveMInvoice(vHosPmInvoices, vIsAdminUser, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the nullable decimal result in a one-element array. A null result becomes a null
        /// element.
        /// </summary>
        private object[] OnEndSaveMInvoice(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndSaveMInvoice(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The save outcome, including any service fault in Error, reaches the caller only through
        /// SaveMInvoiceCompleted.
        /// </summary>
        private void OnSaveMInvoiceCompleted(object state) {
            if ((this.SaveMInvoiceCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMInvoiceCompleted(this, new SaveMInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null user state.
        /// </summary>
        public void SaveMInvoiceAsync(HosPmInvoices vHosPmInvoices, bool vIsAdminUser) {
            this.SaveMInvoiceAsync(vHosPmInvoices, vIsAdminUser, null);
        }
        
        /// <summary>
        /// Caches the delegates, then queues the save with the invoice at index 0 and the flag at
        /// index 1.
        /// </summary>
        public void SaveMInvoiceAsync(HosPmInvoices vHosPmInvoices, bool vIsAdminUser, object userState) {
            if ((this.onBeginSaveMInvoiceDelegate == null)) {
                this.onBeginSaveMInvoiceDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginSaveMInvoice);
            }
            if ((this.onEndSaveMInvoiceDelegate == null)) {
                this.onEndSaveMInvoiceDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndSaveMInvoice);
            }
            if ((this.onSaveMInvoiceCompletedDelegate == null)) {
                this.onSaveMInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMInvoiceCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMInvoiceDelegate, new object[] {
                        vHosPmInvoices,
                        vIsAdminUser}, this.onEndSaveMInvoiceDelegate, this.onSaveMInvoiceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Saves a single HosPinvoices object. Like the header save, it returns a nullable decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginSaveDInvoice(HosPinvoices vHosPinvoices, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDInvoice(vHosPinvoices, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndSaveDInvoice(System.IAsyncResult result) {
            return base.Channel.EndSaveDInvoice(result);
        }
        
        /// <summary>
        /// Reads index 0 as HosPinvoices. A null entry passes through the cast as null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            HosPinvoices vHosPinvoices = ((HosPinvoices)(inValues[0]));
            return ((svcHospital4)(this)).BeginSaveDInvoice(vHosPinvoices, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the save result for the completion state.
        /// </summary>
        private object[] OnEndSaveDInvoice(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndSaveDInvoice(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a SaveDInvoiceCompleted handler, a failed save goes unreported.
        /// </summary>
        private void OnSaveDInvoiceCompleted(object state) {
            if ((this.SaveDInvoiceCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDInvoiceCompleted(this, new SaveDInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null user state.
        /// </summary>
        public void SaveDInvoiceAsync(HosPinvoices vHosPinvoices) {
            this.SaveDInvoiceAsync(vHosPinvoices, null);
        }
        
        /// <summary>
        /// Caches the delegates, then queues the detail save.
        /// </summary>
        public void SaveDInvoiceAsync(HosPinvoices vHosPinvoices, object userState) {
            if ((this.onBeginSaveDInvoiceDelegate == null)) {
                this.onBeginSaveDInvoiceDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginSaveDInvoice);
            }
            if ((this.onEndSaveDInvoiceDelegate == null)) {
                this.onEndSaveDInvoiceDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndSaveDInvoice);
            }
            if ((this.onSaveDInvoiceCompletedDelegate == null)) {
                this.onSaveDInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDInvoiceCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDInvoiceDelegate, new object[] {
                        vHosPinvoices}, this.onEndSaveDInvoiceDelegate, this.onSaveDInvoiceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a collection describing the entities to delete. The same collection reference is
        /// stored in the argument array and handed to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginDeleteInvoice(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteInvoice(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndDeleteInvoice(System.IAsyncResult result) {
            return base.Channel.EndDeleteInvoice(result);
        }
        
        /// <summary>
        /// Index 0 is cast back to the collection type. The array built in DeleteInvoiceAsync holds
        /// exactly that type, or null.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcHospital4)(this)).BeginDeleteInvoice(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the nullable decimal outcome of the delete.
        /// </summary>
        private object[] OnEndDeleteInvoice(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndDeleteInvoice(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteInvoiceCompleted with the outcome or the error, if a handler is attached.
        /// </summary>
        private void OnDeleteInvoiceCompleted(object state) {
            if ((this.DeleteInvoiceCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteInvoiceCompleted(this, new DeleteInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null user state.
        /// </summary>
        public void DeleteInvoiceAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteInvoiceAsync(vDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Caches the delegates, then queues the delete with the collection at index 0.
        /// </summary>
        public void DeleteInvoiceAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteInvoiceDelegate == null)) {
                this.onBeginDeleteInvoiceDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginDeleteInvoice);
            }
            if ((this.onEndDeleteInvoiceDelegate == null)) {
                this.onEndDeleteInvoiceDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndDeleteInvoice);
            }
            if ((this.onDeleteInvoiceCompletedDelegate == null)) {
                this.onDeleteInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteInvoiceCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteInvoiceDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteInvoiceDelegate, this.onDeleteInvoiceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameter order is vInsPId, then vInsId, then a date passed as a plain string. This is
        /// the reverse of the id order used by GetInvoicePDrCont. The string is forwarded as given,
        /// with no parsing or checks on the client side.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginCountInvoicePDrCont(System.Nullable<decimal> vInsPId, System.Nullable<decimal> vInsId, string vPinvmDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCountInvoicePDrCont(vInsPId, vInsId, vPinvmDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndCountInvoicePDrCont(System.IAsyncResult result) {
            return base.Channel.EndCountInvoicePDrCont(result);
        }
        
        /// <summary>
        /// Indexes 0, 1 and 2 must line up with CountInvoicePDrContAsync: index 0 is vInsPId, index
        /// 1 is vInsId and index 2 is the date string. A null string stays null after the cast.
        /// </summary>
        private System.IAsyncResult OnBeginCountInvoicePDrCont(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vInsPId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vInsId = ((System.Nullable<decimal>)(inValues[1]));
            string vPinvmDate = ((string)(inValues[2]));
            return ((svcHospital4)(this)).BeginCountInvoicePDrCont(vInsPId, vInsId, vPinvmDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the nullable decimal count.
        /// </summary>
        private object[] OnEndCountInvoicePDrCont(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndCountInvoicePDrCont(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Reports the count through CountInvoicePDrContCompleted, if it has a handler.
        /// </summary>
        private void OnCountInvoicePDrContCompleted(object state) {
            if ((this.CountInvoicePDrContCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.CountInvoicePDrContCompleted(this, new CountInvoicePDrContCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null user state.
        /// </summary>
        public void CountInvoicePDrContAsync(System.Nullable<decimal> vInsPId, System.Nullable<decimal> vInsId, string vPinvmDate) {
            this.CountInvoicePDrContAsync(vInsPId, vInsId, vPinvmDate, null);
        }
        
        /// <summary>
        /// Caches the delegates, then queues the three arguments in vInsPId, vInsId, date order.
        /// </summary>
        public void CountInvoicePDrContAsync(System.Nullable<decimal> vInsPId, System.Nullable<decimal> vInsId, string vPinvmDate, object userState) {
            if ((this.onBeginCountInvoicePDrContDelegate == null)) {
                this.onBeginCountInvoicePDrContDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginCountInvoicePDrCont);
            }
            if ((this.onEndCountInvoicePDrContDelegate == null)) {
                this.onEndCountInvoicePDrContDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndCountInvoicePDrCont);
            }
            if ((this.onCountInvoicePDrContCompletedDelegate == null)) {
                this.onCountInvoicePDrContCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCountInvoicePDrContCompleted);
            }
            base.InvokeAsync(this.onBeginCountInvoicePDrContDelegate, new object[] {
                        vInsPId,
                        vInsId,
                        vPinvmDate}, this.onEndCountInvoicePDrContDelegate, this.onCountInvoicePDrContCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends an id and an int flag. What the flag values mean is decided by the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginSavedFlagInvoice(System.Nullable<decimal> vPinvmId, int vPinvmSavedFlag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavedFlagInvoice(vPinvmId, vPinvmSavedFlag, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndSavedFlagInvoice(System.IAsyncResult result) {
            return base.Channel.EndSavedFlagInvoice(result);
        }
        
        /// <summary>
        /// Index 1 is unboxed to int. The array built in SavedFlagInvoiceAsync stores the typed int
        /// parameter there, so the cast matches.
        /// </summary>
        private System.IAsyncResult OnBeginSavedFlagInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vPinvmId = ((System.Nullable<decimal>)(inValues[0]));
            int vPinvmSavedFlag = ((int)(inValues[1]));
            return ((svcHospital4)(this)).BeginSavedFlagInvoice(vPinvmId, vPinvmSavedFlag, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the nullable decimal returned for the flag update.
        /// </summary>
        private object[] OnEndSavedFlagInvoice(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndSavedFlagInvoice(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SavedFlagInvoiceCompleted if a handler is attached; otherwise the result is
        /// dropped.
        /// </summary>
        private void OnSavedFlagInvoiceCompleted(object state) {
            if ((this.SavedFlagInvoiceCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.SavedFlagInvoiceCompleted(this, new SavedFlagInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null user state.
        /// </summary>
        public void SavedFlagInvoiceAsync(System.Nullable<decimal> vPinvmId, int vPinvmSavedFlag) {
            this.SavedFlagInvoiceAsync(vPinvmId, vPinvmSavedFlag, null);
        }
        
        /// <summary>
        /// Caches the delegates, then queues the id at index 0 and the flag at index 1.
        /// </summary>
        public void SavedFlagInvoiceAsync(System.Nullable<decimal> vPinvmId, int vPinvmSavedFlag, object userState) {
            if ((this.onBeginSavedFlagInvoiceDelegate == null)) {
                this.onBeginSavedFlagInvoiceDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginSavedFlagInvoice);
            }
            if ((this.onEndSavedFlagInvoiceDelegate == null)) {
                this.onEndSavedFlagInvoiceDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndSavedFlagInvoice);
            }
            if ((this.onSavedFlagInvoiceCompletedDelegate == null)) {
                this.onSavedFlagInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavedFlagInvoiceCompleted);
            }
            base.InvokeAsync(this.onBeginSavedFlagInvoiceDelegate, new object[] {
                        vPinvmId,
                        vPinvmSavedFlag}, this.onEndSavedFlagInvoiceDelegate, this.onSavedFlagInvoiceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a single nullable id and returns a nullable decimal, which the caller reads from
        /// GetInvoiceInvPayExistenceCompleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetInvoiceInvPayExistence(System.Nullable<decimal> vPInvmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoiceInvPayExistence(vPInvmId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndGetInvoiceInvPayExistence(System.IAsyncResult result) {
            return base.Channel.EndGetInvoiceInvPayExistence(result);
        }
        
        /// <summary>
        /// Reads index 0 as the id. A null id is passed on as an empty Nullable&lt;decimal&gt;.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvoiceInvPayExistence(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vPInvmId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetInvoiceInvPayExistence(vPInvmId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the nullable decimal result in a one-element array.
        /// </summary>
        private object[] OnEndGetInvoiceInvPayExistence(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndGetInvoiceInvPayExistence(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetInvoiceInvPayExistenceCompleted with the typed args, if a handler is attached.
        /// </summary>
        private void OnGetInvoiceInvPayExistenceCompleted(object state) {
            if ((this.GetInvoiceInvPayExistenceCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceInvPayExistenceCompleted(this, new GetInvoiceInvPayExistenceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Calls the overload that takes a user state, passing null for it.
        /// </summary>
        public void GetInvoiceInvPayExistenceAsync(System.Nullable<decimal> vPInvmId) {
            this.GetInvoiceInvPayExistenceAsync(vPInvmId, null);
        }
    }
}

/*
 * Exposes the svcHospital4 price-list and payment operations to Silverlight callers through the
 * event-based asynchronous pattern, built on WCF's ClientBase. Each operation has a group of
 * members: an explicit interface Begin/End pair that forwards to the channel, a private OnBegin
 * that unpacks the argument array, a private OnEnd that packs the return value into an array, a
 * private OnCompleted that raises the public Completed event, and public Async overloads that
 * start the call. Control runs from the Async method into ClientBase.InvokeAsync, which calls
 * OnBegin, then OnEnd when the reply arrives, and finally posts OnCompleted through the
 * synchronization context captured when the call started. The only shared state is the
 * per-operation delegate fields, which are created on first use and reused by every later call. A
 * result reaches only the handlers that are subscribed when the completion callback runs.
 */
namespace RENVAREX.Silverlight.HosHospitalService4 {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ServiceModel;
    using RENVAREX.BasicEntities;

    public partial class svcHospital4Client : System.ServiceModel.ClientBase<svcHospital4>, svcHospital4 {
        /// <summary>
        /// This is the userState overload for the single price-list fetch. _LstId travels as the
        /// only element of the argument array, so the matching begin handler reads it from index 0.
        /// A null _LstId is boxed as a null reference and does not fail here.
        /// </summary>
        public void GetMPriceListMAsync(decimal? _LstId, object userState) {
            // Each of the three delegates is built only on the first call and kept in a field, so
            // repeated calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginGetMPriceListMDelegate == null)) {
                this.onBeginGetMPriceListMDelegate = new BeginOperationDelegate(this.OnBeginGetMPriceListM);
            }
            if ((this.onEndGetMPriceListMDelegate == null)) {
                this.onEndGetMPriceListMDelegate = new EndOperationDelegate(this.OnEndGetMPriceListM);
            }
            if ((this.onGetMPriceListMCompletedDelegate == null)) {
                this.onGetMPriceListMCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMPriceListMCompleted);
            }
            // InvokeAsync runs the begin delegate with the argument array, runs the end delegate
            // when the reply comes back, and posts the completion callback with userState
            // attached. userState lets a caller that starts several overlapping fetches tell their
            // completions apart.
            base.InvokeAsync(this.onBeginGetMPriceListMDelegate, new object[] {
                        _LstId}, this.onEndGetMPriceListMDelegate, this.onGetMPriceListMCompletedDelegate, userState);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginSaveMPriceListM(HosPriceListM vHosPriceListM, System.AsyncCallback callback, object asyncState) {
            // Explicit interface implementation, so it is reachable only through an svcHospital4
            // reference. That is why the private OnBegin helpers cast this before calling it.
            // Serialization and transport of the entity happen in the channel.
            return base.Channel.BeginSaveMPriceListM(vHosPriceListM, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal? svcHospital4.EndSaveMPriceListM(System.IAsyncResult result) {
            // Must receive the IAsyncResult returned by the matching Begin call. A fault raised by
            // the service surfaces as an exception from this call, and InvokeAsync delivers it to
            // subscribers through e.Error.
            return base.Channel.EndSaveMPriceListM(result);
        }

        /// <summary>
        /// Adapter with the BeginOperationDelegate signature that InvokeAsync expects. It restores
        /// the typed argument from slot 0 of the array built by SaveMPriceListMAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveMPriceListM(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A direct cast: an object in slot 0 that is not a HosPriceListM throws
            // InvalidCastException, while a null entity passes through as null.
            HosPriceListM vHosPriceListM = ((HosPriceListM)(inValues[0]));
            return ((svcHospital4)(this)).BeginSaveMPriceListM(vHosPriceListM, callback, asyncState);
        }

        /// <summary>
        /// Runs after the reply arrives and wraps the nullable decimal in a one-element array. That
        /// array becomes e.Results in OnSaveMPriceListMCompleted and is handed whole to the event
        /// args constructor.
        /// </summary>
        private object[] OnEndSaveMPriceListM(System.IAsyncResult result) {
            // A null return stays null in the array slot; a value such as 12 is stored as a boxed
            // decimal.
            decimal? retVal = ((svcHospital4)(this)).EndSaveMPriceListM(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// InvokeAsync posts this callback to the captured synchronization context, so handlers run
        /// on the context that started the call, typically the UI thread.
        /// </summary>
        private void OnSaveMPriceListMCompleted(object state) {
            // With no subscriber, the result, any error and the cancel flag are all discarded
            // without notice.
            if ((this.SaveMPriceListMCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase builds; it carries
                // Results, Error, Cancelled and UserState.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // These four values are passed unchanged into the operation-specific args type, so
                // a handler must check Error and Cancelled before it trusts the result.
                this.SaveMPriceListMCompleted(this, new SaveMPriceListMCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that starts the save with a null userState, so its completion
        /// cannot be told apart from others by state.
        /// </summary>
        public void SaveMPriceListMAsync(HosPriceListM vHosPriceListM) {
            this.SaveMPriceListMAsync(vHosPriceListM, null);
        }
        
        /// <summary>
        /// Wires the three save delegates on first use, then starts the call. The method returns at
        /// once, and the outcome arrives only through SaveMPriceListMCompleted.
        /// </summary>
        public void SaveMPriceListMAsync(HosPriceListM vHosPriceListM, object userState) {
            if ((this.onBeginSaveMPriceListMDelegate == null)) {
                this.onBeginSaveMPriceListMDelegate = new BeginOperationDelegate(this.OnBeginSaveMPriceListM);
            }
            if ((this.onEndSaveMPriceListMDelegate == null)) {
                this.onEndSaveMPriceListMDelegate = new EndOperationDelegate(this.OnEndSaveMPriceListM);
            }
            if ((this.onSaveMPriceListMCompletedDelegate == null)) {
                this.onSaveMPriceListMCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMPriceListMCompleted);
            }
            // The entity is the single element of the array, matching slot 0 as read by
            // OnBeginSaveMPriceListM.
            base.InvokeAsync(this.onBeginSaveMPriceListMDelegate, new object[] {
                        vHosPriceListM}, this.onEndSaveMPriceListMDelegate, this.onSaveMPriceListMCompletedDelegate, userState);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetMaxNumPriceListM(System.AsyncCallback callback, object asyncState) {
            // The parameterless max-number query passes only the callback and state on to the
            // channel.
            return base.Channel.BeginGetMaxNumPriceListM(callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcHospital4.EndGetMaxNumPriceListM(System.IAsyncResult result) {
            // Returns a plain int, not a nullable one, so a reply always yields a number when no
            // exception is thrown.
            return base.Channel.EndGetMaxNumPriceListM(result);
        }

        /// <summary>
        /// inValues is never read here, which is why GetMaxNumPriceListMAsync can pass null for the
        /// argument array.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxNumPriceListM(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcHospital4)(this)).BeginGetMaxNumPriceListM(callback, asyncState);
        }

        private object[] OnEndGetMaxNumPriceListM(System.IAsyncResult result) {
            // The array slot holds a boxed int, for example 57, and never null, unlike the slots
            // of the save operations.
            int retVal = ((svcHospital4)(this)).EndGetMaxNumPriceListM(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Follows the same rule as the other completion callbacks: nothing is raised unless
        /// GetMaxNumPriceListMCompleted has a subscriber.
        /// </summary>
        private void OnGetMaxNumPriceListMCompleted(object state) {
            if ((this.GetMaxNumPriceListMCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxNumPriceListMCompleted(this, new GetMaxNumPriceListMCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the query with a null userState.
        /// </summary>
        public void GetMaxNumPriceListMAsync() {
            this.GetMaxNumPriceListMAsync(null);
        }
        
        public void GetMaxNumPriceListMAsync(object userState) {
            if ((this.onBeginGetMaxNumPriceListMDelegate == null)) {
                this.onBeginGetMaxNumPriceListMDelegate = new BeginOperationDelegate(this.OnBeginGetMaxNumPriceListM);
            }
            if ((this.onEndGetMaxNumPriceListMDelegate == null)) {
                this.onEndGetMaxNumPriceListMDelegate = new EndOperationDelegate(this.OnEndGetMaxNumPriceListM);
            }
            if ((this.onGetMaxNumPriceListMCompletedDelegate == null)) {
                this.onGetMaxNumPriceListMCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxNumPriceListMCompleted);
            }
            // A null argument array is acceptable because OnBeginGetMaxNumPriceListM ignores
            // inValues.
            base.InvokeAsync(this.onBeginGetMaxNumPriceListMDelegate, null, this.onEndGetMaxNumPriceListMDelegate, this.onGetMaxNumPriceListMCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginSaveDPriceList(HosPriceLists priceList, System.AsyncCallback callback, object asyncState) {
            // Forwards the HosPriceLists entity and the callback to the channel without change.
            return base.Channel.BeginSaveDPriceList(priceList, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal? svcHospital4.EndSaveDPriceList(System.IAsyncResult result) {
            // Produces a nullable decimal, in the same shape as the other save operations.
            return base.Channel.EndSaveDPriceList(result);
        }

        private System.IAsyncResult OnBeginSaveDPriceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 must hold a HosPriceLists or null; any other type makes this cast throw
            // before the request is sent.
            HosPriceLists priceList = ((HosPriceLists)(inValues[0]));
            return ((svcHospital4)(this)).BeginSaveDPriceList(priceList, callback, asyncState);
        }

        private object[] OnEndSaveDPriceList(System.IAsyncResult result) {
            // A null result is kept as null in the one-element array passed on to
            // SaveDPriceListCompletedEventArgs.
            decimal? retVal = ((svcHospital4)(this)).EndSaveDPriceList(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs on the captured synchronization context after OnEndSaveDPriceList has produced the
        /// array or recorded an error.
        /// </summary>
        private void OnSaveDPriceListCompleted(object state) {
            if ((this.SaveDPriceListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveDPriceListCompleted(this, new SaveDPriceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without state; it delegates with userState null.
        /// </summary>
        public void SaveDPriceListAsync(HosPriceLists priceList) {
            this.SaveDPriceListAsync(priceList, null);
        }
        
        /// <summary>
        /// The delegate fields are per operation, so starting this save never touches the delegates
        /// of any other operation.
        /// </summary>
        public void SaveDPriceListAsync(HosPriceLists priceList, object userState) {
            if ((this.onBeginSaveDPriceListDelegate == null)) {
                this.onBeginSaveDPriceListDelegate = new BeginOperationDelegate(this.OnBeginSaveDPriceList);
            }
            if ((this.onEndSaveDPriceListDelegate == null)) {
                this.onEndSaveDPriceListDelegate = new EndOperationDelegate(this.OnEndSaveDPriceList);
            }
            if ((this.onSaveDPriceListCompletedDelegate == null)) {
                this.onSaveDPriceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDPriceListCompleted);
            }
            // The single-element array must stay in step with OnBeginSaveDPriceList, which reads
            // index 0 only.
            base.InvokeAsync(this.onBeginSaveDPriceListDelegate, new object[] {
                        priceList}, this.onEndSaveDPriceListDelegate, this.onSaveDPriceListCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginDeletePriceList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            // The whole ObservableCollection of DeletedEntityInfo entries is forwarded as one
            // argument, so all entries go in a single request.
            return base.Channel.BeginDeletePriceList(vObsDeletedEntitiesInfo, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal? svcHospital4.EndDeletePriceList(System.IAsyncResult result) {
            // Gives back a nullable decimal for the delete.
            return base.Channel.EndDeletePriceList(result);
        }

        private System.IAsyncResult OnBeginDeletePriceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The collection is cast back from slot 0 with its full generic type; a different
            // collection type stored there would throw InvalidCastException.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcHospital4)(this)).BeginDeletePriceList(vObsDeletedEntitiesInfo, callback, asyncState);
        }

        private object[] OnEndDeletePriceList(System.IAsyncResult result) {
            // The result is wrapped the same way as the saves, so handlers read a single nullable
            // decimal.
            decimal? retVal = ((svcHospital4)(this)).EndDeletePriceList(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Without a DeletePriceListCompleted subscriber, the outcome of the delete is not reported
        /// to anyone.
        /// </summary>
        private void OnDeletePriceListCompleted(object state) {
            if ((this.DeletePriceListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeletePriceListCompleted(this, new DeletePriceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void DeletePriceListAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo) {
            this.DeletePriceListAsync(vObsDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// The collection is passed by reference in the array; it is serialized only when the
        /// channel sends it, inside the begin delegate.
        /// </summary>
        public void DeletePriceListAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeletePriceListDelegate == null)) {
                this.onBeginDeletePriceListDelegate = new BeginOperationDelegate(this.OnBeginDeletePriceList);
            }
            if ((this.onEndDeletePriceListDelegate == null)) {
                this.onEndDeletePriceListDelegate = new EndOperationDelegate(this.OnEndDeletePriceList);
            }
            if ((this.onDeletePriceListCompletedDelegate == null)) {
                this.onDeletePriceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePriceListCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePriceListDelegate, new object[] {
                        vObsDeletedEntitiesInfo}, this.onEndDeletePriceListDelegate, this.onDeletePriceListCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetMPayment(decimal? vPayMId, System.AsyncCallback callback, object asyncState) {
            // vPayMId is nullable; a null id is forwarded to the channel as null and is not
            // rejected here.
            return base.Channel.BeginGetMPayment(vPayMId, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HosPaymentMain svcHospital4.EndGetMPayment(System.IAsyncResult result) {
            // Returns the HosPaymentMain entity read from the reply.
            return base.Channel.EndGetMPayment(result);
        }

        private System.IAsyncResult OnBeginGetMPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing into decimal? needs an exact match: a boxed decimal 42 gives 42 and null
            // gives null, but a boxed int 42 would throw InvalidCastException.
            decimal? vPayMId = ((decimal?)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetMPayment(vPayMId, callback, asyncState);
        }

        private object[] OnEndGetMPayment(System.IAsyncResult result) {
            // The entity reference, possibly null, is the only element of the result array.
            HosPaymentMain retVal = ((svcHospital4)(this)).EndGetMPayment(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// GetMPaymentCompletedEventArgs receives the result array together with the error, cancel
        /// and state values of the call.
        /// </summary>
        private void OnGetMPaymentCompleted(object state) {
            if ((this.GetMPaymentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMPaymentCompleted(this, new GetMPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the fetch with no userState.
        /// </summary>
        public void GetMPaymentAsync(decimal? vPayMId) {
            this.GetMPaymentAsync(vPayMId, null);
        }

        /// <summary>
        /// Lazy set-up of the three delegates, as in every other Async method here, followed by the
        /// start of the call.
        /// </summary>
        public void GetMPaymentAsync(decimal? vPayMId, object userState) {
            if ((this.onBeginGetMPaymentDelegate == null)) {
                this.onBeginGetMPaymentDelegate = new BeginOperationDelegate(this.OnBeginGetMPayment);
            }
            if ((this.onEndGetMPaymentDelegate == null)) {
                this.onEndGetMPaymentDelegate = new EndOperationDelegate(this.OnEndGetMPayment);
            }
            if ((this.onGetMPaymentCompletedDelegate == null)) {
                this.onGetMPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMPaymentCompleted);
            }
            // The id is boxed into slot 0; OnBeginGetMPayment unboxes it from there.
            base.InvokeAsync(this.onBeginGetMPaymentDelegate, new object[] {
                        vPayMId}, this.onEndGetMPaymentDelegate, this.onGetMPaymentCompletedDelegate, userState);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginSaveDPayment(HosPayment vHosPayment, System.AsyncCallback callback, object asyncState) {
            // Forwards the HosPayment entity to the channel.
            return base.Channel.BeginSaveDPayment(vHosPayment, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal? svcHospital4.EndSaveDPayment(System.IAsyncResult result) {
            // Returns a nullable decimal.
            return base.Channel.EndSaveDPayment(result);
        }

        private System.IAsyncResult OnBeginSaveDPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A non-HosPayment object in slot 0 throws here, and that failure happens before the
            // request is sent.
            HosPayment vHosPayment = ((HosPayment)(inValues[0]));
            return ((svcHospital4)(this)).BeginSaveDPayment(vHosPayment, callback, asyncState);
        }

        private object[] OnEndSaveDPayment(System.IAsyncResult result) {
            // The nullable result is stored as-is for SaveDPaymentCompletedEventArgs.
            decimal? retVal = ((svcHospital4)(this)).EndSaveDPayment(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raised only when SaveDPaymentCompleted has handlers; otherwise the outcome is dropped.
        /// </summary>
        private void OnSaveDPaymentCompleted(object state) {
            if ((this.SaveDPaymentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveDPaymentCompleted(this, new SaveDPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with null userState.
        /// </summary>
        public void SaveDPaymentAsync(HosPayment vHosPayment) {
            this.SaveDPaymentAsync(vHosPayment, null);
        }
        
        /// <summary>
        /// Returns before the request finishes; callers learn the outcome only from
        /// SaveDPaymentCompleted.
        /// </summary>
        public void SaveDPaymentAsync(HosPayment vHosPayment, object userState) {
            if ((this.onBeginSaveDPaymentDelegate == null)) {
                this.onBeginSaveDPaymentDelegate = new BeginOperationDelegate(this.OnBeginSaveDPayment);
            }
            if ((this.onEndSaveDPaymentDelegate == null)) {
                this.onEndSaveDPaymentDelegate = new EndOperationDelegate(this.OnEndSaveDPayment);
            }
            if ((this.onSaveDPaymentCompletedDelegate == null)) {
                this.onSaveDPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDPaymentCompleted);
            }
            // Single-element array read at index 0 by OnBeginSaveDPayment.
            base.InvokeAsync(this.onBeginSaveDPaymentDelegate, new object[] {
                        vHosPayment}, this.onEndSaveDPaymentDelegate, this.onSaveDPaymentCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginSaveMPayment(HosPaymentMain vHosPaymentMain, System.AsyncCallback callback, object asyncState) {
            // Forwards the HosPaymentMain entity, the same type that EndGetMPayment returns, to
            // the channel.
            return base.Channel.BeginSaveMPayment(vHosPaymentMain, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal? svcHospital4.EndSaveMPayment(System.IAsyncResult result) {
            // Returns a nullable decimal.
            return base.Channel.EndSaveMPayment(result);
        }

        private System.IAsyncResult OnBeginSaveMPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Cast back to HosPaymentMain from slot 0; a null entity passes through unchanged.
            HosPaymentMain vHosPaymentMain = ((HosPaymentMain)(inValues[0]));
            return ((svcHospital4)(this)).BeginSaveMPayment(vHosPaymentMain, callback, asyncState);
        }

        private object[] OnEndSaveMPayment(System.IAsyncResult result) {
            // Wrapped in a one-element array for SaveMPaymentCompletedEventArgs.
            decimal? retVal = ((svcHospital4)(this)).EndSaveMPayment(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Posted through the context captured in SaveMPaymentAsync.
        /// </summary>
        private void OnSaveMPaymentCompleted(object state) {
            if ((this.SaveMPaymentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveMPaymentCompleted(this, new SaveMPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void SaveMPaymentAsync(HosPaymentMain vHosPaymentMain) {
            this.SaveMPaymentAsync(vHosPaymentMain, null);
        }
        
        /// <summary>
        /// Each call creates its own argument array, so overlapping saves do not share inputs; only
        /// the delegate instances are shared.
        /// </summary>
        public void SaveMPaymentAsync(HosPaymentMain vHosPaymentMain, object userState) {
            if ((this.onBeginSaveMPaymentDelegate == null)) {
                this.onBeginSaveMPaymentDelegate = new BeginOperationDelegate(this.OnBeginSaveMPayment);
            }
            if ((this.onEndSaveMPaymentDelegate == null)) {
                this.onEndSaveMPaymentDelegate = new EndOperationDelegate(this.OnEndSaveMPayment);
            }
            if ((this.onSaveMPaymentCompletedDelegate == null)) {
                this.onSaveMPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMPaymentCompleted);
            }
            // The argument array holds the entity in slot 0.
            base.InvokeAsync(this.onBeginSaveMPaymentDelegate, new object[] {
                        vHosPaymentMain}, this.onEndSaveMPaymentDelegate, this.onSaveMPaymentCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginDeletePayment(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, int? vPayMType, System.AsyncCallback callback, object asyncState) {
            // The only operation shown with two inputs; both are forwarded to the channel in the
            // same order as declared.
            return base.Channel.BeginDeletePayment(vObsDeletedEntitiesInfo, vPayMType, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal? svcHospital4.EndDeletePayment(System.IAsyncResult result) {
            // Returns a nullable decimal for the delete.
            return base.Channel.EndDeletePayment(result);
        }

        private System.IAsyncResult OnBeginDeletePayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 must hold the DeletedEntityInfo collection; the array order here is the
            // contract with DeletePaymentAsync.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            // Slot 1 is unboxed to int?: a boxed int 2 gives 2, null gives null, and a boxed long
            // would throw InvalidCastException.
            int? vPayMType = ((int?)(inValues[1]));
            return ((svcHospital4)(this)).BeginDeletePayment(vObsDeletedEntitiesInfo, vPayMType, callback, asyncState);
        }

        private object[] OnEndDeletePayment(System.IAsyncResult result) {
            // The nullable result is wrapped like those of the other deletes.
            decimal? retVal = ((svcHospital4)(this)).EndDeletePayment(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// DeletePaymentCompletedEventArgs receives the four values of the finished call unchanged.
        /// </summary>
        private void OnDeletePaymentCompleted(object state) {
            if ((this.DeletePaymentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeletePaymentCompleted(this, new DeletePaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes both inputs on with a null userState.
        /// </summary>
        public void DeletePaymentAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, int? vPayMType) {
            this.DeletePaymentAsync(vObsDeletedEntitiesInfo, vPayMType, null);
        }
        
        /// <summary>
        /// vPayMType may be null; it is boxed and read back as null without any check here.
        /// </summary>
        public void DeletePaymentAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, int? vPayMType, object userState) {
            if ((this.onBeginDeletePaymentDelegate == null)) {
                this.onBeginDeletePaymentDelegate = new BeginOperationDelegate(this.OnBeginDeletePayment);
            }
            if ((this.onEndDeletePaymentDelegate == null)) {
                this.onEndDeletePaymentDelegate = new EndOperationDelegate(this.OnEndDeletePayment);
            }
            if ((this.onDeletePaymentCompletedDelegate == null)) {
                this.onDeletePaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePaymentCompleted);
            }
            // The order must match OnBeginDeletePayment: the collection at index 0 and vPayMType
            // at index 1. Swapping them would make both casts throw.
            base.InvokeAsync(this.onBeginDeletePaymentDelegate, new object[] {
                        vObsDeletedEntitiesInfo,
                        vPayMType}, this.onEndDeletePaymentDelegate, this.onDeletePaymentCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetSummationPayment(decimal? vPayMId, System.AsyncCallback callback, object asyncState) {
            // Forwards the nullable vPayMId to the channel.
            return base.Channel.BeginGetSummationPayment(vPayMId, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dictionary<string, object> svcHospital4.EndGetSummationPayment(System.IAsyncResult result) {
            // Returns a Dictionary<string, object> that is built from the reply; no keys are
            // checked on this side.
            return base.Channel.EndGetSummationPayment(result);
        }

        private System.IAsyncResult OnBeginGetSummationPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes exactly as in OnBeginGetMPayment, so only a boxed decimal or null is
            // accepted.
            decimal? vPayMId = ((decimal?)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetSummationPayment(vPayMId, callback, asyncState);
        }

        private object[] OnEndGetSummationPayment(System.IAsyncResult result) {
            // The whole dictionary, or null, becomes the single element of the result array.
            Dictionary<string, object> retVal = ((svcHospital4)(this)).EndGetSummationPayment(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Handlers receive the dictionary through GetSummationPaymentCompletedEventArgs only when
        /// a subscriber is present.
        /// </summary>
        private void OnGetSummationPaymentCompleted(object state) {
            if ((this.GetSummationPaymentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSummationPaymentCompleted(this, new GetSummationPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the query with null userState.
        /// </summary>
        public void GetSummationPaymentAsync(decimal? vPayMId) {
            this.GetSummationPaymentAsync(vPayMId, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate set-up and InvokeAsync path as the payment fetch, but with
        /// its own fields and event.
        /// </summary>
        public void GetSummationPaymentAsync(decimal? vPayMId, object userState) {
            if ((this.onBeginGetSummationPaymentDelegate == null)) {
                this.onBeginGetSummationPaymentDelegate = new BeginOperationDelegate(this.OnBeginGetSummationPayment);
            }
            if ((this.onEndGetSummationPaymentDelegate == null)) {
                this.onEndGetSummationPaymentDelegate = new EndOperationDelegate(this.OnEndGetSummationPayment);
            }
            if ((this.onGetSummationPaymentCompletedDelegate == null)) {
                this.onGetSummationPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSummationPaymentCompleted);
            }
            // The id goes in slot 0, which OnBeginGetSummationPayment reads.
            base.InvokeAsync(this.onBeginGetSummationPaymentDelegate, new object[] {
                        vPayMId}, this.onEndGetSummationPaymentDelegate, this.onGetSummationPaymentCompletedDelegate, userState);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetMaxNumPayment(System.AsyncCallback callback, object asyncState) {
            // The parameterless payment max-number query passes only the callback and state to the
            // channel.
            return base.Channel.BeginGetMaxNumPayment(callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcHospital4.EndGetMaxNumPayment(System.IAsyncResult result) {
            // Returns a non-nullable int.
            return base.Channel.EndGetMaxNumPayment(result);
        }

        /// <summary>
        /// Ignores inValues, so the null array passed by GetMaxNumPaymentAsync is safe to receive
        /// here.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxNumPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcHospital4)(this)).BeginGetMaxNumPayment(callback, asyncState);
        }

        private object[] OnEndGetMaxNumPayment(System.IAsyncResult result) {
            // The boxed int, for example 104, is the only element handed on to
            // GetMaxNumPaymentCompletedEventArgs.
            int retVal = ((svcHospital4)(this)).EndGetMaxNumPayment(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Silently drops the result when GetMaxNumPaymentCompleted has no subscriber.
        /// </summary>
        private void OnGetMaxNumPaymentCompleted(object state) {
            if ((this.GetMaxNumPaymentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxNumPaymentCompleted(this, new GetMaxNumPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetMaxNumPaymentAsync() {
            this.GetMaxNumPaymentAsync(null);
        }
        
        /// <summary>
        /// Sets up the delegates on first use and starts the query; the call returns before the
        /// number is known.
        /// </summary>
        public void GetMaxNumPaymentAsync(object userState) {
            if ((this.onBeginGetMaxNumPaymentDelegate == null)) {
                this.onBeginGetMaxNumPaymentDelegate = new BeginOperationDelegate(this.OnBeginGetMaxNumPayment);
            }
            if ((this.onEndGetMaxNumPaymentDelegate == null)) {
                this.onEndGetMaxNumPaymentDelegate = new EndOperationDelegate(this.OnEndGetMaxNumPayment);
            }
            if ((this.onGetMaxNumPaymentCompletedDelegate == null)) {
                this.onGetMaxNumPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxNumPaymentCompleted);
            }
            // null is passed for the argument array because this operation takes no inputs.
            base.InvokeAsync(this.onBeginGetMaxNumPaymentDelegate, null, this.onEndGetMaxNumPaymentDelegate, this.onGetMaxNumPaymentCompletedDelegate, userState);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetDInvoice(decimal? vPinvId, System.AsyncCallback callback, object asyncState) {
            // Forwards the nullable vPinvId and callback to the channel. The invoice data becomes
            // available only when the matching End call receives the IAsyncResult returned here.
            return base.Channel.BeginGetDInvoice(vPinvId, callback, asyncState);
        }
    }
}

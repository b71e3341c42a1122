/*
 * Wraps remote operations on doctors' procedures and doctor price lists so callers can start them
 * without blocking and get the outcome through an event. Every operation follows the same path. A
 * public XxxAsync method packs its arguments into an object array and passes three cached
 * delegates to ClientBase.InvokeAsync. The OnBeginXxx delegate unpacks the array and starts the
 * call through the explicit Begin method on the channel, and the OnEndXxx delegate finishes it and
 * wraps the result in a one-element array. The OnXxxCompleted callback turns that into typed event
 * args and raises the matching Completed event, so packing and unpacking must agree on each
 * argument's array position.
 */
namespace RENVAREX.Silverlight.HosHospitalService4 {
    using System;
    
    
    public partial class svcHospital4Client : System.ServiceModel.ClientBase<svcHospital4>, svcHospital4 {
        
        /// <summary>
        /// Starts SaveProcedureDrsPriceListDr without blocking. The arguments go into the array in
        /// the order vProcedureDrs, vDrId, vIsAdminUser, and the begin delegate receives them as
        /// inValues in that order. The outcome arrives only through the completion callback, never
        /// as a return value.
        /// </summary>
        public void SaveProcedureDrsPriceListDrAsync(HosProcedureDrs vProcedureDrs, System.Nullable<decimal> vDrId, bool vIsAdminUser, object userState) {
            // Each delegate is built only while its field is still null. The first call on this
            // client allocates it, and every later call reuses the same instance instead of
            // creating a new one.
            if ((this.onBeginSaveProcedureDrsPriceListDrDelegate == null)) {
                this.onBeginSaveProcedureDrsPriceListDrDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginSaveProcedureDrsPriceListDr);
            }
            if ((this.onEndSaveProcedureDrsPriceListDrDelegate == null)) {
                this.onEndSaveProcedureDrsPriceListDrDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndSaveProcedureDrsPriceListDr);
            }
            if ((this.onSaveProcedureDrsPriceListDrCompletedDelegate == null)) {
                this.onSaveProcedureDrsPriceListDrCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveProcedureDrsPriceListDrCompleted);
            }
            // InvokeAsync runs the begin delegate with the argument array and, once the channel
            // finishes, runs the end delegate. It then posts the completion callback to the
            // synchronization context captured when the call started, carrying userState through
            // unchanged so a handler can tell apart several calls in flight at once.
            base.InvokeAsync(this.onBeginSaveProcedureDrsPriceListDrDelegate, new object[] {
                        vProcedureDrs,
                        vDrId,
                        vIsAdminUser}, this.onEndSaveProcedureDrsPriceListDrDelegate, this.onSaveProcedureDrsPriceListDrCompletedDelegate, userState);
        }

		/// <summary>
		/// Explicit interface member that forwards straight to the channel proxy. The
		/// EditorBrowsable Advanced setting keeps it out of default IntelliSense lists, so the
		/// event-based GetProceduresDoctorAsync is what callers see first.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetProceduresDoctor(System.Nullable<decimal> SpltDrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProceduresDoctor(SpltDrId, callback, asyncState);
        }
        
		/// <summary>
		/// Completes a call begun by BeginGetProceduresDoctor. Under the Begin/End pattern, the
		/// IAsyncResult must be the one that Begin method returned.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<HosProcedureDrs> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetProceduresDoctor(System.IAsyncResult result) {
            return base.Channel.EndGetProceduresDoctor(result);
        }
        
        /// <summary>
        /// inValues is the array built in GetProceduresDoctorAsync, and index 0 holds SpltDrId as a
        /// boxed nullable decimal. A null id arrives as a null reference, and the cast turns it
        /// back into an empty decimal? rather than throwing. For example, an id of 12 is boxed as
        /// decimal 12 and unboxes to 12.
        /// </summary>
        private System.IAsyncResult OnBeginGetProceduresDoctor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> SpltDrId = ((System.Nullable<decimal>)(inValues[0]));
            // The cast to svcHospital4 is needed because BeginGetProceduresDoctor is implemented
            // explicitly, so it can only be reached through the interface type.
            return ((svcHospital4)(this)).BeginGetProceduresDoctor(SpltDrId, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync carries results as object[], so the collection is placed in a one-element
        /// array. That array reaches OnGetProceduresDoctorCompleted as e.Results. If the channel
        /// returns a null collection, a null element is passed on.
        /// </summary>
        private object[] OnEndGetProceduresDoctor(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<HosProcedureDrs> retVal = ((svcHospital4)(this)).EndGetProceduresDoctor(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// state is the InvokeAsyncCompletedEventArgs that ClientBase hands to the
        /// SendOrPostCallback. When no handler is attached to GetProceduresDoctorCompleted, nothing
        /// is raised, and both the result and any error from the call are dropped.
        /// </summary>
        private void OnGetProceduresDoctorCompleted(object state) {
            if ((this.GetProceduresDoctorCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied across as they are. The whole result
                // array goes to the typed args, which expose the collection to handlers.
                this.GetProceduresDoctorCompleted(this, new GetProceduresDoctorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no userState that passes null. Handlers of GetProceduresDoctorCompleted
        /// therefore see a null UserState for calls started this way.
        /// </summary>
        public void GetProceduresDoctorAsync(System.Nullable<decimal> SpltDrId) {
            GetProceduresDoctorAsync(SpltDrId, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate set-up as the other XxxAsync methods. Here there is a single
        /// argument, SpltDrId, which goes into array slot 0.
        /// </summary>
        public void GetProceduresDoctorAsync(System.Nullable<decimal> SpltDrId, object userState) {
            if ((this.onBeginGetProceduresDoctorDelegate == null)) {
                this.onBeginGetProceduresDoctorDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetProceduresDoctor);
            }
            if ((this.onEndGetProceduresDoctorDelegate == null)) {
                this.onEndGetProceduresDoctorDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetProceduresDoctor);
            }
            if ((this.onGetProceduresDoctorCompletedDelegate == null)) {
                this.onGetProceduresDoctorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProceduresDoctorCompleted);
            }
            // The one-element array must keep SpltDrId at index 0, because
            // OnBeginGetProceduresDoctor reads it from that position.
            base.InvokeAsync(this.onBeginGetProceduresDoctorDelegate, new object[] {
                        SpltDrId}, this.onEndGetProceduresDoctorDelegate, this.onGetProceduresDoctorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes vPId and the caller's callback and state directly to the channel. The event-based
        /// path reaches this method through OnBeginGetAllProceduresDrByPId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetAllProceduresDrByPId(decimal vPId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllProceduresDrByPId(vPId, callback, asyncState);
        }
        
		/// <summary>
		/// Returns the collection for the call identified by result. OnEndGetAllProceduresDrByPId
		/// calls it for the event-based path.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<HosProcedureDrs> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetAllProceduresDrByPId(System.IAsyncResult result) {
            return base.Channel.EndGetAllProceduresDrByPId(result);
        }
        
        /// <summary>
        /// vPId is a non-nullable decimal, so the array always holds a boxed decimal, and the
        /// unboxing cast matches it exactly. A value such as 7 comes back as 7.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllProceduresDrByPId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vPId = ((decimal)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetAllProceduresDrByPId(vPId, callback, asyncState);
        }
        
        /// <summary>
        /// Same one-element wrapping as the other end delegates. The collection, or null, ends up
        /// as the first item of e.Results.
        /// </summary>
        private object[] OnEndGetAllProceduresDrByPId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<HosProcedureDrs> retVal = ((svcHospital4)(this)).EndGetAllProceduresDrByPId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAllProceduresDrByPIdCompleted only when a handler is attached. Without one, a
        /// failure reported in e.Error goes unnoticed.
        /// </summary>
        private void OnGetAllProceduresDrByPIdCompleted(object state) {
            if ((this.GetAllProceduresDrByPIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllProceduresDrByPIdCompleted(this, new GetAllProceduresDrByPIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand that passes a null userState.
        /// </summary>
        public void GetAllProceduresDrByPIdAsync(decimal vPId) {
            GetAllProceduresDrByPIdAsync(vPId, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, then queues the call with vPId alone in the
        /// argument array.
        /// </summary>
        public void GetAllProceduresDrByPIdAsync(decimal vPId, object userState) {
            if ((this.onBeginGetAllProceduresDrByPIdDelegate == null)) {
                this.onBeginGetAllProceduresDrByPIdDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetAllProceduresDrByPId);
            }
            if ((this.onEndGetAllProceduresDrByPIdDelegate == null)) {
                this.onEndGetAllProceduresDrByPIdDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetAllProceduresDrByPId);
            }
            if ((this.onGetAllProceduresDrByPIdCompletedDelegate == null)) {
                this.onGetAllProceduresDrByPIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllProceduresDrByPIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllProceduresDrByPIdDelegate, new object[] {
                        vPId}, this.onEndGetAllProceduresDrByPIdDelegate, this.onGetAllProceduresDrByPIdCompletedDelegate, userState);
        }

		/// <summary>
		/// Forwards both arguments, vDrId and vIsAdminUser, to the channel in the same order the
		/// interface declares them.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetAllProceduresDoctor(System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllProceduresDoctor(vDrId, vIsAdminUser, callback, asyncState);
        }
        
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<HosProcedureDrs> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetAllProceduresDoctor(System.IAsyncResult result) {
            return base.Channel.EndGetAllProceduresDoctor(result);
        }
        
        /// <summary>
        /// Reads the two arguments at the indexes GetAllProceduresDoctorAsync used. For example, a
        /// call with vDrId 5 and vIsAdminUser true builds the array {5, true}. Index 0 unboxes to a
        /// decimal? of 5 and index 1 to true, and a null vDrId comes back as an empty decimal?.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllProceduresDoctor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vDrId = ((System.Nullable<decimal>)(inValues[0]));
            bool vIsAdminUser = ((bool)(inValues[1]));
            return ((svcHospital4)(this)).BeginGetAllProceduresDoctor(vDrId, vIsAdminUser, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned collection for the completion callback, just as the other
        /// collection-returning end delegates do.
        /// </summary>
        private object[] OnEndGetAllProceduresDoctor(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<HosProcedureDrs> retVal = ((svcHospital4)(this)).EndGetAllProceduresDoctor(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the ClientBase completion data into GetAllProceduresDoctorCompletedEventArgs,
        /// but only when someone has subscribed to the event.
        /// </summary>
        private void OnGetAllProceduresDoctorCompleted(object state) {
            if ((this.GetAllProceduresDoctorCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllProceduresDoctorCompleted(this, new GetAllProceduresDoctorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Two-argument overload that passes null as userState.
        /// </summary>
        public void GetAllProceduresDoctorAsync(System.Nullable<decimal> vDrId, bool vIsAdminUser) {
            GetAllProceduresDoctorAsync(vDrId, vIsAdminUser, null);
        }
        
        /// <summary>
        /// The delegate fields for this operation are separate from those of the other operations.
        /// Caching one operation's delegates does not affect any other.
        /// </summary>
        public void GetAllProceduresDoctorAsync(System.Nullable<decimal> vDrId, bool vIsAdminUser, object userState) {
            if ((this.onBeginGetAllProceduresDoctorDelegate == null)) {
                this.onBeginGetAllProceduresDoctorDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetAllProceduresDoctor);
            }
            if ((this.onEndGetAllProceduresDoctorDelegate == null)) {
                this.onEndGetAllProceduresDoctorDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetAllProceduresDoctor);
            }
            if ((this.onGetAllProceduresDoctorCompletedDelegate == null)) {
                this.onGetAllProceduresDoctorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllProceduresDoctorCompleted);
            }
            // The order vDrId then vIsAdminUser must match the reads in
            // OnBeginGetAllProceduresDoctor. Swapping them would make the bool cast at index 1
            // fail.
            base.InvokeAsync(this.onBeginGetAllProceduresDoctorDelegate, new object[] {
                        vDrId,
                        vIsAdminUser}, this.onEndGetAllProceduresDoctorDelegate, this.onGetAllProceduresDoctorCompletedDelegate, userState);
        }

		/// <summary>
		/// Forwards the nullable vProcId to the channel unchanged, so a null id is sent as null.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginProcedureDrDelete(System.Nullable<decimal> vProcId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginProcedureDrDelete(vProcId, callback, asyncState);
        }
        
		/// <summary>
		/// Unlike the list queries, this operation returns a single decimal?, which may be null.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndProcedureDrDelete(System.IAsyncResult result) {
            return base.Channel.EndProcedureDrDelete(result);
        }
        
        /// <summary>
        /// Unboxes the id stored at index 0. A null entry gives back an empty decimal?.
        /// </summary>
        private System.IAsyncResult OnBeginProcedureDrDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vProcId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcHospital4)(this)).BeginProcedureDrDelete(vProcId, callback, asyncState);
        }
        
        /// <summary>
        /// The decimal? result is boxed into the array. A null result becomes a null element, and
        /// any other value becomes a boxed decimal.
        /// </summary>
        private object[] OnEndProcedureDrDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndProcedureDrDelete(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ProcedureDrDeleteCompleted with the boxed result, the error, the cancel flag and
        /// the caller's state, but only when a handler is attached.
        /// </summary>
        private void OnProcedureDrDeleteCompleted(object state) {
            if ((this.ProcedureDrDeleteCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.ProcedureDrDeleteCompleted(this, new ProcedureDrDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void ProcedureDrDeleteAsync(System.Nullable<decimal> vProcId) {
            ProcedureDrDeleteAsync(vProcId, null);
        }
        
        /// <summary>
        /// Builds the delegates on first use and queues the call with vProcId as the only argument.
        /// </summary>
        public void ProcedureDrDeleteAsync(System.Nullable<decimal> vProcId, object userState) {
            if ((this.onBeginProcedureDrDeleteDelegate == null)) {
                this.onBeginProcedureDrDeleteDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginProcedureDrDelete);
            }
            if ((this.onEndProcedureDrDeleteDelegate == null)) {
                this.onEndProcedureDrDeleteDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndProcedureDrDelete);
            }
            if ((this.onProcedureDrDeleteCompletedDelegate == null)) {
                this.onProcedureDrDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnProcedureDrDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginProcedureDrDeleteDelegate, new object[] {
                        vProcId}, this.onEndProcedureDrDeleteDelegate, this.onProcedureDrDeleteCompletedDelegate, userState);
        }
        
		/// <summary>
		/// Sends one HosPriceListDrs object to the channel. Since it is a reference type, the
		/// channel receives the same object the caller supplied.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginSaveDPriceListDr(HosPriceListDrs vPriceListDrs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDPriceListDr(vPriceListDrs, callback, asyncState);
        }
        
		/// <summary>
		/// Returns a decimal? for the save call begun with this IAsyncResult.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndSaveDPriceListDr(System.IAsyncResult result) {
            return base.Channel.EndSaveDPriceListDr(result);
        }
        
        /// <summary>
        /// The cast on a reference type only checks the type. A null vPriceListDrs passes through
        /// as null, and an object of an unrelated type would throw here.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDPriceListDr(object[] inValues, System.AsyncCallback callback, object asyncState) {
            HosPriceListDrs vPriceListDrs = ((HosPriceListDrs)(inValues[0]));
            return ((svcHospital4)(this)).BeginSaveDPriceListDr(vPriceListDrs, callback, asyncState);
        }
        
        private object[] OnEndSaveDPriceListDr(System.IAsyncResult result) {
            // Boxes the decimal? result into the single-element results array that the completion
            // callback receives.
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndSaveDPriceListDr(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skips the event when no handler is attached, which also discards the boxed result of the
        /// save.
        /// </summary>
        private void OnSaveDPriceListDrCompleted(object state) {
            if ((this.SaveDPriceListDrCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDPriceListDrCompleted(this, new SaveDPriceListDrCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void SaveDPriceListDrAsync(HosPriceListDrs vPriceListDrs) {
            SaveDPriceListDrAsync(vPriceListDrs, null);
        }
        
        /// <summary>
        /// Same lazy delegate wiring, with the price list object alone in the argument array.
        /// </summary>
        public void SaveDPriceListDrAsync(HosPriceListDrs vPriceListDrs, object userState) {
            if ((this.onBeginSaveDPriceListDrDelegate == null)) {
                this.onBeginSaveDPriceListDrDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginSaveDPriceListDr);
            }
            if ((this.onEndSaveDPriceListDrDelegate == null)) {
                this.onEndSaveDPriceListDrDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndSaveDPriceListDr);
            }
            if ((this.onSaveDPriceListDrCompletedDelegate == null)) {
                this.onSaveDPriceListDrCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDPriceListDrCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDPriceListDrDelegate, new object[] {
                        vPriceListDrs}, this.onEndSaveDPriceListDrDelegate, this.onSaveDPriceListDrCompletedDelegate, userState);
        }
        
		/// <summary>
		/// Takes the whole ObservableCollection and passes it to the channel as one argument, not
		/// item by item.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginSavePriceListDrs(System.Collections.ObjectModel.ObservableCollection<HosPriceListDrs> vPriceListDrs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePriceListDrs(vPriceListDrs, callback, asyncState);
        }
        
		/// <summary>
		/// The result here is a plain decimal, not a nullable one as in EndSaveDPriceListDr, so the
		/// channel always yields a value whenever the call ends without an exception.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndSavePriceListDrs(System.IAsyncResult result) {
            return base.Channel.EndSavePriceListDrs(result);
        }
        
        /// <summary>
        /// Casts slot 0 back to the collection type. The object is the same collection the caller
        /// passed to SavePriceListDrsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSavePriceListDrs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<HosPriceListDrs> vPriceListDrs = ((System.Collections.ObjectModel.ObservableCollection<HosPriceListDrs>)(inValues[0]));
            return ((svcHospital4)(this)).BeginSavePriceListDrs(vPriceListDrs, callback, asyncState);
        }
        
        private object[] OnEndSavePriceListDrs(System.IAsyncResult result) {
            // The decimal result is always boxed as a value. This array therefore never carries a
            // null result, unlike the nullable-returning operations.
            decimal retVal = ((svcHospital4)(this)).EndSavePriceListDrs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds SavePriceListDrsCompletedEventArgs from the ClientBase args when the event has
        /// subscribers.
        /// </summary>
        private void OnSavePriceListDrsCompleted(object state) {
            if ((this.SavePriceListDrsCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePriceListDrsCompleted(this, new SavePriceListDrsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void SavePriceListDrsAsync(System.Collections.ObjectModel.ObservableCollection<HosPriceListDrs> vPriceListDrs) {
            SavePriceListDrsAsync(vPriceListDrs, null);
        }
        
        /// <summary>
        /// Caches the delegates on first use, then queues the collection as the only argument.
        /// </summary>
        public void SavePriceListDrsAsync(System.Collections.ObjectModel.ObservableCollection<HosPriceListDrs> vPriceListDrs, object userState) {
            if ((this.onBeginSavePriceListDrsDelegate == null)) {
                this.onBeginSavePriceListDrsDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginSavePriceListDrs);
            }
            if ((this.onEndSavePriceListDrsDelegate == null)) {
                this.onEndSavePriceListDrsDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndSavePriceListDrs);
            }
            if ((this.onSavePriceListDrsCompletedDelegate == null)) {
                this.onSavePriceListDrsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePriceListDrsCompleted);
            }
            base.InvokeAsync(this.onBeginSavePriceListDrsDelegate, new object[] {
                        vPriceListDrs}, this.onEndSavePriceListDrsDelegate, this.onSavePriceListDrsCompletedDelegate, userState);
        }

		/// <summary>
		/// The lookup key here is an int, while the other lookups in this class use decimal ids.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetPriceListDrByPrcNum(int prcNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPriceListDrByPrcNum(prcNum, callback, asyncState);
        }
        
		/// <summary>
		/// Returns a single HosPriceListDrs, not a collection.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HosPriceListDrs RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetPriceListDrByPrcNum(System.IAsyncResult result) {
            return base.Channel.EndGetPriceListDrByPrcNum(result);
        }
        
        private System.IAsyncResult OnBeginGetPriceListDrByPrcNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes index 0 as int. That works because GetPriceListDrByPrcNumAsync always stores
            // its int argument there; a boxed decimal in that slot would throw on this cast.
            int prcNum = ((int)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetPriceListDrByPrcNum(prcNum, callback, asyncState);
        }
        
        private object[] OnEndGetPriceListDrByPrcNum(System.IAsyncResult result) {
            // Places the single HosPriceListDrs, or null, into the one-element results array.
            HosPriceListDrs retVal = ((svcHospital4)(this)).EndGetPriceListDrByPrcNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetPriceListDrByPrcNumCompleted only if at least one handler is attached.
        /// </summary>
        private void OnGetPriceListDrByPrcNumCompleted(object state) {
            if ((this.GetPriceListDrByPrcNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPriceListDrByPrcNumCompleted(this, new GetPriceListDrByPrcNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void GetPriceListDrByPrcNumAsync(int prcNum) {
            GetPriceListDrByPrcNumAsync(prcNum, null);
        }
        
        /// <summary>
        /// Same lazy delegate set-up, with prcNum alone in the argument array.
        /// </summary>
        public void GetPriceListDrByPrcNumAsync(int prcNum, object userState) {
            if ((this.onBeginGetPriceListDrByPrcNumDelegate == null)) {
                this.onBeginGetPriceListDrByPrcNumDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetPriceListDrByPrcNum);
            }
            if ((this.onEndGetPriceListDrByPrcNumDelegate == null)) {
                this.onEndGetPriceListDrByPrcNumDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetPriceListDrByPrcNum);
            }
            if ((this.onGetPriceListDrByPrcNumCompletedDelegate == null)) {
                this.onGetPriceListDrByPrcNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPriceListDrByPrcNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetPriceListDrByPrcNumDelegate, new object[] {
                        prcNum}, this.onEndGetPriceListDrByPrcNumDelegate, this.onGetPriceListDrByPrcNumCompletedDelegate, userState);
        }

		/// <summary>
		/// Sends the two nullable ids to the channel in the order vProcId then vLstMdrId.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetPriceListDrByProcIdAndLstMdrId(System.Nullable<decimal> vProcId, System.Nullable<decimal> vLstMdrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPriceListDrByProcIdAndLstMdrId(vProcId, vLstMdrId, callback, asyncState);
        }
        
		/// <summary>
		/// Returns a single price list entry for the combination of the two ids.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HosPriceListDrs RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetPriceListDrByProcIdAndLstMdrId(System.IAsyncResult result) {
            return base.Channel.EndGetPriceListDrByProcIdAndLstMdrId(result);
        }
        
        /// <summary>
        /// Reads the two ids back in the order they were packed, and either may be null
        /// independently. For example, the array {3, null} yields a vProcId of 3 and an empty
        /// vLstMdrId.
        /// </summary>
        private System.IAsyncResult OnBeginGetPriceListDrByProcIdAndLstMdrId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vProcId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vLstMdrId = ((System.Nullable<decimal>)(inValues[1]));
            return ((svcHospital4)(this)).BeginGetPriceListDrByProcIdAndLstMdrId(vProcId, vLstMdrId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single result for the completion callback.
        /// </summary>
        private object[] OnEndGetPriceListDrByProcIdAndLstMdrId(System.IAsyncResult result) {
            HosPriceListDrs retVal = ((svcHospital4)(this)).EndGetPriceListDrByProcIdAndLstMdrId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the completion data to GetPriceListDrByProcIdAndLstMdrIdCompleted handlers, if
        /// any are attached.
        /// </summary>
        private void OnGetPriceListDrByProcIdAndLstMdrIdCompleted(object state) {
            if ((this.GetPriceListDrByProcIdAndLstMdrIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPriceListDrByProcIdAndLstMdrIdCompleted(this, new GetPriceListDrByProcIdAndLstMdrIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Two-id overload that supplies a null userState.
        /// </summary>
        public void GetPriceListDrByProcIdAndLstMdrIdAsync(System.Nullable<decimal> vProcId, System.Nullable<decimal> vLstMdrId) {
            GetPriceListDrByProcIdAndLstMdrIdAsync(vProcId, vLstMdrId, null);
        }
        
        /// <summary>
        /// Caches this operation's three delegates on first use, separately from every other
        /// operation.
        /// </summary>
        public void GetPriceListDrByProcIdAndLstMdrIdAsync(System.Nullable<decimal> vProcId, System.Nullable<decimal> vLstMdrId, object userState) {
            if ((this.onBeginGetPriceListDrByProcIdAndLstMdrIdDelegate == null)) {
                this.onBeginGetPriceListDrByProcIdAndLstMdrIdDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetPriceListDrByProcIdAndLstMdrId);
            }
            if ((this.onEndGetPriceListDrByProcIdAndLstMdrIdDelegate == null)) {
                this.onEndGetPriceListDrByProcIdAndLstMdrIdDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetPriceListDrByProcIdAndLstMdrId);
            }
            if ((this.onGetPriceListDrByProcIdAndLstMdrIdCompletedDelegate == null)) {
                this.onGetPriceListDrByProcIdAndLstMdrIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPriceListDrByProcIdAndLstMdrIdCompleted);
            }
            // Index 0 holds vProcId and index 1 holds vLstMdrId. Both ids share the same type, so
            // swapping them would not fail any cast and would silently send the ids in the wrong
            // roles.
            base.InvokeAsync(this.onBeginGetPriceListDrByProcIdAndLstMdrIdDelegate, new object[] {
                        vProcId,
                        vLstMdrId}, this.onEndGetPriceListDrByProcIdAndLstMdrIdDelegate, this.onGetPriceListDrByProcIdAndLstMdrIdCompletedDelegate, userState);
        }

		/// <summary>
		/// Forwards a decimal prcId to the channel, in contrast to the int key used by
		/// BeginGetPriceListDrByPrcNum.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetPriceListDrByPrcId(decimal prcId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPriceListDrByPrcId(prcId, callback, asyncState);
        }
        
		/// <summary>
		/// Completes the lookup and returns one HosPriceListDrs, which may be null.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HosPriceListDrs RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetPriceListDrByPrcId(System.IAsyncResult result) {
            return base.Channel.EndGetPriceListDrByPrcId(result);
        }
        
        private System.IAsyncResult OnBeginGetPriceListDrByPrcId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes the non-nullable decimal stored by GetPriceListDrByPrcIdAsync.
            decimal prcId = ((decimal)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetPriceListDrByPrcId(prcId, callback, asyncState);
        }
        
        private object[] OnEndGetPriceListDrByPrcId(System.IAsyncResult result) {
            // Wraps the single result in the array that becomes e.Results.
            HosPriceListDrs retVal = ((svcHospital4)(this)).EndGetPriceListDrByPrcId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetPriceListDrByPrcIdCompleted when handlers are attached. Otherwise the outcome
        /// is discarded.
        /// </summary>
        private void OnGetPriceListDrByPrcIdCompleted(object state) {
            if ((this.GetPriceListDrByPrcIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPriceListDrByPrcIdCompleted(this, new GetPriceListDrByPrcIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void GetPriceListDrByPrcIdAsync(decimal prcId) {
            GetPriceListDrByPrcIdAsync(prcId, null);
        }
        
        /// <summary>
        /// Same lazy delegate wiring, with prcId as the only argument.
        /// </summary>
        public void GetPriceListDrByPrcIdAsync(decimal prcId, object userState) {
            if ((this.onBeginGetPriceListDrByPrcIdDelegate == null)) {
                this.onBeginGetPriceListDrByPrcIdDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetPriceListDrByPrcId);
            }
            if ((this.onEndGetPriceListDrByPrcIdDelegate == null)) {
                this.onEndGetPriceListDrByPrcIdDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetPriceListDrByPrcId);
            }
            if ((this.onGetPriceListDrByPrcIdCompletedDelegate == null)) {
                this.onGetPriceListDrByPrcIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPriceListDrByPrcIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetPriceListDrByPrcIdDelegate, new object[] {
                        prcId}, this.onEndGetPriceListDrByPrcIdDelegate, this.onGetPriceListDrByPrcIdCompletedDelegate, userState);
        }

		/// <summary>
		/// Starts GetAllDPriceListDr directly on the channel. The caller supplies the AsyncCallback
		/// and state, and the returned IAsyncResult is what identifies this call when it is
		/// completed.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetAllDPriceListDr(System.Nullable<decimal> vLstMDrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDPriceListDr(vLstMDrId, callback, asyncState);
        }
    }
}

/*
 * Client-side plumbing for a batch of svcHospital4 service operations, each offered in two styles:
 * an explicit Begin/End pair that forwards straight to the WCF channel, and an event-based
 * XxxAsync method whose outcome arrives through an XxxCompleted event. In the event style,
 * XxxAsync packs its arguments into an object array and hands it to ClientBase.InvokeAsync with
 * three cached delegates. The base class calls OnBeginXxx, which unpacks the array and calls the
 * explicit Begin through the interface. When the reply arrives it calls OnEndXxx, which calls End
 * and wraps the single return value in a one-element array. It then posts OnXxxCompleted, which
 * raises the event with typed args. The only shared state is the per-operation delegate fields,
 * and the only ordering rule is that array positions written by XxxAsync must match those read by
 * OnBeginXxx.
 */
namespace RENVAREX.Silverlight.HosHospitalService4 {
    public partial class svcHospital4Client : System.ServiceModel.ClientBase<svcHospital4>, svcHospital4 {
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts once GetAllDPayment has finished,
        /// so handlers run on the synchronization context captured when the call was started,
        /// typically the UI thread.
        /// </summary>
        private void OnGetAllDPaymentCompleted(object state) {
            // With no subscriber the reply, including any error, is dropped here; the service call
            // itself has already run either way.
            if ((this.GetAllDPaymentCompleted != null)) {
                // The base class always passes its own InvokeAsyncCompletedEventArgs as state, so
                // this cast matches; Results is the array built by the end step and Error holds
                // any exception raised while ending the call.
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and the caller's UserState are passed through
                // unchanged into the typed args, so a handler can match a reply to the call that
                // started it by UserState.
                this.GetAllDPaymentCompleted(this, new GetAllDPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState; since null is passed on, handlers cannot tell overlapping
        /// GetAllDPayment calls apart by UserState. A null vPayMId is accepted and travels as a
        /// boxed null.
        /// </summary>
        public void GetAllDPaymentAsync(System.Nullable<decimal> vPayMId) {
            this.GetAllDPaymentAsync(vPayMId, null);
        }
        
        /// <summary>
        /// Returns as soon as the call is queued; the result, or any fault, is delivered only
        /// through GetAllDPaymentCompleted.
        /// </summary>
        public void GetAllDPaymentAsync(System.Nullable<decimal> vPayMId, object userState) {
            // The begin, end and completion delegates are built on the first call and then reused
            // by every later call, so repeated requests do not allocate new delegate objects.
            if ((this.onBeginGetAllDPaymentDelegate == null)) {
                this.onBeginGetAllDPaymentDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetAllDPayment);
            }
            if ((this.onEndGetAllDPaymentDelegate == null)) {
                this.onEndGetAllDPaymentDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetAllDPayment);
            }
            if ((this.onGetAllDPaymentCompletedDelegate == null)) {
                this.onGetAllDPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDPaymentCompleted);
            }
            // vPayMId is the sole element of the input array that the begin delegate receives as
            // inValues, at position 0.
            base.InvokeAsync(this.onBeginGetAllDPaymentDelegate, new object[] {
                        vPayMId}, this.onEndGetAllDPaymentDelegate, this.onGetAllDPaymentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation, callable only through a svcHospital4 reference, which
        /// is why the private OnBegin and OnEnd methods cast this before calling it.
        /// EditorBrowsable Advanced keeps it out of default member lists in the editor.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetAllDAppointmentMain(string vAppDate, System.AsyncCallback callback, object asyncState) {
            // Forwards unchanged to base.Channel; callback and asyncState come from InvokeAsync on
            // the event path, or from the caller when this pair is used directly.
            return base.Channel.BeginGetAllDAppointmentMain(vAppDate, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginGetAllDAppointmentMain; a fault from the
        /// service surfaces here as an exception rather than as a return value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<HosAppointments> svcHospital4.EndGetAllDAppointmentMain(System.IAsyncResult result) {
            return base.Channel.EndGetAllDAppointmentMain(result);
        }
        
        /// <summary>
        /// Adapts the untyped inValues from InvokeAsync to the typed Begin call; position 0 holds
        /// vAppDate exactly as GetAllDAppointmentMainAsync packed it.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllDAppointmentMain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null entry casts to a null string without error, so a null vAppDate is sent on as
            // is; nothing here checks its format.
            string vAppDate = ((string)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetAllDAppointmentMain(vAppDate, callback, asyncState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync sees the call complete; the exception from a failed End propagates
        /// to the base class, which reports it through Error instead of Results.
        /// </summary>
        private object[] OnEndGetAllDAppointmentMain(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<HosAppointments> retVal = ((svcHospital4)(this)).EndGetAllDAppointmentMain(result);
            // Wrapping the collection in a one-element array makes it Results[0] for the
            // completion step.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAllDAppointmentMainCompleted on the captured context; skipped entirely when
        /// nothing is subscribed.
        /// </summary>
        private void OnGetAllDAppointmentMainCompleted(object state) {
            if ((this.GetAllDAppointmentMainCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                // Hands the untouched result array and status fields to the typed
                // GetAllDAppointmentMainCompletedEventArgs.
                this.GetAllDAppointmentMainCompleted(this, new GetAllDAppointmentMainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState, so this request cannot be singled out by
        /// UserState in the handler.
        /// </summary>
        public void GetAllDAppointmentMainAsync(string vAppDate) {
            this.GetAllDAppointmentMainAsync(vAppDate, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other operations; each operation has its own three
        /// fields, so they never share delegates.
        /// </summary>
        public void GetAllDAppointmentMainAsync(string vAppDate, object userState) {
            if ((this.onBeginGetAllDAppointmentMainDelegate == null)) {
                this.onBeginGetAllDAppointmentMainDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetAllDAppointmentMain);
            }
            if ((this.onEndGetAllDAppointmentMainDelegate == null)) {
                this.onEndGetAllDAppointmentMainDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetAllDAppointmentMain);
            }
            if ((this.onGetAllDAppointmentMainCompletedDelegate == null)) {
                this.onGetAllDAppointmentMainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDAppointmentMainCompleted);
            }
            // Packs vAppDate at position 0, the index OnBeginGetAllDAppointmentMain reads;
            // changing one without the other breaks the cast there.
            base.InvokeAsync(this.onBeginGetAllDAppointmentMainDelegate, new object[] {
                        vAppDate}, this.onEndGetAllDAppointmentMainDelegate, this.onGetAllDAppointmentMainCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetSpecialtyDrsByPorcId(System.Nullable<decimal> vPorcId, System.AsyncCallback callback, object asyncState) {
            // Passes vPorcId, which may be null, straight to the channel.
            return base.Channel.BeginGetSpecialtyDrsByPorcId(vPorcId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HosSpecialtyDrs svcHospital4.EndGetSpecialtyDrsByPorcId(System.IAsyncResult result) {
            // Returns a single HosSpecialtyDrs, not a collection, unlike the other lookups here.
            return base.Channel.EndGetSpecialtyDrsByPorcId(result);
        }
        
        /// <summary>
        /// Unpacks the one argument packed by GetSpecialtyDrsByPorcIdAsync and starts the channel
        /// call through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginGetSpecialtyDrsByPorcId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing to Nullable<decimal> accepts both a boxed decimal and null: for example a
            // boxed 7 comes back as 7, and a null entry comes back as a Nullable with no value.
            System.Nullable<decimal> vPorcId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetSpecialtyDrsByPorcId(vPorcId, callback, asyncState);
        }
        
        private object[] OnEndGetSpecialtyDrsByPorcId(System.IAsyncResult result) {
            // Calls End through the interface, then wraps the single returned entity so it ends up
            // at Results[0].
            HosSpecialtyDrs retVal = ((svcHospital4)(this)).EndGetSpecialtyDrsByPorcId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured context once the call is complete and raises
        /// GetSpecialtyDrsByPorcIdCompleted if anyone listens.
        /// </summary>
        private void OnGetSpecialtyDrsByPorcIdCompleted(object state) {
            if ((this.GetSpecialtyDrsByPorcIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSpecialtyDrsByPorcIdCompleted(this, new GetSpecialtyDrsByPorcIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState; forwards null as the state.
        /// </summary>
        public void GetSpecialtyDrsByPorcIdAsync(System.Nullable<decimal> vPorcId) {
            this.GetSpecialtyDrsByPorcIdAsync(vPorcId, null);
        }
        
        /// <summary>
        /// Queues the lookup and returns immediately; the entity arrives only through
        /// GetSpecialtyDrsByPorcIdCompleted.
        /// </summary>
        public void GetSpecialtyDrsByPorcIdAsync(System.Nullable<decimal> vPorcId, object userState) {
            if ((this.onBeginGetSpecialtyDrsByPorcIdDelegate == null)) {
                this.onBeginGetSpecialtyDrsByPorcIdDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetSpecialtyDrsByPorcId);
            }
            if ((this.onEndGetSpecialtyDrsByPorcIdDelegate == null)) {
                this.onEndGetSpecialtyDrsByPorcIdDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetSpecialtyDrsByPorcId);
            }
            if ((this.onGetSpecialtyDrsByPorcIdCompletedDelegate == null)) {
                this.onGetSpecialtyDrsByPorcIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSpecialtyDrsByPorcIdCompleted);
            }
            // vPorcId alone goes into the input array, at the index OnBeginGetSpecialtyDrsByPorcId
            // unpacks.
            base.InvokeAsync(this.onBeginGetSpecialtyDrsByPorcIdDelegate, new object[] {
                        vPorcId}, this.onEndGetSpecialtyDrsByPorcIdDelegate, this.onGetSpecialtyDrsByPorcIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginSaveSpecialtyDr(HosSpecialtyDrs vSpecialtyDr, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
            // Sends the entity and the vIsAdminUser flag to the service together; no validation of
            // the entity happens on this side.
            return base.Channel.BeginSaveSpecialtyDr(vSpecialtyDr, vIsAdminUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndSaveSpecialtyDr(System.IAsyncResult result) {
            // The Nullable<decimal> result can come back with no value, and callers must handle
            // that case.
            return base.Channel.EndSaveSpecialtyDr(result);
        }
        
        /// <summary>
        /// Reads two positions: 0 is the entity and 1 is the flag, matching the order
        /// SaveSpecialtyDrAsync packs them.
        /// </summary>
        private System.IAsyncResult OnBeginSaveSpecialtyDr(object[] inValues, System.AsyncCallback callback, object asyncState) {
            HosSpecialtyDrs vSpecialtyDr = ((HosSpecialtyDrs)(inValues[0]));
            // Unboxing to bool throws InvalidCastException if this slot held anything but a boxed
            // bool, for example if the two array entries were swapped.
            bool vIsAdminUser = ((bool)(inValues[1]));
            return ((svcHospital4)(this)).BeginSaveSpecialtyDr(vSpecialtyDr, vIsAdminUser, callback, asyncState);
        }
        
        private object[] OnEndSaveSpecialtyDr(System.IAsyncResult result) {
            // A result with no value is boxed as null, so Results[0] is then null rather than a
            // decimal.
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndSaveSpecialtyDr(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveSpecialtyDrCompleted on the captured context; with no subscriber the returned
        /// value and any save error are lost.
        /// </summary>
        private void OnSaveSpecialtyDrCompleted(object state) {
            if ((this.SaveSpecialtyDrCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveSpecialtyDrCompleted(this, new SaveSpecialtyDrCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState for a single save whose reply needs no correlation.
        /// </summary>
        public void SaveSpecialtyDrAsync(HosSpecialtyDrs vSpecialtyDr, bool vIsAdminUser) {
            this.SaveSpecialtyDrAsync(vSpecialtyDr, vIsAdminUser, null);
        }
        
        /// <summary>
        /// Lazily builds the save delegates, then hands the two arguments to InvokeAsync; returns
        /// before the service has saved anything.
        /// </summary>
        public void SaveSpecialtyDrAsync(HosSpecialtyDrs vSpecialtyDr, bool vIsAdminUser, object userState) {
            if ((this.onBeginSaveSpecialtyDrDelegate == null)) {
                this.onBeginSaveSpecialtyDrDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginSaveSpecialtyDr);
            }
            if ((this.onEndSaveSpecialtyDrDelegate == null)) {
                this.onEndSaveSpecialtyDrDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndSaveSpecialtyDr);
            }
            if ((this.onSaveSpecialtyDrCompletedDelegate == null)) {
                this.onSaveSpecialtyDrCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSpecialtyDrCompleted);
            }
            // Order is significant: vSpecialtyDr at 0 and vIsAdminUser at 1, as
            // OnBeginSaveSpecialtyDr expects.
            base.InvokeAsync(this.onBeginSaveSpecialtyDrDelegate, new object[] {
                        vSpecialtyDr,
                        vIsAdminUser}, this.onEndSaveSpecialtyDrDelegate, this.onSaveSpecialtyDrCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginDeleteDoctor(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            // Sends the whole collection of DeletedEntityInfo items in one call.
            return base.Channel.BeginDeleteDoctor(vObsDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndDeleteDoctor(System.IAsyncResult result) {
            // Returns the service's Nullable<decimal> reply for the delete; it may have no value.
            return base.Channel.EndDeleteDoctor(result);
        }
        
        /// <summary>
        /// Unpacks the collection from position 0 and starts the delete through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteDoctor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast passes a null entry through as a null collection; any other type in this
            // slot throws InvalidCastException.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcHospital4)(this)).BeginDeleteDoctor(vObsDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteDoctor(System.IAsyncResult result) {
            // The nullable result is boxed into Results[0], becoming null when it has no value.
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndDeleteDoctor(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteDoctorCompleted on the captured context; nothing is raised when no handler
        /// is attached.
        /// </summary>
        private void OnDeleteDoctorCompleted(object state) {
            if ((this.DeleteDoctorCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteDoctorCompleted(this, new DeleteDoctorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState; forwards null.
        /// </summary>
        public void DeleteDoctorAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo) {
            this.DeleteDoctorAsync(vObsDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Queues the delete and returns immediately; the outcome arrives only through
        /// DeleteDoctorCompleted.
        /// </summary>
        public void DeleteDoctorAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteDoctorDelegate == null)) {
                this.onBeginDeleteDoctorDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginDeleteDoctor);
            }
            if ((this.onEndDeleteDoctorDelegate == null)) {
                this.onEndDeleteDoctorDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndDeleteDoctor);
            }
            if ((this.onDeleteDoctorCompletedDelegate == null)) {
                this.onDeleteDoctorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDoctorCompleted);
            }
            // The collection is passed by reference into the array; nothing here copies it before
            // it is sent.
            base.InvokeAsync(this.onBeginDeleteDoctorDelegate, new object[] {
                        vObsDeletedEntitiesInfo}, this.onEndDeleteDoctorDelegate, this.onDeleteDoctorCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetSpecialtiesDoctor(System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
            // Forwards vDrId, which may be null, and vIsAdminUser to the channel unchanged.
            return base.Channel.BeginGetSpecialtiesDoctor(vDrId, vIsAdminUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<HosSpecialtyDrs> svcHospital4.EndGetSpecialtiesDoctor(System.IAsyncResult result) {
            return base.Channel.EndGetSpecialtiesDoctor(result);
        }
        
        /// <summary>
        /// Unpacks vDrId from position 0 and vIsAdminUser from position 1, the order
        /// GetSpecialtiesDoctorAsync uses.
        /// </summary>
        private System.IAsyncResult OnBeginGetSpecialtiesDoctor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vDrId = ((System.Nullable<decimal>)(inValues[0]));
            bool vIsAdminUser = ((bool)(inValues[1]));
            return ((svcHospital4)(this)).BeginGetSpecialtiesDoctor(vDrId, vIsAdminUser, callback, asyncState);
        }
        
        private object[] OnEndGetSpecialtiesDoctor(System.IAsyncResult result) {
            // Wraps the returned collection in a one-element array, so it becomes Results[0].
            System.Collections.ObjectModel.ObservableCollection<HosSpecialtyDrs> retVal = ((svcHospital4)(this)).EndGetSpecialtiesDoctor(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetSpecialtiesDoctorCompleted with the untouched results and status on the
        /// captured context.
        /// </summary>
        private void OnGetSpecialtiesDoctorCompleted(object state) {
            if ((this.GetSpecialtiesDoctorCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSpecialtiesDoctorCompleted(this, new GetSpecialtiesDoctorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSpecialtiesDoctorAsync(System.Nullable<decimal> vDrId, bool vIsAdminUser) {
            this.GetSpecialtiesDoctorAsync(vDrId, vIsAdminUser, null);
        }
        
        /// <summary>
        /// Queues the lookup with both arguments in fixed order; the collection arrives only
        /// through GetSpecialtiesDoctorCompleted.
        /// </summary>
        public void GetSpecialtiesDoctorAsync(System.Nullable<decimal> vDrId, bool vIsAdminUser, object userState) {
            if ((this.onBeginGetSpecialtiesDoctorDelegate == null)) {
                this.onBeginGetSpecialtiesDoctorDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetSpecialtiesDoctor);
            }
            if ((this.onEndGetSpecialtiesDoctorDelegate == null)) {
                this.onEndGetSpecialtiesDoctorDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetSpecialtiesDoctor);
            }
            if ((this.onGetSpecialtiesDoctorCompletedDelegate == null)) {
                this.onGetSpecialtiesDoctorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSpecialtiesDoctorCompleted);
            }
            base.InvokeAsync(this.onBeginGetSpecialtiesDoctorDelegate, new object[] {
                        vDrId,
                        vIsAdminUser}, this.onEndGetSpecialtiesDoctorDelegate, this.onGetSpecialtiesDoctorCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetMaxNum(string tableName, string key, System.AsyncCallback callback, object asyncState) {
            // tableName and key are sent to the service as plain strings; nothing on this side
            // checks them.
            return base.Channel.BeginGetMaxNum(tableName, key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcHospital4.EndGetMaxNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxNum(result);
        }
        
        /// <summary>
        /// Reads tableName from position 0 and key from position 1; both are strings, so swapping
        /// them would not fail here but would send the wrong values.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string tableName = ((string)(inValues[0]));
            string key = ((string)(inValues[1]));
            return ((svcHospital4)(this)).BeginGetMaxNum(tableName, key, callback, asyncState);
        }
        
        private object[] OnEndGetMaxNum(System.IAsyncResult result) {
            // The int result is boxed into Results[0]; if End throws, no result array is produced
            // and the failure goes to Error instead.
            int retVal = ((svcHospital4)(this)).EndGetMaxNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMaxNumCompleted on the captured context if anyone listens.
        /// </summary>
        private void OnGetMaxNumCompleted(object state) {
            if ((this.GetMaxNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxNumCompleted(this, new GetMaxNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState; forwards null.
        /// </summary>
        public void GetMaxNumAsync(string tableName, string key) {
            this.GetMaxNumAsync(tableName, key, null);
        }
        
        /// <summary>
        /// Queues the request and returns immediately; the number is delivered only through
        /// GetMaxNumCompleted.
        /// </summary>
        public void GetMaxNumAsync(string tableName, string key, object userState) {
            if ((this.onBeginGetMaxNumDelegate == null)) {
                this.onBeginGetMaxNumDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetMaxNum);
            }
            if ((this.onEndGetMaxNumDelegate == null)) {
                this.onEndGetMaxNumDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetMaxNum);
            }
            if ((this.onGetMaxNumCompletedDelegate == null)) {
                this.onGetMaxNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxNumCompleted);
            }
            // tableName at 0 and key at 1, mirroring OnBeginGetMaxNum.
            base.InvokeAsync(this.onBeginGetMaxNumDelegate, new object[] {
                        tableName,
                        key}, this.onEndGetMaxNumDelegate, this.onGetMaxNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetMaxNumDoctor(System.AsyncCallback callback, object asyncState) {
            // Takes no service arguments, only the callback and state.
            return base.Channel.BeginGetMaxNumDoctor(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcHospital4.EndGetMaxNumDoctor(System.IAsyncResult result) {
            return base.Channel.EndGetMaxNumDoctor(result);
        }
        
        /// <summary>
        /// Ignores inValues, which is always null here because GetMaxNumDoctorAsync passes no
        /// argument array.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxNumDoctor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcHospital4)(this)).BeginGetMaxNumDoctor(callback, asyncState);
        }
        
        private object[] OnEndGetMaxNumDoctor(System.IAsyncResult result) {
            // Boxes the int so it reaches the handler as Results[0].
            int retVal = ((svcHospital4)(this)).EndGetMaxNumDoctor(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMaxNumDoctorCompleted on the captured context; skipped when there is no
        /// subscriber.
        /// </summary>
        private void OnGetMaxNumDoctorCompleted(object state) {
            if ((this.GetMaxNumDoctorCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxNumDoctorCompleted(this, new GetMaxNumDoctorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxNumDoctorAsync() {
            this.GetMaxNumDoctorAsync(null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other operations, then queues a call that has no inputs.
        /// </summary>
        public void GetMaxNumDoctorAsync(object userState) {
            if ((this.onBeginGetMaxNumDoctorDelegate == null)) {
                this.onBeginGetMaxNumDoctorDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetMaxNumDoctor);
            }
            if ((this.onEndGetMaxNumDoctorDelegate == null)) {
                this.onEndGetMaxNumDoctorDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetMaxNumDoctor);
            }
            if ((this.onGetMaxNumDoctorCompletedDelegate == null)) {
                this.onGetMaxNumDoctorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxNumDoctorCompleted);
            }
            // Passes null instead of an empty array, which is fine because the begin step never
            // reads inValues.
            base.InvokeAsync(this.onBeginGetMaxNumDoctorDelegate, null, this.onEndGetMaxNumDoctorDelegate, this.onGetMaxNumDoctorCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetMaxNumAppointment(System.AsyncCallback callback, object asyncState) {
            // Takes no service arguments, only the callback and state.
            return base.Channel.BeginGetMaxNumAppointment(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcHospital4.EndGetMaxNumAppointment(System.IAsyncResult result) {
            return base.Channel.EndGetMaxNumAppointment(result);
        }
        
        /// <summary>
        /// inValues is ignored and is null, since GetMaxNumAppointmentAsync passes no argument
        /// array.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxNumAppointment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcHospital4)(this)).BeginGetMaxNumAppointment(callback, asyncState);
        }
        
        private object[] OnEndGetMaxNumAppointment(System.IAsyncResult result) {
            // Boxes the int result so it becomes Results[0] for the completion step.
            int retVal = ((svcHospital4)(this)).EndGetMaxNumAppointment(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMaxNumAppointmentCompleted on the captured context if a handler is attached.
        /// </summary>
        private void OnGetMaxNumAppointmentCompleted(object state) {
            if ((this.GetMaxNumAppointmentCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxNumAppointmentCompleted(this, new GetMaxNumAppointmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxNumAppointmentAsync() {
            this.GetMaxNumAppointmentAsync(null);
        }
        
        /// <summary>
        /// Queues the parameterless call; the number arrives only through
        /// GetMaxNumAppointmentCompleted.
        /// </summary>
        public void GetMaxNumAppointmentAsync(object userState) {
            if ((this.onBeginGetMaxNumAppointmentDelegate == null)) {
                this.onBeginGetMaxNumAppointmentDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetMaxNumAppointment);
            }
            if ((this.onEndGetMaxNumAppointmentDelegate == null)) {
                this.onEndGetMaxNumAppointmentDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetMaxNumAppointment);
            }
            if ((this.onGetMaxNumAppointmentCompletedDelegate == null)) {
                this.onGetMaxNumAppointmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxNumAppointmentCompleted);
            }
            // A null argument array matches OnBeginGetMaxNumAppointment, which reads nothing from
            // it.
            base.InvokeAsync(this.onBeginGetMaxNumAppointmentDelegate, null, this.onEndGetMaxNumAppointmentDelegate, this.onGetMaxNumAppointmentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetMaxNumPriceListMDr(System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
            // Forwards vDrId, which may be null, and vIsAdminUser to the channel unchanged.
            return base.Channel.BeginGetMaxNumPriceListMDr(vDrId, vIsAdminUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcHospital4.EndGetMaxNumPriceListMDr(System.IAsyncResult result) {
            return base.Channel.EndGetMaxNumPriceListMDr(result);
        }
        
        /// <summary>
        /// Position 0 is vDrId and position 1 is vIsAdminUser, matching GetMaxNumPriceListMDrAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxNumPriceListMDr(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null entry unboxes to a Nullable with no value, while a boxed decimal keeps its
            // value.
            System.Nullable<decimal> vDrId = ((System.Nullable<decimal>)(inValues[0]));
            bool vIsAdminUser = ((bool)(inValues[1]));
            return ((svcHospital4)(this)).BeginGetMaxNumPriceListMDr(vDrId, vIsAdminUser, callback, asyncState);
        }
        
        private object[] OnEndGetMaxNumPriceListMDr(System.IAsyncResult result) {
            // The int reply is boxed into a one-element array, so it becomes Results[0].
            int retVal = ((svcHospital4)(this)).EndGetMaxNumPriceListMDr(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMaxNumPriceListMDrCompleted on the captured context; with no subscriber the
        /// number is dropped.
        /// </summary>
        private void OnGetMaxNumPriceListMDrCompleted(object state) {
            if ((this.GetMaxNumPriceListMDrCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxNumPriceListMDrCompleted(this, new GetMaxNumPriceListMDrCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxNumPriceListMDrAsync(System.Nullable<decimal> vDrId, bool vIsAdminUser) {
            this.GetMaxNumPriceListMDrAsync(vDrId, vIsAdminUser, null);
        }
        
        /// <summary>
        /// Queues the request with both arguments in fixed order and returns before any reply.
        /// </summary>
        public void GetMaxNumPriceListMDrAsync(System.Nullable<decimal> vDrId, bool vIsAdminUser, object userState) {
            if ((this.onBeginGetMaxNumPriceListMDrDelegate == null)) {
                this.onBeginGetMaxNumPriceListMDrDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetMaxNumPriceListMDr);
            }
            if ((this.onEndGetMaxNumPriceListMDrDelegate == null)) {
                this.onEndGetMaxNumPriceListMDrDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetMaxNumPriceListMDr);
            }
            if ((this.onGetMaxNumPriceListMDrCompletedDelegate == null)) {
                this.onGetMaxNumPriceListMDrCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxNumPriceListMDrCompleted);
            }
            // vDrId at 0 and vIsAdminUser at 1; the begin step unboxes them in that order.
            base.InvokeAsync(this.onBeginGetMaxNumPriceListMDrDelegate, new object[] {
                        vDrId,
                        vIsAdminUser}, this.onEndGetMaxNumPriceListMDrDelegate, this.onGetMaxNumPriceListMDrCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetMaxNumWhere(string tableName, string key, string whereStatement, System.AsyncCallback callback, object asyncState) {
            // Sends tableName, key and whereStatement to the service as given; none of the three
            // strings is checked or altered here.
            return base.Channel.BeginGetMaxNumWhere(tableName, key, whereStatement, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcHospital4.EndGetMaxNumWhere(System.IAsyncResult result) {
            // Must be called with the IAsyncResult from BeginGetMaxNumWhere; returns the int reply
            // or throws any fault the service reported.
            return base.Channel.EndGetMaxNumWhere(result);
        }
    }
}

/*
 * Exposes the hospital, room, doctor, specialty, disease, admission and payment-flag operations of
 * svcHospital4 through the event-based asynchronous pattern of ClientBase. A public Async method
 * packs its arguments into an object array and passes three cached delegates to InvokeAsync. The
 * begin handler unpacks that array by position and calls the explicit Begin method, which forwards
 * to the channel. The end handler calls the matching End method and wraps its single return value
 * in a one-element array, and the completed handler raises the typed Completed event from that
 * array. The argument order written by each Async method must match the indices read by its begin
 * handler, and the delegate fields are shared by every call of the same operation on one client.
 */
namespace RENVAREX.Silverlight.HosHospitalService4 {

    public partial class svcHospital4Client : System.ServiceModel.ClientBase<svcHospital4>, svcHospital4 {
        /// <summary>
        /// Starts the call with a caller-chosen user state. vHosId is boxed as a decimal at index 0
        /// of the argument array, so whatever reads that slot must unbox it as exactly decimal.
        /// Unboxing a boxed decimal to int or double throws InvalidCastException.
        /// </summary>
        public void GetMHosAsync(decimal vHosId, object userState) {
            // Each of the three delegate fields is created only while it is still null. The first
            // call builds them, and every later call on this client instance reuses the same
            // delegate objects.
            if ((this.onBeginGetMHosDelegate == null)) {
                this.onBeginGetMHosDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetMHos);
            }
            if ((this.onEndGetMHosDelegate == null)) {
                this.onEndGetMHosDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetMHos);
            }
            if ((this.onGetMHosCompletedDelegate == null)) {
                this.onGetMHosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMHosCompleted);
            }
            // InvokeAsync calls the begin delegate with the array and the end delegate when the
            // channel finishes. It then posts the completed callback, carrying userState, to the
            // synchronization context captured at the start of the call. Exceptions from the end
            // step reach the completed callback as Error instead of being thrown here.
            base.InvokeAsync(this.onBeginGetMHosDelegate, new object[] {
                        vHosId}, this.onEndGetMHosDelegate, this.onGetMHosCompletedDelegate, userState);
        }

        /// <summary>
        /// Marked Advanced so editors that honour EditorBrowsable hide the raw Begin/End pair and
        /// steer callers to SaveMHosAsync. Because it is an explicit interface implementation, it
        /// can only be reached through a svcHospital4 reference. It forwards vHosHospitals to the
        /// channel without inspecting it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginSaveMHos(HosHospitals vHosHospitals, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMHos(vHosHospitals, callback, asyncState);
        }

        /// <summary>
        /// Must receive the IAsyncResult returned by BeginSaveMHos. The nullable decimal from the
        /// channel is passed back unchanged, so a null from the service stays null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndSaveMHos(System.IAsyncResult result) {
            return base.Channel.EndSaveMHos(result);
        }

        /// <summary>
        /// Begin handler handed to InvokeAsync. Index 0 holds the hospital that SaveMHosAsync
        /// placed there. The cast of this to svcHospital4 is required because BeginSaveMHos is
        /// implemented explicitly and is not callable on the class type.
        /// </summary>
        private System.IAsyncResult OnBeginSaveMHos(object[] inValues, System.AsyncCallback callback, object asyncState) {
            HosHospitals vHosHospitals = ((HosHospitals)(inValues[0]));
            return ((svcHospital4)(this)).BeginSaveMHos(vHosHospitals, callback, asyncState);
        }

        /// <summary>
        /// Puts the save result as the only element of a new array. InvokeAsync hands that array to
        /// the completed callback as e.Results, so the result travels at index 0.
        /// </summary>
        private object[] OnEndSaveMHos(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndSaveMHos(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs once per call, after completion has been posted. With no subscriber the outcome is
        /// dropped, even though the service call has already run. Error, Cancelled and UserState
        /// are copied next to Results, so a handler can tell a failure from a real value before
        /// reading the result.
        /// </summary>
        private void OnSaveMHosCompleted(object state) {
            if ((this.SaveMHosCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMHosCompleted(this, new SaveMHosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as the user state, so handlers of overlapping saves cannot use UserState to
        /// tell which call finished.
        /// </summary>
        public void SaveMHosAsync(HosHospitals vHosHospitals) {
            this.SaveMHosAsync(vHosHospitals, null);
        }

        /// <summary>
        /// Sends one HosHospitals object to be saved. The outcome arrives only through
        /// SaveMHosCompleted, never as a return value.
        /// </summary>
        public void SaveMHosAsync(HosHospitals vHosHospitals, object userState) {
            if ((this.onBeginSaveMHosDelegate == null)) {
                this.onBeginSaveMHosDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginSaveMHos);
            }
            if ((this.onEndSaveMHosDelegate == null)) {
                this.onEndSaveMHosDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndSaveMHos);
            }
            if ((this.onSaveMHosCompletedDelegate == null)) {
                this.onSaveMHosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMHosCompleted);
            }
            // The hospital is the single element of the argument array, matching the lone read of
            // inValues[0] in OnBeginSaveMHos.
            base.InvokeAsync(this.onBeginSaveMHosDelegate, new object[] {
                        vHosHospitals}, this.onEndSaveMHosDelegate, this.onSaveMHosCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes an int hosNum, unlike GetMHosAsync, which takes a decimal. The callback and
        /// asyncState are handed to the channel untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetHospitalByHosNum(int hosNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHospitalByHosNum(hosNum, callback, asyncState);
        }

        /// <summary>
        /// Returns the HosHospitals value the channel produced for the matching begin call. A null
        /// from the service is passed on as null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HosHospitals svcHospital4.EndGetHospitalByHosNum(System.IAsyncResult result) {
            return base.Channel.EndGetHospitalByHosNum(result);
        }

        /// <summary>
        /// hosNum was boxed as int by GetHospitalByHosNumAsync, so this unboxing cast succeeds. An
        /// array built with a long or decimal in this slot would throw InvalidCastException here.
        /// </summary>
        private System.IAsyncResult OnBeginGetHospitalByHosNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int hosNum = ((int)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetHospitalByHosNum(hosNum, callback, asyncState);
        }

        /// <summary>
        /// The looked-up hospital becomes index 0 of the result array that the completed event args
        /// receive.
        /// </summary>
        private object[] OnEndGetHospitalByHosNum(System.IAsyncResult result) {
            HosHospitals retVal = ((svcHospital4)(this)).EndGetHospitalByHosNum(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Nothing happens unless GetHospitalByHosNumCompleted has a handler. A fault from
        /// EndGetHospitalByHosNum shows up in e.Error, with Results left for the event args to
        /// guard.
        /// </summary>
        private void OnGetHospitalByHosNumCompleted(object state) {
            if ((this.GetHospitalByHosNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetHospitalByHosNumCompleted(this, new GetHospitalByHosNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Shorthand that leaves UserState null.
        /// </summary>
        public void GetHospitalByHosNumAsync(int hosNum) {
            this.GetHospitalByHosNumAsync(hosNum, null);
        }

        /// <summary>
        /// Example: GetHospitalByHosNumAsync(12, tag) builds {12}, OnBeginGetHospitalByHosNum
        /// unboxes 12 and begins the call, and OnEndGetHospitalByHosNum returns {h} for the fetched
        /// hospital h. GetHospitalByHosNumCompleted then fires with Results {h} and UserState tag.
        /// </summary>
        public void GetHospitalByHosNumAsync(int hosNum, object userState) {
            if ((this.onBeginGetHospitalByHosNumDelegate == null)) {
                this.onBeginGetHospitalByHosNumDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetHospitalByHosNum);
            }
            if ((this.onEndGetHospitalByHosNumDelegate == null)) {
                this.onEndGetHospitalByHosNumDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetHospitalByHosNum);
            }
            if ((this.onGetHospitalByHosNumCompletedDelegate == null)) {
                this.onGetHospitalByHosNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHospitalByHosNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetHospitalByHosNumDelegate, new object[] {
                        hosNum}, this.onEndGetHospitalByHosNumDelegate, this.onGetHospitalByHosNumCompletedDelegate, userState);
        }

        /// <summary>
        /// The only operation in this part with two arguments: a nullable payment id followed by an
        /// int flag. Both are forwarded to the channel in that order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginSavedFlagClinicEntryInsPayment(System.Nullable<decimal> vPayMId, int vPayMSavedFlag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavedFlagClinicEntryInsPayment(vPayMId, vPayMSavedFlag, callback, asyncState);
        }

        /// <summary>
        /// Returns a nullable decimal exactly as the channel gives it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndSavedFlagClinicEntryInsPayment(System.IAsyncResult result) {
            return base.Channel.EndSavedFlagClinicEntryInsPayment(result);
        }

        /// <summary>
        /// inValues[0] is a null reference when the Async method was given a null id. The cast to
        /// decimal? turns it into an empty nullable instead of throwing.
        /// </summary>
        private System.IAsyncResult OnBeginSavedFlagClinicEntryInsPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vPayMId = ((System.Nullable<decimal>)(inValues[0]));
            // The flag must sit at index 1. If the two slots were swapped, unboxing the boxed int
            // as decimal? would throw InvalidCastException.
            int vPayMSavedFlag = ((int)(inValues[1]));
            return ((svcHospital4)(this)).BeginSavedFlagClinicEntryInsPayment(vPayMId, vPayMSavedFlag, callback, asyncState);
        }

        /// <summary>
        /// Packs the single nullable result, which stays a null reference in the array when it has
        /// no value.
        /// </summary>
        private object[] OnEndSavedFlagClinicEntryInsPayment(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndSavedFlagClinicEntryInsPayment(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Forwards Results, Error, Cancelled and UserState unchanged into
        /// SavedFlagClinicEntryInsPaymentCompletedEventArgs.
        /// </summary>
        private void OnSavedFlagClinicEntryInsPaymentCompleted(object state) {
            if ((this.SavedFlagClinicEntryInsPaymentCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.SavedFlagClinicEntryInsPaymentCompleted(this, new SavedFlagClinicEntryInsPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Keeps the argument order and passes null as UserState.
        /// </summary>
        public void SavedFlagClinicEntryInsPaymentAsync(System.Nullable<decimal> vPayMId, int vPayMSavedFlag) {
            this.SavedFlagClinicEntryInsPaymentAsync(vPayMId, vPayMSavedFlag, null);
        }

        /// <summary>
        /// Example: SavedFlagClinicEntryInsPaymentAsync(5m, 1, s) builds {5m, 1}, and the begin
        /// handler reads 5m from index 0 and 1 from index 1. The completed event later carries s
        /// back as UserState.
        /// </summary>
        public void SavedFlagClinicEntryInsPaymentAsync(System.Nullable<decimal> vPayMId, int vPayMSavedFlag, object userState) {
            if ((this.onBeginSavedFlagClinicEntryInsPaymentDelegate == null)) {
                this.onBeginSavedFlagClinicEntryInsPaymentDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginSavedFlagClinicEntryInsPayment);
            }
            if ((this.onEndSavedFlagClinicEntryInsPaymentDelegate == null)) {
                this.onEndSavedFlagClinicEntryInsPaymentDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndSavedFlagClinicEntryInsPayment);
            }
            if ((this.onSavedFlagClinicEntryInsPaymentCompletedDelegate == null)) {
                this.onSavedFlagClinicEntryInsPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavedFlagClinicEntryInsPaymentCompleted);
            }
            // The array order here, id then flag, is the contract the begin handler's indices
            // depend on.
            base.InvokeAsync(this.onBeginSavedFlagClinicEntryInsPaymentDelegate, new object[] {
                        vPayMId,
                        vPayMSavedFlag}, this.onEndSavedFlagClinicEntryInsPaymentDelegate, this.onSavedFlagClinicEntryInsPaymentCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the int admNum to the channel's BeginGetAdmissionByInsNum without validation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetAdmissionByInsNum(int admNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAdmissionByInsNum(admNum, callback, asyncState);
        }

        /// <summary>
        /// The returned HosAdmissionTypes is passed through, including null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HosAdmissionTypes svcHospital4.EndGetAdmissionByInsNum(System.IAsyncResult result) {
            return base.Channel.EndGetAdmissionByInsNum(result);
        }

        /// <summary>
        /// Unboxes the int that GetAdmissionByInsNumAsync boxed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetAdmissionByInsNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int admNum = ((int)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetAdmissionByInsNum(admNum, callback, asyncState);
        }

        /// <summary>
        /// Wraps the admission type as the only element of the result array.
        /// </summary>
        private object[] OnEndGetAdmissionByInsNum(System.IAsyncResult result) {
            HosAdmissionTypes retVal = ((svcHospital4)(this)).EndGetAdmissionByInsNum(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetAdmissionByInsNumCompleted only when a handler is attached. The state is
        /// always the InvokeAsyncCompletedEventArgs built by InvokeAsync, which makes the cast
        /// valid.
        /// </summary>
        private void OnGetAdmissionByInsNumCompleted(object state) {
            if ((this.GetAdmissionByInsNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAdmissionByInsNumCompleted(this, new GetAdmissionByInsNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes no user state.
        /// </summary>
        public void GetAdmissionByInsNumAsync(int admNum) {
            this.GetAdmissionByInsNumAsync(admNum, null);
        }

        /// <summary>
        /// Lazily builds and caches the three delegates for this operation, then starts the call
        /// with admNum as the only argument.
        /// </summary>
        public void GetAdmissionByInsNumAsync(int admNum, object userState) {
            if ((this.onBeginGetAdmissionByInsNumDelegate == null)) {
                this.onBeginGetAdmissionByInsNumDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetAdmissionByInsNum);
            }
            if ((this.onEndGetAdmissionByInsNumDelegate == null)) {
                this.onEndGetAdmissionByInsNumDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetAdmissionByInsNum);
            }
            if ((this.onGetAdmissionByInsNumCompletedDelegate == null)) {
                this.onGetAdmissionByInsNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAdmissionByInsNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetAdmissionByInsNumDelegate, new object[] {
                        admNum}, this.onEndGetAdmissionByInsNumDelegate, this.onGetAdmissionByInsNumCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards drNum as an int to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetDoctorByDrNum(int drNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDoctorByDrNum(drNum, callback, asyncState);
        }

        /// <summary>
        /// Hands back the HosDoctors value that the channel returns for this result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HosDoctors svcHospital4.EndGetDoctorByDrNum(System.IAsyncResult result) {
            return base.Channel.EndGetDoctorByDrNum(result);
        }

        /// <summary>
        /// drNum is unboxed as int from index 0, the same type GetDoctorByDrNumAsync boxed.
        /// </summary>
        private System.IAsyncResult OnBeginGetDoctorByDrNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int drNum = ((int)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetDoctorByDrNum(drNum, callback, asyncState);
        }

        /// <summary>
        /// The doctor travels at index 0 of the result array.
        /// </summary>
        private object[] OnEndGetDoctorByDrNum(System.IAsyncResult result) {
            HosDoctors retVal = ((svcHospital4)(this)).EndGetDoctorByDrNum(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Wraps the completion state in GetDoctorByDrNumCompletedEventArgs. Error and Cancelled
        /// are carried along, so a handler can check them before touching the result.
        /// </summary>
        private void OnGetDoctorByDrNumCompleted(object state) {
            if ((this.GetDoctorByDrNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDoctorByDrNumCompleted(this, new GetDoctorByDrNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Calls the two-argument overload with a null user state.
        /// </summary>
        public void GetDoctorByDrNumAsync(int drNum) {
            this.GetDoctorByDrNumAsync(drNum, null);
        }

        /// <summary>
        /// Doctor lookups share these cached delegate fields across all calls on this client, so
        /// starting several lookups reuses the same three delegates.
        /// </summary>
        public void GetDoctorByDrNumAsync(int drNum, object userState) {
            if ((this.onBeginGetDoctorByDrNumDelegate == null)) {
                this.onBeginGetDoctorByDrNumDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetDoctorByDrNum);
            }
            if ((this.onEndGetDoctorByDrNumDelegate == null)) {
                this.onEndGetDoctorByDrNumDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetDoctorByDrNum);
            }
            if ((this.onGetDoctorByDrNumCompletedDelegate == null)) {
                this.onGetDoctorByDrNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDoctorByDrNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetDoctorByDrNumDelegate, new object[] {
                        drNum}, this.onEndGetDoctorByDrNumDelegate, this.onGetDoctorByDrNumCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the HosSpecialties object to the channel's save call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginSaveSpecialist(HosSpecialties specialist, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveSpecialist(specialist, callback, asyncState);
        }

        /// <summary>
        /// Returns the nullable decimal produced by the save; a null stays null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndSaveSpecialist(System.IAsyncResult result) {
            return base.Channel.EndSaveSpecialist(result);
        }

        /// <summary>
        /// Index 0 holds the specialist placed by SaveSpecialistAsync; casting a different object
        /// type would throw.
        /// </summary>
        private System.IAsyncResult OnBeginSaveSpecialist(object[] inValues, System.AsyncCallback callback, object asyncState) {
            HosSpecialties specialist = ((HosSpecialties)(inValues[0]));
            return ((svcHospital4)(this)).BeginSaveSpecialist(specialist, callback, asyncState);
        }

        /// <summary>
        /// Wraps the save result as the single element of the result array.
        /// </summary>
        private object[] OnEndSaveSpecialist(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndSaveSpecialist(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SaveSpecialistCompleted with the copied results, error flag and user state, or
        /// does nothing if no handler is attached.
        /// </summary>
        private void OnSaveSpecialistCompleted(object state) {
            if ((this.SaveSpecialistCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveSpecialistCompleted(this, new SaveSpecialistCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as the user state.
        /// </summary>
        public void SaveSpecialistAsync(HosSpecialties specialist) {
            this.SaveSpecialistAsync(specialist, null);
        }

        /// <summary>
        /// Same lazy delegate setup, then InvokeAsync with the specialist as the sole argument.
        /// </summary>
        public void SaveSpecialistAsync(HosSpecialties specialist, object userState) {
            if ((this.onBeginSaveSpecialistDelegate == null)) {
                this.onBeginSaveSpecialistDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginSaveSpecialist);
            }
            if ((this.onEndSaveSpecialistDelegate == null)) {
                this.onEndSaveSpecialistDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndSaveSpecialist);
            }
            if ((this.onSaveSpecialistCompletedDelegate == null)) {
                this.onSaveSpecialistCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSpecialistCompleted);
            }
            base.InvokeAsync(this.onBeginSaveSpecialistDelegate, new object[] {
                        specialist}, this.onEndSaveSpecialistDelegate, this.onSaveSpecialistCompletedDelegate, userState);
        }

        /// <summary>
        /// Unlike the int-keyed lookups, this one takes a decimal id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetSpecialistBySpltId(decimal spltId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSpecialistBySpltId(spltId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HosSpecialties svcHospital4.EndGetSpecialistBySpltId(System.IAsyncResult result) {
            return base.Channel.EndGetSpecialistBySpltId(result);
        }

        private System.IAsyncResult OnBeginGetSpecialistBySpltId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Must unbox as decimal, because GetSpecialistBySpltIdAsync boxes a decimal. Boxing an
            // int here instead would make this cast throw.
            decimal spltId = ((decimal)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetSpecialistBySpltId(spltId, callback, asyncState);
        }

        private object[] OnEndGetSpecialistBySpltId(System.IAsyncResult result) {
            // Packs the fetched specialty as the only element of the result array.
            HosSpecialties retVal = ((svcHospital4)(this)).EndGetSpecialistBySpltId(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Does nothing unless GetSpecialistBySpltIdCompleted has a handler.
        /// </summary>
        private void OnGetSpecialistBySpltIdCompleted(object state) {
            if ((this.GetSpecialistBySpltIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSpecialistBySpltIdCompleted(this, new GetSpecialistBySpltIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetSpecialistBySpltIdAsync(decimal spltId) {
            this.GetSpecialistBySpltIdAsync(spltId, null);
        }

        /// <summary>
        /// Builds the three delegates on first use, then starts the lookup with spltId as the only
        /// argument.
        /// </summary>
        public void GetSpecialistBySpltIdAsync(decimal spltId, object userState) {
            if ((this.onBeginGetSpecialistBySpltIdDelegate == null)) {
                this.onBeginGetSpecialistBySpltIdDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetSpecialistBySpltId);
            }
            if ((this.onEndGetSpecialistBySpltIdDelegate == null)) {
                this.onEndGetSpecialistBySpltIdDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetSpecialistBySpltId);
            }
            if ((this.onGetSpecialistBySpltIdCompletedDelegate == null)) {
                this.onGetSpecialistBySpltIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSpecialistBySpltIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetSpecialistBySpltIdDelegate, new object[] {
                        spltId}, this.onEndGetSpecialistBySpltIdDelegate, this.onGetSpecialistBySpltIdCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the HosRooms object to the channel without checks.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginSaveRoom(HosRooms room, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveRoom(room, callback, asyncState);
        }

        /// <summary>
        /// Returns the nullable decimal from the room save unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndSaveRoom(System.IAsyncResult result) {
            return base.Channel.EndSaveRoom(result);
        }

        /// <summary>
        /// Reads the room from index 0, where SaveRoomAsync put it.
        /// </summary>
        private System.IAsyncResult OnBeginSaveRoom(object[] inValues, System.AsyncCallback callback, object asyncState) {
            HosRooms room = ((HosRooms)(inValues[0]));
            return ((svcHospital4)(this)).BeginSaveRoom(room, callback, asyncState);
        }

        /// <summary>
        /// Wraps the save result in a one-element array.
        /// </summary>
        private object[] OnEndSaveRoom(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndSaveRoom(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Copies the four completion values into SaveRoomCompletedEventArgs before raising
        /// SaveRoomCompleted.
        /// </summary>
        private void OnSaveRoomCompleted(object state) {
            if ((this.SaveRoomCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveRoomCompleted(this, new SaveRoomCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as the user state.
        /// </summary>
        public void SaveRoomAsync(HosRooms room) {
            this.SaveRoomAsync(room, null);
        }

        /// <summary>
        /// Caches the room-save delegates on the first call, then invokes with the room as the only
        /// argument.
        /// </summary>
        public void SaveRoomAsync(HosRooms room, object userState) {
            if ((this.onBeginSaveRoomDelegate == null)) {
                this.onBeginSaveRoomDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginSaveRoom);
            }
            if ((this.onEndSaveRoomDelegate == null)) {
                this.onEndSaveRoomDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndSaveRoom);
            }
            if ((this.onSaveRoomCompletedDelegate == null)) {
                this.onSaveRoomCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveRoomCompleted);
            }
            base.InvokeAsync(this.onBeginSaveRoomDelegate, new object[] {
                        room}, this.onEndSaveRoomDelegate, this.onSaveRoomCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes a decimal romId, like the specialty lookup.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetRoomByRomId(decimal romId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRoomByRomId(romId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HosRooms svcHospital4.EndGetRoomByRomId(System.IAsyncResult result) {
            return base.Channel.EndGetRoomByRomId(result);
        }

        private System.IAsyncResult OnBeginGetRoomByRomId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes index 0 as decimal to match the boxing done in GetRoomByRomIdAsync.
            decimal romId = ((decimal)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetRoomByRomId(romId, callback, asyncState);
        }

        private object[] OnEndGetRoomByRomId(System.IAsyncResult result) {
            // Packs the fetched room at index 0 of the result array.
            HosRooms retVal = ((svcHospital4)(this)).EndGetRoomByRomId(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetRoomByRomIdCompleted only when a handler is subscribed.
        /// </summary>
        private void OnGetRoomByRomIdCompleted(object state) {
            if ((this.GetRoomByRomIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRoomByRomIdCompleted(this, new GetRoomByRomIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetRoomByRomIdAsync(decimal romId) {
            this.GetRoomByRomIdAsync(romId, null);
        }

        /// <summary>
        /// Lazily creates the three room-lookup delegates, then starts the call with romId alone in
        /// the array.
        /// </summary>
        public void GetRoomByRomIdAsync(decimal romId, object userState) {
            if ((this.onBeginGetRoomByRomIdDelegate == null)) {
                this.onBeginGetRoomByRomIdDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetRoomByRomId);
            }
            if ((this.onEndGetRoomByRomIdDelegate == null)) {
                this.onEndGetRoomByRomIdDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetRoomByRomId);
            }
            if ((this.onGetRoomByRomIdCompletedDelegate == null)) {
                this.onGetRoomByRomIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRoomByRomIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetRoomByRomIdDelegate, new object[] {
                        romId}, this.onEndGetRoomByRomIdDelegate, this.onGetRoomByRomIdCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the HosDiseases object to the channel's save call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginSaveDisease(HosDiseases disease, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDisease(disease, callback, asyncState);
        }

        /// <summary>
        /// Returns the nullable decimal from the disease save unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndSaveDisease(System.IAsyncResult result) {
            return base.Channel.EndSaveDisease(result);
        }

        /// <summary>
        /// Index 0 holds the disease placed there by SaveDiseaseAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDisease(object[] inValues, System.AsyncCallback callback, object asyncState) {
            HosDiseases disease = ((HosDiseases)(inValues[0]));
            return ((svcHospital4)(this)).BeginSaveDisease(disease, callback, asyncState);
        }

        /// <summary>
        /// Wraps the save result as the single array element.
        /// </summary>
        private object[] OnEndSaveDisease(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndSaveDisease(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SaveDiseaseCompleted with the copied completion values when a handler is present.
        /// </summary>
        private void OnSaveDiseaseCompleted(object state) {
            if ((this.SaveDiseaseCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDiseaseCompleted(this, new SaveDiseaseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as the user state.
        /// </summary>
        public void SaveDiseaseAsync(HosDiseases disease) {
            this.SaveDiseaseAsync(disease, null);
        }

        /// <summary>
        /// Same lazy caching of delegates, then InvokeAsync with the disease as the only argument.
        /// </summary>
        public void SaveDiseaseAsync(HosDiseases disease, object userState) {
            if ((this.onBeginSaveDiseaseDelegate == null)) {
                this.onBeginSaveDiseaseDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginSaveDisease);
            }
            if ((this.onEndSaveDiseaseDelegate == null)) {
                this.onEndSaveDiseaseDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndSaveDisease);
            }
            if ((this.onSaveDiseaseCompletedDelegate == null)) {
                this.onSaveDiseaseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDiseaseCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDiseaseDelegate, new object[] {
                        disease}, this.onEndSaveDiseaseDelegate, this.onSaveDiseaseCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes an int disNum and forwards it to the channel with the callback and state
        /// untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetDiseaseByDisNum(int disNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDiseaseByDisNum(disNum, callback, asyncState);
        }

        /// <summary>
        /// Returns the HosDiseases value from the channel, null included.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HosDiseases svcHospital4.EndGetDiseaseByDisNum(System.IAsyncResult result) {
            return base.Channel.EndGetDiseaseByDisNum(result);
        }

        /// <summary>
        /// Begin handler for the disease lookup. It unboxes index 0 as int before calling the
        /// explicit Begin method through the interface cast.
        /// </summary>
        private System.IAsyncResult OnBeginGetDiseaseByDisNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int disNum = ((int)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetDiseaseByDisNum(disNum, callback, asyncState);
        }
    }
}

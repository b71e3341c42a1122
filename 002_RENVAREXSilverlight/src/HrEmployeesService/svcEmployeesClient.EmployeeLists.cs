/*
 * Wraps the svcEmployees service contract in event-based asynchronous calls for a Silverlight
 * client. The operations cover vacation week shifts, Excel reading, employee images, combo lists,
 * employee lists and duplicate checks. Each operation follows one chain: a public Async method
 * packs its arguments into an object array and passes three cached delegates to
 * ClientBase.InvokeAsync. The OnBegin delegate unpacks that array and calls the explicit Begin
 * member, which forwards to the channel. The OnEnd delegate calls the End member and wraps its
 * return value in a one-element array, and the Completed callback turns the posted base args into
 * a typed event.
 */
namespace RENVAREX.Silverlight.HrEmployeesService {
    using System;

    public partial class svcEmployeesClient : System.ServiceModel.ClientBase<svcEmployees>, svcEmployees {
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts once the
        /// GetVacationWeekShiftByShiftId exchange finishes. Its state argument is the base
        /// InvokeAsyncCompletedEventArgs, which carries the results array, any error, the cancelled
        /// flag and the caller's user state.
        /// </summary>
        private void OnGetVacationWeekShiftByShiftIdCompleted(object state) {
            // With no subscriber the outcome is dropped, because nothing else here stores the
            // results or rethrows an error. A caller must therefore attach its handler before
            // starting the call to see the answer.
            if ((this.GetVacationWeekShiftByShiftIdCompleted != null)) {
                // The cast holds because ClientBase hands its own completed-event args to this
                // callback as the state object.
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // args. An exception raised in the end step therefore reaches subscribers through
                // Error rather than being thrown at this point.
                this.GetVacationWeekShiftByShiftIdCompleted(this, new GetVacationWeekShiftByShiftIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that starts the call with a null user state. Subscribers then
        /// cannot tell overlapping calls apart through UserState.
        /// </summary>
        public void GetVacationWeekShiftByShiftIdAsync(decimal vId) {
            this.GetVacationWeekShiftByShiftIdAsync(vId, null);
        }

        /// <summary>
        /// Starts the call without blocking, and the result arrives later through
        /// GetVacationWeekShiftByShiftIdCompleted. userState comes back untouched in the event
        /// args, which lets a caller match each response to its request when several are in flight.
        /// </summary>
        public void GetVacationWeekShiftByShiftIdAsync(decimal vId, object userState) {
            // Each of the three delegates is built on the first call and kept in its field. Later
            // calls on the same client instance reuse the same delegate objects instead of
            // allocating new ones.
            if ((this.onBeginGetVacationWeekShiftByShiftIdDelegate == null)) {
                this.onBeginGetVacationWeekShiftByShiftIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetVacationWeekShiftByShiftId);
            }
            // The end delegate is what InvokeAsync calls to turn the finished IAsyncResult into
            // the results array.
            if ((this.onEndGetVacationWeekShiftByShiftIdDelegate == null)) {
                this.onEndGetVacationWeekShiftByShiftIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetVacationWeekShiftByShiftId);
            }
            // The completion callback is a SendOrPostCallback so that InvokeAsync can post it to
            // the context captured when the call started.
            if ((this.onGetVacationWeekShiftByShiftIdCompletedDelegate == null)) {
                this.onGetVacationWeekShiftByShiftIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVacationWeekShiftByShiftIdCompleted);
            }
            // InvokeAsync calls the begin delegate with this one-element array. When the channel
            // finishes, it calls the end delegate and then posts the completion callback together
            // with userState.
            base.InvokeAsync(this.onBeginGetVacationWeekShiftByShiftIdDelegate, new object[] {
                        vId}, this.onEndGetVacationWeekShiftByShiftIdDelegate, this.onGetVacationWeekShiftByShiftIdCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member, hidden from IntelliSense by the Advanced editor-browsable
        /// setting. It only forwards to the channel, so this proxy satisfies svcEmployees without
        /// adding logic of its own.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginFindVacationWeekShift(decimal vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindVacationWeekShift(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the FindVacationWeekShift exchange for the IAsyncResult that the matching
        /// Begin member returned. Channel errors surface here as exceptions, which InvokeAsync then
        /// captures into Error.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrVacationWeekShift RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndFindVacationWeekShift(System.IAsyncResult result) {
            return base.Channel.EndFindVacationWeekShift(result);
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate shape. InvokeAsync hands in the array built by
        /// FindVacationWeekShiftAsync, so inValues[0] is the boxed vId.
        /// </summary>
        private System.IAsyncResult OnBeginFindVacationWeekShift(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing requires a boxed decimal of exactly that type. FindVacationWeekShiftAsync
            // boxes its decimal parameter, so the cast succeeds, but any other type at index 0
            // would throw InvalidCastException.
            decimal vId = ((decimal)(inValues[0]));
            // The cast to svcEmployees is needed because the Begin member is an explicit interface
            // implementation and cannot be reached through this directly.
            return ((svcEmployees)(this)).BeginFindVacationWeekShift(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter with the EndOperationDelegate shape. The single HrVacationWeekShift result goes
        /// into a one-element array, which becomes Results in the completed event args.
        /// </summary>
        private object[] OnEndFindVacationWeekShift(System.IAsyncResult result) {
            RENVAREX.Entities.HR.HrVacationWeekShift retVal = ((svcEmployees)(this)).EndFindVacationWeekShift(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FindVacationWeekShiftCompleted from the context that InvokeAsync posts to. The
        /// whole step is skipped when no handler is attached.
        /// </summary>
        private void OnFindVacationWeekShiftCompleted(object state) {
            if ((this.FindVacationWeekShiftCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.FindVacationWeekShiftCompleted(this, new FindVacationWeekShiftCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the lookup with a null user state by delegating to the full overload.
        /// </summary>
        public void FindVacationWeekShiftAsync(decimal vId) {
            this.FindVacationWeekShiftAsync(vId, null);
        }

        /// <summary>
        /// Public entry point for callers. It returns at once and reports the result only through
        /// FindVacationWeekShiftCompleted.
        /// </summary>
        public void FindVacationWeekShiftAsync(decimal vId, object userState) {
            // Caches the three delegates lazily, so repeat calls on this client build no new ones.
            if ((this.onBeginFindVacationWeekShiftDelegate == null)) {
                this.onBeginFindVacationWeekShiftDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginFindVacationWeekShift);
            }
            if ((this.onEndFindVacationWeekShiftDelegate == null)) {
                this.onEndFindVacationWeekShiftDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndFindVacationWeekShift);
            }
            if ((this.onFindVacationWeekShiftCompletedDelegate == null)) {
                this.onFindVacationWeekShiftCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindVacationWeekShiftCompleted);
            }
            // The array order is the contract with OnBeginFindVacationWeekShift, which reads vId
            // back from index 0.
            base.InvokeAsync(this.onBeginFindVacationWeekShiftDelegate, new object[] {
                        vId}, this.onEndFindVacationWeekShiftDelegate, this.onFindVacationWeekShiftCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the Excel read request to the channel. The option dictionary is passed exactly
        /// as given, and its keys and values are not checked on this side.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginReadExcelFile(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReadExcelFile(vGetExcelOption, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the ReadExcelFile call and returns the channel's collection of string dictionaries
        /// unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndReadExcelFile(System.IAsyncResult result) {
            return base.Channel.EndReadExcelFile(result);
        }
        
        /// <summary>
        /// Reads the option dictionary back from index 0 of the array built by ReadExcelFileAsync.
        /// A null dictionary passes through this reference cast as null instead of throwing.
        /// </summary>
        private System.IAsyncResult OnBeginReadExcelFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<string, string> vGetExcelOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[0]));
            return ((svcEmployees)(this)).BeginReadExcelFile(vGetExcelOption, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the collection reference so that the completed args expose it as the first element
        /// of Results.
        /// </summary>
        private object[] OnEndReadExcelFile(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> retVal = ((svcEmployees)(this)).EndReadExcelFile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the posted base args into ReadExcelFileCompletedEventArgs for subscribers. When
        /// nobody is subscribed, the collection is discarded.
        /// </summary>
        private void OnReadExcelFileCompleted(object state) {
            if ((this.ReadExcelFileCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ReadExcelFileCompleted(this, new ReadExcelFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the full overload with a null user state.
        /// </summary>
        public void ReadExcelFileAsync(System.Collections.Generic.Dictionary<string, string> vGetExcelOption) {
            this.ReadExcelFileAsync(vGetExcelOption, null);
        }

        /// <summary>
        /// Starts the Excel read without blocking, and the collection arrives through
        /// ReadExcelFileCompleted.
        /// </summary>
        public void ReadExcelFileAsync(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, object userState) {
            if ((this.onBeginReadExcelFileDelegate == null)) {
                this.onBeginReadExcelFileDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginReadExcelFile);
            }
            if ((this.onEndReadExcelFileDelegate == null)) {
                this.onEndReadExcelFileDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndReadExcelFile);
            }
            if ((this.onReadExcelFileCompletedDelegate == null)) {
                this.onReadExcelFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReadExcelFileCompleted);
            }
            // Single-element array: OnBeginReadExcelFile reads vGetExcelOption from index 0, so
            // adding parameters would require matching indexes in both places.
            base.InvokeAsync(this.onBeginReadExcelFileDelegate, new object[] {
                        vGetExcelOption}, this.onEndReadExcelFileDelegate, this.onReadExcelFileCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the image request for empId straight to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginGetEmpImage(decimal empId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEmpImage(empId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the image bytes exactly as the channel delivers them; this proxy does no
        /// decoding or validation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndGetEmpImage(System.IAsyncResult result) {
            return base.Channel.EndGetEmpImage(result);
        }
        
        private System.IAsyncResult OnBeginGetEmpImage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // empId is unboxed from index 0 of the array built in GetEmpImageAsync, where it was
            // boxed as a decimal.
            decimal empId = ((decimal)(inValues[0]));
            return ((svcEmployees)(this)).BeginGetEmpImage(empId, callback, asyncState);
        }
        
        private object[] OnEndGetEmpImage(System.IAsyncResult result) {
            // The byte array reference is stored as the sole result element. The array itself is
            // not copied, so subscribers receive the same array object.
            byte[] retVal = ((svcEmployees)(this)).EndGetEmpImage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers GetEmpImageCompleted. A transport or service error appears in the Error
        /// property of the event args instead of being thrown here.
        /// </summary>
        private void OnGetEmpImageCompleted(object state) {
            if ((this.GetEmpImageCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEmpImageCompleted(this, new GetEmpImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the image request with a null user state.
        /// </summary>
        public void GetEmpImageAsync(decimal empId) {
            this.GetEmpImageAsync(empId, null);
        }

        /// <summary>
        /// Starts the image download without blocking, and the bytes arrive later through
        /// GetEmpImageCompleted.
        /// </summary>
        public void GetEmpImageAsync(decimal empId, object userState) {
            if ((this.onBeginGetEmpImageDelegate == null)) {
                this.onBeginGetEmpImageDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetEmpImage);
            }
            if ((this.onEndGetEmpImageDelegate == null)) {
                this.onEndGetEmpImageDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetEmpImage);
            }
            if ((this.onGetEmpImageCompletedDelegate == null)) {
                this.onGetEmpImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEmpImageCompleted);
            }
            // The array holds only empId at index 0, matching what OnBeginGetEmpImage unpacks.
            base.InvokeAsync(this.onBeginGetEmpImageDelegate, new object[] {
                        empId}, this.onEndGetEmpImageDelegate, this.onGetEmpImageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards one upload call to the channel, passing its five values in the same order they
        /// were received.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginSaveEmpImage(byte[] img, decimal empId, int counterTime, int totalPackets, string sessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveEmpImage(img, empId, counterTime, totalPackets, sessionId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool answer the channel gives for this single upload call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndSaveEmpImage(System.IAsyncResult result) {
            return base.Channel.EndSaveEmpImage(result);
        }
        
        /// <summary>
        /// Unpacks the five values in the order SaveEmpImageAsync packed them. For example, an
        /// array {bytes, 12m, 1, 3, id} yields img=bytes, empId=12, counterTime=1, totalPackets=3
        /// and sessionId=id.
        /// </summary>
        private System.IAsyncResult OnBeginSaveEmpImage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Each cast must match the boxed type exactly. The ints at indexes 2 and 3 cannot be
            // unboxed as decimal, and the decimal at index 1 cannot be unboxed as int, so
            // reordering the packed array would throw InvalidCastException here.
            byte[] img = ((byte[])(inValues[0]));
            decimal empId = ((decimal)(inValues[1]));
            int counterTime = ((int)(inValues[2]));
            int totalPackets = ((int)(inValues[3]));
            // A null sessionId passes through the reference cast as null.
            string sessionId = ((string)(inValues[4]));
            return ((svcEmployees)(this)).BeginSaveEmpImage(img, empId, counterTime, totalPackets, sessionId, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool result as the sole element of the results array.
        /// </summary>
        private object[] OnEndSaveEmpImage(System.IAsyncResult result) {
            bool retVal = ((svcEmployees)(this)).EndSaveEmpImage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveEmpImageCompleted with the boxed result, any error and the caller's user
        /// state.
        /// </summary>
        private void OnSaveEmpImageCompleted(object state) {
            if ((this.SaveEmpImageCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveEmpImageCompleted(this, new SaveEmpImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the full overload with a null user state.
        /// </summary>
        public void SaveEmpImageAsync(byte[] img, decimal empId, int counterTime, int totalPackets, string sessionId) {
            this.SaveEmpImageAsync(img, empId, counterTime, totalPackets, sessionId, null);
        }

        /// <summary>
        /// Starts one upload call without blocking. Several calls in flight at once can be told
        /// apart by passing a distinct userState to each.
        /// </summary>
        public void SaveEmpImageAsync(byte[] img, decimal empId, int counterTime, int totalPackets, string sessionId, object userState) {
            if ((this.onBeginSaveEmpImageDelegate == null)) {
                this.onBeginSaveEmpImageDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginSaveEmpImage);
            }
            if ((this.onEndSaveEmpImageDelegate == null)) {
                this.onEndSaveEmpImageDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndSaveEmpImage);
            }
            if ((this.onSaveEmpImageCompletedDelegate == null)) {
                this.onSaveEmpImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveEmpImageCompleted);
            }
            // The order of this array defines the indexes OnBeginSaveEmpImage reads: img at 0,
            // empId at 1, counterTime at 2, totalPackets at 3 and sessionId at 4.
            base.InvokeAsync(this.onBeginSaveEmpImageDelegate, new object[] {
                        img,
                        empId,
                        counterTime,
                        totalPackets,
                        sessionId}, this.onEndSaveEmpImageDelegate, this.onSaveEmpImageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no service arguments beyond the callback and the state, so no packed input array
        /// is involved for this operation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the channel's ListOfCombo collection unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        /// <summary>
        /// Ignores inValues entirely, which is why FillComboesAsync can pass null for the argument
        /// array.
        /// </summary>
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEmployees)(this)).BeginFillComboes(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the collection as the only entry in the results array.
        /// </summary>
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcEmployees)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FillComboesCompleted only when a handler is attached.
        /// </summary>
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts loading the combo lists with a null user state.
        /// </summary>
        public void FillComboesAsync() {
            this.FillComboesAsync(null);
        }

        /// <summary>
        /// Starts loading the combo lists without blocking; the collection arrives through
        /// FillComboesCompleted.
        /// </summary>
        public void FillComboesAsync(object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            // Passes null for the argument array because this operation has no inputs and
            // OnBeginFillComboes never reads one.
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }

        /// <summary>
        /// Parameterless forward of the employee list request to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginListHrEmployees(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListHrEmployees(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the collection of HrEmployees_O items unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndListHrEmployees(System.IAsyncResult result) {
            return base.Channel.EndListHrEmployees(result);
        }
        
        /// <summary>
        /// inValues is ignored here, which is why ListHrEmployeesAsync passes null for it.
        /// </summary>
        private System.IAsyncResult OnBeginListHrEmployees(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEmployees)(this)).BeginListHrEmployees(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the employee collection as the single results entry.
        /// </summary>
        private object[] OnEndListHrEmployees(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O> retVal = ((svcEmployees)(this)).EndListHrEmployees(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListHrEmployeesCompleted for subscribers and does nothing when none are attached.
        /// </summary>
        private void OnListHrEmployeesCompleted(object state) {
            if ((this.ListHrEmployeesCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListHrEmployeesCompleted(this, new ListHrEmployeesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the list request with a null user state.
        /// </summary>
        public void ListHrEmployeesAsync() {
            this.ListHrEmployeesAsync(null);
        }

        /// <summary>
        /// Starts fetching the employee list without blocking.
        /// </summary>
        public void ListHrEmployeesAsync(object userState) {
            if ((this.onBeginListHrEmployeesDelegate == null)) {
                this.onBeginListHrEmployeesDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginListHrEmployees);
            }
            if ((this.onEndListHrEmployeesDelegate == null)) {
                this.onEndListHrEmployeesDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndListHrEmployees);
            }
            if ((this.onListHrEmployeesCompletedDelegate == null)) {
                this.onListHrEmployeesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListHrEmployeesCompleted);
            }
            // null is passed as the argument array, matching an OnBegin method that takes no
            // inputs.
            base.InvokeAsync(this.onBeginListHrEmployeesDelegate, null, this.onEndListHrEmployeesDelegate, this.onListHrEmployeesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the four inputs to the channel. The dates travel as strings, so their format is
        /// settled between the caller and the service rather than checked here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginTestDouplicateInWorkDays(string vDateFrom, string vDateTo, System.Nullable<decimal> vDepId, string vEmpNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTestDouplicateInWorkDays(vDateFrom, vDateTo, vDepId, vEmpNum, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string answer unchanged; the proxy does not interpret its content.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndTestDouplicateInWorkDays(System.IAsyncResult result) {
            return base.Channel.EndTestDouplicateInWorkDays(result);
        }
        
        /// <summary>
        /// Reads the four inputs back in the order TestDouplicateInWorkDaysAsync packed them:
        /// vDateFrom, vDateTo, vDepId and then vEmpNum.
        /// </summary>
        private System.IAsyncResult OnBeginTestDouplicateInWorkDays(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vDateFrom = ((string)(inValues[0]));
            string vDateTo = ((string)(inValues[1]));
            // A null vDepId was boxed as a null reference, and casting null to decimal? yields an
            // empty nullable, so an absent value passes through without error. A boxed 5m unboxes
            // to 5.
            System.Nullable<decimal> vDepId = ((System.Nullable<decimal>)(inValues[2]));
            string vEmpNum = ((string)(inValues[3]));
            return ((svcEmployees)(this)).BeginTestDouplicateInWorkDays(vDateFrom, vDateTo, vDepId, vEmpNum, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result as the single results entry.
        /// </summary>
        private object[] OnEndTestDouplicateInWorkDays(System.IAsyncResult result) {
            string retVal = ((svcEmployees)(this)).EndTestDouplicateInWorkDays(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises TestDouplicateInWorkDaysCompleted with the wrapped result, any error and the user
        /// state.
        /// </summary>
        private void OnTestDouplicateInWorkDaysCompleted(object state) {
            if ((this.TestDouplicateInWorkDaysCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.TestDouplicateInWorkDaysCompleted(this, new TestDouplicateInWorkDaysCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the full overload with a null user state.
        /// </summary>
        public void TestDouplicateInWorkDaysAsync(string vDateFrom, string vDateTo, System.Nullable<decimal> vDepId, string vEmpNum) {
            this.TestDouplicateInWorkDaysAsync(vDateFrom, vDateTo, vDepId, vEmpNum, null);
        }

        /// <summary>
        /// Starts the check without blocking, and the answer arrives through
        /// TestDouplicateInWorkDaysCompleted.
        /// </summary>
        public void TestDouplicateInWorkDaysAsync(string vDateFrom, string vDateTo, System.Nullable<decimal> vDepId, string vEmpNum, object userState) {
            if ((this.onBeginTestDouplicateInWorkDaysDelegate == null)) {
                this.onBeginTestDouplicateInWorkDaysDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginTestDouplicateInWorkDays);
            }
            if ((this.onEndTestDouplicateInWorkDaysDelegate == null)) {
                this.onEndTestDouplicateInWorkDaysDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndTestDouplicateInWorkDays);
            }
            if ((this.onTestDouplicateInWorkDaysCompletedDelegate == null)) {
                this.onTestDouplicateInWorkDaysCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTestDouplicateInWorkDaysCompleted);
            }
            // This array order must stay in step with the indexes 0 to 3 read by
            // OnBeginTestDouplicateInWorkDays.
            base.InvokeAsync(this.onBeginTestDouplicateInWorkDaysDelegate, new object[] {
                        vDateFrom,
                        vDateTo,
                        vDepId,
                        vEmpNum}, this.onEndTestDouplicateInWorkDaysDelegate, this.onTestDouplicateInWorkDaysCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the two date strings to the channel in the order given.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginListDouplicateInWorkDays(string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListDouplicateInWorkDays(vDateFrom, vDateTo, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's collection of string dictionaries unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndListDouplicateInWorkDays(System.IAsyncResult result) {
            return base.Channel.EndListDouplicateInWorkDays(result);
        }
        
        /// <summary>
        /// Unpacks vDateFrom from index 0 and vDateTo from index 1. Swapping them in the Async
        /// method would not fail any cast, since both are strings, but it would send the range
        /// reversed.
        /// </summary>
        private System.IAsyncResult OnBeginListDouplicateInWorkDays(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vDateFrom = ((string)(inValues[0]));
            string vDateTo = ((string)(inValues[1]));
            return ((svcEmployees)(this)).BeginListDouplicateInWorkDays(vDateFrom, vDateTo, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the collection as the single results entry.
        /// </summary>
        private object[] OnEndListDouplicateInWorkDays(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> retVal = ((svcEmployees)(this)).EndListDouplicateInWorkDays(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListDouplicateInWorkDaysCompleted when a handler is attached.
        /// </summary>
        private void OnListDouplicateInWorkDaysCompleted(object state) {
            if ((this.ListDouplicateInWorkDaysCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListDouplicateInWorkDaysCompleted(this, new ListDouplicateInWorkDaysCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the listing with a null user state.
        /// </summary>
        public void ListDouplicateInWorkDaysAsync(string vDateFrom, string vDateTo) {
            this.ListDouplicateInWorkDaysAsync(vDateFrom, vDateTo, null);
        }

        /// <summary>
        /// Starts the listing without blocking, and the collection arrives through
        /// ListDouplicateInWorkDaysCompleted.
        /// </summary>
        public void ListDouplicateInWorkDaysAsync(string vDateFrom, string vDateTo, object userState) {
            if ((this.onBeginListDouplicateInWorkDaysDelegate == null)) {
                this.onBeginListDouplicateInWorkDaysDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginListDouplicateInWorkDays);
            }
            if ((this.onEndListDouplicateInWorkDaysDelegate == null)) {
                this.onEndListDouplicateInWorkDaysDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndListDouplicateInWorkDays);
            }
            if ((this.onListDouplicateInWorkDaysCompletedDelegate == null)) {
                this.onListDouplicateInWorkDaysCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListDouplicateInWorkDaysCompleted);
            }
            // vDateFrom is placed at index 0 and vDateTo at index 1, the positions
            // OnBeginListDouplicateInWorkDays reads.
            base.InvokeAsync(this.onBeginListDouplicateInWorkDaysDelegate, new object[] {
                        vDateFrom,
                        vDateTo}, this.onEndListDouplicateInWorkDaysDelegate, this.onListDouplicateInWorkDaysCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the two date strings to the channel for the vacation listing.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginListDouplicateVacation(string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListDouplicateVacation(vDateFrom, vDateTo, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the channel's collection of string dictionaries as delivered.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndListDouplicateVacation(System.IAsyncResult result) {
            return base.Channel.EndListDouplicateVacation(result);
        }
        
        /// <summary>
        /// Takes vDateFrom from index 0 and vDateTo from index 1. Because both values are strings,
        /// a swapped order in the Async method would go unnoticed here.
        /// </summary>
        private System.IAsyncResult OnBeginListDouplicateVacation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vDateFrom = ((string)(inValues[0]));
            string vDateTo = ((string)(inValues[1]));
            return ((svcEmployees)(this)).BeginListDouplicateVacation(vDateFrom, vDateTo, callback, asyncState);
        }
        
        /// <summary>
        /// Places the collection in a one-element results array for InvokeAsync.
        /// </summary>
        private object[] OnEndListDouplicateVacation(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> retVal = ((svcEmployees)(this)).EndListDouplicateVacation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the posted base args into ListDouplicateVacationCompletedEventArgs; with no
        /// subscriber, the collection is discarded.
        /// </summary>
        private void OnListDouplicateVacationCompleted(object state) {
            if ((this.ListDouplicateVacationCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListDouplicateVacationCompleted(this, new ListDouplicateVacationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the vacation listing with a null user state.
        /// </summary>
        public void ListDouplicateVacationAsync(string vDateFrom, string vDateTo) {
            this.ListDouplicateVacationAsync(vDateFrom, vDateTo, null);
        }

        /// <summary>
        /// Starts the vacation listing without blocking, and the result arrives through
        /// ListDouplicateVacationCompleted.
        /// </summary>
        public void ListDouplicateVacationAsync(string vDateFrom, string vDateTo, object userState) {
            if ((this.onBeginListDouplicateVacationDelegate == null)) {
                this.onBeginListDouplicateVacationDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginListDouplicateVacation);
            }
            if ((this.onEndListDouplicateVacationDelegate == null)) {
                this.onEndListDouplicateVacationDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndListDouplicateVacation);
            }
            if ((this.onListDouplicateVacationCompletedDelegate == null)) {
                this.onListDouplicateVacationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListDouplicateVacationCompleted);
            }
            // Array order matches the indexes OnBeginListDouplicateVacation reads: from-date
            // first, then to-date.
            base.InvokeAsync(this.onBeginListDouplicateVacationDelegate, new object[] {
                        vDateFrom,
                        vDateTo}, this.onEndListDouplicateVacationDelegate, this.onListDouplicateVacationCompletedDelegate, userState);
        }

        /// <summary>
        /// Parameterless forward of the enabled-employee request to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginListEnabledHrEmployees(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledHrEmployees(callback, asyncState);
        }
        
        /// <summary>
        /// Returns HrEmployees entities. This element type differs from the HrEmployees_O items
        /// returned by the ListHrEmployees member.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndListEnabledHrEmployees(System.IAsyncResult result) {
            return base.Channel.EndListEnabledHrEmployees(result);
        }
        
        /// <summary>
        /// Ignores inValues, so a null argument array is acceptable for this operation.
        /// </summary>
        private System.IAsyncResult OnBeginListEnabledHrEmployees(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEmployees)(this)).BeginListEnabledHrEmployees(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the collection as the single entry of the results array, which InvokeAsync then
        /// places in the completed event args.
        /// </summary>
        private object[] OnEndListEnabledHrEmployees(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees> retVal = ((svcEmployees)(this)).EndListEnabledHrEmployees(result);
            return new object[] {
                    retVal};
        }
    }
}

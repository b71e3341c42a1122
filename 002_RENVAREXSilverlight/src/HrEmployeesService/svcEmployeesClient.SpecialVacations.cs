/*
 * Exposes HR service operations to callers through the event-based asynchronous pattern of WCF's
 * ClientBase. For each operation, a public XAsync method creates three delegates on first use,
 * caches them, packs its arguments into an object array and hands everything to InvokeAsync.
 * InvokeAsync calls the OnBegin helper, which unpacks that array by position and starts the call
 * through the explicit svcEmployees Begin method, which forwards to the channel. When the call
 * finishes, the OnEnd helper wraps the result in a one-element array. The completion callback then
 * turns ClientBase's untyped args into the operation's typed args and raises the matching
 * Completed event, so the order each XAsync method writes must match the indexes its OnBegin
 * helper reads.
 */
namespace RENVAREX.Silverlight.HrEmployeesService {
    public partial class svcEmployeesClient : System.ServiceModel.ClientBase<svcEmployees>, svcEmployees {
        
        /// <summary>
        /// Starts the parameterless ListVacationWeekShift call and returns at once. The outcome is
        /// delivered only through the completion delegate, never as a return value, and userState
        /// travels with the call to the completion side so a caller can tell overlapping calls
        /// apart.
        /// </summary>
        public void ListVacationWeekShiftAsync(object userState) {
            // Each delegate is built once per client instance and kept in its field. Later calls
            // reuse the same delegate objects instead of allocating new ones on every call.
            if ((this.onBeginListVacationWeekShiftDelegate == null)) {
                this.onBeginListVacationWeekShiftDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginListVacationWeekShift);
            }
            if ((this.onEndListVacationWeekShiftDelegate == null)) {
                this.onEndListVacationWeekShiftDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndListVacationWeekShift);
            }
            if ((this.onListVacationWeekShiftCompletedDelegate == null)) {
                this.onListVacationWeekShiftCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListVacationWeekShiftCompleted);
            }
            // Null is passed as the argument array because this operation has no inputs, so its
            // begin adapter receives nothing to unpack.
            base.InvokeAsync(this.onBeginListVacationWeekShiftDelegate, null, this.onEndListVacationWeekShiftDelegate, this.onListVacationWeekShiftCompletedDelegate, userState);
        }

        /// <summary>
        /// This is an explicit interface implementation, so it can be reached only through a
        /// svcEmployees reference, which is why the OnBegin helpers cast this to the interface. The
        /// Advanced EditorBrowsable setting hides it from IntelliSense under default editor
        /// settings. It forwards straight to the channel proxy with no checks of its own.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginGetHrEmpInsuranceV(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHrEmpInsuranceV(callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call started by BeginGetHrEmpInsuranceV and needs the IAsyncResult from
        /// that Begin call. A fault returned by the service surfaces here as an exception thrown by
        /// the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrEmpInsuranceV svcEmployees.EndGetHrEmpInsuranceV(System.IAsyncResult result) {
            return base.Channel.EndGetHrEmpInsuranceV(result);
        }
        
        /// <summary>
        /// Begin adapter handed to InvokeAsync. inValues is never read because
        /// GetHrEmpInsuranceVAsync passes null for it.
        /// </summary>
        private System.IAsyncResult OnBeginGetHrEmpInsuranceV(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEmployees)(this)).BeginGetHrEmpInsuranceV(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single HrEmpInsuranceV in a one-element array, which InvokeAsync exposes as
        /// Results on the completed args. If End throws, ClientBase records the exception as Error
        /// instead of filling Results.
        /// </summary>
        private object[] OnEndGetHrEmpInsuranceV(System.IAsyncResult result) {
            RENVAREX.Entities.HR.HrEmpInsuranceV retVal = ((svcEmployees)(this)).EndGetHrEmpInsuranceV(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs when InvokeAsync posts completion. If nobody has subscribed to
        /// GetHrEmpInsuranceVCompleted, the result and any error are dropped without notice.
        /// </summary>
        private void OnGetHrEmpInsuranceVCompleted(object state) {
            if ((this.GetHrEmpInsuranceVCompleted != null)) {
                // The state posted here is ClientBase's InvokeAsyncCompletedEventArgs. Its
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args type that handlers receive.
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetHrEmpInsuranceVCompleted(this, new GetHrEmpInsuranceVCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with no correlation token, so the completed args will carry a null
        /// UserState.
        /// </summary>
        public void GetHrEmpInsuranceVAsync() {
            this.GetHrEmpInsuranceVAsync(null);
        }
        
        public void GetHrEmpInsuranceVAsync(object userState) {
            if ((this.onBeginGetHrEmpInsuranceVDelegate == null)) {
                this.onBeginGetHrEmpInsuranceVDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetHrEmpInsuranceV);
            }
            if ((this.onEndGetHrEmpInsuranceVDelegate == null)) {
                this.onEndGetHrEmpInsuranceVDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetHrEmpInsuranceV);
            }
            if ((this.onGetHrEmpInsuranceVCompletedDelegate == null)) {
                this.onGetHrEmpInsuranceVCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHrEmpInsuranceVCompleted);
            }
            // InvokeAsync calls the begin delegate, calls the end delegate when the call finishes,
            // then posts the completed delegate through the synchronization context captured at
            // the start. A call started on the UI thread therefore raises its Completed event back
            // on that thread.
            base.InvokeAsync(this.onBeginGetHrEmpInsuranceVDelegate, null, this.onEndGetHrEmpInsuranceVDelegate, this.onGetHrEmpInsuranceVCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends two HrVacations_O collections and two date strings, passing them to the channel in
        /// the order received. The client does no parsing or validation, so the date text must
        /// already be in whatever format the service accepts.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginSaveAbsenteezemFromAttendace(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListAbsenteezem, string vDate1, string vDate2, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> ListAbsenteezemDeleted, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveAbsenteezemFromAttendace(vListAbsenteezem, vDate1, vDate2, ListAbsenteezemDeleted, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string the service produces for this save. The client attaches no meaning to
        /// its content and passes it on unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcEmployees.EndSaveAbsenteezemFromAttendace(System.IAsyncResult result) {
            return base.Channel.EndSaveAbsenteezemFromAttendace(result);
        }
        
        /// <summary>
        /// Unpacks the array built in SaveAbsenteezemFromAttendaceAsync by position: indexes 0 and
        /// 3 hold the collections, and 1 and 2 hold the date strings. Reordering one side without
        /// the other would either make a cast throw InvalidCastException or quietly swap vDate1 and
        /// vDate2, since both are strings.
        /// </summary>
        private System.IAsyncResult OnBeginSaveAbsenteezemFromAttendace(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null collection passes through this reference cast without error and is sent to
            // the channel as null.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListAbsenteezem = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>)(inValues[0]));
            string vDate1 = ((string)(inValues[1]));
            string vDate2 = ((string)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> ListAbsenteezemDeleted = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>)(inValues[3]));
            return ((svcEmployees)(this)).BeginSaveAbsenteezemFromAttendace(vListAbsenteezem, vDate1, vDate2, ListAbsenteezemDeleted, callback, asyncState);
        }
        
        /// <summary>
        /// Uses the same one-element packing as the other End adapters, with the service's string
        /// reply as the single element.
        /// </summary>
        private object[] OnEndSaveAbsenteezemFromAttendace(System.IAsyncResult result) {
            string retVal = ((svcEmployees)(this)).EndSaveAbsenteezemFromAttendace(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Bridges the untyped state to SaveAbsenteezemFromAttendaceCompletedEventArgs, whose
        /// constructor receives the Results array built by OnEndSaveAbsenteezemFromAttendace.
        /// </summary>
        private void OnSaveAbsenteezemFromAttendaceCompleted(object state) {
            if ((this.SaveAbsenteezemFromAttendaceCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveAbsenteezemFromAttendaceCompleted(this, new SaveAbsenteezemFromAttendaceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState that forwards a null token to the full form.
        /// </summary>
        public void SaveAbsenteezemFromAttendaceAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListAbsenteezem, string vDate1, string vDate2, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> ListAbsenteezemDeleted) {
            this.SaveAbsenteezemFromAttendaceAsync(vListAbsenteezem, vDate1, vDate2, ListAbsenteezemDeleted, null);
        }
        
        /// <summary>
        /// Public entry point for the save. The two collections go into the argument array as
        /// references, not copies, so the array holds the very instances the caller passed.
        /// </summary>
        public void SaveAbsenteezemFromAttendaceAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListAbsenteezem, string vDate1, string vDate2, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> ListAbsenteezemDeleted, object userState) {
            if ((this.onBeginSaveAbsenteezemFromAttendaceDelegate == null)) {
                this.onBeginSaveAbsenteezemFromAttendaceDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginSaveAbsenteezemFromAttendace);
            }
            if ((this.onEndSaveAbsenteezemFromAttendaceDelegate == null)) {
                this.onEndSaveAbsenteezemFromAttendaceDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndSaveAbsenteezemFromAttendace);
            }
            if ((this.onSaveAbsenteezemFromAttendaceCompletedDelegate == null)) {
                this.onSaveAbsenteezemFromAttendaceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveAbsenteezemFromAttendaceCompleted);
            }
            // The element order here fixes the indexes OnBeginSaveAbsenteezemFromAttendace reads:
            // vListAbsenteezem at 0, vDate1 at 1, vDate2 at 2 and ListAbsenteezemDeleted at 3.
            base.InvokeAsync(this.onBeginSaveAbsenteezemFromAttendaceDelegate, new object[] {
                        vListAbsenteezem,
                        vDate1,
                        vDate2,
                        ListAbsenteezemDeleted}, this.onEndSaveAbsenteezemFromAttendaceDelegate, this.onSaveAbsenteezemFromAttendaceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless request for a PrSpecialSetting object, forwarded to the channel like every
        /// other Begin method in this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginGetPrSpecialSetting(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrSpecialSetting(callback, asyncState);
        }
        
        /// <summary>
        /// Ends the PrSpecialSetting call. The object it returns becomes the single element of the
        /// Results array built by OnEndGetPrSpecialSetting.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.PR.PrSpecialSetting svcEmployees.EndGetPrSpecialSetting(System.IAsyncResult result) {
            return base.Channel.EndGetPrSpecialSetting(result);
        }
        
        /// <summary>
        /// inValues is null for this operation and is never read. Only the callback and state are
        /// passed on.
        /// </summary>
        private System.IAsyncResult OnBeginGetPrSpecialSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEmployees)(this)).BeginGetPrSpecialSetting(callback, asyncState);
        }
        
        private object[] OnEndGetPrSpecialSetting(System.IAsyncResult result) {
            RENVAREX.Entities.PR.PrSpecialSetting retVal = ((svcEmployees)(this)).EndGetPrSpecialSetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skipped when GetPrSpecialSettingCompleted has no handlers. Otherwise it raises the event
        /// with the typed args built from ClientBase's completion data.
        /// </summary>
        private void OnGetPrSpecialSettingCompleted(object state) {
            if ((this.GetPrSpecialSettingCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPrSpecialSettingCompleted(this, new GetPrSpecialSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the request with a null userState.
        /// </summary>
        public void GetPrSpecialSettingAsync() {
            this.GetPrSpecialSettingAsync(null);
        }
        
        public void GetPrSpecialSettingAsync(object userState) {
            if ((this.onBeginGetPrSpecialSettingDelegate == null)) {
                this.onBeginGetPrSpecialSettingDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetPrSpecialSetting);
            }
            if ((this.onEndGetPrSpecialSettingDelegate == null)) {
                this.onEndGetPrSpecialSettingDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetPrSpecialSetting);
            }
            if ((this.onGetPrSpecialSettingCompletedDelegate == null)) {
                this.onGetPrSpecialSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrSpecialSettingCompleted);
            }
            // This operation has no inputs, so the argument array is null, which matches
            // OnBeginGetPrSpecialSetting ignoring it.
            base.InvokeAsync(this.onBeginGetPrSpecialSettingDelegate, null, this.onEndGetPrSpecialSettingDelegate, this.onGetPrSpecialSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards vacTypeId and the two date strings to the channel. End returns an
        /// ObservableCollection of HrVacations_O.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginListVacationsSpecial(decimal vacTypeId, string date1, string date2, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListVacationsSpecial(vacTypeId, date1, date2, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> svcEmployees.EndListVacationsSpecial(System.IAsyncResult result) {
            return base.Channel.EndListVacationsSpecial(result);
        }
        
        private System.IAsyncResult OnBeginListVacationsSpecial(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes the decimal stored at index 0. This works because ListVacationsSpecialAsync
            // boxes a decimal there. A boxed int such as 5 would throw InvalidCastException here,
            // because unboxing needs the exact type.
            decimal vacTypeId = ((decimal)(inValues[0]));
            string date1 = ((string)(inValues[1]));
            string date2 = ((string)(inValues[2]));
            return ((svcEmployees)(this)).BeginListVacationsSpecial(vacTypeId, date1, date2, callback, asyncState);
        }
        
        /// <summary>
        /// The collection returned by the channel becomes Results[0] of the completed args. The
        /// client does not check it for null or for being empty.
        /// </summary>
        private object[] OnEndListVacationsSpecial(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> retVal = ((svcEmployees)(this)).EndListVacationsSpecial(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListVacationsSpecialCompleted only when a handler is attached. UserState comes
        /// back exactly as given to ListVacationsSpecialAsync.
        /// </summary>
        private void OnListVacationsSpecialCompleted(object state) {
            if ((this.ListVacationsSpecialCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListVacationsSpecialCompleted(this, new ListVacationsSpecialCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void ListVacationsSpecialAsync(decimal vacTypeId, string date1, string date2) {
            this.ListVacationsSpecialAsync(vacTypeId, date1, date2, null);
        }
        
        public void ListVacationsSpecialAsync(decimal vacTypeId, string date1, string date2, object userState) {
            if ((this.onBeginListVacationsSpecialDelegate == null)) {
                this.onBeginListVacationsSpecialDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginListVacationsSpecial);
            }
            if ((this.onEndListVacationsSpecialDelegate == null)) {
                this.onEndListVacationsSpecialDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndListVacationsSpecial);
            }
            if ((this.onListVacationsSpecialCompletedDelegate == null)) {
                this.onListVacationsSpecialCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListVacationsSpecialCompleted);
            }
            // The order vacTypeId, date1, date2 matches indexes 0, 1 and 2 read by
            // OnBeginListVacationsSpecial.
            base.InvokeAsync(this.onBeginListVacationsSpecialDelegate, new object[] {
                        vacTypeId,
                        date1,
                        date2}, this.onEndListVacationsSpecialDelegate, this.onListVacationsSpecialCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends an HrVacations_O collection, a date range given as two strings and an int
        /// HolydaysCalc. End returns a new HrVacations_O collection produced by the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginCalcDaysListVacations(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListOT, string vDateFrom, string vDateTo, int HolydaysCalc, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCalcDaysListVacations(vListOT, vDateFrom, vDateTo, HolydaysCalc, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> svcEmployees.EndCalcDaysListVacations(System.IAsyncResult result) {
            return base.Channel.EndCalcDaysListVacations(result);
        }
        
        private System.IAsyncResult OnBeginCalcDaysListVacations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListOT = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>)(inValues[0]));
            string vDateFrom = ((string)(inValues[1]));
            string vDateTo = ((string)(inValues[2]));
            // Index 3 must hold a boxed int, because unboxing needs the exact type. A boxed long
            // or short at that slot would throw InvalidCastException.
            int HolydaysCalc = ((int)(inValues[3]));
            return ((svcEmployees)(this)).BeginCalcDaysListVacations(vListOT, vDateFrom, vDateTo, HolydaysCalc, callback, asyncState);
        }
        
        private object[] OnEndCalcDaysListVacations(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> retVal = ((svcEmployees)(this)).EndCalcDaysListVacations(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers should check Error and Cancelled before using the returned collection, because
        /// ClientBase does not fill Results from a failed call.
        /// </summary>
        private void OnCalcDaysListVacationsCompleted(object state) {
            if ((this.CalcDaysListVacationsCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.CalcDaysListVacationsCompleted(this, new CalcDaysListVacationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState that passes null through to the full form.
        /// </summary>
        public void CalcDaysListVacationsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListOT, string vDateFrom, string vDateTo, int HolydaysCalc) {
            this.CalcDaysListVacationsAsync(vListOT, vDateFrom, vDateTo, HolydaysCalc, null);
        }
        
        public void CalcDaysListVacationsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListOT, string vDateFrom, string vDateTo, int HolydaysCalc, object userState) {
            if ((this.onBeginCalcDaysListVacationsDelegate == null)) {
                this.onBeginCalcDaysListVacationsDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginCalcDaysListVacations);
            }
            if ((this.onEndCalcDaysListVacationsDelegate == null)) {
                this.onEndCalcDaysListVacationsDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndCalcDaysListVacations);
            }
            if ((this.onCalcDaysListVacationsCompletedDelegate == null)) {
                this.onCalcDaysListVacationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCalcDaysListVacationsCompleted);
            }
            // HolydaysCalc is boxed as an int into slot 3, which is what lets
            // OnBeginCalcDaysListVacations unbox it with an int cast.
            base.InvokeAsync(this.onBeginCalcDaysListVacationsDelegate, new object[] {
                        vListOT,
                        vDateFrom,
                        vDateTo,
                        HolydaysCalc}, this.onEndCalcDaysListVacationsDelegate, this.onCalcDaysListVacationsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a single table-name string and returns the service's string reply. The name is
        /// passed through without any checks on the client side.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginTransOldHistory(string vTableName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTransOldHistory(vTableName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcEmployees.EndTransOldHistory(System.IAsyncResult result) {
            return base.Channel.EndTransOldHistory(result);
        }
        
        /// <summary>
        /// The argument array has one element, and index 0 is the table name.
        /// </summary>
        private System.IAsyncResult OnBeginTransOldHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vTableName = ((string)(inValues[0]));
            return ((svcEmployees)(this)).BeginTransOldHistory(vTableName, callback, asyncState);
        }
        
        private object[] OnEndTransOldHistory(System.IAsyncResult result) {
            string retVal = ((svcEmployees)(this)).EndTransOldHistory(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises TransOldHistoryCompleted with the typed args when a handler is attached. The
        /// service's string reply is carried in the Results array.
        /// </summary>
        private void OnTransOldHistoryCompleted(object state) {
            if ((this.TransOldHistoryCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.TransOldHistoryCompleted(this, new TransOldHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void TransOldHistoryAsync(string vTableName) {
            this.TransOldHistoryAsync(vTableName, null);
        }
        
        public void TransOldHistoryAsync(string vTableName, object userState) {
            if ((this.onBeginTransOldHistoryDelegate == null)) {
                this.onBeginTransOldHistoryDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginTransOldHistory);
            }
            if ((this.onEndTransOldHistoryDelegate == null)) {
                this.onEndTransOldHistoryDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndTransOldHistory);
            }
            if ((this.onTransOldHistoryCompletedDelegate == null)) {
                this.onTransOldHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTransOldHistoryCompleted);
            }
            // Even a single argument is wrapped in an array, because InvokeAsync carries inputs
            // only as object[].
            base.InvokeAsync(this.onBeginTransOldHistoryDelegate, new object[] {
                        vTableName}, this.onEndTransOldHistoryDelegate, this.onTransOldHistoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// vDepId may be null. The result is an ObservableCollection of Dictionary&lt;string,
        /// string&gt;, so every field name and value arrives as an untyped string that callers must
        /// interpret themselves.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginListHrEmployeesWDate(string vDateFrom, string vDateTo, System.Nullable<decimal> vDepId, string vEmpNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListHrEmployeesWDate(vDateFrom, vDateTo, vDepId, vEmpNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> svcEmployees.EndListHrEmployeesWDate(System.IAsyncResult result) {
            return base.Channel.EndListHrEmployeesWDate(result);
        }
        
        private System.IAsyncResult OnBeginListHrEmployeesWDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vDateFrom = ((string)(inValues[0]));
            string vDateTo = ((string)(inValues[1]));
            // A null vDepId was boxed as a null reference, and casting null to Nullable<decimal>
            // gives a Nullable without a value instead of throwing, so the null reaches the
            // channel intact. A value such as 12m unboxes back to 12m.
            System.Nullable<decimal> vDepId = ((System.Nullable<decimal>)(inValues[2]));
            string vEmpNum = ((string)(inValues[3]));
            return ((svcEmployees)(this)).BeginListHrEmployeesWDate(vDateFrom, vDateTo, vDepId, vEmpNum, callback, asyncState);
        }
        
        /// <summary>
        /// The list of dictionaries is placed as the single element of the Results array, just as
        /// it came from the channel.
        /// </summary>
        private object[] OnEndListHrEmployeesWDate(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> retVal = ((svcEmployees)(this)).EndListHrEmployeesWDate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListHrEmployeesWDateCompleted(object state) {
            if ((this.ListHrEmployeesWDateCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListHrEmployeesWDateCompleted(this, new ListHrEmployeesWDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState that forwards null.
        /// </summary>
        public void ListHrEmployeesWDateAsync(string vDateFrom, string vDateTo, System.Nullable<decimal> vDepId, string vEmpNum) {
            this.ListHrEmployeesWDateAsync(vDateFrom, vDateTo, vDepId, vEmpNum, null);
        }
        
        public void ListHrEmployeesWDateAsync(string vDateFrom, string vDateTo, System.Nullable<decimal> vDepId, string vEmpNum, object userState) {
            if ((this.onBeginListHrEmployeesWDateDelegate == null)) {
                this.onBeginListHrEmployeesWDateDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginListHrEmployeesWDate);
            }
            if ((this.onEndListHrEmployeesWDateDelegate == null)) {
                this.onEndListHrEmployeesWDateDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndListHrEmployeesWDate);
            }
            if ((this.onListHrEmployeesWDateCompletedDelegate == null)) {
                this.onListHrEmployeesWDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListHrEmployeesWDateCompleted);
            }
            // The order vDateFrom, vDateTo, vDepId, vEmpNum mirrors indexes 0 to 3 in
            // OnBeginListHrEmployeesWDate. The two date strings are adjacent and share a type, so
            // swapping them here would not be caught by any cast.
            base.InvokeAsync(this.onBeginListHrEmployeesWDateDelegate, new object[] {
                        vDateFrom,
                        vDateTo,
                        vDepId,
                        vEmpNum}, this.onEndListHrEmployeesWDateDelegate, this.onListHrEmployeesWDateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes two date strings and returns a collection of HrVacations from the HR entities
        /// namespace. This is a different element type from the HrVacations_O used by the other
        /// vacation operations in this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginListHrVacationsAbsentHolyDay(string vDate1, string vDate2, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListHrVacationsAbsentHolyDay(vDate1, vDate2, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacations> svcEmployees.EndListHrVacationsAbsentHolyDay(System.IAsyncResult result) {
            return base.Channel.EndListHrVacationsAbsentHolyDay(result);
        }
        
        /// <summary>
        /// Reads the two date strings from indexes 0 and 1, in the order
        /// ListHrVacationsAbsentHolyDayAsync stored them.
        /// </summary>
        private System.IAsyncResult OnBeginListHrVacationsAbsentHolyDay(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vDate1 = ((string)(inValues[0]));
            string vDate2 = ((string)(inValues[1]));
            return ((svcEmployees)(this)).BeginListHrVacationsAbsentHolyDay(vDate1, vDate2, callback, asyncState);
        }
        
        private object[] OnEndListHrVacationsAbsentHolyDay(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacations> retVal = ((svcEmployees)(this)).EndListHrVacationsAbsentHolyDay(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Wraps the completion data in ListHrVacationsAbsentHolyDayCompletedEventArgs and raises
        /// the event only when a handler is attached.
        /// </summary>
        private void OnListHrVacationsAbsentHolyDayCompleted(object state) {
            if ((this.ListHrVacationsAbsentHolyDayCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListHrVacationsAbsentHolyDayCompleted(this, new ListHrVacationsAbsentHolyDayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void ListHrVacationsAbsentHolyDayAsync(string vDate1, string vDate2) {
            this.ListHrVacationsAbsentHolyDayAsync(vDate1, vDate2, null);
        }
        
        public void ListHrVacationsAbsentHolyDayAsync(string vDate1, string vDate2, object userState) {
            if ((this.onBeginListHrVacationsAbsentHolyDayDelegate == null)) {
                this.onBeginListHrVacationsAbsentHolyDayDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginListHrVacationsAbsentHolyDay);
            }
            if ((this.onEndListHrVacationsAbsentHolyDayDelegate == null)) {
                this.onEndListHrVacationsAbsentHolyDayDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndListHrVacationsAbsentHolyDay);
            }
            if ((this.onListHrVacationsAbsentHolyDayCompletedDelegate == null)) {
                this.onListHrVacationsAbsentHolyDayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListHrVacationsAbsentHolyDayCompleted);
            }
            // vDate1 goes in at index 0 and vDate2 at index 1, as the begin adapter expects.
            base.InvokeAsync(this.onBeginListHrVacationsAbsentHolyDayDelegate, new object[] {
                        vDate1,
                        vDate2}, this.onEndListHrVacationsAbsentHolyDayDelegate, this.onListHrVacationsAbsentHolyDayCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the other operations in this class, the dates here are DateTime values, so the
        /// client sends typed dates instead of caller-formatted strings. vRepId may be null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginModifyRepSettingAttRep(System.DateTime vDateFrom, System.DateTime vDateTo, System.Nullable<decimal> vRepId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyRepSettingAttRep(vDateFrom, vDateTo, vRepId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcEmployees.EndModifyRepSettingAttRep(System.IAsyncResult result) {
            return base.Channel.EndModifyRepSettingAttRep(result);
        }
        
        private System.IAsyncResult OnBeginModifyRepSettingAttRep(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // DateTime is a value type, so indexes 0 and 1 are unboxed. A null in either slot
            // would throw NullReferenceException, but the typed public overload cannot place null
            // there.
            System.DateTime vDateFrom = ((System.DateTime)(inValues[0]));
            System.DateTime vDateTo = ((System.DateTime)(inValues[1]));
            // Unboxing to Nullable<decimal> accepts a null slot and gives a Nullable without a
            // value, so an absent vRepId reaches the channel as null.
            System.Nullable<decimal> vRepId = ((System.Nullable<decimal>)(inValues[2]));
            return ((svcEmployees)(this)).BeginModifyRepSettingAttRep(vDateFrom, vDateTo, vRepId, callback, asyncState);
        }
        
        /// <summary>
        /// The service's string reply is passed on unchanged as Results[0].
        /// </summary>
        private object[] OnEndModifyRepSettingAttRep(System.IAsyncResult result) {
            string retVal = ((svcEmployees)(this)).EndModifyRepSettingAttRep(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ModifyRepSettingAttRepCompleted with the typed args when at least one handler is
        /// attached. Otherwise the reply is discarded.
        /// </summary>
        private void OnModifyRepSettingAttRepCompleted(object state) {
            if ((this.ModifyRepSettingAttRepCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ModifyRepSettingAttRepCompleted(this, new ModifyRepSettingAttRepCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without a userState that forwards to the four-argument form with null, so the
        /// completed args report a null UserState.
        /// </summary>
        public void ModifyRepSettingAttRepAsync(System.DateTime vDateFrom, System.DateTime vDateTo, System.Nullable<decimal> vRepId) {
            this.ModifyRepSettingAttRepAsync(vDateFrom, vDateTo, vRepId, null);
        }
    }
}

/*
 * Gives the HR employees client asynchronous calls for deleting a holiday, finding, saving and
 * listing vacation weeks, finding a working day, several bulk working-day saves and an overtime
 * check. Each operation has up to three layers. An explicit svcEmployees Begin/End pair forwards
 * to base.Channel. Private OnBegin/OnEnd adapters unpack an object array into typed arguments and
 * wrap the typed result into a one-element array. A public XAsync method hands those adapters to
 * ClientBase.InvokeAsync. When a call finishes, InvokeAsync runs the OnXCompleted callback through
 * the synchronization context captured at the call, and that callback raises the matching
 * XCompleted event with typed args built from results, error, cancel flag and user state. Each
 * operation keeps its adapter delegates in its own fields, created on first use and reused
 * afterwards.
 */
namespace RENVAREX.Silverlight.HrEmployeesService {
    public partial class svcEmployeesClient : System.ServiceModel.ClientBase<svcEmployees>, svcEmployees {
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through a svcEmployees
        /// reference; that is why the adapters below cast this to svcEmployees before calling it.
        /// It passes the holiday entity, callback and state unchanged to the channel, which starts
        /// the service request and returns the IAsyncResult that EndDeleteHolyday must later
        /// receive.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginDeleteHolyday(RENVAREX.Entities.HR.HrHolyday vEntity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteHolyday(vEntity, callback, asyncState);
        }

        /// <summary>
        /// Must be given the IAsyncResult returned by BeginDeleteHolyday for the same call. The
        /// bool the service replies with, or any fault or communication exception, comes back from
        /// this call rather than from Begin.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcEmployees.EndDeleteHolyday(System.IAsyncResult result) {
            return base.Channel.EndDeleteHolyday(result);
        }
        
        /// <summary>
        /// Matches the BeginOperationDelegate shape. InvokeAsync passes in the object array built
        /// in DeleteHolydayAsync, where index 0 holds the entity. If anything other than an
        /// HrHolyday or null sits there, the cast throws InvalidCastException, so that array and
        /// this index must stay in step.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteHolyday(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.HR.HrHolyday vEntity = ((RENVAREX.Entities.HR.HrHolyday)(inValues[0]));
            return ((svcEmployees)(this)).BeginDeleteHolyday(vEntity, callback, asyncState);
        }
        
        /// <summary>
        /// Matches the EndOperationDelegate shape. The bool is boxed into a one-element array,
        /// which InvokeAsync later exposes as e.Results, so the result sits at index 0. If
        /// EndDeleteHolyday throws, InvokeAsync catches the exception and reports it as e.Error
        /// instead of returning results to the caller.
        /// </summary>
        private object[] OnEndDeleteHolyday(System.IAsyncResult result) {
            bool retVal = ((svcEmployees)(this)).EndDeleteHolyday(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this callback to the synchronization context captured when
        /// DeleteHolydayAsync was called, so a caller on the UI thread gets its handlers on the UI
        /// thread. When no handler is attached, the outcome is dropped, including any error.
        /// </summary>
        private void OnDeleteHolydayCompleted(object state) {
            if ((this.DeleteHolydayCompleted != null)) {
                // InvokeAsync passes its InvokeAsyncCompletedEventArgs as the state object. Its
                // four fields are copied into the typed args in the order results, error,
                // cancelled, user state.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteHolydayCompleted(this, new DeleteHolydayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers cannot tell several DeleteHolyday calls in flight
        /// apart. Use the other overload when that matters.
        /// </summary>
        public void DeleteHolydayAsync(RENVAREX.Entities.HR.HrHolyday vEntity) {
            this.DeleteHolydayAsync(vEntity, null);
        }
        
        /// <summary>
        /// Returns at once and reports only through DeleteHolydayCompleted. userState comes back
        /// unchanged as e.UserState, which lets one handler match replies to requests.
        /// </summary>
        public void DeleteHolydayAsync(RENVAREX.Entities.HR.HrHolyday vEntity, object userState) {
            // The three delegates are built on the first call and kept in fields for every later
            // call. They hold no per-call data, because arguments travel in the object array and
            // userState, so one set serves overlapping calls.
            if ((this.onBeginDeleteHolydayDelegate == null)) {
                this.onBeginDeleteHolydayDelegate = new BeginOperationDelegate(this.OnBeginDeleteHolyday);
            }
            if ((this.onEndDeleteHolydayDelegate == null)) {
                this.onEndDeleteHolydayDelegate = new EndOperationDelegate(this.OnEndDeleteHolyday);
            }
            if ((this.onDeleteHolydayCompletedDelegate == null)) {
                this.onDeleteHolydayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteHolydayCompleted);
            }
            // The order of this array fixes the indexes that OnBeginDeleteHolyday reads: the
            // entity goes in position 0.
            base.InvokeAsync(this.onBeginDeleteHolydayDelegate, new object[] {
                        vEntity}, this.onEndDeleteHolydayDelegate, this.onDeleteHolydayCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts a lookup of one vacation week by its decimal id. The matching End returns the
        /// HrVacationWeek entity the service sends back.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginFindVacationWeek(decimal vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindVacationWeek(vId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrVacationWeek svcEmployees.EndFindVacationWeek(System.IAsyncResult result) {
            return base.Channel.EndFindVacationWeek(result);
        }
        
        /// <summary>
        /// inValues[0] holds a boxed decimal. Unboxing with (decimal) needs exactly a boxed
        /// decimal, so an int 5 boxed as object would throw InvalidCastException even though 5
        /// converts to decimal. The decimal parameter of FindVacationWeekAsync ensures the array
        /// always carries the right box.
        /// </summary>
        private System.IAsyncResult OnBeginFindVacationWeek(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vId = ((decimal)(inValues[0]));
            return ((svcEmployees)(this)).BeginFindVacationWeek(vId, callback, asyncState);
        }
        
        /// <summary>
        /// The HrVacationWeek goes into index 0 of the results array. A null entity from the
        /// service stays null there.
        /// </summary>
        private object[] OnEndFindVacationWeek(System.IAsyncResult result) {
            RENVAREX.Entities.HR.HrVacationWeek retVal = ((svcEmployees)(this)).EndFindVacationWeek(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same dispatch as OnDeleteHolydayCompleted, building FindVacationWeekCompletedEventArgs
        /// from the posted state. It does nothing when no handler is attached.
        /// </summary>
        private void OnFindVacationWeekCompleted(object state) {
            if ((this.FindVacationWeekCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FindVacationWeekCompleted(this, new FindVacationWeekCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FindVacationWeekAsync(decimal vId) {
            this.FindVacationWeekAsync(vId, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching and InvokeAsync hand-off as DeleteHolydayAsync, with the id
        /// boxed as the single array element.
        /// </summary>
        public void FindVacationWeekAsync(decimal vId, object userState) {
            if ((this.onBeginFindVacationWeekDelegate == null)) {
                this.onBeginFindVacationWeekDelegate = new BeginOperationDelegate(this.OnBeginFindVacationWeek);
            }
            if ((this.onEndFindVacationWeekDelegate == null)) {
                this.onEndFindVacationWeekDelegate = new EndOperationDelegate(this.OnEndFindVacationWeek);
            }
            if ((this.onFindVacationWeekCompletedDelegate == null)) {
                this.onFindVacationWeekCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindVacationWeekCompleted);
            }
            base.InvokeAsync(this.onBeginFindVacationWeekDelegate, new object[] {
                        vId}, this.onEndFindVacationWeekDelegate, this.onFindVacationWeekCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends one vacation week entity to be saved. The End returns a nullable decimal, so the
        /// service can answer with no value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginSaveVacationWeek(RENVAREX.Entities.HR.HrVacationWeek vVacationWeek, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveVacationWeek(vVacationWeek, callback, asyncState);
        }
        
        /// <summary>
        /// Returns Nullable&lt;decimal&gt;, so callers must handle the case where the reply has no
        /// value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcEmployees.EndSaveVacationWeek(System.IAsyncResult result) {
            return base.Channel.EndSaveVacationWeek(result);
        }
        
        /// <summary>
        /// Reads the entity from position 0, matching the one-element array built in
        /// SaveVacationWeekAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveVacationWeek(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.HR.HrVacationWeek vVacationWeek = ((RENVAREX.Entities.HR.HrVacationWeek)(inValues[0]));
            return ((svcEmployees)(this)).BeginSaveVacationWeek(vVacationWeek, callback, asyncState);
        }
        
        /// <summary>
        /// Boxing a Nullable&lt;decimal&gt; that has no value yields a null reference, so
        /// Results[0] is then null rather than a boxed empty nullable. A value such as 12 boxes as
        /// a plain decimal 12, not as a nullable.
        /// </summary>
        private object[] OnEndSaveVacationWeek(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcEmployees)(this)).EndSaveVacationWeek(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds SaveVacationWeekCompletedEventArgs from the four fields of the posted state. It
        /// does nothing when no handler is attached.
        /// </summary>
        private void OnSaveVacationWeekCompleted(object state) {
            if ((this.SaveVacationWeekCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveVacationWeekCompleted(this, new SaveVacationWeekCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveVacationWeekAsync(RENVAREX.Entities.HR.HrVacationWeek vVacationWeek) {
            this.SaveVacationWeekAsync(vVacationWeek, null);
        }
        
        /// <summary>
        /// Same three cached delegates and InvokeAsync call as the other XAsync methods, with the
        /// vacation week as the only argument.
        /// </summary>
        public void SaveVacationWeekAsync(RENVAREX.Entities.HR.HrVacationWeek vVacationWeek, object userState) {
            if ((this.onBeginSaveVacationWeekDelegate == null)) {
                this.onBeginSaveVacationWeekDelegate = new BeginOperationDelegate(this.OnBeginSaveVacationWeek);
            }
            if ((this.onEndSaveVacationWeekDelegate == null)) {
                this.onEndSaveVacationWeekDelegate = new EndOperationDelegate(this.OnEndSaveVacationWeek);
            }
            if ((this.onSaveVacationWeekCompletedDelegate == null)) {
                this.onSaveVacationWeekCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveVacationWeekCompleted);
            }
            base.InvokeAsync(this.onBeginSaveVacationWeekDelegate, new object[] {
                        vVacationWeek}, this.onEndSaveVacationWeekDelegate, this.onSaveVacationWeekCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no arguments besides callback and state. The End returns an ObservableCollection
        /// of HrVacationWeek exactly as the channel deserialized it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginListVacationWeek(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListVacationWeek(callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacationWeek> svcEmployees.EndListVacationWeek(System.IAsyncResult result) {
            return base.Channel.EndListVacationWeek(result);
        }
        
        /// <summary>
        /// inValues is ignored, which is why ListVacationWeekAsync can pass null for it. Adding a
        /// parameter to this operation would need both a real array in that call and an indexed
        /// read here.
        /// </summary>
        private System.IAsyncResult OnBeginListVacationWeek(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEmployees)(this)).BeginListVacationWeek(callback, asyncState);
        }
        
        /// <summary>
        /// The whole collection becomes the single element at index 0 of the results.
        /// </summary>
        private object[] OnEndListVacationWeek(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacationWeek> retVal = ((svcEmployees)(this)).EndListVacationWeek(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListVacationWeekCompleted with typed args built from the posted state. It does
        /// nothing when no handler is attached.
        /// </summary>
        private void OnListVacationWeekCompleted(object state) {
            if ((this.ListVacationWeekCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListVacationWeekCompleted(this, new ListVacationWeekCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListVacationWeekAsync() {
            this.ListVacationWeekAsync(null);
        }
        
        /// <summary>
        /// The userState overload. It has no data arguments, so only userState distinguishes
        /// concurrent list requests.
        /// </summary>
        public void ListVacationWeekAsync(object userState) {
            if ((this.onBeginListVacationWeekDelegate == null)) {
                this.onBeginListVacationWeekDelegate = new BeginOperationDelegate(this.OnBeginListVacationWeek);
            }
            if ((this.onEndListVacationWeekDelegate == null)) {
                this.onEndListVacationWeekDelegate = new EndOperationDelegate(this.OnEndListVacationWeek);
            }
            if ((this.onListVacationWeekCompletedDelegate == null)) {
                this.onListVacationWeekCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListVacationWeekCompleted);
            }
            // null stands in for the argument array because OnBeginListVacationWeek reads no
            // element from it.
            base.InvokeAsync(this.onBeginListVacationWeekDelegate, null, this.onEndListVacationWeekDelegate, this.onListVacationWeekCompletedDelegate, userState);
        }

        /// <summary>
        /// Same pattern as FindVacationWeek, but returns an HrWorkingDays entity for the given
        /// decimal id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginFindWorkDay(decimal vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindWorkDay(vId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrWorkingDays svcEmployees.EndFindWorkDay(System.IAsyncResult result) {
            return base.Channel.EndFindWorkDay(result);
        }
        
        /// <summary>
        /// Unboxes position 0 as a decimal, with the same exact-type rule as
        /// OnBeginFindVacationWeek.
        /// </summary>
        private System.IAsyncResult OnBeginFindWorkDay(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vId = ((decimal)(inValues[0]));
            return ((svcEmployees)(this)).BeginFindWorkDay(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the HrWorkingDays result as the single element of the results array.
        /// </summary>
        private object[] OnEndFindWorkDay(System.IAsyncResult result) {
            RENVAREX.Entities.HR.HrWorkingDays retVal = ((svcEmployees)(this)).EndFindWorkDay(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFindWorkDayCompleted(object state) {
            if ((this.FindWorkDayCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FindWorkDayCompleted(this, new FindWorkDayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FindWorkDayAsync(decimal vId) {
            this.FindWorkDayAsync(vId, null);
        }
        
        /// <summary>
        /// Caches the FindWorkDay delegates on first use and starts the call with the id as the
        /// only array element.
        /// </summary>
        public void FindWorkDayAsync(decimal vId, object userState) {
            if ((this.onBeginFindWorkDayDelegate == null)) {
                this.onBeginFindWorkDayDelegate = new BeginOperationDelegate(this.OnBeginFindWorkDay);
            }
            if ((this.onEndFindWorkDayDelegate == null)) {
                this.onEndFindWorkDayDelegate = new EndOperationDelegate(this.OnEndFindWorkDay);
            }
            if ((this.onFindWorkDayCompletedDelegate == null)) {
                this.onFindWorkDayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindWorkDayCompleted);
            }
            base.InvokeAsync(this.onBeginFindWorkDayDelegate, new object[] {
                        vId}, this.onEndFindWorkDayDelegate, this.onFindWorkDayCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends two HrWorkingDays_O collections in one request, the working days to save and the
        /// ones to delete. The service replies with a string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginSaveListWorkingDay(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> ListWorkingDay, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> ListWorkingDayDeleted, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveListWorkingDay(ListWorkingDay, ListWorkingDayDeleted, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcEmployees.EndSaveListWorkingDay(System.IAsyncResult result) {
            return base.Channel.EndSaveListWorkingDay(result);
        }
        
        /// <summary>
        /// Reads the collections by position: index 0 is the saved list and index 1 the deleted
        /// list. Both have the same element type, so swapping them in the array would throw no cast
        /// error and would send each list in the other's place.
        /// </summary>
        private System.IAsyncResult OnBeginSaveListWorkingDay(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> ListWorkingDay = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> ListWorkingDayDeleted = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O>)(inValues[1]));
            return ((svcEmployees)(this)).BeginSaveListWorkingDay(ListWorkingDay, ListWorkingDayDeleted, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply becomes index 0 of the results. A null string from the service stays
        /// null.
        /// </summary>
        private object[] OnEndSaveListWorkingDay(System.IAsyncResult result) {
            string retVal = ((svcEmployees)(this)).EndSaveListWorkingDay(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveListWorkingDayCompleted from the posted state. It does nothing when no
        /// handler is attached.
        /// </summary>
        private void OnSaveListWorkingDayCompleted(object state) {
            if ((this.SaveListWorkingDayCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveListWorkingDayCompleted(this, new SaveListWorkingDayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveListWorkingDayAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> ListWorkingDay, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> ListWorkingDayDeleted) {
            this.SaveListWorkingDayAsync(ListWorkingDay, ListWorkingDayDeleted, null);
        }
        
        /// <summary>
        /// Caches the three SaveListWorkingDay delegates on first use, then packs both collections
        /// for InvokeAsync.
        /// </summary>
        public void SaveListWorkingDayAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> ListWorkingDay, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> ListWorkingDayDeleted, object userState) {
            if ((this.onBeginSaveListWorkingDayDelegate == null)) {
                this.onBeginSaveListWorkingDayDelegate = new BeginOperationDelegate(this.OnBeginSaveListWorkingDay);
            }
            if ((this.onEndSaveListWorkingDayDelegate == null)) {
                this.onEndSaveListWorkingDayDelegate = new EndOperationDelegate(this.OnEndSaveListWorkingDay);
            }
            if ((this.onSaveListWorkingDayCompletedDelegate == null)) {
                this.onSaveListWorkingDayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveListWorkingDayCompleted);
            }
            // The array order here (saved list, then deleted list) must match the indexes read in
            // OnBeginSaveListWorkingDay.
            base.InvokeAsync(this.onBeginSaveListWorkingDayDelegate, new object[] {
                        ListWorkingDay,
                        ListWorkingDayDeleted}, this.onEndSaveListWorkingDayDelegate, this.onSaveListWorkingDayCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a single HrWorkingDays_O collection and gets a string back. The chain of adapters
        /// matches SaveListWorkingDay but with one argument.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginSaveListWorkingDayFromExcel(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> vListWorkingDay, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveListWorkingDayFromExcel(vListWorkingDay, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcEmployees.EndSaveListWorkingDayFromExcel(System.IAsyncResult result) {
            return base.Channel.EndSaveListWorkingDayFromExcel(result);
        }
        
        /// <summary>
        /// Position 0 is the only argument read, matching the one-element array in
        /// SaveListWorkingDayFromExcelAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveListWorkingDayFromExcel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> vListWorkingDay = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O>)(inValues[0]));
            return ((svcEmployees)(this)).BeginSaveListWorkingDayFromExcel(vListWorkingDay, callback, asyncState);
        }
        
        private object[] OnEndSaveListWorkingDayFromExcel(System.IAsyncResult result) {
            string retVal = ((svcEmployees)(this)).EndSaveListWorkingDayFromExcel(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveListWorkingDayFromExcelCompleted from the posted state. It does nothing when
        /// no handler is attached.
        /// </summary>
        private void OnSaveListWorkingDayFromExcelCompleted(object state) {
            if ((this.SaveListWorkingDayFromExcelCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveListWorkingDayFromExcelCompleted(this, new SaveListWorkingDayFromExcelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveListWorkingDayFromExcelAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> vListWorkingDay) {
            this.SaveListWorkingDayFromExcelAsync(vListWorkingDay, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup and InvokeAsync call as the other operations, with the
        /// collection as the only array element.
        /// </summary>
        public void SaveListWorkingDayFromExcelAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> vListWorkingDay, object userState) {
            if ((this.onBeginSaveListWorkingDayFromExcelDelegate == null)) {
                this.onBeginSaveListWorkingDayFromExcelDelegate = new BeginOperationDelegate(this.OnBeginSaveListWorkingDayFromExcel);
            }
            if ((this.onEndSaveListWorkingDayFromExcelDelegate == null)) {
                this.onEndSaveListWorkingDayFromExcelDelegate = new EndOperationDelegate(this.OnEndSaveListWorkingDayFromExcel);
            }
            if ((this.onSaveListWorkingDayFromExcelCompletedDelegate == null)) {
                this.onSaveListWorkingDayFromExcelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveListWorkingDayFromExcelCompleted);
            }
            base.InvokeAsync(this.onBeginSaveListWorkingDayFromExcelDelegate, new object[] {
                        vListWorkingDay}, this.onEndSaveListWorkingDayFromExcelDelegate, this.onSaveListWorkingDayFromExcelCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Like SaveListWorkingDay, plus two date arguments passed as plain strings. Nothing on the
        /// client parses or checks them before they reach the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginSaveListWorkingDayWOT(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> ListWorkingDay, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> ListWorkingDayDeleted, string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveListWorkingDayWOT(ListWorkingDay, ListWorkingDayDeleted, vDateFrom, vDateTo, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcEmployees.EndSaveListWorkingDayWOT(System.IAsyncResult result) {
            return base.Channel.EndSaveListWorkingDayWOT(result);
        }
        
        /// <summary>
        /// Reads four positions: 0 and 1 are the saved and deleted collections, 2 is vDateFrom and
        /// 3 is vDateTo. A cast to string succeeds on null, so null dates pass through. Because
        /// positions 2 and 3 are both strings, a wrong order in the array built by
        /// SaveListWorkingDayWOTAsync would send the dates reversed with no cast error.
        /// </summary>
        private System.IAsyncResult OnBeginSaveListWorkingDayWOT(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> ListWorkingDay = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> ListWorkingDayDeleted = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O>)(inValues[1]));
            string vDateFrom = ((string)(inValues[2]));
            string vDateTo = ((string)(inValues[3]));
            return ((svcEmployees)(this)).BeginSaveListWorkingDayWOT(ListWorkingDay, ListWorkingDayDeleted, vDateFrom, vDateTo, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply becomes the single element at index 0 of the results array.
        /// </summary>
        private object[] OnEndSaveListWorkingDayWOT(System.IAsyncResult result) {
            string retVal = ((svcEmployees)(this)).EndSaveListWorkingDayWOT(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveListWorkingDayWOTCompleted from the posted state. It does nothing when no
        /// handler is attached.
        /// </summary>
        private void OnSaveListWorkingDayWOTCompleted(object state) {
            if ((this.SaveListWorkingDayWOTCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveListWorkingDayWOTCompleted(this, new SaveListWorkingDayWOTCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveListWorkingDayWOTAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> ListWorkingDay, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> ListWorkingDayDeleted, string vDateFrom, string vDateTo) {
            this.SaveListWorkingDayWOTAsync(ListWorkingDay, ListWorkingDayDeleted, vDateFrom, vDateTo, null);
        }
        
        /// <summary>
        /// Caches the three SaveListWorkingDayWOT delegates on first use, then packs the four
        /// arguments in the order OnBeginSaveListWorkingDayWOT expects.
        /// </summary>
        public void SaveListWorkingDayWOTAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> ListWorkingDay, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> ListWorkingDayDeleted, string vDateFrom, string vDateTo, object userState) {
            if ((this.onBeginSaveListWorkingDayWOTDelegate == null)) {
                this.onBeginSaveListWorkingDayWOTDelegate = new BeginOperationDelegate(this.OnBeginSaveListWorkingDayWOT);
            }
            if ((this.onEndSaveListWorkingDayWOTDelegate == null)) {
                this.onEndSaveListWorkingDayWOTDelegate = new EndOperationDelegate(this.OnEndSaveListWorkingDayWOT);
            }
            if ((this.onSaveListWorkingDayWOTCompletedDelegate == null)) {
                this.onSaveListWorkingDayWOTCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveListWorkingDayWOTCompleted);
            }
            // Order matters here: collections at 0 and 1, then vDateFrom at 2 and vDateTo at 3.
            base.InvokeAsync(this.onBeginSaveListWorkingDayWOTDelegate, new object[] {
                        ListWorkingDay,
                        ListWorkingDayDeleted,
                        vDateFrom,
                        vDateTo}, this.onEndSaveListWorkingDayWOTDelegate, this.onSaveListWorkingDayWOTCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends one HrWorkingDays_O collection under the name vListWorkFromExcel and returns a
        /// string. The argument and result shapes match SaveListWorkingDayFromExcel, but the call
        /// goes to a separate channel operation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginSaveListWorkFromExcel(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> vListWorkFromExcel, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveListWorkFromExcel(vListWorkFromExcel, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcEmployees.EndSaveListWorkFromExcel(System.IAsyncResult result) {
            return base.Channel.EndSaveListWorkFromExcel(result);
        }
        
        /// <summary>
        /// Reads position 0, which SaveListWorkFromExcelAsync fills with its single collection
        /// argument.
        /// </summary>
        private System.IAsyncResult OnBeginSaveListWorkFromExcel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> vListWorkFromExcel = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O>)(inValues[0]));
            return ((svcEmployees)(this)).BeginSaveListWorkFromExcel(vListWorkFromExcel, callback, asyncState);
        }
        
        private object[] OnEndSaveListWorkFromExcel(System.IAsyncResult result) {
            string retVal = ((svcEmployees)(this)).EndSaveListWorkFromExcel(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveListWorkFromExcelCompleted from the posted state. It does nothing when no
        /// handler is attached.
        /// </summary>
        private void OnSaveListWorkFromExcelCompleted(object state) {
            if ((this.SaveListWorkFromExcelCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveListWorkFromExcelCompleted(this, new SaveListWorkFromExcelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveListWorkFromExcelAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> vListWorkFromExcel) {
            this.SaveListWorkFromExcelAsync(vListWorkFromExcel, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching and InvokeAsync hand-off as the other XAsync methods.
        /// </summary>
        public void SaveListWorkFromExcelAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> vListWorkFromExcel, object userState) {
            if ((this.onBeginSaveListWorkFromExcelDelegate == null)) {
                this.onBeginSaveListWorkFromExcelDelegate = new BeginOperationDelegate(this.OnBeginSaveListWorkFromExcel);
            }
            if ((this.onEndSaveListWorkFromExcelDelegate == null)) {
                this.onEndSaveListWorkFromExcelDelegate = new EndOperationDelegate(this.OnEndSaveListWorkFromExcel);
            }
            if ((this.onSaveListWorkFromExcelCompletedDelegate == null)) {
                this.onSaveListWorkFromExcelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveListWorkFromExcelCompleted);
            }
            base.InvokeAsync(this.onBeginSaveListWorkFromExcelDelegate, new object[] {
                        vListWorkFromExcel}, this.onEndSaveListWorkFromExcelDelegate, this.onSaveListWorkFromExcelCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes two date strings straight to the channel. Callers of this pair supply their own
        /// AsyncCallback and state, and get no completion event.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginCheckSaveOTFromTimeAtten(string vFromDate, string vToDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckSaveOTFromTimeAtten(vFromDate, vToDate, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult from BeginCheckSaveOTFromTimeAtten. It returns the
        /// service's string, or raises the service's exception at this point.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcEmployees.EndCheckSaveOTFromTimeAtten(System.IAsyncResult result) {
            return base.Channel.EndCheckSaveOTFromTimeAtten(result);
        }
    }
}

/*
 * Sends employee, shift, vacation-class, vacation-balance, working-day, history-table and
 * report-note requests to the remote svcEmployees service without blocking the caller. Each
 * operation has three layers. A public XxxAsync method lazily creates three delegates, packs its
 * arguments into an object array in a fixed order, and passes them to ClientBase.InvokeAsync.
 * InvokeAsync calls OnBeginXxx, which unpacks the array by index and calls the explicit
 * svcEmployees.BeginXxx, which forwards to the channel. When the call finishes, OnEndXxx calls
 * EndXxx and wraps its single return value in a one-element array, and InvokeAsync posts the
 * completion back through the caller's synchronization context, where OnXxxCompleted raises
 * XxxCompleted if a handler is attached.
 */
namespace RENVAREX.Silverlight.HrEmployeesService {
    public partial class svcEmployeesClient : System.ServiceModel.ClientBase<svcEmployees>, svcEmployees {
        
        /// <summary>
        /// Returns at once, and the outcome arrives only through the callback cached in
        /// onTransEmpShiftCompletedDelegate. userState is carried through untouched and comes back
        /// as UserState, so a caller can match overlapping calls to their results.
        /// </summary>
        public void TransEmpShiftAsync(string vStartFrom, string vEndDate, decimal vShiftId1, decimal vShiftId2, decimal vShiftId3, decimal vShiftId4, object userState) {
            // Each of the three delegates is created on the first call and kept in an instance
            // field, so later calls reuse the same delegate objects instead of allocating new
            // ones.
            if ((this.onBeginTransEmpShiftDelegate == null)) {
                this.onBeginTransEmpShiftDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginTransEmpShift);
            }
            if ((this.onEndTransEmpShiftDelegate == null)) {
                this.onEndTransEmpShiftDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndTransEmpShift);
            }
            if ((this.onTransEmpShiftCompletedDelegate == null)) {
                this.onTransEmpShiftCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTransEmpShiftCompleted);
            }
            // InvokeAsync hands this array unchanged to the begin delegate as inValues, so the
            // positions (start, end, then shift ids 1 to 4) are the only link between these
            // parameters and the values sent. The decimals are boxed here and must be unboxed as
            // decimal.
            base.InvokeAsync(this.onBeginTransEmpShiftDelegate, new object[] {
                        vStartFrom,
                        vEndDate,
                        vShiftId1,
                        vShiftId2,
                        vShiftId3,
                        vShiftId4}, this.onEndTransEmpShiftDelegate, this.onTransEmpShiftCompletedDelegate, userState);
        }
        /// <summary>
        /// This is an explicit interface implementation, so it can only be reached through an
        /// svcEmployees reference, and the editor attribute hides it from normal completion lists.
        /// The three strings go to the channel with no checking, so null or oddly formatted dates
        /// reach the service exactly as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginListWorkingDayHis(string vDateFrom, string vDateTo, string vEmpNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListWorkingDayHis(vDateFrom, vDateTo, vEmpNum, callback, asyncState);
        }
        
        /// <summary>
        /// This must receive the IAsyncResult produced by the matching Begin call. A service fault
        /// surfaces as an exception here, and InvokeAsync catches it and reports it through Error
        /// instead of letting it escape.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> svcEmployees.EndListWorkingDayHis(System.IAsyncResult result) {
            return base.Channel.EndListWorkingDayHis(result);
        }
        
        /// <summary>
        /// This is the begin delegate given to InvokeAsync. It reads index 0 as the start date, 1
        /// as the end date and 2 as the employee number, matching the array built in
        /// ListWorkingDayHisAsync. A shorter array throws IndexOutOfRangeException, and a
        /// non-string element throws InvalidCastException, while null elements pass.
        /// </summary>
        private System.IAsyncResult OnBeginListWorkingDayHis(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vDateFrom = ((string)(inValues[0]));
            string vDateTo = ((string)(inValues[1]));
            string vEmpNum = ((string)(inValues[2]));
            // The cast to svcEmployees is required because BeginListWorkingDayHis is implemented
            // explicitly and is not visible on the class type.
            return ((svcEmployees)(this)).BeginListWorkingDayHis(vDateFrom, vDateTo, vEmpNum, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync expects results as object[], so the single collection is wrapped in a
        /// one-element array. That array is what later arrives as Results on the completed event
        /// args.
        /// </summary>
        private object[] OnEndListWorkingDayHis(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> retVal = ((svcEmployees)(this)).EndListWorkingDayHis(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This runs through the SendOrPostCallback posted by InvokeAsync, and state is the
        /// InvokeAsyncCompletedEventArgs built there. If no handler is attached when this runs, the
        /// result or error is dropped without any notice.
        /// </summary>
        private void OnListWorkingDayHisCompleted(object state) {
            if ((this.ListWorkingDayHisCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied as they are. When Error is
                // set, the end delegate threw before returning, so there is no result array to
                // read.
                this.ListWorkingDayHisCompleted(this, new ListWorkingDayHisCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This passes a null userState, so every completion from this form carries the same
        /// UserState and cannot be told apart by it.
        /// </summary>
        public void ListWorkingDayHisAsync(string vDateFrom, string vDateTo, string vEmpNum) {
            this.ListWorkingDayHisAsync(vDateFrom, vDateTo, vEmpNum, null);
        }
        
        /// <summary>
        /// This queues the working-day history query and returns immediately. Several calls may be
        /// in flight at once, and each completion raises ListWorkingDayHisCompleted separately.
        /// </summary>
        public void ListWorkingDayHisAsync(string vDateFrom, string vDateTo, string vEmpNum, object userState) {
            // The delegates are created once per client instance on first use, and all later calls
            // share them.
            if ((this.onBeginListWorkingDayHisDelegate == null)) {
                this.onBeginListWorkingDayHisDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginListWorkingDayHis);
            }
            if ((this.onEndListWorkingDayHisDelegate == null)) {
                this.onEndListWorkingDayHisDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndListWorkingDayHis);
            }
            if ((this.onListWorkingDayHisCompletedDelegate == null)) {
                this.onListWorkingDayHisCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListWorkingDayHisCompleted);
            }
            // The element order here must match the indices read in OnBeginListWorkingDayHis: 0
            // date from, 1 date to, 2 employee number.
            base.InvokeAsync(this.onBeginListWorkingDayHisDelegate, new object[] {
                        vDateFrom,
                        vDateTo,
                        vEmpNum}, this.onEndListWorkingDayHisDelegate, this.onListWorkingDayHisCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the date range and vacation type id to the channel unchanged. The outcome of
        /// the save comes back as a string from EndSaveVacAll.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginSaveVacAll(string vFromDate, string vToDate, decimal vacTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveVacAll(vFromDate, vToDate, vacTypeId, callback, asyncState);
        }
        
        /// <summary>
        /// A fault raised by the service is rethrown here and captured by InvokeAsync into Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcEmployees.EndSaveVacAll(System.IAsyncResult result) {
            return base.Channel.EndSaveVacAll(result);
        }
        
        /// <summary>
        /// Indices 0 and 1 are the two dates, and index 2 is unboxed as decimal. That unboxing
        /// succeeds only because SaveVacAllAsync's parameter is typed decimal, so the array always
        /// holds a boxed decimal there.
        /// </summary>
        private System.IAsyncResult OnBeginSaveVacAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vFromDate = ((string)(inValues[0]));
            string vToDate = ((string)(inValues[1]));
            decimal vacTypeId = ((decimal)(inValues[2]));
            return ((svcEmployees)(this)).BeginSaveVacAll(vFromDate, vToDate, vacTypeId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply into the one-element result array that InvokeAsync expects.
        /// </summary>
        private object[] OnEndSaveVacAll(System.IAsyncResult result) {
            string retVal = ((svcEmployees)(this)).EndSaveVacAll(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds SaveVacAllCompletedEventArgs from the posted state, but only when at least one
        /// handler is attached.
        /// </summary>
        private void OnSaveVacAllCompleted(object state) {
            if ((this.SaveVacAllCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveVacAllCompleted(this, new SaveVacAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SaveVacAllAsync(string vFromDate, string vToDate, decimal vacTypeId) {
            this.SaveVacAllAsync(vFromDate, vToDate, vacTypeId, null);
        }
        
        /// <summary>
        /// Returns before the save happens, so code that depends on the saved data must wait for
        /// SaveVacAllCompleted.
        /// </summary>
        public void SaveVacAllAsync(string vFromDate, string vToDate, decimal vacTypeId, object userState) {
            if ((this.onBeginSaveVacAllDelegate == null)) {
                this.onBeginSaveVacAllDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginSaveVacAll);
            }
            if ((this.onEndSaveVacAllDelegate == null)) {
                this.onEndSaveVacAllDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndSaveVacAll);
            }
            if ((this.onSaveVacAllCompletedDelegate == null)) {
                this.onSaveVacAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveVacAllCompleted);
            }
            // The order here (from date, to date, type id) must stay aligned with the indices in
            // OnBeginSaveVacAll.
            base.InvokeAsync(this.onBeginSaveVacAllDelegate, new object[] {
                        vFromDate,
                        vToDate,
                        vacTypeId}, this.onEndSaveVacAllDelegate, this.onSaveVacAllCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends only the vacation class id, and the matching entity is returned by
        /// EndGetHrVacClassesById.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginGetHrVacClassesById(decimal vVacClassId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHrVacClassesById(vVacClassId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the single HrVacClasses object produced by the service for this request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrVacClasses svcEmployees.EndGetHrVacClassesById(System.IAsyncResult result) {
            return base.Channel.EndGetHrVacClassesById(result);
        }
        
        /// <summary>
        /// Index 0 is unboxed as decimal, which matches the decimal parameter of
        /// GetHrVacClassesByIdAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetHrVacClassesById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vVacClassId = ((decimal)(inValues[0]));
            return ((svcEmployees)(this)).BeginGetHrVacClassesById(vVacClassId, callback, asyncState);
        }
        
        /// <summary>
        /// The entity is placed in a one-element array, so handlers reach it through the event args
        /// built from Results.
        /// </summary>
        private object[] OnEndGetHrVacClassesById(System.IAsyncResult result) {
            RENVAREX.Entities.HR.HrVacClasses retVal = ((svcEmployees)(this)).EndGetHrVacClassesById(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The typed event args are created only when a handler exists, so no work is done for
        /// unobserved calls.
        /// </summary>
        private void OnGetHrVacClassesByIdCompleted(object state) {
            if ((this.GetHrVacClassesByIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetHrVacClassesByIdCompleted(this, new GetHrVacClassesByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetHrVacClassesByIdAsync(decimal vVacClassId) {
            this.GetHrVacClassesByIdAsync(vVacClassId, null);
        }
        
        /// <summary>
        /// Each call starts an independent request, and completions may arrive in any order
        /// relative to the order of the calls.
        /// </summary>
        public void GetHrVacClassesByIdAsync(decimal vVacClassId, object userState) {
            if ((this.onBeginGetHrVacClassesByIdDelegate == null)) {
                this.onBeginGetHrVacClassesByIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetHrVacClassesById);
            }
            if ((this.onEndGetHrVacClassesByIdDelegate == null)) {
                this.onEndGetHrVacClassesByIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetHrVacClassesById);
            }
            if ((this.onGetHrVacClassesByIdCompletedDelegate == null)) {
                this.onGetHrVacClassesByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHrVacClassesByIdCompleted);
            }
            // A single-element array is passed, and OnBeginGetHrVacClassesById reads only index 0.
            base.InvokeAsync(this.onBeginGetHrVacClassesByIdDelegate, new object[] {
                        vVacClassId}, this.onEndGetHrVacClassesByIdDelegate, this.onGetHrVacClassesByIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no service arguments, only the callback and state needed for the asynchronous
        /// pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginGetListHrVacClasses(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListHrVacClasses(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the full collection of vacation classes produced by the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacClasses> svcEmployees.EndGetListHrVacClasses(System.IAsyncResult result) {
            return base.Channel.EndGetListHrVacClasses(result);
        }
        
        /// <summary>
        /// inValues is never read, which is what allows GetListHrVacClassesAsync to pass null for
        /// the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginGetListHrVacClasses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEmployees)(this)).BeginGetListHrVacClasses(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the collection so that it travels through InvokeAsync as the first element of
        /// Results.
        /// </summary>
        private object[] OnEndGetListHrVacClasses(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacClasses> retVal = ((svcEmployees)(this)).EndGetListHrVacClasses(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetListHrVacClassesCompleted on the context captured when the call started, and
        /// does nothing if no handler is attached.
        /// </summary>
        private void OnGetListHrVacClassesCompleted(object state) {
            if ((this.GetListHrVacClassesCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetListHrVacClassesCompleted(this, new GetListHrVacClassesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetListHrVacClassesAsync() {
            this.GetListHrVacClassesAsync(null);
        }
        
        /// <summary>
        /// Starts the list request and returns without waiting for the service.
        /// </summary>
        public void GetListHrVacClassesAsync(object userState) {
            if ((this.onBeginGetListHrVacClassesDelegate == null)) {
                this.onBeginGetListHrVacClassesDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetListHrVacClasses);
            }
            if ((this.onEndGetListHrVacClassesDelegate == null)) {
                this.onEndGetListHrVacClassesDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetListHrVacClasses);
            }
            if ((this.onGetListHrVacClassesCompletedDelegate == null)) {
                this.onGetListHrVacClassesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListHrVacClassesCompleted);
            }
            // null stands in for the argument array because this operation has no inputs, and this
            // works only because OnBeginGetListHrVacClasses ignores inValues.
            base.InvokeAsync(this.onBeginGetListHrVacClassesDelegate, null, this.onEndGetListHrVacClassesDelegate, this.onGetListHrVacClassesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the id of the vacation class to delete, and the service's string reply is returned
        /// by EndDeleteHrVacClassesById.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginDeleteHrVacClassesById(decimal vVacClassId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteHrVacClassesById(vVacClassId, callback, asyncState);
        }
        
        /// <summary>
        /// Faults from the delete are rethrown here and end up in Error on the completed event
        /// args.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcEmployees.EndDeleteHrVacClassesById(System.IAsyncResult result) {
            return base.Channel.EndDeleteHrVacClassesById(result);
        }
        
        /// <summary>
        /// Index 0 is unboxed as decimal, which matches the array built in
        /// DeleteHrVacClassesByIdAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteHrVacClassesById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vVacClassId = ((decimal)(inValues[0]));
            return ((svcEmployees)(this)).BeginDeleteHrVacClassesById(vVacClassId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply into the one-element result array.
        /// </summary>
        private object[] OnEndDeleteHrVacClassesById(System.IAsyncResult result) {
            string retVal = ((svcEmployees)(this)).EndDeleteHrVacClassesById(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Creates DeleteHrVacClassesByIdCompletedEventArgs from the posted state only when a
        /// handler is attached.
        /// </summary>
        private void OnDeleteHrVacClassesByIdCompleted(object state) {
            if ((this.DeleteHrVacClassesByIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteHrVacClassesByIdCompleted(this, new DeleteHrVacClassesByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteHrVacClassesByIdAsync(decimal vVacClassId) {
            this.DeleteHrVacClassesByIdAsync(vVacClassId, null);
        }
        
        /// <summary>
        /// Returns before the delete happens, so a list reloaded right after this call may still
        /// contain the item.
        /// </summary>
        public void DeleteHrVacClassesByIdAsync(decimal vVacClassId, object userState) {
            if ((this.onBeginDeleteHrVacClassesByIdDelegate == null)) {
                this.onBeginDeleteHrVacClassesByIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginDeleteHrVacClassesById);
            }
            if ((this.onEndDeleteHrVacClassesByIdDelegate == null)) {
                this.onEndDeleteHrVacClassesByIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndDeleteHrVacClassesById);
            }
            if ((this.onDeleteHrVacClassesByIdCompletedDelegate == null)) {
                this.onDeleteHrVacClassesByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteHrVacClassesByIdCompleted);
            }
            // The id is boxed into a one-element array that OnBeginDeleteHrVacClassesById unpacks
            // at index 0.
            base.InvokeAsync(this.onBeginDeleteHrVacClassesByIdDelegate, new object[] {
                        vVacClassId}, this.onEndDeleteHrVacClassesByIdDelegate, this.onDeleteHrVacClassesByIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The entity object itself is put into the argument array and serialized when the channel
        /// sends the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginSaveHrVacClasses(RENVAREX.Entities.HR.HrVacClasses vHrVacClasses, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveHrVacClasses(vHrVacClasses, callback, asyncState);
        }
        
        /// <summary>
        /// The service replies with a decimal, which EndSaveHrVacClasses passes back unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal svcEmployees.EndSaveHrVacClasses(System.IAsyncResult result) {
            return base.Channel.EndSaveHrVacClasses(result);
        }
        
        /// <summary>
        /// A null entity passes this cast and is sent as null, while an element of any other type
        /// throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSaveHrVacClasses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.HR.HrVacClasses vHrVacClasses = ((RENVAREX.Entities.HR.HrVacClasses)(inValues[0]));
            return ((svcEmployees)(this)).BeginSaveHrVacClasses(vHrVacClasses, callback, asyncState);
        }
        
        /// <summary>
        /// The decimal is boxed into the result array, so handlers receive it through Results as an
        /// object.
        /// </summary>
        private object[] OnEndSaveHrVacClasses(System.IAsyncResult result) {
            decimal retVal = ((svcEmployees)(this)).EndSaveHrVacClasses(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveHrVacClassesCompleted only when a handler is attached, so the returned
        /// decimal is lost otherwise.
        /// </summary>
        private void OnSaveHrVacClassesCompleted(object state) {
            if ((this.SaveHrVacClassesCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveHrVacClassesCompleted(this, new SaveHrVacClassesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SaveHrVacClassesAsync(RENVAREX.Entities.HR.HrVacClasses vHrVacClasses) {
            this.SaveHrVacClassesAsync(vHrVacClasses, null);
        }
        
        /// <summary>
        /// The entity is referenced, not copied, by the argument array, so changes made to it
        /// before the channel serializes it may be sent.
        /// </summary>
        public void SaveHrVacClassesAsync(RENVAREX.Entities.HR.HrVacClasses vHrVacClasses, object userState) {
            if ((this.onBeginSaveHrVacClassesDelegate == null)) {
                this.onBeginSaveHrVacClassesDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginSaveHrVacClasses);
            }
            if ((this.onEndSaveHrVacClassesDelegate == null)) {
                this.onEndSaveHrVacClassesDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndSaveHrVacClasses);
            }
            if ((this.onSaveHrVacClassesCompletedDelegate == null)) {
                this.onSaveHrVacClassesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveHrVacClassesCompleted);
            }
            // The single element at index 0 must be the HrVacClasses entity, or null.
            base.InvokeAsync(this.onBeginSaveHrVacClassesDelegate, new object[] {
                        vHrVacClasses}, this.onEndSaveHrVacClassesDelegate, this.onSaveHrVacClassesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards an int year and a bool flag directly to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginGetListHrVacBalance(int vYear, bool chkZeroMinusBalance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListHrVacBalance(vYear, chkZeroMinusBalance, callback, asyncState);
        }
        
        /// <summary>
        /// Each row comes back as a string-to-string dictionary rather than a typed entity, so
        /// callers read values by key.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> svcEmployees.EndGetListHrVacBalance(System.IAsyncResult result) {
            return base.Channel.EndGetListHrVacBalance(result);
        }
        
        /// <summary>
        /// Index 0 is unboxed as int and index 1 as bool. These match GetListHrVacBalanceAsync's
        /// parameter types, so the unboxing cannot fail for arrays built there.
        /// </summary>
        private System.IAsyncResult OnBeginGetListHrVacBalance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vYear = ((int)(inValues[0]));
            bool chkZeroMinusBalance = ((bool)(inValues[1]));
            return ((svcEmployees)(this)).BeginGetListHrVacBalance(vYear, chkZeroMinusBalance, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the collection of dictionaries into the one-element result array.
        /// </summary>
        private object[] OnEndGetListHrVacBalance(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> retVal = ((svcEmployees)(this)).EndGetListHrVacBalance(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds GetListHrVacBalanceCompletedEventArgs only when a handler is attached.
        /// </summary>
        private void OnGetListHrVacBalanceCompleted(object state) {
            if ((this.GetListHrVacBalanceCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetListHrVacBalanceCompleted(this, new GetListHrVacBalanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetListHrVacBalanceAsync(int vYear, bool chkZeroMinusBalance) {
            this.GetListHrVacBalanceAsync(vYear, chkZeroMinusBalance, null);
        }
        
        /// <summary>
        /// Starts the balance query for the given year and flag, and returns immediately.
        /// </summary>
        public void GetListHrVacBalanceAsync(int vYear, bool chkZeroMinusBalance, object userState) {
            if ((this.onBeginGetListHrVacBalanceDelegate == null)) {
                this.onBeginGetListHrVacBalanceDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetListHrVacBalance);
            }
            if ((this.onEndGetListHrVacBalanceDelegate == null)) {
                this.onEndGetListHrVacBalanceDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetListHrVacBalance);
            }
            if ((this.onGetListHrVacBalanceCompletedDelegate == null)) {
                this.onGetListHrVacBalanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListHrVacBalanceCompleted);
            }
            // The order must stay year first, then the flag, to match the indices read in
            // OnBeginGetListHrVacBalance.
            base.InvokeAsync(this.onBeginGetListHrVacBalanceDelegate, new object[] {
                        vYear,
                        chkZeroMinusBalance}, this.onEndGetListHrVacBalanceDelegate, this.onGetListHrVacBalanceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no service arguments and returns the service's string reply through
        /// EndTrans_Employees_History.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginTrans_Employees_History(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTrans_Employees_History(callback, asyncState);
        }
        
        /// <summary>
        /// Service faults are rethrown here and reported through Error on the completed event args.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcEmployees.EndTrans_Employees_History(System.IAsyncResult result) {
            return base.Channel.EndTrans_Employees_History(result);
        }
        
        /// <summary>
        /// inValues is not read, so the null array passed by Trans_Employees_HistoryAsync is
        /// accepted.
        /// </summary>
        private System.IAsyncResult OnBeginTrans_Employees_History(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEmployees)(this)).BeginTrans_Employees_History(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply for InvokeAsync.
        /// </summary>
        private object[] OnEndTrans_Employees_History(System.IAsyncResult result) {
            string retVal = ((svcEmployees)(this)).EndTrans_Employees_History(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises Trans_Employees_HistoryCompleted only when a handler is attached.
        /// </summary>
        private void OnTrans_Employees_HistoryCompleted(object state) {
            if ((this.Trans_Employees_HistoryCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.Trans_Employees_HistoryCompleted(this, new Trans_Employees_HistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void Trans_Employees_HistoryAsync() {
            this.Trans_Employees_HistoryAsync(null);
        }
        
        /// <summary>
        /// Returns before the service has done its work, so completion is visible only through
        /// Trans_Employees_HistoryCompleted.
        /// </summary>
        public void Trans_Employees_HistoryAsync(object userState) {
            if ((this.onBeginTrans_Employees_HistoryDelegate == null)) {
                this.onBeginTrans_Employees_HistoryDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginTrans_Employees_History);
            }
            if ((this.onEndTrans_Employees_HistoryDelegate == null)) {
                this.onEndTrans_Employees_HistoryDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndTrans_Employees_History);
            }
            if ((this.onTrans_Employees_HistoryCompletedDelegate == null)) {
                this.onTrans_Employees_HistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTrans_Employees_HistoryCompleted);
            }
            // null is passed as the argument array because the operation has no inputs, and the
            // begin delegate never reads it.
            base.InvokeAsync(this.onBeginTrans_Employees_HistoryDelegate, null, this.onEndTrans_Employees_HistoryDelegate, this.onTrans_Employees_HistoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The two date strings and the table name are forwarded to the channel exactly as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginGetHistoryByDateTable(string vDateFrom, string vDateTo, string vTableName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHistoryByDateTable(vDateFrom, vDateTo, vTableName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a collection of HHistory records produced by the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.HHistory> svcEmployees.EndGetHistoryByDateTable(System.IAsyncResult result) {
            return base.Channel.EndGetHistoryByDateTable(result);
        }
        
        /// <summary>
        /// Reads index 0 as the start date, 1 as the end date and 2 as the table name, matching
        /// GetHistoryByDateTableAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetHistoryByDateTable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vDateFrom = ((string)(inValues[0]));
            string vDateTo = ((string)(inValues[1]));
            string vTableName = ((string)(inValues[2]));
            return ((svcEmployees)(this)).BeginGetHistoryByDateTable(vDateFrom, vDateTo, vTableName, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the history collection into the one-element result array.
        /// </summary>
        private object[] OnEndGetHistoryByDateTable(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.HHistory> retVal = ((svcEmployees)(this)).EndGetHistoryByDateTable(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds GetHistoryByDateTableCompletedEventArgs only when a handler is attached.
        /// </summary>
        private void OnGetHistoryByDateTableCompleted(object state) {
            if ((this.GetHistoryByDateTableCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetHistoryByDateTableCompleted(this, new GetHistoryByDateTableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetHistoryByDateTableAsync(string vDateFrom, string vDateTo, string vTableName) {
            this.GetHistoryByDateTableAsync(vDateFrom, vDateTo, vTableName, null);
        }
        
        /// <summary>
        /// Several history queries can be in flight at once, and userState is the only field that
        /// tells their completions apart.
        /// </summary>
        public void GetHistoryByDateTableAsync(string vDateFrom, string vDateTo, string vTableName, object userState) {
            if ((this.onBeginGetHistoryByDateTableDelegate == null)) {
                this.onBeginGetHistoryByDateTableDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetHistoryByDateTable);
            }
            if ((this.onEndGetHistoryByDateTableDelegate == null)) {
                this.onEndGetHistoryByDateTableDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetHistoryByDateTable);
            }
            if ((this.onGetHistoryByDateTableCompletedDelegate == null)) {
                this.onGetHistoryByDateTableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHistoryByDateTableCompleted);
            }
            // The order (from date, to date, table name) must stay aligned with
            // OnBeginGetHistoryByDateTable.
            base.InvokeAsync(this.onBeginGetHistoryByDateTableDelegate, new object[] {
                        vDateFrom,
                        vDateTo,
                        vTableName}, this.onEndGetHistoryByDateTableDelegate, this.onGetHistoryByDateTableCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the int year and month to the channel with no range check, so a month such as
        /// 13 reaches the service unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginListHrRepNotes(int vYear, int vMonth, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListHrRepNotes(vYear, vMonth, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a collection of HrRepNotes_O records for the requested period.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrRepNotes_O> svcEmployees.EndListHrRepNotes(System.IAsyncResult result) {
            return base.Channel.EndListHrRepNotes(result);
        }
        
        /// <summary>
        /// Index 0 is unboxed as the year and index 1 as the month, both as int.
        /// </summary>
        private System.IAsyncResult OnBeginListHrRepNotes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vYear = ((int)(inValues[0]));
            int vMonth = ((int)(inValues[1]));
            return ((svcEmployees)(this)).BeginListHrRepNotes(vYear, vMonth, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the notes collection into the one-element result array.
        /// </summary>
        private object[] OnEndListHrRepNotes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrRepNotes_O> retVal = ((svcEmployees)(this)).EndListHrRepNotes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListHrRepNotesCompleted only when a handler is attached.
        /// </summary>
        private void OnListHrRepNotesCompleted(object state) {
            if ((this.ListHrRepNotesCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListHrRepNotesCompleted(this, new ListHrRepNotesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the overload that takes a userState, passing null.
        /// </summary>
        public void ListHrRepNotesAsync(int vYear, int vMonth) {
            this.ListHrRepNotesAsync(vYear, vMonth, null);
        }
    }
}

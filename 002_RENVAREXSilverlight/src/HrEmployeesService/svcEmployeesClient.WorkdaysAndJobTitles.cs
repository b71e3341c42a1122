/*
 * Adapts a set of asynchronous HR service operations covering working days, employee types, report
 * columns, employee info and job titles to the event-based pattern that Silverlight callers use.
 * Each operation follows the same chain: a public XAsync method packs its arguments into an object
 * array and hands three cached delegates to ClientBase.InvokeAsync. The OnBeginX delegate unpacks
 * the array and calls the explicit interface Begin method, which forwards to the channel. OnEndX
 * wraps the End result in a one-element array, and OnXCompleted turns the completion state into a
 * typed event. The only state shared between calls is the per-operation delegate fields, built
 * lazily on first use.
 */
namespace RENVAREX.Silverlight.HrEmployeesService
{
    public partial class svcEmployeesClient : System.ServiceModel.ClientBase <RENVAREX.Silverlight.HrEmployeesService.svcEmployees>, RENVAREX.Silverlight.HrEmployeesService.svcEmployees
    {

        #region Async Methods

        /// <summary>
        /// Begin delegate for the overtime check; InvokeAsync calls it with the same array that
        /// CheckSaveOTFromTimeAttenAsync built, so the indexes read here must match the order used
        /// there.
        /// </summary>
        private System.IAsyncResult OnBeginCheckSaveOTFromTimeAtten (object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 is vFromDate and index 1 is vToDate, because CheckSaveOTFromTimeAttenAsync
            // packs them in that order; swapping either side alone would silently exchange the two
            // dates sent to the service.
            string vFromDate = ((string) (inValues [0]));
            string vToDate = ((string) (inValues [1]));
            // The cast to the service interface is needed because the Begin and End methods are
            // implemented explicitly, so they can only be reached through the interface type, not
            // through this class.
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginCheckSaveOTFromTimeAtten(vFromDate, vToDate, callback, asyncState);
        }

        /// <summary>
        /// InvokeAsync calls this once the request finishes; the array it returns becomes
        /// e.Results, which the completed handler passes into the typed event arguments.
        /// </summary>
        private object[] OnEndCheckSaveOTFromTimeAtten(System.IAsyncResult result)
        {
            // If the service call failed, End throws here, and InvokeAsync records the exception
            // as e.Error instead of letting it escape.
            string retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndCheckSaveOTFromTimeAtten(result);
            return new object[] {retVal};
        }

        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts back to the synchronization
        /// context captured when the call started, so in a Silverlight UI the event is raised on
        /// the thread that made the call.
        /// </summary>
        private void OnCheckSaveOTFromTimeAttenCompleted (object state)
        {
            // With no subscriber the result, including any error, is dropped without notice.
            if (this.CheckSaveOTFromTimeAttenCompleted != null)
            {
                // InvokeAsync always posts an InvokeAsyncCompletedEventArgs as the state, so this
                // cast matches what the base class supplies.
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are forwarded unchanged; the caller's
                // userState object returns here as UserState so overlapping calls can be told
                // apart.
                this.CheckSaveOTFromTimeAttenCompleted(this, new CheckSaveOTFromTimeAttenCompletedEventArgs (((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void CheckSaveOTFromTimeAttenAsync (string vFromDate, string vToDate)
        {
            // Passing null leaves UserState null in the completed event, which is fine when only
            // one call is outstanding at a time.
            this.CheckSaveOTFromTimeAttenAsync (vFromDate, vToDate, null);
        }

        /// <remarks/>
        public void CheckSaveOTFromTimeAttenAsync (string vFromDate, string vToDate, object userState)
        {
            // Each of the three delegates is created on the first call and kept in a field, so
            // later calls reuse the same instances rather than allocating new ones.
            if ((this.onBeginCheckSaveOTFromTimeAttenDelegate == null))
            {
                this.onBeginCheckSaveOTFromTimeAttenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(OnBeginCheckSaveOTFromTimeAtten);
            }
            if ((this.onEndCheckSaveOTFromTimeAttenDelegate == null))
            {
                this.onEndCheckSaveOTFromTimeAttenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(OnEndCheckSaveOTFromTimeAtten);
            }
            if ((this.onCheckSaveOTFromTimeAttenCompletedDelegate == null))
            {
                this.onCheckSaveOTFromTimeAttenCompletedDelegate = new System.Threading.SendOrPostCallback(OnCheckSaveOTFromTimeAttenCompleted);
            }
            // InvokeAsync drives the whole cycle: it passes the array to the begin delegate, calls
            // the end delegate when the request completes, then posts the completed callback with
            // the results.
            base.InvokeAsync(this.onBeginCheckSaveOTFromTimeAttenDelegate, new object[] {
                        vFromDate,
                        vToDate}, this.onEndCheckSaveOTFromTimeAttenDelegate, this.onCheckSaveOTFromTimeAttenCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface Begin for saving a working day; the EditorBrowsable attribute hides
        /// it from normal IntelliSense lists so callers are steered to SaveWorkingDayAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginSaveWorkingDay(RENVAREX.Entities.OtherEntities.HrWorkingDays_O vEntity, System.AsyncCallback callback, object asyncState)
        {
            // Forwards straight to the channel that ClientBase created for the svcEmployees
            // contract; the returned IAsyncResult must be the one later passed to
            // EndSaveWorkingDay.
            return base.Channel.BeginSaveWorkingDay(vEntity, callback, asyncState);
        }

        /// <summary>
        /// Returns a nullable decimal, so the service can report a value or nothing at all.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndSaveWorkingDay(System.IAsyncResult result)
        {
            return base.Channel.EndSaveWorkingDay(result);
        }

        /// <summary>
        /// Unpacks the single entity that SaveWorkingDayAsync placed at index 0 of the argument
        /// array.
        /// </summary>
        private System.IAsyncResult OnBeginSaveWorkingDay (object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The cast throws InvalidCastException if index 0 holds anything other than an
            // HrWorkingDays_O; a null entity passes the cast unchanged and is sent as null.
            RENVAREX.Entities.OtherEntities.HrWorkingDays_O vEntity = ((RENVAREX.Entities.OtherEntities.HrWorkingDays_O) (inValues [0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginSaveWorkingDay(vEntity, callback, asyncState);
        }

        private object[] OnEndSaveWorkingDay(System.IAsyncResult result)
        {
            // Boxing a nullable decimal into the array keeps both cases apart: a result of 12
            // becomes a boxed decimal 12, while a null result becomes a null reference in slot 0.
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndSaveWorkingDay(result);
            return new object[] {retVal};
        }

        /// <summary>
        /// Completion step for saving a working day; it runs on the captured context and raises
        /// SaveWorkingDayCompleted only when something has subscribed.
        /// </summary>
        private void OnSaveWorkingDayCompleted (object state)
        {
            if ((this.SaveWorkingDayCompleted != null))
            {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                // The object[] cast on e.Results matches the array that OnEndSaveWorkingDay
                // returned.
                this.SaveWorkingDayCompleted (this, new SaveWorkingDayCompletedEventArgs (((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void SaveWorkingDayAsync(RENVAREX.Entities.OtherEntities.HrWorkingDays_O vEntity)
        {
            // Overload for callers that do not need to correlate results; it delegates with a null
            // user state.
            this.SaveWorkingDayAsync(vEntity, null);
        }

        /// <remarks/>
        public void SaveWorkingDayAsync(RENVAREX.Entities.OtherEntities.HrWorkingDays_O vEntity, object userState)
        {
            // Lazily builds and caches the begin, end and completed delegates for this operation
            // on the client instance.
            if ((this.onBeginSaveWorkingDayDelegate == null))
            {
                this.onBeginSaveWorkingDayDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(OnBeginSaveWorkingDay);
            }
            if ((this.onEndSaveWorkingDayDelegate == null))
            {
                this.onEndSaveWorkingDayDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(OnEndSaveWorkingDay);
            }
            if ((this.onSaveWorkingDayCompletedDelegate == null))
            {
                this.onSaveWorkingDayCompletedDelegate = new System.Threading.SendOrPostCallback(OnSaveWorkingDayCompleted);
            }
            // The argument array holds only the entity, matching the single read at index 0 in
            // OnBeginSaveWorkingDay.
            base.InvokeAsync(this.onBeginSaveWorkingDayDelegate, new object[] {
                        vEntity}, this.onEndSaveWorkingDayDelegate, this.onSaveWorkingDayCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit Begin for listing working days filtered by a date range and an employee number,
        /// all sent as strings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginListWorkingDayByDate(string vFromDate, string vToDate, string vEmpNum, System.AsyncCallback callback, object asyncState)
        {
            // Arguments go to the channel in the same order the contract method declares them.
            return base.Channel.BeginListWorkingDayByDate(vFromDate, vToDate, vEmpNum, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndListWorkingDayByDate(System.IAsyncResult result)
        {
            return base.Channel.EndListWorkingDayByDate(result);
        }

        /// <summary>
        /// Reads three strings from the array; the positions must agree with the packing order used
        /// in ListWorkingDayByDateAsync.
        /// </summary>
        private System.IAsyncResult OnBeginListWorkingDayByDate(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Slot 0 is the from date, slot 1 the to date, slot 2 the employee number; a null slot
            // casts to a null string without error.
            string vFromDate = ((string)(inValues[0]));
            string vToDate = ((string)(inValues[1]));
            string vEmpNum = ((string)(inValues[2]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginListWorkingDayByDate(vFromDate, vToDate, vEmpNum, callback, asyncState);
        }

        private object[] OnEndListWorkingDayByDate(System.IAsyncResult result)
        {
            // The returned ObservableCollection is placed whole into slot 0 of the results array.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndListWorkingDayByDate(result);
            return new object[] { retVal };
        }

        private void OnListWorkingDayByDateCompleted(object state)
        {
            // Raises ListWorkingDayByDateCompleted only if it has handlers; otherwise the list is
            // discarded.
            if ((this.ListWorkingDayByDateCompleted != null))
            {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListWorkingDayByDateCompleted(this, new ListWorkingDayByDateCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ListWorkingDayByDateAsync(string vFromDate, string vToDate, string vEmpNum)
        {
            // Convenience overload with a null user state.
            this.ListWorkingDayByDateAsync(vFromDate, vToDate, vEmpNum, null);
        }

        /// <remarks/>
        public void ListWorkingDayByDateAsync(string vFromDate, string vToDate, string vEmpNum, object userState)
        {
            // Delegate caching here follows the same create-once rule as the other operations in
            // this class.
            if ((this.onBeginListWorkingDayByDateDelegate == null))
            {
                this.onBeginListWorkingDayByDateDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(OnBeginListWorkingDayByDate);
            }
            if ((this.onEndListWorkingDayByDateDelegate == null))
            {
                this.onEndListWorkingDayByDateDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(OnEndListWorkingDayByDate);
            }
            if ((this.onListWorkingDayByDateCompletedDelegate == null))
            {
                this.onListWorkingDayByDateCompletedDelegate = new System.Threading.SendOrPostCallback(OnListWorkingDayByDateCompleted);
            }
            // The three strings are packed in the order vFromDate, vToDate, vEmpNum, which
            // OnBeginListWorkingDayByDate depends on.
            base.InvokeAsync(this.onBeginListWorkingDayByDateDelegate, new object[] {
                        vFromDate,
                        vToDate,
                        vEmpNum}, this.onEndListWorkingDayByDateDelegate, this.onListWorkingDayByDateCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit Begin for deleting a working day by its decimal identifier.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BegindeleteWorkday(decimal vId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegindeleteWorkday(vId, callback, asyncState);
        }

        /// <summary>
        /// The nullable decimal result is returned without any check here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EnddeleteWorkday(System.IAsyncResult result)
        {
            return base.Channel.EnddeleteWorkday(result);
        }

        /// <summary>
        /// Unboxes the identifier that deleteWorkdayAsync stored in the array.
        /// </summary>
        private System.IAsyncResult OnBegindeleteWorkday(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Unboxing requires the boxed value to be exactly a decimal; deleteWorkdayAsync boxes
            // a decimal parameter, so a value such as 7 round-trips as 7, whereas a boxed int
            // would throw here.
            decimal vId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BegindeleteWorkday(vId, callback, asyncState);
        }

        private object[] OnEnddeleteWorkday(System.IAsyncResult result)
        {
            // As with the save operations, a null result lands as a null reference in slot 0 and a
            // value as a boxed decimal.
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EnddeleteWorkday(result);
            return new object[] {retVal};
        }

        private void OndeleteWorkdayCompleted (object state)
        {
            // Delivers the delete outcome through deleteWorkdayCompleted when that event has
            // subscribers.
            if ((this.deleteWorkdayCompleted != null))
            {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteWorkdayCompleted (this, new deleteWorkdayCompletedEventArgs (((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void deleteWorkdayAsync(decimal vId)
        {
            // Forwards with a null user state.
            this.deleteWorkdayAsync(vId, null);
        }

        /// <remarks/>
        public void deleteWorkdayAsync(decimal vId, object userState)
        {
            // Creates the delete delegates once and stores them for reuse on later calls.
            if ((this.onBegindeleteWorkdayDelegate == null))
            {
                this.onBegindeleteWorkdayDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(OnBegindeleteWorkday);
            }
            if ((this.onEnddeleteWorkdayDelegate == null))
            {
                this.onEnddeleteWorkdayDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(OnEnddeleteWorkday);
            }
            if ((this.ondeleteWorkdayCompletedDelegate == null))
            {
                this.ondeleteWorkdayCompletedDelegate = new System.Threading.SendOrPostCallback(OndeleteWorkdayCompleted);
            }
            // The decimal vId is boxed into the array here and unboxed again in
            // OnBegindeleteWorkday.
            base.InvokeAsync(this.onBegindeleteWorkdayDelegate, new object[] {
                        vId}, this.onEnddeleteWorkdayDelegate, this.ondeleteWorkdayCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit Begin for listing employee types; the operation takes no arguments besides the
        /// callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginListEmpTypes(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginListEmpTypes(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpTypes> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndListEmpTypes(System.IAsyncResult result)
        {
            return base.Channel.EndListEmpTypes(result);
        }

        /// <summary>
        /// The argument array is never read here, which matters because ListEmpTypesAsync passes
        /// null instead of an array.
        /// </summary>
        private System.IAsyncResult OnBeginListEmpTypes(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginListEmpTypes(callback, asyncState);
        }

        private object[] OnEndListEmpTypes(System.IAsyncResult result)
        {
            // The employee type collection is wrapped as the only element of the results array.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpTypes> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndListEmpTypes(result);
            return new object[] {
                    retVal};
        }

        private void OnListEmpTypesCompleted(object state)
        {
            // Raises ListEmpTypesCompleted if subscribed, passing the collection and any error.
            if ((this.ListEmpTypesCompleted != null))
            {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListEmpTypesCompleted(this, new ListEmpTypesCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ListEmpTypesAsync() {
            // No-argument overload with a null user state.
            this.ListEmpTypesAsync(null);
        }

        /// <remarks/>
        public void ListEmpTypesAsync(object userState) {
            // Delegates are cached on first use, as for every operation here.
            if ((this.onBeginListEmpTypesDelegate == null)) {
                this.onBeginListEmpTypesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginListEmpTypes);
            }
            if ((this.onEndListEmpTypesDelegate == null)) {
                this.onEndListEmpTypesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndListEmpTypes);
            }
            if ((this.onListEmpTypesCompletedDelegate == null)) {
                this.onListEmpTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEmpTypesCompleted);
            }
            // Null is passed as the argument array because OnBeginListEmpTypes does not read it.
            base.InvokeAsync(this.onBeginListEmpTypesDelegate, null, this.onEndListEmpTypesDelegate, this.onListEmpTypesCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit Begin for fetching the report column definitions; no input is sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginListReportColumns(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginListReportColumns(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrReportColumns> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndListReportColumns(System.IAsyncResult result)
        {
            return base.Channel.EndListReportColumns(result);
        }

        /// <summary>
        /// Ignores inValues, which ListReportColumnsAsync sets to null.
        /// </summary>
        private System.IAsyncResult OnBeginListReportColumns(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginListReportColumns(callback, asyncState);
        }

        private object[] OnEndListReportColumns(System.IAsyncResult result)
        {
            // The column collection becomes slot 0 of the results handed to the completed handler.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrReportColumns> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndListReportColumns(result);
            return new object[] {
                    retVal};
        }

        private void OnListReportColumnsCompleted(object state)
        {
            // Only raises ListReportColumnsCompleted when it has at least one handler.
            if ((this.ListReportColumnsCompleted != null))
            {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListReportColumnsCompleted(this, new ListReportColumnsCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ListReportColumnsAsync() {
            // Delegates to the overload with a null user state.
            this.ListReportColumnsAsync(null);
        }

        /// <remarks/>
        public void ListReportColumnsAsync(object userState) {
            // Builds the three delegates for this operation on the first call only.
            if ((this.onBeginListReportColumnsDelegate == null)) {
                this.onBeginListReportColumnsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginListReportColumns);
            }
            if ((this.onEndListReportColumnsDelegate == null)) {
                this.onEndListReportColumnsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndListReportColumns);
            }
            if ((this.onListReportColumnsCompletedDelegate == null)) {
                this.onListReportColumnsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListReportColumnsCompleted);
            }
            // Null input array, matching a begin delegate that never indexes it.
            base.InvokeAsync(this.onBeginListReportColumnsDelegate, null, this.onEndListReportColumnsDelegate, this.onListReportColumnsCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit Begin for saving a whole list of report columns in one request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginSaveListReportColumns(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrReportColumns> vList, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveListReportColumns(vList, callback, asyncState);
        }

        /// <summary>
        /// The service reports the save outcome as a bool rather than an identifier.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndSaveListReportColumns(System.IAsyncResult result)
        {
            return base.Channel.EndSaveListReportColumns(result);
        }

        /// <summary>
        /// Casts slot 0 back to the collection type that SaveListReportColumnsAsync stored there.
        /// </summary>
        private System.IAsyncResult OnBeginSaveListReportColumns(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // A null list passes this cast unchanged; a different collection type would throw
            // InvalidCastException.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrReportColumns> vList = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrReportColumns>)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginSaveListReportColumns(vList, callback, asyncState);
        }

        private object[] OnEndSaveListReportColumns(System.IAsyncResult result)
        {
            // The bool result is boxed into slot 0, so handlers receive true or false, and only
            // failure leaves the result unset.
            bool retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndSaveListReportColumns(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveListReportColumnsCompleted(object state)
        {
            // Raises SaveListReportColumnsCompleted with the boxed bool and any error.
            if ((this.SaveListReportColumnsCompleted != null))
            {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveListReportColumnsCompleted(this, new SaveListReportColumnsCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void SaveListReportColumnsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrReportColumns> vList) {
            // Uses a null user state.
            this.SaveListReportColumnsAsync(vList, null);
        }

        /// <remarks/>
        public void SaveListReportColumnsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrReportColumns> vList, object userState) {
            // Lazy delegate creation for the list save, shared across calls on this client.
            if ((this.onBeginSaveListReportColumnsDelegate == null)) {
                this.onBeginSaveListReportColumnsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginSaveListReportColumns);
            }
            if ((this.onEndSaveListReportColumnsDelegate == null)) {
                this.onEndSaveListReportColumnsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndSaveListReportColumns);
            }
            if ((this.onSaveListReportColumnsCompletedDelegate == null)) {
                this.onSaveListReportColumnsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveListReportColumnsCompleted);
            }
            // The list is packed as the sole element, matching the index 0 read in
            // OnBeginSaveListReportColumns.
            base.InvokeAsync(this.onBeginSaveListReportColumnsDelegate, new object[] {
                        vList}, this.onEndSaveListReportColumnsDelegate, this.onSaveListReportColumnsCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit Begin for the employee info query, sending a string-keyed parameter dictionary
        /// and the report column collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginListAllEmployeesInfo(System.Collections.Generic.Dictionary<string, string> vListParameters, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrReportColumns> vListRepCol, System.AsyncCallback callback, object asyncState)
        {
            // Both inputs are passed through to the channel unchanged and in contract order.
            return base.Channel.BeginListAllEmployeesInfo(vListParameters, vListRepCol, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndListAllEmployeesInfo(System.IAsyncResult result)
        {
            return base.Channel.EndListAllEmployeesInfo(result);
        }

        /// <summary>
        /// Unpacks two inputs whose positions must match ListAllEmployeesInfoAsync: the parameter
        /// dictionary first, the column list second.
        /// </summary>
        private System.IAsyncResult OnBeginListAllEmployeesInfo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Slot 0 must be a Dictionary of string to string; slot 1 must be the HrReportColumns
            // collection, or the casts throw.
            System.Collections.Generic.Dictionary<string, string> vListParameters = ((System.Collections.Generic.Dictionary<string, string>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrReportColumns> vListRepCol = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrReportColumns>)(inValues[1]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginListAllEmployeesInfo(vListParameters, vListRepCol, callback, asyncState);
        }

        private object[] OnEndListAllEmployeesInfo(System.IAsyncResult result)
        {
            // The result is a collection of string-keyed dictionaries, stored whole in slot 0.
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndListAllEmployeesInfo(result);
            return new object[] {
                    retVal};
        }

        private void OnListAllEmployeesInfoCompleted(object state)
        {
            // Delivers the dictionary collection through ListAllEmployeesInfoCompleted when
            // subscribed.
            if ((this.ListAllEmployeesInfoCompleted != null))
            {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListAllEmployeesInfoCompleted(this, new ListAllEmployeesInfoCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ListAllEmployeesInfoAsync(System.Collections.Generic.Dictionary<string, string> vListParameters, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrReportColumns> vListRepCol) {
            // Passes a null user state to the full overload.
            this.ListAllEmployeesInfoAsync(vListParameters, vListRepCol, null);
        }

        /// <remarks/>
        public void ListAllEmployeesInfoAsync(System.Collections.Generic.Dictionary<string, string> vListParameters, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrReportColumns> vListRepCol, object userState) {
            // Creates and caches this operation's delegates on first use.
            if ((this.onBeginListAllEmployeesInfoDelegate == null)) {
                this.onBeginListAllEmployeesInfoDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginListAllEmployeesInfo);
            }
            if ((this.onEndListAllEmployeesInfoDelegate == null)) {
                this.onEndListAllEmployeesInfoDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndListAllEmployeesInfo);
            }
            if ((this.onListAllEmployeesInfoCompletedDelegate == null)) {
                this.onListAllEmployeesInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllEmployeesInfoCompleted);
            }
            // Packs vListParameters before vListRepCol, the order OnBeginListAllEmployeesInfo
            // reads them in.
            base.InvokeAsync(this.onBeginListAllEmployeesInfoDelegate, new object[] {
                        vListParameters,
                        vListRepCol}, this.onEndListAllEmployeesInfoDelegate, this.onListAllEmployeesInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit Begin for listing job titles; it takes no inputs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginListJobTitles(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginListJobTitles(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrJobTitles> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndListJobTitles(System.IAsyncResult result)
        {
            return base.Channel.EndListJobTitles(result);
        }

        /// <summary>
        /// Does not read inValues, since ListJobTitlesAsync passes null for it.
        /// </summary>
        private System.IAsyncResult OnBeginListJobTitles(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginListJobTitles(callback, asyncState);
        }

        private object[] OnEndListJobTitles(System.IAsyncResult result)
        {
            // The job title collection is wrapped as the single result element.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrJobTitles> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndListJobTitles(result);
            return new object[] {
                    retVal};
        }

        private void OnListJobTitlesCompleted(object state)
        {
            // Raises ListJobTitlesCompleted only when handlers are attached.
            if ((this.ListJobTitlesCompleted != null))
            {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListJobTitlesCompleted(this, new ListJobTitlesCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ListJobTitlesAsync() {
            // Null user state overload.
            this.ListJobTitlesAsync(null);
        }

        /// <remarks/>
        public void ListJobTitlesAsync(object userState) {
            // Same lazy, per-instance delegate caching as the other operations.
            if ((this.onBeginListJobTitlesDelegate == null)) {
                this.onBeginListJobTitlesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginListJobTitles);
            }
            if ((this.onEndListJobTitlesDelegate == null)) {
                this.onEndListJobTitlesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndListJobTitles);
            }
            if ((this.onListJobTitlesCompletedDelegate == null)) {
                this.onListJobTitlesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListJobTitlesCompleted);
            }
            // A null argument array is safe here because the begin delegate ignores it.
            base.InvokeAsync(this.onBeginListJobTitlesDelegate, null, this.onEndListJobTitlesDelegate, this.onListJobTitlesCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit Begin for saving one job title entity.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginSaveJobTitles(RENVAREX.Entities.HR.HrJobTitles vEntity, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveJobTitles(vEntity, callback, asyncState);
        }

        /// <summary>
        /// Returns a nullable decimal, which the completed event carries as a boxed value or null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndSaveJobTitles(System.IAsyncResult result)
        {
            return base.Channel.EndSaveJobTitles(result);
        }

        /// <summary>
        /// Reads the job title entity from slot 0 of the array built by SaveJobTitlesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveJobTitles(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Throws InvalidCastException if slot 0 holds another type; a null entity passes
            // through.
            RENVAREX.Entities.HR.HrJobTitles vEntity = ((RENVAREX.Entities.HR.HrJobTitles)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginSaveJobTitles(vEntity, callback, asyncState);
        }

        private object[] OnEndSaveJobTitles(System.IAsyncResult result)
        {
            // A null result is stored as a null reference and a value as a boxed decimal.
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndSaveJobTitles(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveJobTitlesCompleted(object state)
        {
            // Raises SaveJobTitlesCompleted with the results, error, cancellation flag and user
            // state.
            if ((this.SaveJobTitlesCompleted != null))
            {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveJobTitlesCompleted(this, new SaveJobTitlesCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void SaveJobTitlesAsync(RENVAREX.Entities.HR.HrJobTitles vEntity) {
            // Forwards with a null user state.
            this.SaveJobTitlesAsync(vEntity, null);
        }

        /// <remarks/>
        public void SaveJobTitlesAsync(RENVAREX.Entities.HR.HrJobTitles vEntity, object userState) {
            // Builds this operation's delegates once and keeps them in fields.
            if ((this.onBeginSaveJobTitlesDelegate == null)) {
                this.onBeginSaveJobTitlesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginSaveJobTitles);
            }
            if ((this.onEndSaveJobTitlesDelegate == null)) {
                this.onEndSaveJobTitlesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndSaveJobTitles);
            }
            if ((this.onSaveJobTitlesCompletedDelegate == null)) {
                this.onSaveJobTitlesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobTitlesCompleted);
            }
            // The entity is the sole element, matching the index 0 read in OnBeginSaveJobTitles.
            base.InvokeAsync(this.onBeginSaveJobTitlesDelegate, new object[] {
                        vEntity}, this.onEndSaveJobTitlesDelegate, this.onSaveJobTitlesCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit Begin for deleting a job title by decimal identifier, forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BegindeleteJobTitles(decimal vId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegindeleteJobTitles(vId, callback, asyncState);
        }

        /// <summary>
        /// Returns the nullable decimal that the channel's End call produces for the delete.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EnddeleteJobTitles(System.IAsyncResult result)
        {
            return base.Channel.EnddeleteJobTitles(result);
        }

        /// <summary>
        /// Unboxes slot 0 as a decimal, so the value placed in the array must be a boxed decimal
        /// and not another numeric type, or the unboxing throws.
        /// </summary>
        private System.IAsyncResult OnBegindeleteJobTitles(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            decimal vId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BegindeleteJobTitles(vId, callback, asyncState);
        }

        #endregion
    }
}

/*
 * Makes asynchronous calls to the HR employees service for departments, employee-department
 * records and vacation settings, and every operation follows the same chain. A caller invokes an
 * XxxAsync method. It caches three delegates on first use and passes them, with the arguments
 * boxed in an object array, to ClientBase.InvokeAsync. InvokeAsync runs OnBeginXxx, which unpacks
 * the array by position and calls the explicit svcEmployees.BeginXxx on the channel. When the call
 * finishes, OnEndXxx calls EndXxx and wraps the result in an array. The completion callback then
 * raises XxxCompleted with that result, the error, the cancelled flag and the user state.
 */
namespace RENVAREX.Silverlight.HrEmployeesService {
    public partial class svcEmployeesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>, RENVAREX.Silverlight.HrEmployeesService.svcEmployees {
        
        /// <summary>
        /// This is an explicit interface implementation, so it can only be reached through a
        /// svcEmployees reference; that is why OnBeginGetHrEmpDepartmentsById casts this to the
        /// interface. The EditorBrowsable Advanced setting keeps it out of ordinary member lists,
        /// so callers use GetHrEmpDepartmentsByIdAsync instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginGetHrEmpDepartmentsById(decimal vId, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel. The callback and asyncState come from InvokeAsync,
            // and the IAsyncResult returned here must later be handed to
            // EndGetHrEmpDepartmentsById.
            return base.Channel.BeginGetHrEmpDepartmentsById(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call started by BeginGetHrEmpDepartmentsById. A service fault surfaces
        /// here as an exception, which InvokeAsync catches and reports through the Error property
        /// of the completion args instead of letting it escape.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrEmpDepartments RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndGetHrEmpDepartmentsById(System.IAsyncResult result) {
            return base.Channel.EndGetHrEmpDepartmentsById(result);
        }
        
        /// <summary>
        /// Adapts the untyped BeginOperationDelegate signature to the typed call. InvokeAsync
        /// passes in the object array built by GetHrEmpDepartmentsByIdAsync as inValues.
        /// </summary>
        private System.IAsyncResult OnBeginGetHrEmpDepartmentsById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes slot 0. The unbox works only if the boxed value is exactly a decimal, which
            // holds here because the array is filled from a decimal parameter; a boxed int in this
            // slot would throw InvalidCastException.
            decimal vId = ((decimal)(inValues[0]));
            // The cast to svcEmployees is required because BeginGetHrEmpDepartmentsById has no
            // public name on the class, only an explicit interface one.
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginGetHrEmpDepartmentsById(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Runs once the channel call has completed and packs its single result into an object
        /// array, which InvokeAsync later exposes as InvokeAsyncCompletedEventArgs.Results.
        /// </summary>
        private object[] OnEndGetHrEmpDepartmentsById(System.IAsyncResult result) {
            RENVAREX.Entities.HR.HrEmpDepartments retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndGetHrEmpDepartmentsById(result);
            // The entity sits at index 0. A null entity from the service becomes a null element,
            // not a null array, so Results still has length one.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts through the synchronization context captured
        /// when the call began. Handlers therefore normally run on the thread that called
        /// GetHrEmpDepartmentsByIdAsync, for example the UI thread.
        /// </summary>
        private void OnGetHrEmpDepartmentsByIdCompleted(object state) {
            // With no subscriber the result is dropped without notice. The check happens at
            // completion, so a handler attached after the call starts but before it ends still
            // receives the result.
            if ((this.GetHrEmpDepartmentsByIdCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs built by InvokeAsync. It holds the
                // array from OnEndGetHrEmpDepartmentsById, or the caught exception in Error when
                // the end step failed.
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                // Rewraps the generic args in the operation-specific type so handlers get a typed
                // result. When Error is set, Results carries no value from
                // OnEndGetHrEmpDepartmentsById.
                this.GetHrEmpDepartmentsByIdCompleted(this, new GetHrEmpDepartmentsByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so calls started this way cannot be
        /// told apart in a shared completion handler.
        /// </summary>
        public void GetHrEmpDepartmentsByIdAsync(decimal vId) {
            this.GetHrEmpDepartmentsByIdAsync(vId, null);
        }
        
        /// <summary>
        /// Entry point for the event-based pattern. userState comes back unchanged in the
        /// completion args, which lets several outstanding calls share one
        /// GetHrEmpDepartmentsByIdCompleted handler.
        /// </summary>
        public void GetHrEmpDepartmentsByIdAsync(decimal vId, object userState) {
            // All three delegates are created on the first call and kept in fields, so later calls
            // reuse the same instances instead of creating new ones.
            if ((this.onBeginGetHrEmpDepartmentsByIdDelegate == null)) {
                this.onBeginGetHrEmpDepartmentsByIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginGetHrEmpDepartmentsById);
            }
            if ((this.onEndGetHrEmpDepartmentsByIdDelegate == null)) {
                this.onEndGetHrEmpDepartmentsByIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndGetHrEmpDepartmentsById);
            }
            if ((this.onGetHrEmpDepartmentsByIdCompletedDelegate == null)) {
                this.onGetHrEmpDepartmentsByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHrEmpDepartmentsByIdCompleted);
            }
            // InvokeAsync runs the begin delegate with this array, then the end delegate, then
            // posts the completion delegate. Example: GetHrEmpDepartmentsByIdAsync(12m, "row")
            // builds { 12m }, OnBegin reads 12 from slot 0, and the handler sees UserState "row".
            base.InvokeAsync(this.onBeginGetHrEmpDepartmentsByIdDelegate, new object[] {
                        vId}, this.onEndGetHrEmpDepartmentsByIdDelegate, this.onGetHrEmpDepartmentsByIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same explicit-implementation shape as the by-id pair, but keyed by an employee id. It is
        /// reachable only through the svcEmployees interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginGetHrEmpDepartmentsByEmpId(decimal empId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHrEmpDepartmentsByEmpId(empId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ObservableCollection of HrEmpDepartments from the channel. The collection as
        /// a whole, not its items, fills the single result slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpDepartments> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndGetHrEmpDepartmentsByEmpId(System.IAsyncResult result) {
            return base.Channel.EndGetHrEmpDepartmentsByEmpId(result);
        }
        
        private System.IAsyncResult OnBeginGetHrEmpDepartmentsByEmpId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // GetHrEmpDepartmentsByEmpIdAsync fills slot 0 from its decimal parameter, so this
            // unbox matches the boxed type.
            decimal empId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginGetHrEmpDepartmentsByEmpId(empId, callback, asyncState);
        }
        
        private object[] OnEndGetHrEmpDepartmentsByEmpId(System.IAsyncResult result) {
            // The whole collection becomes element 0 of the results array, so handlers receive one
            // object however many items it holds.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpDepartments> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndGetHrEmpDepartmentsByEmpId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetHrEmpDepartmentsByEmpIdCompleted(object state) {
            // The event is raised only when a handler is attached, and this callback runs on the
            // synchronization context captured when the call started.
            if ((this.GetHrEmpDepartmentsByEmpIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetHrEmpDepartmentsByEmpIdCompleted(this, new GetHrEmpDepartmentsByEmpIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so the handler sees UserState as null.
        /// </summary>
        public void GetHrEmpDepartmentsByEmpIdAsync(decimal empId) {
            this.GetHrEmpDepartmentsByEmpIdAsync(empId, null);
        }
        
        /// <summary>
        /// Caches delegates the same way as GetHrEmpDepartmentsByIdAsync but in this operation's
        /// own fields, so each completion path stays tied to its own event.
        /// </summary>
        public void GetHrEmpDepartmentsByEmpIdAsync(decimal empId, object userState) {
            if ((this.onBeginGetHrEmpDepartmentsByEmpIdDelegate == null)) {
                this.onBeginGetHrEmpDepartmentsByEmpIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginGetHrEmpDepartmentsByEmpId);
            }
            if ((this.onEndGetHrEmpDepartmentsByEmpIdDelegate == null)) {
                this.onEndGetHrEmpDepartmentsByEmpIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndGetHrEmpDepartmentsByEmpId);
            }
            if ((this.onGetHrEmpDepartmentsByEmpIdCompletedDelegate == null)) {
                this.onGetHrEmpDepartmentsByEmpIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHrEmpDepartmentsByEmpIdCompleted);
            }
            // Example: GetHrEmpDepartmentsByEmpIdAsync(40m) sends { 40m } with a null userState.
            // The handler later gets the collection through
            // GetHrEmpDepartmentsByEmpIdCompletedEventArgs.
            base.InvokeAsync(this.onBeginGetHrEmpDepartmentsByEmpIdDelegate, new object[] {
                        empId}, this.onEndGetHrEmpDepartmentsByEmpIdDelegate, this.onGetHrEmpDepartmentsByEmpIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless operation: only the callback and state pass through to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginListDepartments(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListDepartments(callback, asyncState);
        }
        
        /// <summary>
        /// The element type is HrDepartments_O, the same shape that saveDepartmentWSetting and
        /// getDepartmentById use, not the HrDepartments type that saveDepartment takes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrDepartments_O> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndListDepartments(System.IAsyncResult result) {
            return base.Channel.EndListDepartments(result);
        }
        
        /// <summary>
        /// inValues is never read here, which is why ListDepartmentsAsync can pass null instead of
        /// an empty array.
        /// </summary>
        private System.IAsyncResult OnBeginListDepartments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginListDepartments(callback, asyncState);
        }
        
        private object[] OnEndListDepartments(System.IAsyncResult result) {
            // The collection is stored at index 0 exactly as the channel returned it.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrDepartments_O> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndListDepartments(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The completion callback builds ListDepartmentsCompletedEventArgs from the captured
        /// Results, Error, Cancelled and UserState, and only if someone subscribed.
        /// </summary>
        private void OnListDepartmentsCompleted(object state) {
            if ((this.ListDepartmentsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListDepartmentsCompleted(this, new ListDepartmentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so the handler sees UserState as null.
        /// </summary>
        public void ListDepartmentsAsync() {
            this.ListDepartmentsAsync(null);
        }
        
        public void ListDepartmentsAsync(object userState) {
            if ((this.onBeginListDepartmentsDelegate == null)) {
                this.onBeginListDepartmentsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginListDepartments);
            }
            if ((this.onEndListDepartmentsDelegate == null)) {
                this.onEndListDepartmentsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndListDepartments);
            }
            if ((this.onListDepartmentsCompletedDelegate == null)) {
                this.onListDepartmentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListDepartmentsCompleted);
            }
            // Passes null for the argument array. This works only because OnBeginListDepartments
            // ignores inValues; adding a parameter would need an array here and matching unpacking
            // there.
            base.InvokeAsync(this.onBeginListDepartmentsDelegate, null, this.onEndListDepartmentsDelegate, this.onListDepartmentsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts saving a department, given as the HrDepartments entity type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginsaveDepartment(RENVAREX.Entities.HR.HrDepartments department, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveDepartment(department, callback, asyncState);
        }
        
        /// <summary>
        /// The result is a nullable decimal, so a save can finish without an error and still
        /// produce null. Handlers must check for a value before using it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndsaveDepartment(System.IAsyncResult result) {
            return base.Channel.EndsaveDepartment(result);
        }
        
        private System.IAsyncResult OnBeginsaveDepartment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A reference-type cast, not an unbox: a null department passes through unchanged and
            // is sent to the channel as it is.
            RENVAREX.Entities.HR.HrDepartments department = ((RENVAREX.Entities.HR.HrDepartments)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginsaveDepartment(department, callback, asyncState);
        }
        
        private object[] OnEndsaveDepartment(System.IAsyncResult result) {
            // Boxing a Nullable<decimal> with no value stores null in the array. One with a value
            // stores a plain boxed decimal, so 17m arrives as a boxed 17m.
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndsaveDepartment(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic completion args into saveDepartmentCompletedEventArgs, carrying the
        /// one-element array from OnEndsaveDepartment.
        /// </summary>
        private void OnsaveDepartmentCompleted(object state) {
            if ((this.saveDepartmentCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.saveDepartmentCompleted(this, new saveDepartmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so the handler sees UserState as null.
        /// </summary>
        public void saveDepartmentAsync(RENVAREX.Entities.HR.HrDepartments department) {
            this.saveDepartmentAsync(department, null);
        }
        
        public void saveDepartmentAsync(RENVAREX.Entities.HR.HrDepartments department, object userState) {
            if ((this.onBeginsaveDepartmentDelegate == null)) {
                this.onBeginsaveDepartmentDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginsaveDepartment);
            }
            if ((this.onEndsaveDepartmentDelegate == null)) {
                this.onEndsaveDepartmentDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndsaveDepartment);
            }
            if ((this.onsaveDepartmentCompletedDelegate == null)) {
                this.onsaveDepartmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveDepartmentCompleted);
            }
            // Example: saveDepartmentAsync(dep, token) sends { dep }. If the service returns 17m,
            // saveDepartmentCompleted receives that value alongside UserState token.
            base.InvokeAsync(this.onBeginsaveDepartmentDelegate, new object[] {
                        department}, this.onEndsaveDepartmentDelegate, this.onsaveDepartmentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Two-argument operation: the department and its settings collection go to the channel
        /// together in one request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginsaveDepartmentWSetting(RENVAREX.Entities.OtherEntities.HrDepartments_O department, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrDepSettings_O> vListHrDepSettings, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveDepartmentWSetting(department, vListHrDepSettings, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool produced by the service. A false result is different from a failure,
        /// which shows up in Error instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndsaveDepartmentWSetting(System.IAsyncResult result) {
            return base.Channel.EndsaveDepartmentWSetting(result);
        }
        
        private System.IAsyncResult OnBeginsaveDepartmentWSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Positions are fixed: slot 0 is the department and slot 1 is the settings collection.
            // Swapping them in saveDepartmentWSettingAsync would throw InvalidCastException at one
            // of these casts.
            RENVAREX.Entities.OtherEntities.HrDepartments_O department = ((RENVAREX.Entities.OtherEntities.HrDepartments_O)(inValues[0]));
            // A null in slot 1 passes this cast, so a call without a settings collection still
            // reaches the channel.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrDepSettings_O> vListHrDepSettings = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrDepSettings_O>)(inValues[1]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginsaveDepartmentWSetting(department, vListHrDepSettings, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bool in a one-element array; it is boxed, so anything reading it back must
        /// unbox it as bool.
        /// </summary>
        private object[] OnEndsaveDepartmentWSetting(System.IAsyncResult result) {
            bool retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndsaveDepartmentWSetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises saveDepartmentWSettingCompleted with typed args if a handler exists. Otherwise
        /// the outcome, including any error, is discarded.
        /// </summary>
        private void OnsaveDepartmentWSettingCompleted(object state) {
            if ((this.saveDepartmentWSettingCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.saveDepartmentWSettingCompleted(this, new saveDepartmentWSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so the handler sees UserState as null.
        /// </summary>
        public void saveDepartmentWSettingAsync(RENVAREX.Entities.OtherEntities.HrDepartments_O department, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrDepSettings_O> vListHrDepSettings) {
            this.saveDepartmentWSettingAsync(department, vListHrDepSettings, null);
        }
        
        /// <summary>
        /// Caches the begin, end and completion delegates in this operation's own fields, so they
        /// are built once and reused.
        /// </summary>
        public void saveDepartmentWSettingAsync(RENVAREX.Entities.OtherEntities.HrDepartments_O department, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrDepSettings_O> vListHrDepSettings, object userState) {
            if ((this.onBeginsaveDepartmentWSettingDelegate == null)) {
                this.onBeginsaveDepartmentWSettingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginsaveDepartmentWSetting);
            }
            if ((this.onEndsaveDepartmentWSettingDelegate == null)) {
                this.onEndsaveDepartmentWSettingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndsaveDepartmentWSetting);
            }
            if ((this.onsaveDepartmentWSettingCompletedDelegate == null)) {
                this.onsaveDepartmentWSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveDepartmentWSettingCompleted);
            }
            // The array order must mirror the indices read in OnBeginsaveDepartmentWSetting:
            // department first, vListHrDepSettings second.
            base.InvokeAsync(this.onBeginsaveDepartmentWSettingDelegate, new object[] {
                        department,
                        vListHrDepSettings}, this.onEndsaveDepartmentWSettingDelegate, this.onsaveDepartmentWSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches a single HrDepartments_O by department id, unlike BeginGetHrEmpDepartmentsById,
        /// which yields an HrEmpDepartments entity.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BegingetDepartmentById(decimal depId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDepartmentById(depId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the channel call. A fault raised here is caught by InvokeAsync and reported through
        /// Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.HrDepartments_O RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndgetDepartmentById(System.IAsyncResult result) {
            return base.Channel.EndgetDepartmentById(result);
        }
        
        private System.IAsyncResult OnBegingetDepartmentById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes slot 0 as decimal, matching the decimal parameter of getDepartmentByIdAsync.
            decimal depId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BegingetDepartmentById(depId, callback, asyncState);
        }
        
        private object[] OnEndgetDepartmentById(System.IAsyncResult result) {
            // Stores the department, or null if the service returned none, at index 0.
            RENVAREX.Entities.OtherEntities.HrDepartments_O retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndgetDepartmentById(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured synchronization context and raises getDepartmentByIdCompleted only
        /// when it has subscribers.
        /// </summary>
        private void OngetDepartmentByIdCompleted(object state) {
            if ((this.getDepartmentByIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.getDepartmentByIdCompleted(this, new getDepartmentByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so the handler sees UserState as null.
        /// </summary>
        public void getDepartmentByIdAsync(decimal depId) {
            this.getDepartmentByIdAsync(depId, null);
        }
        
        /// <summary>
        /// Caches the three delegates for this operation on first use.
        /// </summary>
        public void getDepartmentByIdAsync(decimal depId, object userState) {
            if ((this.onBegingetDepartmentByIdDelegate == null)) {
                this.onBegingetDepartmentByIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBegingetDepartmentById);
            }
            if ((this.onEndgetDepartmentByIdDelegate == null)) {
                this.onEndgetDepartmentByIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndgetDepartmentById);
            }
            if ((this.ongetDepartmentByIdCompletedDelegate == null)) {
                this.ongetDepartmentByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDepartmentByIdCompleted);
            }
            // Example: getDepartmentByIdAsync(8m) sends { 8m }, OnBegingetDepartmentById reads
            // depId 8, and the department comes back at index 0 of Results.
            base.InvokeAsync(this.onBegingetDepartmentByIdDelegate, new object[] {
                        depId}, this.onEndgetDepartmentByIdDelegate, this.ongetDepartmentByIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless read of all vacation settings, returned as HrVacationsSettingV items.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginGetAllVacationsSetting(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllVacationsSetting(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacationsSettingV> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndGetAllVacationsSetting(System.IAsyncResult result) {
            return base.Channel.EndGetAllVacationsSetting(result);
        }
        
        /// <summary>
        /// Like OnBeginListDepartments, this ignores inValues, so GetAllVacationsSettingAsync can
        /// pass null.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllVacationsSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginGetAllVacationsSetting(callback, asyncState);
        }
        
        private object[] OnEndGetAllVacationsSetting(System.IAsyncResult result) {
            // The whole collection fills slot 0 of the results array.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacationsSettingV> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndGetAllVacationsSetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAllVacationsSettingCompleted with typed args only when a handler is attached.
        /// </summary>
        private void OnGetAllVacationsSettingCompleted(object state) {
            if ((this.GetAllVacationsSettingCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllVacationsSettingCompleted(this, new GetAllVacationsSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so the handler sees UserState as null.
        /// </summary>
        public void GetAllVacationsSettingAsync() {
            this.GetAllVacationsSettingAsync(null);
        }
        
        public void GetAllVacationsSettingAsync(object userState) {
            if ((this.onBeginGetAllVacationsSettingDelegate == null)) {
                this.onBeginGetAllVacationsSettingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginGetAllVacationsSetting);
            }
            if ((this.onEndGetAllVacationsSettingDelegate == null)) {
                this.onEndGetAllVacationsSettingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndGetAllVacationsSetting);
            }
            if ((this.onGetAllVacationsSettingCompletedDelegate == null)) {
                this.onGetAllVacationsSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllVacationsSettingCompleted);
            }
            // No arguments, so the array is null; OnBeginGetAllVacationsSetting never touches it.
            base.InvokeAsync(this.onBeginGetAllVacationsSettingDelegate, null, this.onEndGetAllVacationsSettingDelegate, this.onGetAllVacationsSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts saving one vacation setting, given as the HrVacationsSetting entity type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginSaveVactionSetting(RENVAREX.Entities.HR.HrVacationsSetting vacationsSetting, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveVactionSetting(vacationsSetting, callback, asyncState);
        }
        
        /// <summary>
        /// Like EndsaveDepartment, this returns a nullable decimal, so null is a possible result
        /// even when no error occurred.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndSaveVactionSetting(System.IAsyncResult result) {
            return base.Channel.EndSaveVactionSetting(result);
        }
        
        private System.IAsyncResult OnBeginSaveVactionSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A reference cast, so a null vacationsSetting is forwarded as null.
            RENVAREX.Entities.HR.HrVacationsSetting vacationsSetting = ((RENVAREX.Entities.HR.HrVacationsSetting)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginSaveVactionSetting(vacationsSetting, callback, asyncState);
        }
        
        private object[] OnEndSaveVactionSetting(System.IAsyncResult result) {
            // An empty nullable is boxed to null, and a value to a plain boxed decimal.
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndSaveVactionSetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveVactionSettingCompleted with typed args only when a handler is attached.
        /// </summary>
        private void OnSaveVactionSettingCompleted(object state) {
            if ((this.SaveVactionSettingCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveVactionSettingCompleted(this, new SaveVactionSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so the handler sees UserState as null.
        /// </summary>
        public void SaveVactionSettingAsync(RENVAREX.Entities.HR.HrVacationsSetting vacationsSetting) {
            this.SaveVactionSettingAsync(vacationsSetting, null);
        }
        
        /// <summary>
        /// Builds the three delegates on first use and reuses them on later calls.
        /// </summary>
        public void SaveVactionSettingAsync(RENVAREX.Entities.HR.HrVacationsSetting vacationsSetting, object userState) {
            if ((this.onBeginSaveVactionSettingDelegate == null)) {
                this.onBeginSaveVactionSettingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginSaveVactionSetting);
            }
            if ((this.onEndSaveVactionSettingDelegate == null)) {
                this.onEndSaveVactionSettingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndSaveVactionSetting);
            }
            if ((this.onSaveVactionSettingCompletedDelegate == null)) {
                this.onSaveVactionSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveVactionSettingCompleted);
            }
            // Sends { vacationsSetting } as the argument array; OnBeginSaveVactionSetting reads it
            // back from slot 0.
            base.InvokeAsync(this.onBeginSaveVactionSettingDelegate, new object[] {
                        vacationsSetting}, this.onEndSaveVactionSettingDelegate, this.onSaveVactionSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Two decimal arguments, stairClassId then stairDegreeId, are forwarded to the channel in
        /// that order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginDeleteAllVactionSetting(decimal stairClassId, decimal stairDegreeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteAllVactionSetting(stairClassId, stairDegreeId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing but must still be called: completing the channel call here is what turns
        /// a service fault into an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndDeleteAllVactionSetting(System.IAsyncResult result) {
            base.Channel.EndDeleteAllVactionSetting(result);
        }
        
        private System.IAsyncResult OnBeginDeleteAllVactionSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 is stairClassId.
            decimal stairClassId = ((decimal)(inValues[0]));
            // Both ids are decimals, so swapping their order in DeleteAllVactionSettingAsync would
            // not throw. It would silently send the class id as the degree id.
            decimal stairDegreeId = ((decimal)(inValues[1]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginDeleteAllVactionSetting(stairClassId, stairDegreeId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call only for its side effect of completing it and surfacing any fault.
        /// </summary>
        private object[] OnEndDeleteAllVactionSetting(System.IAsyncResult result) {
            ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndDeleteAllVactionSetting(result);
            // There is no result, so null is returned and Results is null. That is why the
            // completion callback builds a plain AsyncCompletedEventArgs.
            return null;
        }
        
        /// <summary>
        /// Raises DeleteAllVactionSettingCompleted only when a handler is attached.
        /// </summary>
        private void OnDeleteAllVactionSettingCompleted(object state) {
            if ((this.DeleteAllVactionSettingCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                // AsyncCompletedEventArgs has no result property, so handlers can tell success
                // only from Error being null and Cancelled being false.
                this.DeleteAllVactionSettingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so the handler sees UserState as null.
        /// </summary>
        public void DeleteAllVactionSettingAsync(decimal stairClassId, decimal stairDegreeId) {
            this.DeleteAllVactionSettingAsync(stairClassId, stairDegreeId, null);
        }
        
        /// <summary>
        /// Caches this operation's delegates on first use, as the other XxxAsync methods do.
        /// </summary>
        public void DeleteAllVactionSettingAsync(decimal stairClassId, decimal stairDegreeId, object userState) {
            if ((this.onBeginDeleteAllVactionSettingDelegate == null)) {
                this.onBeginDeleteAllVactionSettingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginDeleteAllVactionSetting);
            }
            if ((this.onEndDeleteAllVactionSettingDelegate == null)) {
                this.onEndDeleteAllVactionSettingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndDeleteAllVactionSetting);
            }
            if ((this.onDeleteAllVactionSettingCompletedDelegate == null)) {
                this.onDeleteAllVactionSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteAllVactionSettingCompleted);
            }
            // Example: DeleteAllVactionSettingAsync(3m, 7m) builds { 3m, 7m }, and
            // OnBeginDeleteAllVactionSetting reads stairClassId 3 and stairDegreeId 7.
            base.InvokeAsync(this.onBeginDeleteAllVactionSettingDelegate, new object[] {
                        stairClassId,
                        stairDegreeId}, this.onEndDeleteAllVactionSettingDelegate, this.onDeleteAllVactionSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletes a single vacation setting by its id through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginDeleteVactionSetting(decimal vacSetId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteVactionSetting(vacSetId, callback, asyncState);
        }
        
        /// <summary>
        /// A void end step: it only completes the call, and any fault surfaces as an exception
        /// caught by InvokeAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndDeleteVactionSetting(System.IAsyncResult result) {
            base.Channel.EndDeleteVactionSetting(result);
        }
        
        private System.IAsyncResult OnBeginDeleteVactionSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes the id from slot 0 as decimal.
            decimal vacSetId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginDeleteVactionSetting(vacSetId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call only for its side effect of finishing it and surfacing any fault.
        /// </summary>
        private object[] OnEndDeleteVactionSetting(System.IAsyncResult result) {
            ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndDeleteVactionSetting(result);
            // No result to report, so Results stays null.
            return null;
        }
        
        /// <summary>
        /// Raises DeleteVactionSettingCompleted only when a handler is attached.
        /// </summary>
        private void OnDeleteVactionSettingCompleted(object state) {
            if ((this.DeleteVactionSettingCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                // Uses plain AsyncCompletedEventArgs because there is no value to return, only the
                // error, cancelled flag and user state.
                this.DeleteVactionSettingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the two-argument overload with a null userState.
        /// </summary>
        public void DeleteVactionSettingAsync(decimal vacSetId) {
            this.DeleteVactionSettingAsync(vacSetId, null);
        }
    }
}

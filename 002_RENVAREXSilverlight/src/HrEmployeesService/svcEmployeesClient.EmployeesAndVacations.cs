/*
 * Exposes the employee and vacation operations of a WCF service to Silverlight callers through
 * event-based asynchronous calls. Each public ...Async method packs its arguments into an object
 * array and hands three cached delegates to ClientBase.InvokeAsync. InvokeAsync first calls the
 * OnBegin delegate, which unpacks the array by position and calls the explicit svcEmployees Begin
 * member, which forwards to the channel. When the reply arrives, the OnEnd delegate calls the
 * matching End member and wraps its single return value in a one-element array. The Completed
 * callback is then posted back through the captured synchronization context, where it wraps the
 * outcome in typed event args and raises the operation's event. The delegate fields and events
 * belong to the client instance and are shared by every call, so overlapping calls can be told
 * apart only by their userState.
 */
namespace RENVAREX.Silverlight.HrEmployeesService {
    
    
    public partial class svcEmployeesClient : System.ServiceModel.ClientBase<svcEmployees>, svcEmployees {
        
        /// <summary>
        /// InvokeAsync posts this callback after ListEnabledHrEmployees finishes. The state it
        /// receives is the InvokeAsyncCompletedEventArgs that ClientBase builds for the call, so
        /// the cast below matches the value InvokeAsync supplies.
        /// </summary>
        private void OnListEnabledHrEmployeesCompleted(object state) {
            // With no subscriber the outcome is dropped without trace, including any Error. A
            // caller that needs to see a failure must attach its handler before the completion is
            // posted.
            if ((this.ListEnabledHrEmployeesCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState pass through unchanged, and this client
                // is the sender. Handlers can therefore compare UserState with the token they
                // supplied to find which request this reply belongs to.
                this.ListEnabledHrEmployeesCompleted(this, new ListEnabledHrEmployeesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes no correlation token, so handlers see a null UserState. Two
        /// overlapping calls started this way cannot be told apart in the Completed event.
        /// </summary>
        public void ListEnabledHrEmployeesAsync() {
            this.ListEnabledHrEmployeesAsync(null);
        }
        
        public void ListEnabledHrEmployeesAsync(object userState) {
            // Each of the three delegates is built on first use and kept in a field, so later
            // calls reuse the same instances. If two threads reach this point together, each
            // builds an equivalent delegate bound to the same method, and either assignment
            // serves.
            if ((this.onBeginListEnabledHrEmployeesDelegate == null)) {
                this.onBeginListEnabledHrEmployeesDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginListEnabledHrEmployees);
            }
            if ((this.onEndListEnabledHrEmployeesDelegate == null)) {
                this.onEndListEnabledHrEmployeesDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndListEnabledHrEmployees);
            }
            if ((this.onListEnabledHrEmployeesCompletedDelegate == null)) {
                this.onListEnabledHrEmployeesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledHrEmployeesCompleted);
            }
            // ListEnabledHrEmployees takes no arguments, so the in-values array is null.
            // InvokeAsync runs the begin delegate, then the end delegate once the reply is in,
            // then posts the completed delegate carrying userState.
            base.InvokeAsync(this.onBeginListEnabledHrEmployeesDelegate, null, this.onEndListEnabledHrEmployeesDelegate, this.onListEnabledHrEmployeesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is an explicit interface member, and the Advanced attribute hides it from editor
        /// completion lists. It forwards the employee number to the channel unchanged. The
        /// IAsyncResult it returns is the one InvokeAsync later hands to OnEndGetEmployeeByNum.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginGetEmployeeByNum(string vEmpNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEmployeeByNum(vEmpNum, callback, asyncState);
        }
        
        /// <summary>
        /// Call this once, with the IAsyncResult from the matching Begin call. The channel's End
        /// method returns the deserialized employee or throws the call's fault or communication
        /// error, and InvokeAsync reports that exception as Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.HrEmployees_O svcEmployees.EndGetEmployeeByNum(System.IAsyncResult result) {
            return base.Channel.EndGetEmployeeByNum(result);
        }
        
        /// <summary>
        /// Reads the employee number from slot 0 of the array that GetEmployeeByNumAsync builds.
        /// The cast to svcEmployees is needed because Begin is an explicit interface member, which
        /// can't be reached through this without going through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginGetEmployeeByNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vEmpNum = ((string)(inValues[0]));
            return ((svcEmployees)(this)).BeginGetEmployeeByNum(vEmpNum, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single return value in a one-element array, the shape InvokeAsync expects from
        /// an end delegate. A null employee is kept as a null element, not turned into an empty
        /// array.
        /// </summary>
        private object[] OnEndGetEmployeeByNum(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.HrEmployees_O retVal = ((svcEmployees)(this)).EndGetEmployeeByNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This follows the same pattern as the ListEnabledHrEmployees completion: it does nothing
        /// without a subscriber and otherwise raises GetEmployeeByNumCompleted with the copied
        /// outcome.
        /// </summary>
        private void OnGetEmployeeByNumCompleted(object state) {
            if ((this.GetEmployeeByNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEmployeeByNumCompleted(this, new GetEmployeeByNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the lookup with a null userState. Only one employee-number lookup should be in
        /// flight per handler if the caller needs to match replies to requests.
        /// </summary>
        public void GetEmployeeByNumAsync(string vEmpNum) {
            this.GetEmployeeByNumAsync(vEmpNum, null);
        }
        
        /// <summary>
        /// For example, GetEmployeeByNumAsync(num, token) stores num at index 0 and passes token as
        /// userState. The token comes back as UserState on GetEmployeeByNumCompleted, which lets a
        /// handler match each reply to its request when several lookups overlap.
        /// </summary>
        public void GetEmployeeByNumAsync(string vEmpNum, object userState) {
            if ((this.onBeginGetEmployeeByNumDelegate == null)) {
                this.onBeginGetEmployeeByNumDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetEmployeeByNum);
            }
            if ((this.onEndGetEmployeeByNumDelegate == null)) {
                this.onEndGetEmployeeByNumDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetEmployeeByNum);
            }
            if ((this.onGetEmployeeByNumCompletedDelegate == null)) {
                this.onGetEmployeeByNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEmployeeByNumCompleted);
            }
            // The array layout here and the index read in OnBeginGetEmployeeByNum must change
            // together. A new parameter has to be added at the same position on both sides.
            base.InvokeAsync(this.onBeginGetEmployeeByNumDelegate, new object[] {
                        vEmpNum}, this.onEndGetEmployeeByNumDelegate, this.onGetEmployeeByNumCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the nullable id to the channel exactly as received. A null id is not rejected
        /// here and is sent as a null value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginGetEmployeeById(System.Nullable<decimal> vEmpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEmployeeById(vEmpId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.HrEmployees_O svcEmployees.EndGetEmployeeById(System.IAsyncResult result) {
            // Returns whatever employee object the channel deserializes, or throws the call's
            // error, which InvokeAsync turns into the Error of the completed event.
            return base.Channel.EndGetEmployeeById(result);
        }
        
        private System.IAsyncResult OnBeginGetEmployeeById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null vEmpId boxes to a null array element, and the cast to Nullable<decimal> turns
            // it back into a null id. A value such as 42 boxes as a decimal and unboxes to 42.
            // Both cases reach Begin intact.
            System.Nullable<decimal> vEmpId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcEmployees)(this)).BeginGetEmployeeById(vEmpId, callback, asyncState);
        }
        
        /// <summary>
        /// The one-element array is the shape GetEmployeeByIdCompletedEventArgs is built from on
        /// the completion side.
        /// </summary>
        private object[] OnEndGetEmployeeById(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.HrEmployees_O retVal = ((svcEmployees)(this)).EndGetEmployeeById(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The completion is raised through the context that InvokeAsync captured when the call
        /// started. Handlers for UI callers therefore run where the call was made, not on the
        /// network thread.
        /// </summary>
        private void OnGetEmployeeByIdCompleted(object state) {
            if ((this.GetEmployeeByIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEmployeeByIdCompleted(this, new GetEmployeeByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// The signature allows a null vEmpId, and it is sent as a null id. No check is made at
        /// this level.
        /// </summary>
        public void GetEmployeeByIdAsync(System.Nullable<decimal> vEmpId) {
            this.GetEmployeeByIdAsync(vEmpId, null);
        }
        
        public void GetEmployeeByIdAsync(System.Nullable<decimal> vEmpId, object userState) {
            if ((this.onBeginGetEmployeeByIdDelegate == null)) {
                this.onBeginGetEmployeeByIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetEmployeeById);
            }
            if ((this.onEndGetEmployeeByIdDelegate == null)) {
                this.onEndGetEmployeeByIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetEmployeeById);
            }
            if ((this.onGetEmployeeByIdCompletedDelegate == null)) {
                this.onGetEmployeeByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEmployeeByIdCompleted);
            }
            // The one-element array holds the boxed nullable id, so a null id becomes a null entry
            // at index 0.
            base.InvokeAsync(this.onBeginGetEmployeeByIdDelegate, new object[] {
                        vEmpId}, this.onEndGetEmployeeByIdDelegate, this.onGetEmployeeByIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the employee and the collection of deleted-entity records together in one request.
        /// This method passes both objects to the channel as they are, with no copy or validation
        /// of its own.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginSaveEmployee(RENVAREX.Entities.OtherEntities.HrEmployees_O vHrEmployees, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vListDeletedEntities, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveEmployee(vHrEmployees, vListDeletedEntities, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcEmployees.EndSaveEmployee(System.IAsyncResult result) {
            // The save replies with a nullable decimal. A null reply becomes a null element in the
            // result array that OnEndSaveEmployee returns.
            return base.Channel.EndSaveEmployee(result);
        }
        
        /// <summary>
        /// Slot 0 must hold an HrEmployees_O and slot 1 the deleted-entities collection. A null in
        /// either slot passes the reference cast and reaches the channel as null. An object of the
        /// wrong type would throw InvalidCastException before the channel is called.
        /// </summary>
        private System.IAsyncResult OnBeginSaveEmployee(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.HrEmployees_O vHrEmployees = ((RENVAREX.Entities.OtherEntities.HrEmployees_O)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vListDeletedEntities = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[1]));
            return ((svcEmployees)(this)).BeginSaveEmployee(vHrEmployees, vListDeletedEntities, callback, asyncState);
        }
        
        /// <summary>
        /// The boxed nullable decimal is the only element of the result array, so Results[0] is
        /// either null or a boxed decimal.
        /// </summary>
        private object[] OnEndSaveEmployee(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcEmployees)(this)).EndSaveEmployee(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// SaveEmployeeCompleted fires even when Error is set. Handlers should check Error and
        /// Cancelled before reading the result.
        /// </summary>
        private void OnSaveEmployeeCompleted(object state) {
            if ((this.SaveEmployeeCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveEmployeeCompleted(this, new SaveEmployeeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null userState. Two saves started this way can't be distinguished
        /// in SaveEmployeeCompleted.
        /// </summary>
        public void SaveEmployeeAsync(RENVAREX.Entities.OtherEntities.HrEmployees_O vHrEmployees, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vListDeletedEntities) {
            this.SaveEmployeeAsync(vHrEmployees, vListDeletedEntities, null);
        }
        
        public void SaveEmployeeAsync(RENVAREX.Entities.OtherEntities.HrEmployees_O vHrEmployees, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vListDeletedEntities, object userState) {
            if ((this.onBeginSaveEmployeeDelegate == null)) {
                this.onBeginSaveEmployeeDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginSaveEmployee);
            }
            if ((this.onEndSaveEmployeeDelegate == null)) {
                this.onEndSaveEmployeeDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndSaveEmployee);
            }
            if ((this.onSaveEmployeeCompletedDelegate == null)) {
                this.onSaveEmployeeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveEmployeeCompleted);
            }
            // The employee goes at index 0 and the deleted-entities collection at index 1,
            // matching the casts in OnBeginSaveEmployee. Swapping them would throw
            // InvalidCastException there.
            base.InvokeAsync(this.onBeginSaveEmployeeDelegate, new object[] {
                        vHrEmployees,
                        vListDeletedEntities}, this.onEndSaveEmployeeDelegate, this.onSaveEmployeeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The dates travel as strings, so this client does no date parsing or range checking.
        /// Whatever text the caller puts in date1 and date2 reaches the service unchanged,
        /// alongside the employee number and a decimal vacation type id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginFindVacationsForEmpNum(string vEmpNum, decimal vacTypeId, string date1, string date2, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindVacationsForEmpNum(vEmpNum, vacTypeId, date1, date2, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> svcEmployees.EndFindVacationsForEmpNum(System.IAsyncResult result) {
            // Returns the deserialized vacation collection, which becomes the single element of
            // the result array.
            return base.Channel.EndFindVacationsForEmpNum(result);
        }
        
        /// <summary>
        /// Unpacks four positional values: index 0 is the employee number, index 1 the type id, and
        /// indices 2 and 3 the date strings. The decimal cast on index 1 is an unboxing cast and
        /// succeeds because FindVacationsForEmpNumAsync boxes a decimal parameter. A boxed int in
        /// that slot would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFindVacationsForEmpNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vEmpNum = ((string)(inValues[0]));
            decimal vacTypeId = ((decimal)(inValues[1]));
            string date1 = ((string)(inValues[2]));
            string date2 = ((string)(inValues[3]));
            return ((svcEmployees)(this)).BeginFindVacationsForEmpNum(vEmpNum, vacTypeId, date1, date2, callback, asyncState);
        }
        
        /// <summary>
        /// Whatever collection the channel returns, empty or null, is placed unchanged as element
        /// 0.
        /// </summary>
        private object[] OnEndFindVacationsForEmpNum(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> retVal = ((svcEmployees)(this)).EndFindVacationsForEmpNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FindVacationsForEmpNumCompleted only when a handler is attached. Otherwise the
        /// returned collection is discarded.
        /// </summary>
        private void OnFindVacationsForEmpNumCompleted(object state) {
            if ((this.FindVacationsForEmpNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.FindVacationsForEmpNumCompleted(this, new FindVacationsForEmpNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so this overload fits callers that have one search in flight at
        /// a time.
        /// </summary>
        public void FindVacationsForEmpNumAsync(string vEmpNum, decimal vacTypeId, string date1, string date2) {
            this.FindVacationsForEmpNumAsync(vEmpNum, vacTypeId, date1, date2, null);
        }
        
        public void FindVacationsForEmpNumAsync(string vEmpNum, decimal vacTypeId, string date1, string date2, object userState) {
            if ((this.onBeginFindVacationsForEmpNumDelegate == null)) {
                this.onBeginFindVacationsForEmpNumDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginFindVacationsForEmpNum);
            }
            if ((this.onEndFindVacationsForEmpNumDelegate == null)) {
                this.onEndFindVacationsForEmpNumDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndFindVacationsForEmpNum);
            }
            if ((this.onFindVacationsForEmpNumCompletedDelegate == null)) {
                this.onFindVacationsForEmpNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindVacationsForEmpNumCompleted);
            }
            // The order here, employee number, type id, first date, second date, must match the
            // indices read in OnBeginFindVacationsForEmpNum.
            base.InvokeAsync(this.onBeginFindVacationsForEmpNumDelegate, new object[] {
                        vEmpNum,
                        vacTypeId,
                        date1,
                        date2}, this.onEndFindVacationsForEmpNumDelegate, this.onFindVacationsForEmpNumCompletedDelegate, userState);
        }
        
        /// <summary>
        /// vWhere and vOrder are forwarded verbatim. This client does not build, escape or inspect
        /// them, so their content is entirely up to the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginListAllHrVacations(string vWhere, string vOrder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAllHrVacations(vWhere, vOrder, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> svcEmployees.EndListAllHrVacations(System.IAsyncResult result) {
            return base.Channel.EndListAllHrVacations(result);
        }
        
        /// <summary>
        /// Index 0 holds vWhere and index 1 holds vOrder. Both are strings, so swapping them in
        /// ListAllHrVacationsAsync would still cast cleanly but would send each string in the
        /// other's place.
        /// </summary>
        private System.IAsyncResult OnBeginListAllHrVacations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vWhere = ((string)(inValues[0]));
            string vOrder = ((string)(inValues[1]));
            return ((svcEmployees)(this)).BeginListAllHrVacations(vWhere, vOrder, callback, asyncState);
        }
        
        private object[] OnEndListAllHrVacations(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> retVal = ((svcEmployees)(this)).EndListAllHrVacations(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListAllHrVacationsCompleted through the captured context, carrying the list as
        /// the single result element.
        /// </summary>
        private void OnListAllHrVacationsCompleted(object state) {
            if ((this.ListAllHrVacationsCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListAllHrVacationsCompleted(this, new ListAllHrVacationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListAllHrVacationsAsync(string vWhere, string vOrder) {
            this.ListAllHrVacationsAsync(vWhere, vOrder, null);
        }
        
        /// <summary>
        /// Builds the three delegates once per client and then starts the call with the two strings
        /// in where-then-order position.
        /// </summary>
        public void ListAllHrVacationsAsync(string vWhere, string vOrder, object userState) {
            if ((this.onBeginListAllHrVacationsDelegate == null)) {
                this.onBeginListAllHrVacationsDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginListAllHrVacations);
            }
            if ((this.onEndListAllHrVacationsDelegate == null)) {
                this.onEndListAllHrVacationsDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndListAllHrVacations);
            }
            if ((this.onListAllHrVacationsCompletedDelegate == null)) {
                this.onListAllHrVacationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllHrVacationsCompleted);
            }
            base.InvokeAsync(this.onBeginListAllHrVacationsDelegate, new object[] {
                        vWhere,
                        vOrder}, this.onEndListAllHrVacationsDelegate, this.onListAllHrVacationsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This operation is shaped like FindVacationsForEmpNum without the employee number: a
        /// decimal type id and two date strings are forwarded to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BegingetAllVacationsV(decimal vacTypeId, string date1, string date2, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetAllVacationsV(vacTypeId, date1, date2, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> svcEmployees.EndgetAllVacationsV(System.IAsyncResult result) {
            return base.Channel.EndgetAllVacationsV(result);
        }
        
        /// <summary>
        /// Here index 0 is the type id, not an employee number. Because layouts differ between
        /// operations, each OnBegin method must be kept in step with its own ...Async method rather
        /// than copied from a neighbour.
        /// </summary>
        private System.IAsyncResult OnBegingetAllVacationsV(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vacTypeId = ((decimal)(inValues[0]));
            string date1 = ((string)(inValues[1]));
            string date2 = ((string)(inValues[2]));
            return ((svcEmployees)(this)).BegingetAllVacationsV(vacTypeId, date1, date2, callback, asyncState);
        }
        
        /// <summary>
        /// The vacation collection from EndgetAllVacationsV becomes the only element of the result
        /// array.
        /// </summary>
        private object[] OnEndgetAllVacationsV(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> retVal = ((svcEmployees)(this)).EndgetAllVacationsV(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no handler attached to getAllVacationsVCompleted, the result and any error are
        /// dropped.
        /// </summary>
        private void OngetAllVacationsVCompleted(object state) {
            if ((this.getAllVacationsVCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.getAllVacationsVCompleted(this, new getAllVacationsVCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getAllVacationsVAsync(decimal vacTypeId, string date1, string date2) {
            this.getAllVacationsVAsync(vacTypeId, date1, date2, null);
        }
        
        /// <summary>
        /// Passes the type id at index 0 and the two dates at indices 1 and 2, the order that
        /// OnBegingetAllVacationsV reads them in.
        /// </summary>
        public void getAllVacationsVAsync(decimal vacTypeId, string date1, string date2, object userState) {
            if ((this.onBegingetAllVacationsVDelegate == null)) {
                this.onBegingetAllVacationsVDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBegingetAllVacationsV);
            }
            if ((this.onEndgetAllVacationsVDelegate == null)) {
                this.onEndgetAllVacationsVDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndgetAllVacationsV);
            }
            if ((this.ongetAllVacationsVCompletedDelegate == null)) {
                this.ongetAllVacationsVCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAllVacationsVCompleted);
            }
            base.InvokeAsync(this.onBegingetAllVacationsVDelegate, new object[] {
                        vacTypeId,
                        date1,
                        date2}, this.onEndgetAllVacationsVDelegate, this.ongetAllVacationsVCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes the vacation type ids as an ObservableCollection&lt;decimal&gt;, whereas
        /// ListVacationsByEmpId takes them as one string. No conversion happens in either place, so
        /// each operation must be given the form its own signature asks for.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginListAllVacationsMultiTypes(System.Collections.ObjectModel.ObservableCollection<decimal> vacTypes, string date1, string date2, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAllVacationsMultiTypes(vacTypes, date1, date2, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> svcEmployees.EndListAllVacationsMultiTypes(System.IAsyncResult result) {
            return base.Channel.EndListAllVacationsMultiTypes(result);
        }
        
        /// <summary>
        /// An empty or null collection passes the cast and is sent as it is. Only an object of
        /// another type in slot 0 would throw here.
        /// </summary>
        private System.IAsyncResult OnBeginListAllVacationsMultiTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<decimal> vacTypes = ((System.Collections.ObjectModel.ObservableCollection<decimal>)(inValues[0]));
            string date1 = ((string)(inValues[1]));
            string date2 = ((string)(inValues[2]));
            return ((svcEmployees)(this)).BeginListAllVacationsMultiTypes(vacTypes, date1, date2, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the vacations matching any of the given types as element 0. This client applies
        /// no further filtering.
        /// </summary>
        private object[] OnEndListAllVacationsMultiTypes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> retVal = ((svcEmployees)(this)).EndListAllVacationsMultiTypes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies the outcome into ListAllVacationsMultiTypesCompletedEventArgs and raises the
        /// event, with this client as sender.
        /// </summary>
        private void OnListAllVacationsMultiTypesCompleted(object state) {
            if ((this.ListAllVacationsMultiTypesCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListAllVacationsMultiTypesCompleted(this, new ListAllVacationsMultiTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListAllVacationsMultiTypesAsync(System.Collections.ObjectModel.ObservableCollection<decimal> vacTypes, string date1, string date2) {
            this.ListAllVacationsMultiTypesAsync(vacTypes, date1, date2, null);
        }
        
        /// <summary>
        /// The collection object itself is placed in the array, so any changes the caller makes to
        /// it before the begin delegate runs are what get sent.
        /// </summary>
        public void ListAllVacationsMultiTypesAsync(System.Collections.ObjectModel.ObservableCollection<decimal> vacTypes, string date1, string date2, object userState) {
            if ((this.onBeginListAllVacationsMultiTypesDelegate == null)) {
                this.onBeginListAllVacationsMultiTypesDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginListAllVacationsMultiTypes);
            }
            if ((this.onEndListAllVacationsMultiTypesDelegate == null)) {
                this.onEndListAllVacationsMultiTypesDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndListAllVacationsMultiTypes);
            }
            if ((this.onListAllVacationsMultiTypesCompletedDelegate == null)) {
                this.onListAllVacationsMultiTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllVacationsMultiTypesCompleted);
            }
            base.InvokeAsync(this.onBeginListAllVacationsMultiTypesDelegate, new object[] {
                        vacTypes,
                        date1,
                        date2}, this.onEndListAllVacationsMultiTypesDelegate, this.onListAllVacationsMultiTypesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The parameter order differs from FindVacationsForEmpNum: the type ids come first as one
        /// string, then the two dates, and the employee id comes last as a decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginListVacationsByEmpId(string vVacTypeIds, string vDate1, string vDate2, decimal vEmpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListVacationsByEmpId(vVacTypeIds, vDate1, vDate2, vEmpId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> svcEmployees.EndListVacationsByEmpId(System.IAsyncResult result) {
            return base.Channel.EndListVacationsByEmpId(result);
        }
        
        /// <summary>
        /// Strings sit at indices 0 to 2 and the decimal employee id at index 3. Putting the id
        /// anywhere else would make the string or decimal cast throw.
        /// </summary>
        private System.IAsyncResult OnBeginListVacationsByEmpId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vVacTypeIds = ((string)(inValues[0]));
            string vDate1 = ((string)(inValues[1]));
            string vDate2 = ((string)(inValues[2]));
            decimal vEmpId = ((decimal)(inValues[3]));
            return ((svcEmployees)(this)).BeginListVacationsByEmpId(vVacTypeIds, vDate1, vDate2, vEmpId, callback, asyncState);
        }
        
        /// <summary>
        /// The reply collection is wrapped unchanged as the single result element.
        /// </summary>
        private object[] OnEndListVacationsByEmpId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> retVal = ((svcEmployees)(this)).EndListVacationsByEmpId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListVacationsByEmpIdCompleted only when a handler is attached. UserState
        /// identifies which employee's query returned.
        /// </summary>
        private void OnListVacationsByEmpIdCompleted(object state) {
            if ((this.ListVacationsByEmpIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListVacationsByEmpIdCompleted(this, new ListVacationsByEmpIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListVacationsByEmpIdAsync(string vVacTypeIds, string vDate1, string vDate2, decimal vEmpId) {
            this.ListVacationsByEmpIdAsync(vVacTypeIds, vDate1, vDate2, vEmpId, null);
        }
        
        public void ListVacationsByEmpIdAsync(string vVacTypeIds, string vDate1, string vDate2, decimal vEmpId, object userState) {
            if ((this.onBeginListVacationsByEmpIdDelegate == null)) {
                this.onBeginListVacationsByEmpIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginListVacationsByEmpId);
            }
            if ((this.onEndListVacationsByEmpIdDelegate == null)) {
                this.onEndListVacationsByEmpIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndListVacationsByEmpId);
            }
            if ((this.onListVacationsByEmpIdCompletedDelegate == null)) {
                this.onListVacationsByEmpIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListVacationsByEmpIdCompleted);
            }
            // The four values are packed in signature order, which is the order
            // OnBeginListVacationsByEmpId unpacks them in.
            base.InvokeAsync(this.onBeginListVacationsByEmpIdDelegate, new object[] {
                        vVacTypeIds,
                        vDate1,
                        vDate2,
                        vEmpId}, this.onEndListVacationsByEmpIdDelegate, this.onListVacationsByEmpIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a vacation id, an employee id, two date strings and a type id in that order.
        /// The three decimals and two strings reach the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BegingetRepeatVacations(decimal vVacId, decimal empId, string date1, string date2, decimal vacTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetRepeatVacations(vVacId, empId, date1, date2, vacTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> svcEmployees.EndgetRepeatVacations(System.IAsyncResult result) {
            return base.Channel.EndgetRepeatVacations(result);
        }
        
        /// <summary>
        /// Decimals sit at indices 0, 1 and 4, and strings at 2 and 3. Because vVacId and empId are
        /// both decimals, swapping them in the array would still cast successfully and would send
        /// each id in the other's place, so the order must match the five-argument call exactly.
        /// </summary>
        private System.IAsyncResult OnBegingetRepeatVacations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vVacId = ((decimal)(inValues[0]));
            decimal empId = ((decimal)(inValues[1]));
            string date1 = ((string)(inValues[2]));
            string date2 = ((string)(inValues[3]));
            decimal vacTypeId = ((decimal)(inValues[4]));
            return ((svcEmployees)(this)).BegingetRepeatVacations(vVacId, empId, date1, date2, vacTypeId, callback, asyncState);
        }
        
        /// <summary>
        /// The collection from EndgetRepeatVacations is the only element of the returned array,
        /// which the completion step wraps in getRepeatVacationsCompletedEventArgs.
        /// </summary>
        private object[] OnEndgetRepeatVacations(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> retVal = ((svcEmployees)(this)).EndgetRepeatVacations(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// As with the other completions, a missing handler means the result and any Error are
        /// silently discarded.
        /// </summary>
        private void OngetRepeatVacationsCompleted(object state) {
            if ((this.getRepeatVacationsCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.getRepeatVacationsCompleted(this, new getRepeatVacationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the repeat-vacation query without a correlation token.
        /// </summary>
        public void getRepeatVacationsAsync(decimal vVacId, decimal empId, string date1, string date2, decimal vacTypeId) {
            // Forwards all five values to the overload that also takes userState, passing null, so
            // getRepeatVacationsCompleted handlers see a null UserState for calls made this way.
            this.getRepeatVacationsAsync(vVacId, empId, date1, date2, vacTypeId, null);
        }
    }
}

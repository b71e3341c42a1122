/*
 * Puts a group of svcEmployees service operations behind an event-based asynchronous pattern,
 * built on the WCF ClientBase proxy. Each operation uses the same chain. The public ...Async
 * method packs its arguments into an object array and calls InvokeAsync. InvokeAsync runs the
 * OnBegin... adapter, which unpacks the array by position and calls the explicit Begin... member,
 * which forwards to the channel. When the reply arrives, OnEnd... calls End... and wraps the
 * single return value in a one-element array, and OnCompleted... turns that into the operation's
 * typed event args and raises its Completed event. The three delegates for each operation are kept
 * in per-instance fields, created on first use and reused afterwards.
 */
namespace RENVAREX.Silverlight.HrEmployeesService {
    
    
    public partial class svcEmployeesClient : global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>, RENVAREX.Silverlight.HrEmployeesService.svcEmployees {
        
        /// <remarks/>
        public void ModifyRepSettingAttRepAsync(System.DateTime vDateFrom, System.DateTime vDateTo, System.Nullable<decimal> vRepId, object userState) {
            // The begin delegate is built only while its field is still null, so the first call on
            // this client creates it and every later call reuses the same instance.
            if ((this.onBeginModifyRepSettingAttRepDelegate == null)) {
                this.onBeginModifyRepSettingAttRepDelegate = new global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginModifyRepSettingAttRep);
            }
            // The end delegate is cached the same way; InvokeAsync runs it once the channel
            // signals that the reply has arrived.
            if ((this.onEndModifyRepSettingAttRepDelegate == null)) {
                this.onEndModifyRepSettingAttRepDelegate = new global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndModifyRepSettingAttRep);
            }
            // The completion step is a SendOrPostCallback because InvokeAsync posts it through the
            // synchronization context captured when the call started. Handlers therefore run on
            // the thread that started the call, typically the UI thread.
            if ((this.onModifyRepSettingAttRepCompletedDelegate == null)) {
                this.onModifyRepSettingAttRepCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnModifyRepSettingAttRepCompleted);
            }
            // The array is built in parameter order: vDateFrom at index 0, vDateTo at index 1 and
            // vRepId at index 2. Because vRepId is a Nullable<decimal>, a call with no value boxes
            // to null, so slot 2 holds null rather than a boxed decimal.
            base.InvokeAsync(this.onBeginModifyRepSettingAttRepDelegate, new object[] {
                        vDateFrom,
                        vDateTo,
                        vRepId}, this.onEndModifyRepSettingAttRepDelegate, this.onModifyRepSettingAttRepCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginListVacationsSpecialPrevMonth(decimal vacTypeId, string vDateTo, global::System.AsyncCallback callback, object asyncState) {
            // This is an explicit interface member, reachable only through an svcEmployees
            // reference, which is why the OnBegin adapters cast this before calling it. It does no
            // local work and passes everything straight to the channel proxy that ClientBase
            // created for the contract.
            return base.Channel.BeginListVacationsSpecialPrevMonth(vacTypeId, vDateTo, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndListVacationsSpecialPrevMonth(global::System.IAsyncResult result) {
            // The result must be the IAsyncResult returned by the matching Begin call. Any fault
            // from the service surfaces when this End call runs, and InvokeAsync hands it on as
            // the Error of the completed event rather than throwing it to the caller.
            return base.Channel.EndListVacationsSpecialPrevMonth(result);
        }
        
        /// <summary>
        /// This adapter matches the BeginOperationDelegate signature, so InvokeAsync can start the
        /// call with an untyped argument array. It reads the array back by the same indexes
        /// ListVacationsSpecialPrevMonthAsync used to fill it.
        /// </summary>
        private global::System.IAsyncResult OnBeginListVacationsSpecialPrevMonth(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type. The Async method stores a decimal parameter
            // here, so the cast succeeds; a boxed int in this slot would throw
            // InvalidCastException instead of converting.
            decimal vacTypeId = ((decimal)(inValues[0]));
            string vDateTo = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginListVacationsSpecialPrevMonth(vacTypeId, vDateTo, callback, asyncState);
        }
        
        /// <summary>
        /// This adapter matches the EndOperationDelegate signature. It takes the collection
        /// returned by End and wraps it as the only element of an array, which later reaches the
        /// event args as Results.
        /// </summary>
        private object[] OnEndListVacationsSpecialPrevMonth(global::System.IAsyncResult result) {
            global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndListVacationsSpecialPrevMonth(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This method receives the InvokeAsyncCompletedEventArgs that InvokeAsync built after the
        /// end step, passed as state through the posted callback.
        /// </summary>
        private void OnListVacationsSpecialPrevMonthCompleted(object state) {
            // When nothing is subscribed to ListVacationsSpecialPrevMonthCompleted, the collection
            // and any error are dropped without notice. Subscribe before calling the Async method.
            if ((this.ListVacationsSpecialPrevMonthCompleted != null)) {
                global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied across unchanged, and this
                // client is the sender, so one handler can serve several client instances.
                this.ListVacationsSpecialPrevMonthCompleted(this, new ListVacationsSpecialPrevMonthCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListVacationsSpecialPrevMonthAsync(decimal vacTypeId, string vDateTo) {
            // This overload passes a null userState. Two overlapping calls made through it cannot
            // be told apart by UserState in the completed handler.
            this.ListVacationsSpecialPrevMonthAsync(vacTypeId, vDateTo, null);
        }
        
        /// <remarks/>
        public void ListVacationsSpecialPrevMonthAsync(decimal vacTypeId, string vDateTo, object userState) {
            // The delegate fields for this operation are separate from those of every other
            // operation here, so each operation reports only to its own Completed event.
            if ((this.onBeginListVacationsSpecialPrevMonthDelegate == null)) {
                this.onBeginListVacationsSpecialPrevMonthDelegate = new global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginListVacationsSpecialPrevMonth);
            }
            if ((this.onEndListVacationsSpecialPrevMonthDelegate == null)) {
                this.onEndListVacationsSpecialPrevMonthDelegate = new global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndListVacationsSpecialPrevMonth);
            }
            if ((this.onListVacationsSpecialPrevMonthCompletedDelegate == null)) {
                this.onListVacationsSpecialPrevMonthCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnListVacationsSpecialPrevMonthCompleted);
            }
            // Slot 0 holds the decimal vacTypeId and slot 1 the string vDateTo, matching the reads
            // in OnBeginListVacationsSpecialPrevMonth. Swapping them would fail the casts there at
            // run time, not at compile time.
            base.InvokeAsync(this.onBeginListVacationsSpecialPrevMonthDelegate, new object[] {
                        vacTypeId,
                        vDateTo}, this.onEndListVacationsSpecialPrevMonthDelegate, this.onListVacationsSpecialPrevMonthCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginGetAllHREmpShifts(string vDate1, string vDate2, global::System.AsyncCallback callback, object asyncState) {
            // Both dates are sent as strings exactly as given; nothing here parses or checks their
            // format before they reach the service.
            return base.Channel.BeginGetAllHREmpShifts(vDate1, vDate2, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpShifts_O> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndGetAllHREmpShifts(global::System.IAsyncResult result) {
            // Returns the shift collection that the channel deserialized from the reply. The same
            // element type is used by EndCheckForTransShift.
            return base.Channel.EndGetAllHREmpShifts(result);
        }
        
        /// <summary>
        /// Both slots are cast to string. A null passed for either date survives the cast and is
        /// sent as null.
        /// </summary>
        private global::System.IAsyncResult OnBeginGetAllHREmpShifts(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            string vDate1 = ((string)(inValues[0]));
            string vDate2 = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginGetAllHREmpShifts(vDate1, vDate2, callback, asyncState);
        }
        
        /// <summary>
        /// The shift collection is wrapped as element 0 of the results array, the same layout every
        /// OnEnd adapter in this class uses.
        /// </summary>
        private object[] OnEndGetAllHREmpShifts(global::System.IAsyncResult result) {
            global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpShifts_O> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndGetAllHREmpShifts(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured synchronization context, so handlers of GetAllHREmpShiftsCompleted
        /// can update UI-bound collections directly when the call was started from the UI thread.
        /// </summary>
        private void OnGetAllHREmpShiftsCompleted(object state) {
            // With no subscriber the call still goes to the service, but its shift list is
            // discarded.
            if ((this.GetAllHREmpShiftsCompleted != null)) {
                global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllHREmpShiftsCompleted(this, new GetAllHREmpShiftsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAllHREmpShiftsAsync(string vDate1, string vDate2) {
            // Delegates to the userState overload with null, so this form is the one to use when
            // only one shift request is in flight at a time.
            this.GetAllHREmpShiftsAsync(vDate1, vDate2, null);
        }
        
        /// <remarks/>
        public void GetAllHREmpShiftsAsync(string vDate1, string vDate2, object userState) {
            // The three lazy checks that follow can run in any order among themselves. All of them
            // must finish before InvokeAsync, which needs every delegate to be non-null.
            if ((this.onBeginGetAllHREmpShiftsDelegate == null)) {
                this.onBeginGetAllHREmpShiftsDelegate = new global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginGetAllHREmpShifts);
            }
            if ((this.onEndGetAllHREmpShiftsDelegate == null)) {
                this.onEndGetAllHREmpShiftsDelegate = new global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndGetAllHREmpShifts);
            }
            if ((this.onGetAllHREmpShiftsCompletedDelegate == null)) {
                this.onGetAllHREmpShiftsCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnGetAllHREmpShiftsCompleted);
            }
            // For example, GetAllHREmpShiftsAsync(a, b) stores {a, b}, and
            // OnBeginGetAllHREmpShifts reads a back as vDate1 from index 0 and b as vDate2 from
            // index 1.
            base.InvokeAsync(this.onBeginGetAllHREmpShiftsDelegate, new object[] {
                        vDate1,
                        vDate2}, this.onEndGetAllHREmpShiftsDelegate, this.onGetAllHREmpShiftsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginSaveListHrEmpExcelSetting(global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpExcelSetting> vListHrEmpExcelSetting, global::System.AsyncCallback callback, object asyncState) {
            // The whole settings collection goes to the channel as one argument, so a single call
            // sends the entire list and not one request per item.
            return base.Channel.BeginSaveListHrEmpExcelSetting(vListHrEmpExcelSetting, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndSaveListHrEmpExcelSetting(global::System.IAsyncResult result) {
            // The save reports its outcome as a string from the service; this client neither
            // interprets nor checks it.
            return base.Channel.EndSaveListHrEmpExcelSetting(result);
        }
        
        private global::System.IAsyncResult OnBeginSaveListHrEmpExcelSetting(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            // The collection comes back out of slot 0 as the same reference the caller passed in,
            // because the array holds a reference to it.
            global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpExcelSetting> vListHrEmpExcelSetting = ((global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpExcelSetting>)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginSaveListHrEmpExcelSetting(vListHrEmpExcelSetting, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned status string as the only element of the results array.
        /// </summary>
        private object[] OnEndSaveListHrEmpExcelSetting(global::System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndSaveListHrEmpExcelSetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes on the Error from the end step, so a failed save shows up as a non-null Error in
        /// SaveListHrEmpExcelSettingCompleted, not as an exception.
        /// </summary>
        private void OnSaveListHrEmpExcelSettingCompleted(object state) {
            if ((this.SaveListHrEmpExcelSettingCompleted != null)) {
                global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveListHrEmpExcelSettingCompleted(this, new SaveListHrEmpExcelSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveListHrEmpExcelSettingAsync(global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpExcelSetting> vListHrEmpExcelSetting) {
            // Convenience overload that passes a null userState.
            this.SaveListHrEmpExcelSettingAsync(vListHrEmpExcelSetting, null);
        }
        
        /// <remarks/>
        public void SaveListHrEmpExcelSettingAsync(global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpExcelSetting> vListHrEmpExcelSetting, object userState) {
            // These cached delegates belong to this client instance only. A new svcEmployeesClient
            // starts with all of them null and builds them again on its first call.
            if ((this.onBeginSaveListHrEmpExcelSettingDelegate == null)) {
                this.onBeginSaveListHrEmpExcelSettingDelegate = new global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginSaveListHrEmpExcelSetting);
            }
            if ((this.onEndSaveListHrEmpExcelSettingDelegate == null)) {
                this.onEndSaveListHrEmpExcelSettingDelegate = new global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndSaveListHrEmpExcelSetting);
            }
            if ((this.onSaveListHrEmpExcelSettingCompletedDelegate == null)) {
                this.onSaveListHrEmpExcelSettingCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnSaveListHrEmpExcelSettingCompleted);
            }
            // The settings collection fills slot 0 alone, since the operation takes no other
            // argument.
            base.InvokeAsync(this.onBeginSaveListHrEmpExcelSettingDelegate, new object[] {
                        vListHrEmpExcelSetting}, this.onEndSaveListHrEmpExcelSettingDelegate, this.onSaveListHrEmpExcelSettingCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginListHrEmpExcelSetting(global::System.AsyncCallback callback, object asyncState) {
            // This operation takes no arguments of its own, only the callback and async state that
            // InvokeAsync supplies.
            return base.Channel.BeginListHrEmpExcelSetting(callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpExcelSetting> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndListHrEmpExcelSetting(global::System.IAsyncResult result) {
            // Returns the settings collection read from the reply; its element type matches what
            // SaveListHrEmpExcelSetting sends.
            return base.Channel.EndListHrEmpExcelSetting(result);
        }
        
        /// <summary>
        /// inValues is never read here, which is why ListHrEmpExcelSettingAsync can pass null for
        /// it.
        /// </summary>
        private global::System.IAsyncResult OnBeginListHrEmpExcelSetting(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginListHrEmpExcelSetting(callback, asyncState);
        }
        
        /// <summary>
        /// The settings list becomes element 0 of the results array.
        /// </summary>
        private object[] OnEndListHrEmpExcelSetting(global::System.IAsyncResult result) {
            global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpExcelSetting> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndListHrEmpExcelSetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The event args built here carry the settings list read back from the service, together
        /// with the call's Error, Cancelled flag and UserState.
        /// </summary>
        private void OnListHrEmpExcelSettingCompleted(object state) {
            if ((this.ListHrEmpExcelSettingCompleted != null)) {
                global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListHrEmpExcelSettingCompleted(this, new ListHrEmpExcelSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListHrEmpExcelSettingAsync() {
            // Passes a null userState to the full overload.
            this.ListHrEmpExcelSettingAsync(null);
        }
        
        /// <remarks/>
        public void ListHrEmpExcelSettingAsync(object userState) {
            // The same lazy-creation order as the other operations: begin, end, then completion
            // callback.
            if ((this.onBeginListHrEmpExcelSettingDelegate == null)) {
                this.onBeginListHrEmpExcelSettingDelegate = new global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginListHrEmpExcelSetting);
            }
            if ((this.onEndListHrEmpExcelSettingDelegate == null)) {
                this.onEndListHrEmpExcelSettingDelegate = new global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndListHrEmpExcelSetting);
            }
            if ((this.onListHrEmpExcelSettingCompletedDelegate == null)) {
                this.onListHrEmpExcelSettingCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnListHrEmpExcelSettingCompleted);
            }
            // null is passed as the argument array because the operation has no parameters and
            // OnBeginListHrEmpExcelSetting never indexes it.
            base.InvokeAsync(this.onBeginListHrEmpExcelSettingDelegate, null, this.onEndListHrEmpExcelSettingDelegate, this.onListHrEmpExcelSettingCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginSaveListHrEmpExcel(global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O> vListHrEmpExcel, global::System.AsyncCallback callback, object asyncState) {
            // Sends the employee list as one argument, with the same element type that
            // BeginCheckDuplicateEmp takes.
            return base.Channel.BeginSaveListHrEmpExcel(vListHrEmpExcel, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndSaveListHrEmpExcel(global::System.IAsyncResult result) {
            // The result is a string returned by the service for the whole list, not one value per
            // employee.
            return base.Channel.EndSaveListHrEmpExcel(result);
        }
        
        /// <summary>
        /// Casts slot 0 back to the employee collection type; any other object in that slot would
        /// throw InvalidCastException here.
        /// </summary>
        private global::System.IAsyncResult OnBeginSaveListHrEmpExcel(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O> vListHrEmpExcel = ((global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O>)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginSaveListHrEmpExcel(vListHrEmpExcel, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result as element 0 of the results array.
        /// </summary>
        private object[] OnEndSaveListHrEmpExcel(global::System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndSaveListHrEmpExcel(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// When no handler is attached to SaveListHrEmpExcelCompleted, the result string is lost
        /// even though the save was still sent.
        /// </summary>
        private void OnSaveListHrEmpExcelCompleted(object state) {
            if ((this.SaveListHrEmpExcelCompleted != null)) {
                global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveListHrEmpExcelCompleted(this, new SaveListHrEmpExcelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveListHrEmpExcelAsync(global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O> vListHrEmpExcel) {
            // Convenience overload that passes a null userState.
            this.SaveListHrEmpExcelAsync(vListHrEmpExcel, null);
        }
        
        /// <remarks/>
        public void SaveListHrEmpExcelAsync(global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O> vListHrEmpExcel, object userState) {
            // These delegates are distinct from the CheckDuplicateEmp ones even though both
            // operations take the same list, so their completions never share an event.
            if ((this.onBeginSaveListHrEmpExcelDelegate == null)) {
                this.onBeginSaveListHrEmpExcelDelegate = new global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginSaveListHrEmpExcel);
            }
            if ((this.onEndSaveListHrEmpExcelDelegate == null)) {
                this.onEndSaveListHrEmpExcelDelegate = new global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndSaveListHrEmpExcel);
            }
            if ((this.onSaveListHrEmpExcelCompletedDelegate == null)) {
                this.onSaveListHrEmpExcelCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnSaveListHrEmpExcelCompleted);
            }
            // The employee list is the only element, stored at index 0.
            base.InvokeAsync(this.onBeginSaveListHrEmpExcelDelegate, new object[] {
                        vListHrEmpExcel}, this.onEndSaveListHrEmpExcelDelegate, this.onSaveListHrEmpExcelCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginCheckDuplicateEmp(global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O> vListHrEmpExcel, global::System.AsyncCallback callback, object asyncState) {
            // Takes the same employee collection type as the save, and a caller can pass the same
            // list to both calls. This client does not enforce any order between them; a caller
            // that needs the check first must start the save from the CheckDuplicateEmpCompleted
            // handler.
            return base.Channel.BeginCheckDuplicateEmp(vListHrEmpExcel, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndCheckDuplicateEmp(global::System.IAsyncResult result) {
            // Returns a single string from the service for the checked list.
            return base.Channel.EndCheckDuplicateEmp(result);
        }
        
        private global::System.IAsyncResult OnBeginCheckDuplicateEmp(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            // Reads the employee list back from slot 0, mirroring OnBeginSaveListHrEmpExcel.
            global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O> vListHrEmpExcel = ((global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O>)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginCheckDuplicateEmp(vListHrEmpExcel, callback, asyncState);
        }
        
        private object[] OnEndCheckDuplicateEmp(global::System.IAsyncResult result) {
            // Wraps the check result string as element 0 of the results array.
            string retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndCheckDuplicateEmp(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The completion for the duplicate check; it raises only CheckDuplicateEmpCompleted, never
        /// the save event.
        /// </summary>
        private void OnCheckDuplicateEmpCompleted(object state) {
            if ((this.CheckDuplicateEmpCompleted != null)) {
                global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.CheckDuplicateEmpCompleted(this, new CheckDuplicateEmpCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CheckDuplicateEmpAsync(global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O> vListHrEmpExcel) {
            // Passes a null userState.
            this.CheckDuplicateEmpAsync(vListHrEmpExcel, null);
        }
        
        /// <remarks/>
        public void CheckDuplicateEmpAsync(global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O> vListHrEmpExcel, object userState) {
            // Lazy creation of this operation's delegates on first use.
            if ((this.onBeginCheckDuplicateEmpDelegate == null)) {
                this.onBeginCheckDuplicateEmpDelegate = new global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginCheckDuplicateEmp);
            }
            if ((this.onEndCheckDuplicateEmpDelegate == null)) {
                this.onEndCheckDuplicateEmpDelegate = new global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndCheckDuplicateEmp);
            }
            if ((this.onCheckDuplicateEmpCompletedDelegate == null)) {
                this.onCheckDuplicateEmpCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnCheckDuplicateEmpCompleted);
            }
            // The list is stored at index 0. If both this call and SaveListHrEmpExcelAsync are
            // started with the same list, each completes independently through its own event.
            base.InvokeAsync(this.onBeginCheckDuplicateEmpDelegate, new object[] {
                        vListHrEmpExcel}, this.onEndCheckDuplicateEmpDelegate, this.onCheckDuplicateEmpCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginUpdateHistoryTable(global::System.AsyncCallback callback, object asyncState) {
            // Like ListHrEmpExcelSetting, this operation carries no arguments beyond the callback
            // and state.
            return base.Channel.BeginUpdateHistoryTable(callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndUpdateHistoryTable(global::System.IAsyncResult result) {
            // Returns the string the service sends back for the update.
            return base.Channel.EndUpdateHistoryTable(result);
        }
        
        /// <summary>
        /// Ignores inValues entirely, which is why UpdateHistoryTableAsync passes null for them.
        /// </summary>
        private global::System.IAsyncResult OnBeginUpdateHistoryTable(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginUpdateHistoryTable(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string as element 0 of the results array.
        /// </summary>
        private object[] OnEndUpdateHistoryTable(global::System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndUpdateHistoryTable(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises UpdateHistoryTableCompleted with the string result, or with Error set when the
        /// update failed.
        /// </summary>
        private void OnUpdateHistoryTableCompleted(object state) {
            if ((this.UpdateHistoryTableCompleted != null)) {
                global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateHistoryTableCompleted(this, new UpdateHistoryTableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void UpdateHistoryTableAsync() {
            // Passes a null userState.
            this.UpdateHistoryTableAsync(null);
        }
        
        /// <remarks/>
        public void UpdateHistoryTableAsync(object userState) {
            // The delegate fields are filled on the first call and reused after that.
            if ((this.onBeginUpdateHistoryTableDelegate == null)) {
                this.onBeginUpdateHistoryTableDelegate = new global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginUpdateHistoryTable);
            }
            if ((this.onEndUpdateHistoryTableDelegate == null)) {
                this.onEndUpdateHistoryTableDelegate = new global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndUpdateHistoryTable);
            }
            if ((this.onUpdateHistoryTableCompletedDelegate == null)) {
                this.onUpdateHistoryTableCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnUpdateHistoryTableCompleted);
            }
            // null stands in for the argument array because the operation has no parameters to
            // pack.
            base.InvokeAsync(this.onBeginUpdateHistoryTableDelegate, null, this.onEndUpdateHistoryTableDelegate, this.onUpdateHistoryTableCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginCheckForTransShift(string vStartFrom, string vEndDate, decimal vShiftId1, decimal vShiftId2, global::System.AsyncCallback callback, object asyncState) {
            // Forwards two string bounds and two decimal shift ids in that order. The service
            // answers with a shift collection, the same element type that GetAllHREmpShifts
            // returns.
            return base.Channel.BeginCheckForTransShift(vStartFrom, vEndDate, vShiftId1, vShiftId2, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpShifts_O> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndCheckForTransShift(global::System.IAsyncResult result) {
            // Returns the shift collection from the reply.
            return base.Channel.EndCheckForTransShift(result);
        }
        
        /// <summary>
        /// Unpacks four positional values. The two decimals sit next to each other, so swapping
        /// vShiftId1 and vShiftId2 in the Async method would still pass every cast but send the ids
        /// in each other's place.
        /// </summary>
        private global::System.IAsyncResult OnBeginCheckForTransShift(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            // Indexes 0 and 1 are the string bounds. For example, CheckForTransShiftAsync(s, t, 3,
            // 7) stores {s, t, 3m, 7m}, so vStartFrom is s and vEndDate is t.
            string vStartFrom = ((string)(inValues[0]));
            string vEndDate = ((string)(inValues[1]));
            // Continuing that example, index 2 yields vShiftId1 = 3 and index 3 yields vShiftId2 =
            // 7.
            decimal vShiftId1 = ((decimal)(inValues[2]));
            decimal vShiftId2 = ((decimal)(inValues[3]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginCheckForTransShift(vStartFrom, vEndDate, vShiftId1, vShiftId2, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned shift collection as element 0 of the results array.
        /// </summary>
        private object[] OnEndCheckForTransShift(global::System.IAsyncResult result) {
            global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpShifts_O> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndCheckForTransShift(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises CheckForTransShiftCompleted with the shift list that came back from the service.
        /// </summary>
        private void OnCheckForTransShiftCompleted(object state) {
            // With no subscriber the result is dropped. A caller that starts TransEmpShift from
            // this handler will never reach that step without one.
            if ((this.CheckForTransShiftCompleted != null)) {
                global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.CheckForTransShiftCompleted(this, new CheckForTransShiftCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CheckForTransShiftAsync(string vStartFrom, string vEndDate, decimal vShiftId1, decimal vShiftId2) {
            // Passes a null userState to the full overload.
            this.CheckForTransShiftAsync(vStartFrom, vEndDate, vShiftId1, vShiftId2, null);
        }
        
        /// <remarks/>
        public void CheckForTransShiftAsync(string vStartFrom, string vEndDate, decimal vShiftId1, decimal vShiftId2, object userState) {
            // Builds this operation's delegates on first use, as the other operations do.
            if ((this.onBeginCheckForTransShiftDelegate == null)) {
                this.onBeginCheckForTransShiftDelegate = new global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginCheckForTransShift);
            }
            if ((this.onEndCheckForTransShiftDelegate == null)) {
                this.onEndCheckForTransShiftDelegate = new global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndCheckForTransShift);
            }
            if ((this.onCheckForTransShiftCompletedDelegate == null)) {
                this.onCheckForTransShiftCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnCheckForTransShiftCompleted);
            }
            // The order here (start, end, first shift id, second shift id) must stay aligned with
            // the indexes 0 to 3 read in OnBeginCheckForTransShift.
            base.InvokeAsync(this.onBeginCheckForTransShiftDelegate, new object[] {
                        vStartFrom,
                        vEndDate,
                        vShiftId1,
                        vShiftId2}, this.onEndCheckForTransShiftDelegate, this.onCheckForTransShiftCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginTransEmpShift(string vStartFrom, string vEndDate, decimal vShiftId1, decimal vShiftId2, decimal vShiftId3, decimal vShiftId4, global::System.AsyncCallback callback, object asyncState) {
            // Sends six positional values, two strings followed by four decimal shift ids, and
            // returns a string result from the service.
            return base.Channel.BeginTransEmpShift(vStartFrom, vEndDate, vShiftId1, vShiftId2, vShiftId3, vShiftId4, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndTransEmpShift(global::System.IAsyncResult result) {
            // Returns the string produced by the service for the transfer.
            return base.Channel.EndTransEmpShift(result);
        }
        
        /// <summary>
        /// Unpacks six values by position. Because the four ids are all decimal, a misordered array
        /// would pass every cast, so the order is guarded only by keeping this method and the Async
        /// method in step.
        /// </summary>
        private global::System.IAsyncResult OnBeginTransEmpShift(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            // Indexes 0 and 1 are the string bounds, matching the first two parameters of
            // BeginTransEmpShift.
            string vStartFrom = ((string)(inValues[0]));
            string vEndDate = ((string)(inValues[1]));
            // Indexes 2 to 5 become vShiftId1 to vShiftId4 in order. For example, ids 1, 2, 3, 4
            // packed into slots 2 to 5 arrive as vShiftId1 = 1 through vShiftId4 = 4.
            decimal vShiftId1 = ((decimal)(inValues[2]));
            decimal vShiftId2 = ((decimal)(inValues[3]));
            decimal vShiftId3 = ((decimal)(inValues[4]));
            decimal vShiftId4 = ((decimal)(inValues[5]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginTransEmpShift(vStartFrom, vEndDate, vShiftId1, vShiftId2, vShiftId3, vShiftId4, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result as element 0 of the results array.
        /// </summary>
        private object[] OnEndTransEmpShift(global::System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndTransEmpShift(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises TransEmpShiftCompleted with the result string, Error, Cancelled and UserState
        /// taken from the completed call.
        /// </summary>
        private void OnTransEmpShiftCompleted(object state) {
            if ((this.TransEmpShiftCompleted != null)) {
                global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.TransEmpShiftCompleted(this, new TransEmpShiftCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void TransEmpShiftAsync(string vStartFrom, string vEndDate, decimal vShiftId1, decimal vShiftId2, decimal vShiftId3, decimal vShiftId4) {
            // Passes null as userState, so overlapping transfers started through this overload
            // cannot be matched to their completions by UserState.
            this.TransEmpShiftAsync(vStartFrom, vEndDate, vShiftId1, vShiftId2, vShiftId3, vShiftId4, null);
        }
    }
}

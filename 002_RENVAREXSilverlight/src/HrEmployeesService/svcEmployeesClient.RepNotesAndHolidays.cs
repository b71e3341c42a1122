/*
 * Exposes a set of HR service operations to Silverlight callers as event-based asynchronous calls
 * on the generated WCF client. Every operation follows the same chain: a public XxxAsync method
 * lazily creates three cached delegates and hands them to ClientBase.InvokeAsync. InvokeAsync
 * calls OnBeginXxx with the packed argument array, later calls OnEndXxx to collect the reply into
 * an object array, and finally posts OnXxxCompleted, which raises the XxxCompleted event. The
 * Begin and End methods are explicit interface implementations that forward straight to the
 * channel. The argument order packed in XxxAsync must match the indexes OnBeginXxx reads back.
 */
namespace RENVAREX.Silverlight.HrEmployeesService {
    using System;
    
    
    public partial class svcEmployeesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>, RENVAREX.Silverlight.HrEmployeesService.svcEmployees {
        /// <summary>
        /// Starts the list call for the given year and month without blocking. The reply arrives
        /// later through the completion delegate, and userState is handed back unchanged so a
        /// caller can tell overlapping calls apart.
        /// </summary>
        public void ListHrRepNotesAsync(int vYear, int vMonth, object userState) {
            // Each delegate field is built on first use and kept for later calls, so repeated
            // calls reuse the same three delegate instances instead of allocating new ones.
            if ((this.onBeginListHrRepNotesDelegate == null)) {
                this.onBeginListHrRepNotesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginListHrRepNotes);
            }
            if ((this.onEndListHrRepNotesDelegate == null)) {
                this.onEndListHrRepNotesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndListHrRepNotes);
            }
            if ((this.onListHrRepNotesCompletedDelegate == null)) {
                // InvokeAsync posts this SendOrPostCallback through the synchronization context
                // captured when the call started, so the completed event is raised there rather
                // than on the I/O thread that finished the call.
                this.onListHrRepNotesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListHrRepNotesCompleted);
            }
            // vYear goes in slot 0 and vMonth in slot 1, and the begin handler for this operation
            // must unpack them in that same order.
            base.InvokeAsync(this.onBeginListHrRepNotesDelegate, new object[] {
                        vYear,
                        vMonth}, this.onEndListHrRepNotesDelegate, this.onListHrRepNotesCompletedDelegate, userState);
        }
        /// <summary>
        /// Hidden from IntelliSense by the Advanced attribute, this forwards the begin half of the
        /// save to the channel and passes both collections as they are.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginSaveListHrRepNotes(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrRepNotes_O> vList, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrRepNotes_O> vListDel, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveListHrRepNotes(vList, vListDel, callback, asyncState);
        }
        
        /// <summary>
        /// Hands the IAsyncResult from the begin call to the channel, which returns the service's
        /// string reply or throws the fault or communication error raised for the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndSaveListHrRepNotes(System.IAsyncResult result) {
            return base.Channel.EndSaveListHrRepNotes(result);
        }
        
        /// <summary>
        /// Called by InvokeAsync with the array packed by SaveListHrRepNotesAsync. Slot 0 is the
        /// list to save and slot 1 the list passed as vListDel, so swapping the packing order would
        /// send each collection in the other's place without any cast failing.
        /// </summary>
        private System.IAsyncResult OnBeginSaveListHrRepNotes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrRepNotes_O> vList = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrRepNotes_O>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrRepNotes_O> vListDel = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrRepNotes_O>)(inValues[1]));
            // The cast to the interface is needed because BeginSaveListHrRepNotes is an explicit
            // implementation and cannot be called through this directly.
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginSaveListHrRepNotes(vList, vListDel, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string reply in a one-element array because InvokeAsync expects the end
        /// delegate to return object[]. That array later becomes e.Results in the completion
        /// handler.
        /// </summary>
        private object[] OnEndSaveListHrRepNotes(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndSaveListHrRepNotes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured context after the end half finishes or fails. state is the
        /// InvokeAsyncCompletedEventArgs that ClientBase builds, carrying Results, Error, Cancelled
        /// and the caller's userState.
        /// </summary>
        private void OnSaveListHrRepNotesCompleted(object state) {
            // With no subscriber the reply, including any error, is dropped silently, so
            // SaveListHrRepNotesCompleted must be attached before the call completes.
            if ((this.SaveListHrRepNotesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                // When the end call threw, ClientBase reports the exception in Error, so handlers
                // need to check it before relying on the result.
                this.SaveListHrRepNotesCompleted(this, new SaveListHrRepNotesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers cannot tell this call apart from other concurrent
        /// saves by their state.
        /// </summary>
        public void SaveListHrRepNotesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrRepNotes_O> vList, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrRepNotes_O> vListDel) {
            this.SaveListHrRepNotesAsync(vList, vListDel, null);
        }
        
        /// <summary>
        /// Neither collection is checked here. They are packed as given, the list first and the
        /// deletion list second, and the channel serializes their contents.
        /// </summary>
        public void SaveListHrRepNotesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrRepNotes_O> vList, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrRepNotes_O> vListDel, object userState) {
            if ((this.onBeginSaveListHrRepNotesDelegate == null)) {
                this.onBeginSaveListHrRepNotesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginSaveListHrRepNotes);
            }
            if ((this.onEndSaveListHrRepNotesDelegate == null)) {
                this.onEndSaveListHrRepNotesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndSaveListHrRepNotes);
            }
            if ((this.onSaveListHrRepNotesCompletedDelegate == null)) {
                this.onSaveListHrRepNotesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveListHrRepNotesCompleted);
            }
            // InvokeAsync returns without waiting for the reply. An exception thrown while ending
            // the call is captured and delivered through the completed event rather than thrown
            // from this method.
            base.InvokeAsync(this.onBeginSaveListHrRepNotesDelegate, new object[] {
                        vList,
                        vListDel}, this.onEndSaveListHrRepNotesDelegate, this.onSaveListHrRepNotesCompletedDelegate, userState);
        }
        /// <summary>
        /// Takes no service arguments, only the callback and state that the asynchronous pattern
        /// needs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginListMedicalResidentPassPortLate(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListMedicalResidentPassPortLate(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's reply as a single string, which is passed on without being parsed
        /// here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndListMedicalResidentPassPortLate(System.IAsyncResult result) {
            return base.Channel.EndListMedicalResidentPassPortLate(result);
        }
        
        /// <summary>
        /// inValues is null for this operation because ListMedicalResidentPassPortLateAsync packs
        /// no arguments, and it is never read.
        /// </summary>
        private System.IAsyncResult OnBeginListMedicalResidentPassPortLate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginListMedicalResidentPassPortLate(callback, asyncState);
        }
        
        /// <summary>
        /// Uses the same one-element wrapping as the other end handlers, so e.Results[0] holds the
        /// string.
        /// </summary>
        private object[] OnEndListMedicalResidentPassPortLate(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndListMedicalResidentPassPortLate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListMedicalResidentPassPortLateCompleted only when a handler is attached;
        /// otherwise the reply is discarded.
        /// </summary>
        private void OnListMedicalResidentPassPortLateCompleted(object state) {
            if ((this.ListMedicalResidentPassPortLateCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListMedicalResidentPassPortLateCompleted(this, new ListMedicalResidentPassPortLateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void ListMedicalResidentPassPortLateAsync() {
            this.ListMedicalResidentPassPortLateAsync(null);
        }
        
        /// <summary>
        /// Uses its own three delegate fields, so this operation's callbacks stay separate from the
        /// others even though all of them share one client instance.
        /// </summary>
        public void ListMedicalResidentPassPortLateAsync(object userState) {
            if ((this.onBeginListMedicalResidentPassPortLateDelegate == null)) {
                this.onBeginListMedicalResidentPassPortLateDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginListMedicalResidentPassPortLate);
            }
            if ((this.onEndListMedicalResidentPassPortLateDelegate == null)) {
                this.onEndListMedicalResidentPassPortLateDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndListMedicalResidentPassPortLate);
            }
            if ((this.onListMedicalResidentPassPortLateCompletedDelegate == null)) {
                this.onListMedicalResidentPassPortLateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListMedicalResidentPassPortLateCompleted);
            }
            // Passes null as the argument array because the operation has no inputs, and
            // OnBeginListMedicalResidentPassPortLate ignores it.
            base.InvokeAsync(this.onBeginListMedicalResidentPassPortLateDelegate, null, this.onEndListMedicalResidentPassPortLateDelegate, this.onListMedicalResidentPassPortLateCompletedDelegate, userState);
        }
        /// <summary>
        /// Forwards the three query values to the channel unchanged. vDate travels as a string, so
        /// the caller and the service decide its format.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginListMedicalResidentPassPortEnd(string vType, string vDate, int vNullValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListMedicalResidentPassPortEnd(vType, vDate, vNullValue, callback, asyncState);
        }
        
        /// <summary>
        /// Unlike most operations in this class, the reply is a typed collection of
        /// HrMedicalResidentPassportEndV rows rather than a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrMedicalResidentPassportEndV> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndListMedicalResidentPassPortEnd(System.IAsyncResult result) {
            return base.Channel.EndListMedicalResidentPassPortEnd(result);
        }
        
        /// <summary>
        /// Reads slot 0 as vType, slot 1 as vDate and slot 2 as vNullValue, matching the packing
        /// order in ListMedicalResidentPassPortEndAsync.
        /// </summary>
        private System.IAsyncResult OnBeginListMedicalResidentPassPortEnd(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vType = ((string)(inValues[0]));
            string vDate = ((string)(inValues[1]));
            // Unboxing to int throws InvalidCastException if the slot holds anything but a boxed
            // int, so the packing side has to keep passing the int parameter itself.
            int vNullValue = ((int)(inValues[2]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginListMedicalResidentPassPortEnd(vType, vDate, vNullValue, callback, asyncState);
        }
        
        /// <summary>
        /// Places the collection unchanged in a one-element array, so a handler receives the same
        /// collection instance the channel produced.
        /// </summary>
        private object[] OnEndListMedicalResidentPassPortEnd(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrMedicalResidentPassportEndV> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndListMedicalResidentPassPortEnd(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands Results, Error, Cancelled and UserState to
        /// ListMedicalResidentPassPortEndCompletedEventArgs, which is how the typed collection
        /// reaches subscribers.
        /// </summary>
        private void OnListMedicalResidentPassPortEndCompleted(object state) {
            if ((this.ListMedicalResidentPassPortEndCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListMedicalResidentPassPortEndCompleted(this, new ListMedicalResidentPassPortEndCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void ListMedicalResidentPassPortEndAsync(string vType, string vDate, int vNullValue) {
            this.ListMedicalResidentPassPortEndAsync(vType, vDate, vNullValue, null);
        }
        
        /// <summary>
        /// The argument order here, vType, vDate and then vNullValue, is the contract
        /// OnBeginListMedicalResidentPassPortEnd depends on. Adding a parameter means updating both
        /// sides and the begin method signature together.
        /// </summary>
        public void ListMedicalResidentPassPortEndAsync(string vType, string vDate, int vNullValue, object userState) {
            if ((this.onBeginListMedicalResidentPassPortEndDelegate == null)) {
                this.onBeginListMedicalResidentPassPortEndDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginListMedicalResidentPassPortEnd);
            }
            if ((this.onEndListMedicalResidentPassPortEndDelegate == null)) {
                this.onEndListMedicalResidentPassPortEndDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndListMedicalResidentPassPortEnd);
            }
            if ((this.onListMedicalResidentPassPortEndCompletedDelegate == null)) {
                this.onListMedicalResidentPassPortEndCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListMedicalResidentPassPortEndCompleted);
            }
            base.InvokeAsync(this.onBeginListMedicalResidentPassPortEndDelegate, new object[] {
                        vType,
                        vDate,
                        vNullValue}, this.onEndListMedicalResidentPassPortEndDelegate, this.onListMedicalResidentPassPortEndCompletedDelegate, userState);
        }
        /// <summary>
        /// This fetch takes no arguments, so only the callback and state are forwarded to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginGetHRCalcWorkSetting(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHRCalcWorkSetting(callback, asyncState);
        }
        
        /// <summary>
        /// Returns a collection of HrCalcWorkSetting entities from the channel, or throws whatever
        /// the channel raised for this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrCalcWorkSetting> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndGetHRCalcWorkSetting(System.IAsyncResult result) {
            return base.Channel.EndGetHRCalcWorkSetting(result);
        }
        
        /// <summary>
        /// inValues is null here because GetHRCalcWorkSettingAsync packs no arguments.
        /// </summary>
        private System.IAsyncResult OnBeginGetHRCalcWorkSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginGetHRCalcWorkSetting(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the settings collection as the only element of the results array handed back to
        /// InvokeAsync.
        /// </summary>
        private object[] OnEndGetHRCalcWorkSetting(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrCalcWorkSetting> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndGetHRCalcWorkSetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skips raising the event when nobody has subscribed, so the result is lost if the handler
        /// is attached only after the call completes.
        /// </summary>
        private void OnGetHRCalcWorkSettingCompleted(object state) {
            if ((this.GetHRCalcWorkSettingCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetHRCalcWorkSettingCompleted(this, new GetHRCalcWorkSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void GetHRCalcWorkSettingAsync() {
            this.GetHRCalcWorkSettingAsync(null);
        }
        
        /// <summary>
        /// Follows the same lazy delegate setup as the other operations, with fields dedicated to
        /// this call.
        /// </summary>
        public void GetHRCalcWorkSettingAsync(object userState) {
            if ((this.onBeginGetHRCalcWorkSettingDelegate == null)) {
                this.onBeginGetHRCalcWorkSettingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginGetHRCalcWorkSetting);
            }
            if ((this.onEndGetHRCalcWorkSettingDelegate == null)) {
                this.onEndGetHRCalcWorkSettingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndGetHRCalcWorkSetting);
            }
            if ((this.onGetHRCalcWorkSettingCompletedDelegate == null)) {
                this.onGetHRCalcWorkSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHRCalcWorkSettingCompleted);
            }
            // The null argument array matches the begin handler, which expects no inputs.
            base.InvokeAsync(this.onBeginGetHRCalcWorkSettingDelegate, null, this.onEndGetHRCalcWorkSettingDelegate, this.onGetHRCalcWorkSettingCompletedDelegate, userState);
        }
        /// <summary>
        /// Forwards both date strings and the int flag unchanged, with no validation or conversion
        /// on the client side.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginModifyAbsentForRandomHolydays(string vDateFrom, string vDateTo, int vDelFlag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyAbsentForRandomHolydays(vDateFrom, vDateTo, vDelFlag, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string reply for the modification call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndModifyAbsentForRandomHolydays(System.IAsyncResult result) {
            return base.Channel.EndModifyAbsentForRandomHolydays(result);
        }
        
        /// <summary>
        /// Unpacks vDateFrom, vDateTo and vDelFlag from slots 0, 1 and 2, the order in which
        /// ModifyAbsentForRandomHolydaysAsync packs them.
        /// </summary>
        private System.IAsyncResult OnBeginModifyAbsentForRandomHolydays(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vDateFrom = ((string)(inValues[0]));
            string vDateTo = ((string)(inValues[1]));
            int vDelFlag = ((int)(inValues[2]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginModifyAbsentForRandomHolydays(vDateFrom, vDateTo, vDelFlag, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the string reply into the one-element results array that InvokeAsync passes on to
        /// the completion handler.
        /// </summary>
        private object[] OnEndModifyAbsentForRandomHolydays(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndModifyAbsentForRandomHolydays(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ModifyAbsentForRandomHolydaysCompleted with the wrapped string, or with Error set
        /// when the end call threw.
        /// </summary>
        private void OnModifyAbsentForRandomHolydaysCompleted(object state) {
            if ((this.ModifyAbsentForRandomHolydaysCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ModifyAbsentForRandomHolydaysCompleted(this, new ModifyAbsentForRandomHolydaysCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void ModifyAbsentForRandomHolydaysAsync(string vDateFrom, string vDateTo, int vDelFlag) {
            this.ModifyAbsentForRandomHolydaysAsync(vDateFrom, vDateTo, vDelFlag, null);
        }
        
        /// <summary>
        /// The same cached delegates serve every call, so several of these calls can be in flight
        /// at once, and only userState distinguishes their completions.
        /// </summary>
        public void ModifyAbsentForRandomHolydaysAsync(string vDateFrom, string vDateTo, int vDelFlag, object userState) {
            if ((this.onBeginModifyAbsentForRandomHolydaysDelegate == null)) {
                this.onBeginModifyAbsentForRandomHolydaysDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginModifyAbsentForRandomHolydays);
            }
            if ((this.onEndModifyAbsentForRandomHolydaysDelegate == null)) {
                this.onEndModifyAbsentForRandomHolydaysDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndModifyAbsentForRandomHolydays);
            }
            if ((this.onModifyAbsentForRandomHolydaysCompletedDelegate == null)) {
                this.onModifyAbsentForRandomHolydaysCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnModifyAbsentForRandomHolydaysCompleted);
            }
            base.InvokeAsync(this.onBeginModifyAbsentForRandomHolydaysDelegate, new object[] {
                        vDateFrom,
                        vDateTo,
                        vDelFlag}, this.onEndModifyAbsentForRandomHolydaysDelegate, this.onModifyAbsentForRandomHolydaysCompletedDelegate, userState);
        }
        /// <summary>
        /// Forwards the date range to the channel as two strings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginLoadListHrVacationsHolyDay15(string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadListHrVacationsHolyDay15(vDateFrom, vDateTo, callback, asyncState);
        }
        
        /// <summary>
        /// The reply is a collection of HrVacations entities.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacations> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndLoadListHrVacationsHolyDay15(System.IAsyncResult result) {
            return base.Channel.EndLoadListHrVacationsHolyDay15(result);
        }
        
        /// <summary>
        /// Slot 0 is vDateFrom and slot 1 is vDateTo. Because both are strings, reversing the
        /// packing order in LoadListHrVacationsHolyDay15Async would silently swap the ends of the
        /// range instead of failing a cast.
        /// </summary>
        private System.IAsyncResult OnBeginLoadListHrVacationsHolyDay15(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vDateFrom = ((string)(inValues[0]));
            string vDateTo = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginLoadListHrVacationsHolyDay15(vDateFrom, vDateTo, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the vacations collection as the only element of the results array.
        /// </summary>
        private object[] OnEndLoadListHrVacationsHolyDay15(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacations> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndLoadListHrVacationsHolyDay15(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises LoadListHrVacationsHolyDay15Completed only when a handler is attached; otherwise
        /// the result is discarded.
        /// </summary>
        private void OnLoadListHrVacationsHolyDay15Completed(object state) {
            if ((this.LoadListHrVacationsHolyDay15Completed != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadListHrVacationsHolyDay15Completed(this, new LoadListHrVacationsHolyDay15CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void LoadListHrVacationsHolyDay15Async(string vDateFrom, string vDateTo) {
            this.LoadListHrVacationsHolyDay15Async(vDateFrom, vDateTo, null);
        }
        
        /// <summary>
        /// Follows the same lazy delegate setup as the other operations, with fields dedicated to
        /// this call.
        /// </summary>
        public void LoadListHrVacationsHolyDay15Async(string vDateFrom, string vDateTo, object userState) {
            if ((this.onBeginLoadListHrVacationsHolyDay15Delegate == null)) {
                this.onBeginLoadListHrVacationsHolyDay15Delegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginLoadListHrVacationsHolyDay15);
            }
            if ((this.onEndLoadListHrVacationsHolyDay15Delegate == null)) {
                this.onEndLoadListHrVacationsHolyDay15Delegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndLoadListHrVacationsHolyDay15);
            }
            if ((this.onLoadListHrVacationsHolyDay15CompletedDelegate == null)) {
                this.onLoadListHrVacationsHolyDay15CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadListHrVacationsHolyDay15Completed);
            }
            // Packs vDateFrom before vDateTo, matching the indexes read in
            // OnBeginLoadListHrVacationsHolyDay15.
            base.InvokeAsync(this.onBeginLoadListHrVacationsHolyDay15Delegate, new object[] {
                        vDateFrom,
                        vDateTo}, this.onEndLoadListHrVacationsHolyDay15Delegate, this.onLoadListHrVacationsHolyDay15CompletedDelegate, userState);
        }
        /// <summary>
        /// Takes the same two-string date range as the vacations load, but the reply is a single
        /// string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginGetMaxDateOfWork(string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxDateOfWork(vDateFrom, vDateTo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndGetMaxDateOfWork(System.IAsyncResult result) {
            return base.Channel.EndGetMaxDateOfWork(result);
        }
        
        /// <summary>
        /// Reads vDateFrom from slot 0 and vDateTo from slot 1. Both are strings, so a mismatch
        /// with the packing order would pass the cast and silently swap the range.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxDateOfWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vDateFrom = ((string)(inValues[0]));
            string vDateTo = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginGetMaxDateOfWork(vDateFrom, vDateTo, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply for InvokeAsync in the same way as the other end handlers.
        /// </summary>
        private object[] OnEndGetMaxDateOfWork(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndGetMaxDateOfWork(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMaxDateOfWorkCompleted with the wrapped string, or with Error set when the
        /// call failed.
        /// </summary>
        private void OnGetMaxDateOfWorkCompleted(object state) {
            if ((this.GetMaxDateOfWorkCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxDateOfWorkCompleted(this, new GetMaxDateOfWorkCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void GetMaxDateOfWorkAsync(string vDateFrom, string vDateTo) {
            this.GetMaxDateOfWorkAsync(vDateFrom, vDateTo, null);
        }
        
        /// <summary>
        /// Creates the three delegate fields for this operation on first use and reuses them
        /// afterwards.
        /// </summary>
        public void GetMaxDateOfWorkAsync(string vDateFrom, string vDateTo, object userState) {
            if ((this.onBeginGetMaxDateOfWorkDelegate == null)) {
                this.onBeginGetMaxDateOfWorkDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginGetMaxDateOfWork);
            }
            if ((this.onEndGetMaxDateOfWorkDelegate == null)) {
                this.onEndGetMaxDateOfWorkDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndGetMaxDateOfWork);
            }
            if ((this.onGetMaxDateOfWorkCompletedDelegate == null)) {
                this.onGetMaxDateOfWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxDateOfWorkCompleted);
            }
            // Packs vDateFrom then vDateTo, the order OnBeginGetMaxDateOfWork unpacks.
            base.InvokeAsync(this.onBeginGetMaxDateOfWorkDelegate, new object[] {
                        vDateFrom,
                        vDateTo}, this.onEndGetMaxDateOfWorkDelegate, this.onGetMaxDateOfWorkCompletedDelegate, userState);
        }
        /// <summary>
        /// vWhere is sent to the service exactly as given; this client neither builds nor checks
        /// it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginListHrShiftHolydaysSetting(string vWhere, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListHrShiftHolydaysSetting(vWhere, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the HrShiftHolydaysSetting collection produced by the channel for this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrShiftHolydaysSetting> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndListHrShiftHolydaysSetting(System.IAsyncResult result) {
            return base.Channel.EndListHrShiftHolydaysSetting(result);
        }
        
        /// <summary>
        /// The operation has only one argument, which is read from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginListHrShiftHolydaysSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vWhere = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginListHrShiftHolydaysSetting(vWhere, callback, asyncState);
        }
        
        /// <summary>
        /// Places the settings collection unchanged in a one-element results array.
        /// </summary>
        private object[] OnEndListHrShiftHolydaysSetting(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrShiftHolydaysSetting> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndListHrShiftHolydaysSetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListHrShiftHolydaysSettingCompleted only when a handler is attached; otherwise
        /// the result is discarded.
        /// </summary>
        private void OnListHrShiftHolydaysSettingCompleted(object state) {
            if ((this.ListHrShiftHolydaysSettingCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListHrShiftHolydaysSettingCompleted(this, new ListHrShiftHolydaysSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void ListHrShiftHolydaysSettingAsync(string vWhere) {
            this.ListHrShiftHolydaysSettingAsync(vWhere, null);
        }
        
        /// <summary>
        /// Follows the same lazy delegate setup as the other operations, with fields dedicated to
        /// this call.
        /// </summary>
        public void ListHrShiftHolydaysSettingAsync(string vWhere, object userState) {
            if ((this.onBeginListHrShiftHolydaysSettingDelegate == null)) {
                this.onBeginListHrShiftHolydaysSettingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginListHrShiftHolydaysSetting);
            }
            if ((this.onEndListHrShiftHolydaysSettingDelegate == null)) {
                this.onEndListHrShiftHolydaysSettingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndListHrShiftHolydaysSetting);
            }
            if ((this.onListHrShiftHolydaysSettingCompletedDelegate == null)) {
                this.onListHrShiftHolydaysSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListHrShiftHolydaysSettingCompleted);
            }
            // Packs vWhere as the only element of the argument array.
            base.InvokeAsync(this.onBeginListHrShiftHolydaysSettingDelegate, new object[] {
                        vWhere}, this.onEndListHrShiftHolydaysSettingDelegate, this.onListHrShiftHolydaysSettingCompletedDelegate, userState);
        }
        /// <summary>
        /// Sends a single collection to save; unlike SaveListHrRepNotes, there is no separate
        /// deletion list.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginSaveListHrShiftHolydaysSetting(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrShiftHolydaysSetting> vList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveListHrShiftHolydaysSetting(vList, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string reply for the save, or throws the error the channel raised.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndSaveListHrShiftHolydaysSetting(System.IAsyncResult result) {
            return base.Channel.EndSaveListHrShiftHolydaysSetting(result);
        }
        
        /// <summary>
        /// Reads the collection to save from slot 0 of the packed argument array.
        /// </summary>
        private System.IAsyncResult OnBeginSaveListHrShiftHolydaysSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrShiftHolydaysSetting> vList = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrShiftHolydaysSetting>)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginSaveListHrShiftHolydaysSetting(vList, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply for delivery through e.Results.
        /// </summary>
        private object[] OnEndSaveListHrShiftHolydaysSetting(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndSaveListHrShiftHolydaysSetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveListHrShiftHolydaysSettingCompleted only when a handler is attached, passing
        /// Error through when the save call failed.
        /// </summary>
        private void OnSaveListHrShiftHolydaysSettingCompleted(object state) {
            if ((this.SaveListHrShiftHolydaysSettingCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveListHrShiftHolydaysSettingCompleted(this, new SaveListHrShiftHolydaysSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the overload that takes one, so concurrent saves cannot be
        /// told apart by their state.
        /// </summary>
        public void SaveListHrShiftHolydaysSettingAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrShiftHolydaysSetting> vList) {
            this.SaveListHrShiftHolydaysSettingAsync(vList, null);
        }
    }
}

/*
 * Wraps a WCF channel so that each remote employee operation can be called either through the
 * Begin/End pair of the svcEmployees contract or through an event-based Async method. For each
 * operation, the public Async method packs its arguments into an object array and hands three
 * cached delegates to ClientBase.InvokeAsync. The OnBegin adapter unpacks that array by position
 * and calls the explicit Begin member, which forwards to base.Channel. When the reply arrives, the
 * OnEnd adapter calls the matching End member and wraps the single result in an array. The
 * OnCompleted method then turns the InvokeAsync completion state into the operation's typed event
 * args and raises its Completed event. The delegate fields are per-client state shared by every
 * call of the same operation, and the array order written by each Async method must match the
 * indexes its OnBegin adapter reads.
 */
namespace RENVAREX.Silverlight.HrEmployeesService {
    
    
    public partial class svcEmployeesClient : System.ServiceModel.ClientBase<svcEmployees>, svcEmployees {
        /// <summary>
        /// The Advanced browsable state hides this from IntelliSense under default settings.
        /// Because it is an explicit interface member, it can only be reached through an
        /// svcEmployees reference, which is why the adapters below cast this to the interface.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginGetMaxNum(string tableName, string key, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel proxy with no client-side checks, so tableName and
            // key reach the service exactly as passed, including null or empty values.
            return base.Channel.BeginGetMaxNum(tableName, key, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginGetMaxNum: result must be the IAsyncResult that Begin call returned on
        /// this client, following the usual Begin/End contract.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcEmployees.EndGetMaxNum(System.IAsyncResult result) {
            // Returns the service reply as a string. When InvokeAsync drives this call, an
            // exception thrown here is reported through the completed event's Error rather than
            // reaching the code that called GetMaxNumAsync.
            return base.Channel.EndGetMaxNum(result);
        }
        
        /// <summary>
        /// Fits the BeginOperationDelegate shape that InvokeAsync calls. inValues is the array
        /// built in GetMaxNumAsync, so index 0 must hold tableName and index 1 must hold key.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string tableName = ((string)(inValues[0]));
            string key = ((string)(inValues[1]));
            // The cast to svcEmployees is required because BeginGetMaxNum is implemented
            // explicitly; calling it on this without the cast would not compile.
            return ((svcEmployees)(this)).BeginGetMaxNum(tableName, key, callback, asyncState);
        }
        
        /// <summary>
        /// Fits EndOperationDelegate. The one-element array it returns becomes the Results that
        /// OnGetMaxNumCompleted passes into GetMaxNumCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetMaxNum(System.IAsyncResult result) {
            string retVal = ((svcEmployees)(this)).EndGetMaxNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted by InvokeAsync as a SendOrPostCallback once the call ends, so it runs on the
        /// synchronization context that was current when GetMaxNumAsync was called.
        /// </summary>
        private void OnGetMaxNumCompleted(object state) {
            // With no subscriber, the outcome, including any Error, is dropped without notice, so
            // handlers need to be attached before GetMaxNumAsync is called.
            if ((this.GetMaxNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState into the operation-specific args,
                // so a handler can tell overlapping calls apart by the userState each one passed
                // in.
                this.GetMaxNumCompleted(this, new GetMaxNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMaxNumAsync(string tableName, string key) {
            // Passes null as userState, so every call made through this overload reports a null
            // UserState and cannot be told apart by it.
            this.GetMaxNumAsync(tableName, key, null);
        }
        
        /// <remarks/>
        public void GetMaxNumAsync(string tableName, string key, object userState) {
            // Each of the three delegates is built on first use and then kept in a field for the
            // life of this client, so repeat calls of GetMaxNumAsync reuse the same instances.
            if ((this.onBeginGetMaxNumDelegate == null)) {
                this.onBeginGetMaxNumDelegate = new BeginOperationDelegate(this.OnBeginGetMaxNum);
            }
            if ((this.onEndGetMaxNumDelegate == null)) {
                this.onEndGetMaxNumDelegate = new EndOperationDelegate(this.OnEndGetMaxNum);
            }
            if ((this.onGetMaxNumCompletedDelegate == null)) {
                this.onGetMaxNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxNumCompleted);
            }
            // The order in this array defines the indexes OnBeginGetMaxNum reads. Swapping to
            // {key, tableName} would still cast cleanly, since both are strings, but would send
            // the key as the table name, so any change must be made in both places.
            base.InvokeAsync(this.onBeginGetMaxNumDelegate, new object[] {
                        tableName,
                        key}, this.onEndGetMaxNumDelegate, this.onGetMaxNumCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginLoadHHrEmployeesList(string vNum, string VWhereStr, System.AsyncCallback callback, object asyncState) {
            // Sends vNum and VWhereStr to the service unchanged; the client does not inspect the
            // filter text in VWhereStr.
            return base.Channel.BeginLoadHHrEmployeesList(vNum, VWhereStr, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HHrEmployees> svcEmployees.EndLoadHHrEmployeesList(System.IAsyncResult result) {
            // Returns the ObservableCollection of HHrEmployees that the channel built from the
            // reply.
            return base.Channel.EndLoadHHrEmployeesList(result);
        }
        
        /// <summary>
        /// Reads vNum from index 0 and VWhereStr from index 1, matching the array order in
        /// LoadHHrEmployeesListAsync.
        /// </summary>
        private System.IAsyncResult OnBeginLoadHHrEmployeesList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vNum = ((string)(inValues[0]));
            string VWhereStr = ((string)(inValues[1]));
            return ((svcEmployees)(this)).BeginLoadHHrEmployeesList(vNum, VWhereStr, callback, asyncState);
        }
        
        /// <summary>
        /// The collection becomes the single element of Results for
        /// LoadHHrEmployeesListCompletedEventArgs.
        /// </summary>
        private object[] OnEndLoadHHrEmployeesList(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HHrEmployees> retVal = ((svcEmployees)(this)).EndLoadHHrEmployeesList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoadHHrEmployeesListCompleted(object state) {
            // As with the other completions, if nobody is subscribed, the loaded list and any
            // error are discarded here.
            if ((this.LoadHHrEmployeesListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoadHHrEmployeesListCompleted(this, new LoadHHrEmployeesListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void LoadHHrEmployeesListAsync(string vNum, string VWhereStr) {
            // Forwards with a null userState, so handlers cannot distinguish calls made through
            // this overload.
            this.LoadHHrEmployeesListAsync(vNum, VWhereStr, null);
        }
        
        /// <remarks/>
        public void LoadHHrEmployeesListAsync(string vNum, string VWhereStr, object userState) {
            // The delegate fields for this operation are filled lazily and shared by all later
            // LoadHHrEmployeesListAsync calls on this client.
            if ((this.onBeginLoadHHrEmployeesListDelegate == null)) {
                this.onBeginLoadHHrEmployeesListDelegate = new BeginOperationDelegate(this.OnBeginLoadHHrEmployeesList);
            }
            if ((this.onEndLoadHHrEmployeesListDelegate == null)) {
                this.onEndLoadHHrEmployeesListDelegate = new EndOperationDelegate(this.OnEndLoadHHrEmployeesList);
            }
            if ((this.onLoadHHrEmployeesListCompletedDelegate == null)) {
                this.onLoadHHrEmployeesListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadHHrEmployeesListCompleted);
            }
            // Both arguments are strings, so swapping vNum and VWhereStr here or in
            // OnBeginLoadHHrEmployeesList would compile and cast without error while sending each
            // value in the other's slot.
            base.InvokeAsync(this.onBeginLoadHHrEmployeesListDelegate, new object[] {
                        vNum,
                        VWhereStr}, this.onEndLoadHHrEmployeesListDelegate, this.onLoadHHrEmployeesListCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginLoadHHrEmployeesAll(string VWhereStr, System.AsyncCallback callback, object asyncState) {
            // Works like BeginLoadHHrEmployeesList but sends only the filter text, with no vNum.
            return base.Channel.BeginLoadHHrEmployeesAll(VWhereStr, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HHrEmployees> svcEmployees.EndLoadHHrEmployeesAll(System.IAsyncResult result) {
            // Returns the same HHrEmployees collection type as EndLoadHHrEmployeesList, so the
            // same handling code can consume either result.
            return base.Channel.EndLoadHHrEmployeesAll(result);
        }
        
        private System.IAsyncResult OnBeginLoadHHrEmployeesAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The array has one element, so only index 0 is read. A null VWhereStr passes through
            // the string cast as null.
            string VWhereStr = ((string)(inValues[0]));
            return ((svcEmployees)(this)).BeginLoadHHrEmployeesAll(VWhereStr, callback, asyncState);
        }
        
        private object[] OnEndLoadHHrEmployeesAll(System.IAsyncResult result) {
            // Boxes the returned collection as the only entry of the result array consumed by
            // OnLoadHHrEmployeesAllCompleted.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HHrEmployees> retVal = ((svcEmployees)(this)).EndLoadHHrEmployeesAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoadHHrEmployeesAllCompleted(object state) {
            // Skips raising the event when no handler is attached, which silently drops both the
            // result and any error.
            if ((this.LoadHHrEmployeesAllCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoadHHrEmployeesAllCompleted(this, new LoadHHrEmployeesAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void LoadHHrEmployeesAllAsync(string VWhereStr) {
            // Null userState overload; it delegates to the two-argument form below.
            this.LoadHHrEmployeesAllAsync(VWhereStr, null);
        }
        
        /// <remarks/>
        public void LoadHHrEmployeesAllAsync(string VWhereStr, object userState) {
            // Lazy creation keeps one delegate trio per client for this operation instead of
            // allocating on every call.
            if ((this.onBeginLoadHHrEmployeesAllDelegate == null)) {
                this.onBeginLoadHHrEmployeesAllDelegate = new BeginOperationDelegate(this.OnBeginLoadHHrEmployeesAll);
            }
            if ((this.onEndLoadHHrEmployeesAllDelegate == null)) {
                this.onEndLoadHHrEmployeesAllDelegate = new EndOperationDelegate(this.OnEndLoadHHrEmployeesAll);
            }
            if ((this.onLoadHHrEmployeesAllCompletedDelegate == null)) {
                this.onLoadHHrEmployeesAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadHHrEmployeesAllCompleted);
            }
            // Packs just {VWhereStr}, matching the single index read in
            // OnBeginLoadHHrEmployeesAll.
            base.InvokeAsync(this.onBeginLoadHHrEmployeesAllDelegate, new object[] {
                        VWhereStr}, this.onEndLoadHHrEmployeesAllDelegate, this.onLoadHHrEmployeesAllCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginGetEmpFromHistory(System.Nullable<decimal> vEmpId, System.AsyncCallback callback, object asyncState) {
            // vEmpId is a nullable decimal, so the contract allows a call without an employee id;
            // the client sends whatever value it is given.
            return base.Channel.BeginGetEmpFromHistory(vEmpId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> svcEmployees.EndGetEmpFromHistory(System.IAsyncResult result) {
            // Each history entry is returned as a Dictionary<string,string>, so callers read
            // fields by key name and parse any numeric or date text themselves.
            return base.Channel.EndGetEmpFromHistory(result);
        }
        
        private System.IAsyncResult OnBeginGetEmpFromHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Casting to Nullable<decimal> accepts a null element, so GetEmpFromHistoryAsync(null)
            // reaches the channel as a null id. A non-null element must be a boxed decimal, or the
            // cast throws InvalidCastException.
            System.Nullable<decimal> vEmpId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcEmployees)(this)).BeginGetEmpFromHistory(vEmpId, callback, asyncState);
        }
        
        private object[] OnEndGetEmpFromHistory(System.IAsyncResult result) {
            // Wraps the list of dictionaries as the only element of the result array.
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> retVal = ((svcEmployees)(this)).EndGetEmpFromHistory(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEmpFromHistoryCompleted(object state) {
            // The history list and any error are lost here if GetEmpFromHistoryCompleted has no
            // subscriber.
            if ((this.GetEmpFromHistoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetEmpFromHistoryCompleted(this, new GetEmpFromHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetEmpFromHistoryAsync(System.Nullable<decimal> vEmpId) {
            // Forwards with a null userState.
            this.GetEmpFromHistoryAsync(vEmpId, null);
        }
        
        /// <remarks/>
        public void GetEmpFromHistoryAsync(System.Nullable<decimal> vEmpId, object userState) {
            // Builds and caches the GetEmpFromHistory delegates on first use only.
            if ((this.onBeginGetEmpFromHistoryDelegate == null)) {
                this.onBeginGetEmpFromHistoryDelegate = new BeginOperationDelegate(this.OnBeginGetEmpFromHistory);
            }
            if ((this.onEndGetEmpFromHistoryDelegate == null)) {
                this.onEndGetEmpFromHistoryDelegate = new EndOperationDelegate(this.OnEndGetEmpFromHistory);
            }
            if ((this.onGetEmpFromHistoryCompletedDelegate == null)) {
                this.onGetEmpFromHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEmpFromHistoryCompleted);
            }
            // Boxing a null decimal? yields a null array element, which OnBeginGetEmpFromHistory
            // unboxes back to a null id.
            base.InvokeAsync(this.onBeginGetEmpFromHistoryDelegate, new object[] {
                        vEmpId}, this.onEndGetEmpFromHistoryDelegate, this.onGetEmpFromHistoryCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginGetAllVacationsHis(decimal vVacTypeId, string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState) {
            // vDateFrom and vDateTo travel as strings. The client does no date parsing or range
            // check, so their format and order must match what the service expects.
            return base.Channel.BeginGetAllVacationsHis(vVacTypeId, vDateFrom, vDateTo, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> svcEmployees.EndGetAllVacationsHis(System.IAsyncResult result) {
            // Returns HrVacations_O items from the OtherEntities namespace, not an HR-namespace
            // entity.
            return base.Channel.EndGetAllVacationsHis(result);
        }
        
        private System.IAsyncResult OnBeginGetAllVacationsHis(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The unbox to decimal needs an exact boxed decimal. GetAllVacationsHisAsync
            // guarantees this because its parameter is decimal: calling it with the int literal 5
            // converts to 5m before boxing.
            decimal vVacTypeId = ((decimal)(inValues[0]));
            string vDateFrom = ((string)(inValues[1]));
            string vDateTo = ((string)(inValues[2]));
            // Indexes 1 and 2 are the from and to strings in the order GetAllVacationsHisAsync
            // packs them; swapping them would still cast but would reverse the range sent.
            return ((svcEmployees)(this)).BeginGetAllVacationsHis(vVacTypeId, vDateFrom, vDateTo, callback, asyncState);
        }
        
        private object[] OnEndGetAllVacationsHis(System.IAsyncResult result) {
            // Returns the vacation collection as the single result element.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> retVal = ((svcEmployees)(this)).EndGetAllVacationsHis(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllVacationsHisCompleted(object state) {
            // Raises GetAllVacationsHisCompleted only when a handler exists; otherwise the
            // completion is ignored.
            if ((this.GetAllVacationsHisCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllVacationsHisCompleted(this, new GetAllVacationsHisCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAllVacationsHisAsync(decimal vVacTypeId, string vDateFrom, string vDateTo) {
            // Null userState overload.
            this.GetAllVacationsHisAsync(vVacTypeId, vDateFrom, vDateTo, null);
        }
        
        /// <remarks/>
        public void GetAllVacationsHisAsync(decimal vVacTypeId, string vDateFrom, string vDateTo, object userState) {
            // The first call creates the three GetAllVacationsHis delegates, and later calls reuse
            // them.
            if ((this.onBeginGetAllVacationsHisDelegate == null)) {
                this.onBeginGetAllVacationsHisDelegate = new BeginOperationDelegate(this.OnBeginGetAllVacationsHis);
            }
            if ((this.onEndGetAllVacationsHisDelegate == null)) {
                this.onEndGetAllVacationsHisDelegate = new EndOperationDelegate(this.OnEndGetAllVacationsHis);
            }
            if ((this.onGetAllVacationsHisCompletedDelegate == null)) {
                this.onGetAllVacationsHisCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllVacationsHisCompleted);
            }
            // Packs {vVacTypeId, vDateFrom, vDateTo}, which OnBeginGetAllVacationsHis reads back
            // as indexes 0, 1 and 2.
            base.InvokeAsync(this.onBeginGetAllVacationsHisDelegate, new object[] {
                        vVacTypeId,
                        vDateFrom,
                        vDateTo}, this.onEndGetAllVacationsHisDelegate, this.onGetAllVacationsHisCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginCalcInv(System.AsyncCallback callback, object asyncState) {
            // The operation takes no data arguments, only the callback and state.
            return base.Channel.BeginCalcInv(callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcEmployees.EndCalcInv(System.IAsyncResult result) {
            // Returns the service's reply to CalcInv as a string.
            return base.Channel.EndCalcInv(result);
        }
        
        /// <summary>
        /// inValues is never read here, which is why CalcInvAsync can pass null instead of an empty
        /// array.
        /// </summary>
        private System.IAsyncResult OnBeginCalcInv(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEmployees)(this)).BeginCalcInv(callback, asyncState);
        }
        
        private object[] OnEndCalcInv(System.IAsyncResult result) {
            // Wraps the string reply as the single result element.
            string retVal = ((svcEmployees)(this)).EndCalcInv(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCalcInvCompleted(object state) {
            // Without a CalcInvCompleted subscriber, the reply and any error are dropped.
            if ((this.CalcInvCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CalcInvCompleted(this, new CalcInvCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CalcInvAsync() {
            // Null userState overload.
            this.CalcInvAsync(null);
        }
        
        /// <remarks/>
        public void CalcInvAsync(object userState) {
            // Caches the CalcInv delegates on first use.
            if ((this.onBeginCalcInvDelegate == null)) {
                this.onBeginCalcInvDelegate = new BeginOperationDelegate(this.OnBeginCalcInv);
            }
            if ((this.onEndCalcInvDelegate == null)) {
                this.onEndCalcInvDelegate = new EndOperationDelegate(this.OnEndCalcInv);
            }
            if ((this.onCalcInvCompletedDelegate == null)) {
                this.onCalcInvCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCalcInvCompleted);
            }
            // Null works for the argument array only because OnBeginCalcInv ignores it. Adding a
            // parameter to this operation means building an array here and reading it there.
            base.InvokeAsync(this.onBeginCalcInvDelegate, null, this.onEndCalcInvDelegate, this.onCalcInvCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginSaveOverTimeFromTA(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrTimeattendanceSummary> vListHrTimeattendanceSummary, System.AsyncCallback callback, object asyncState) {
            // Sends the whole collection in one call; the service's string reply comes back
            // through EndSaveOverTimeFromTA.
            return base.Channel.BeginSaveOverTimeFromTA(vListHrTimeattendanceSummary, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcEmployees.EndSaveOverTimeFromTA(System.IAsyncResult result) {
            return base.Channel.EndSaveOverTimeFromTA(result);
        }
        
        private System.IAsyncResult OnBeginSaveOverTimeFromTA(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The element type here is the HR-namespace HrTimeattendanceSummary, not the
            // HrTimeattendanceSummary_O returned by GetHrTimeattendanceSummary, so a loaded list
            // does not fit this parameter without conversion.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrTimeattendanceSummary> vListHrTimeattendanceSummary = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrTimeattendanceSummary>)(inValues[0]));
            return ((svcEmployees)(this)).BeginSaveOverTimeFromTA(vListHrTimeattendanceSummary, callback, asyncState);
        }
        
        private object[] OnEndSaveOverTimeFromTA(System.IAsyncResult result) {
            // Wraps the string reply as the only result element.
            string retVal = ((svcEmployees)(this)).EndSaveOverTimeFromTA(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveOverTimeFromTACompleted(object state) {
            // The save reply and any error are discarded if SaveOverTimeFromTACompleted has no
            // handler.
            if ((this.SaveOverTimeFromTACompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveOverTimeFromTACompleted(this, new SaveOverTimeFromTACompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveOverTimeFromTAAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrTimeattendanceSummary> vListHrTimeattendanceSummary) {
            // Null userState overload.
            this.SaveOverTimeFromTAAsync(vListHrTimeattendanceSummary, null);
        }
        
        /// <remarks/>
        public void SaveOverTimeFromTAAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrTimeattendanceSummary> vListHrTimeattendanceSummary, object userState) {
            // Lazily creates the SaveOverTimeFromTA delegates and keeps them for later calls.
            if ((this.onBeginSaveOverTimeFromTADelegate == null)) {
                this.onBeginSaveOverTimeFromTADelegate = new BeginOperationDelegate(this.OnBeginSaveOverTimeFromTA);
            }
            if ((this.onEndSaveOverTimeFromTADelegate == null)) {
                this.onEndSaveOverTimeFromTADelegate = new EndOperationDelegate(this.OnEndSaveOverTimeFromTA);
            }
            if ((this.onSaveOverTimeFromTACompletedDelegate == null)) {
                this.onSaveOverTimeFromTACompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveOverTimeFromTACompleted);
            }
            // The collection reference is packed as index 0 and cast back to the same collection
            // type in OnBeginSaveOverTimeFromTA.
            base.InvokeAsync(this.onBeginSaveOverTimeFromTADelegate, new object[] {
                        vListHrTimeattendanceSummary}, this.onEndSaveOverTimeFromTADelegate, this.onSaveOverTimeFromTACompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginGetHrTimeattendanceSummary(int vYear, int vMonth, System.AsyncCallback callback, object asyncState) {
            // Year and month are sent as plain ints with no client-side range check; a vMonth of
            // 13, for example, is sent as 13.
            return base.Channel.BeginGetHrTimeattendanceSummary(vYear, vMonth, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrTimeattendanceSummary_O> svcEmployees.EndGetHrTimeattendanceSummary(System.IAsyncResult result) {
            // Returns HrTimeattendanceSummary_O items, the same type
            // SaveListHrTimeattendanceSummary accepts.
            return base.Channel.EndGetHrTimeattendanceSummary(result);
        }
        
        private System.IAsyncResult OnBeginGetHrTimeattendanceSummary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes in the packing order {vYear, vMonth}. Swapping them in
            // GetHrTimeattendanceSummaryAsync would still run, but it would send the month value
            // as the year.
            int vYear = ((int)(inValues[0]));
            int vMonth = ((int)(inValues[1]));
            return ((svcEmployees)(this)).BeginGetHrTimeattendanceSummary(vYear, vMonth, callback, asyncState);
        }
        
        private object[] OnEndGetHrTimeattendanceSummary(System.IAsyncResult result) {
            // Wraps the summary collection as the single result element.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrTimeattendanceSummary_O> retVal = ((svcEmployees)(this)).EndGetHrTimeattendanceSummary(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetHrTimeattendanceSummaryCompleted(object state) {
            // Raises GetHrTimeattendanceSummaryCompleted only when a handler is attached.
            if ((this.GetHrTimeattendanceSummaryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetHrTimeattendanceSummaryCompleted(this, new GetHrTimeattendanceSummaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetHrTimeattendanceSummaryAsync(int vYear, int vMonth) {
            // Null userState overload.
            this.GetHrTimeattendanceSummaryAsync(vYear, vMonth, null);
        }
        
        /// <remarks/>
        public void GetHrTimeattendanceSummaryAsync(int vYear, int vMonth, object userState) {
            // The first call creates and caches the three delegates for this operation.
            if ((this.onBeginGetHrTimeattendanceSummaryDelegate == null)) {
                this.onBeginGetHrTimeattendanceSummaryDelegate = new BeginOperationDelegate(this.OnBeginGetHrTimeattendanceSummary);
            }
            if ((this.onEndGetHrTimeattendanceSummaryDelegate == null)) {
                this.onEndGetHrTimeattendanceSummaryDelegate = new EndOperationDelegate(this.OnEndGetHrTimeattendanceSummary);
            }
            if ((this.onGetHrTimeattendanceSummaryCompletedDelegate == null)) {
                this.onGetHrTimeattendanceSummaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHrTimeattendanceSummaryCompleted);
            }
            // Packs the two ints in the order OnBeginGetHrTimeattendanceSummary reads them.
            base.InvokeAsync(this.onBeginGetHrTimeattendanceSummaryDelegate, new object[] {
                        vYear,
                        vMonth}, this.onEndGetHrTimeattendanceSummaryDelegate, this.onGetHrTimeattendanceSummaryCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginSaveListHrTimeattendanceSummary(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrTimeattendanceSummary_O> vListHrTimeattendanceSummary, int vYear, int vMonth, System.AsyncCallback callback, object asyncState) {
            // Saves the list together with the year and month it belongs to. Because the element
            // type matches what GetHrTimeattendanceSummary returns, a loaded list can be edited
            // and sent back directly.
            return base.Channel.BeginSaveListHrTimeattendanceSummary(vListHrTimeattendanceSummary, vYear, vMonth, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcEmployees.EndSaveListHrTimeattendanceSummary(System.IAsyncResult result) {
            // Returns the service's string reply to the save.
            return base.Channel.EndSaveListHrTimeattendanceSummary(result);
        }
        
        private System.IAsyncResult OnBeginSaveListHrTimeattendanceSummary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must be the collection, and indexes 1 and 2 the ints. A misordered array
            // fails here or on the next lines with InvalidCastException, since a collection cannot
            // be unboxed to int.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrTimeattendanceSummary_O> vListHrTimeattendanceSummary = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrTimeattendanceSummary_O>)(inValues[0]));
            int vYear = ((int)(inValues[1]));
            int vMonth = ((int)(inValues[2]));
            return ((svcEmployees)(this)).BeginSaveListHrTimeattendanceSummary(vListHrTimeattendanceSummary, vYear, vMonth, callback, asyncState);
        }
        
        private object[] OnEndSaveListHrTimeattendanceSummary(System.IAsyncResult result) {
            // Wraps the string reply as the only result element.
            string retVal = ((svcEmployees)(this)).EndSaveListHrTimeattendanceSummary(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveListHrTimeattendanceSummaryCompleted(object state) {
            // The save reply and any error are dropped if SaveListHrTimeattendanceSummaryCompleted
            // has no subscriber.
            if ((this.SaveListHrTimeattendanceSummaryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveListHrTimeattendanceSummaryCompleted(this, new SaveListHrTimeattendanceSummaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveListHrTimeattendanceSummaryAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrTimeattendanceSummary_O> vListHrTimeattendanceSummary, int vYear, int vMonth) {
            // Null userState overload.
            this.SaveListHrTimeattendanceSummaryAsync(vListHrTimeattendanceSummary, vYear, vMonth, null);
        }
        
        /// <remarks/>
        public void SaveListHrTimeattendanceSummaryAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrTimeattendanceSummary_O> vListHrTimeattendanceSummary, int vYear, int vMonth, object userState) {
            // Lazily builds the SaveListHrTimeattendanceSummary delegates and reuses them
            // afterwards.
            if ((this.onBeginSaveListHrTimeattendanceSummaryDelegate == null)) {
                this.onBeginSaveListHrTimeattendanceSummaryDelegate = new BeginOperationDelegate(this.OnBeginSaveListHrTimeattendanceSummary);
            }
            if ((this.onEndSaveListHrTimeattendanceSummaryDelegate == null)) {
                this.onEndSaveListHrTimeattendanceSummaryDelegate = new EndOperationDelegate(this.OnEndSaveListHrTimeattendanceSummary);
            }
            if ((this.onSaveListHrTimeattendanceSummaryCompletedDelegate == null)) {
                this.onSaveListHrTimeattendanceSummaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveListHrTimeattendanceSummaryCompleted);
            }
            // Packs {vListHrTimeattendanceSummary, vYear, vMonth}, the order
            // OnBeginSaveListHrTimeattendanceSummary reads.
            base.InvokeAsync(this.onBeginSaveListHrTimeattendanceSummaryDelegate, new object[] {
                        vListHrTimeattendanceSummary,
                        vYear,
                        vMonth}, this.onEndSaveListHrTimeattendanceSummaryDelegate, this.onSaveListHrTimeattendanceSummaryCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginGetVacationWeekShiftByShiftId(decimal vId, System.AsyncCallback callback, object asyncState) {
            // Requests a single HrVacationWeekShift by the decimal id vId.
            return base.Channel.BeginGetVacationWeekShiftByShiftId(vId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrVacationWeekShift svcEmployees.EndGetVacationWeekShiftByShiftId(System.IAsyncResult result) {
            // Returns one entity object rather than a collection.
            return base.Channel.EndGetVacationWeekShiftByShiftId(result);
        }
        
        private System.IAsyncResult OnBeginGetVacationWeekShiftByShiftId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The unbox needs an exact boxed decimal, the same rule as vVacTypeId in
            // OnBeginGetAllVacationsHis.
            decimal vId = ((decimal)(inValues[0]));
            return ((svcEmployees)(this)).BeginGetVacationWeekShiftByShiftId(vId, callback, asyncState);
        }
        
        private object[] OnEndGetVacationWeekShiftByShiftId(System.IAsyncResult result) {
            // Fits EndOperationDelegate and wraps the single HrVacationWeekShift as the only
            // element of the result array passed on to the completion step.
            RENVAREX.Entities.HR.HrVacationWeekShift retVal = ((svcEmployees)(this)).EndGetVacationWeekShiftByShiftId(result);
            return new object[] {
                    retVal};
        }
    }
}

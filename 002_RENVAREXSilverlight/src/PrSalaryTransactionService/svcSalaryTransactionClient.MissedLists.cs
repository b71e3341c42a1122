/*
 * Makes asynchronous calls to a salary transaction service from the client side. For each
 * operation, a public XxxAsync method packs its arguments into an object array and passes
 * ClientBase.InvokeAsync three cached delegates, which then run OnBeginXxx, OnEndXxx and
 * OnXxxCompleted in that order. OnBeginXxx unpacks the array by position and starts the call
 * through the explicit interface Begin method, which forwards to base.Channel. OnEndXxx collects
 * the reply into a one-element array, and OnXxxCompleted wraps it in typed event arguments and
 * raises the matching event. Open and close take the same three-step path but carry no result, and
 * the nested channel class performs the actual Begin/End invocations by operation name.
 */
namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    using System;

    public partial class svcSalaryTransactionClient : System.ServiceModel.ClientBase<svcSalaryTransaction>, svcSalaryTransaction {
        
        /// <summary>
        /// InvokeAsync calls this once the LoadSalaryCodeAcc reply is ready. The collection becomes
        /// the only element of the results array that is passed on to the completion step. The call
        /// goes through the interface type so that it reaches the interface's End method.
        /// </summary>
        private object[] OnEndLoadSalaryCodeAcc(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeAcc> retVal = ((svcSalaryTransaction)(this)).EndLoadSalaryCodeAcc(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this callback through the synchronization context it captured when the
        /// call started, so handlers normally run on the thread that made the call, which is the UI
        /// thread in Silverlight. If no handler is subscribed, the result is dropped. The state
        /// carries the results array from OnEndLoadSalaryCodeAcc together with the error, the
        /// cancellation flag and the user state.
        /// </summary>
        private void OnLoadSalaryCodeAccCompleted(object state) {
            if ((this.LoadSalaryCodeAccCompleted != null)) {
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadSalaryCodeAccCompleted(this, new LoadSalaryCodeAccCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state, so handlers of several concurrent LoadSalaryCodeAcc
        /// calls cannot tell them apart by UserState.
        /// </summary>
        public void LoadSalaryCodeAccAsync(System.Nullable<decimal> vId) {
            this.LoadSalaryCodeAccAsync(vId, null);
        }
        
        /// <summary>
        /// vId may be null: it is boxed into the argument array as a null reference and comes back
        /// as an empty Nullable&lt;decimal&gt; when unboxed. userState is not sent to the service;
        /// it is handed back unchanged in the completed event args.
        /// </summary>
        public void LoadSalaryCodeAccAsync(System.Nullable<decimal> vId, object userState) {
            // Each of the three delegates is created only on the first call and then kept in a
            // field, so later calls on the same client reuse them instead of allocating new ones.
            if ((this.onBeginLoadSalaryCodeAccDelegate == null)) {
                this.onBeginLoadSalaryCodeAccDelegate = new BeginOperationDelegate(this.OnBeginLoadSalaryCodeAcc);
            }
            if ((this.onEndLoadSalaryCodeAccDelegate == null)) {
                this.onEndLoadSalaryCodeAccDelegate = new EndOperationDelegate(this.OnEndLoadSalaryCodeAcc);
            }
            if ((this.onLoadSalaryCodeAccCompletedDelegate == null)) {
                this.onLoadSalaryCodeAccCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadSalaryCodeAccCompleted);
            }
            // The argument array's layout must match the indexes that OnBeginLoadSalaryCodeAcc
            // reads; vId is its only element, at index 0.
            base.InvokeAsync(this.onBeginLoadSalaryCodeAccDelegate, new object[] {
                        vId}, this.onEndLoadSalaryCodeAccDelegate, this.onLoadSalaryCodeAccCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This explicit interface implementation is marked Advanced, so editors hide it from
        /// normal member lists. It forwards straight to the channel from CreateChannel, using the
        /// callback and asyncState that InvokeAsync supplies.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginDeleteFromSalaryMonth(string vEmpNum1, string vEmpNum2, int salaryMonth, int salaryYear, System.Nullable<decimal> vDepId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFromSalaryMonth(vEmpNum1, vEmpNum2, salaryMonth, salaryYear, vDepId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's boolean reply. A failed call throws here when the channel's End
        /// method runs, and InvokeAsync then reports the exception in the completed args' Error
        /// instead of letting it escape.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcSalaryTransaction.EndDeleteFromSalaryMonth(System.IAsyncResult result) {
            return base.Channel.EndDeleteFromSalaryMonth(result);
        }
        
        /// <summary>
        /// Unpacks the array built in DeleteFromSalaryMonthAsync strictly by position. Each
        /// value-type cast is an unbox, so the element must hold exactly that type; for example, a
        /// boxed long at index 2 would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteFromSalaryMonth(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vEmpNum1 = ((string)(inValues[0]));
            string vEmpNum2 = ((string)(inValues[1]));
            int salaryMonth = ((int)(inValues[2]));
            int salaryYear = ((int)(inValues[3]));
            // A null vDepId was boxed as a null reference, and casting it back gives a
            // Nullable<decimal> with no value rather than an exception.
            System.Nullable<decimal> vDepId = ((System.Nullable<decimal>)(inValues[4]));
            // The cast to the interface type is needed to reach the explicit
            // BeginDeleteFromSalaryMonth above, because an explicit implementation cannot be
            // called through this directly.
            return ((svcSalaryTransaction)(this)).BeginDeleteFromSalaryMonth(vEmpNum1, vEmpNum2, salaryMonth, salaryYear, vDepId, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool reply into a one-element array, so it travels as Results[0] of the
        /// completion args.
        /// </summary>
        private object[] OnEndDeleteFromSalaryMonth(System.IAsyncResult result) {
            bool retVal = ((svcSalaryTransaction)(this)).EndDeleteFromSalaryMonth(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies Error and Cancelled into DeleteFromSalaryMonthCompletedEventArgs as they stand,
        /// so a handler must check them before trusting the result.
        /// </summary>
        private void OnDeleteFromSalaryMonthCompleted(object state) {
            if ((this.DeleteFromSalaryMonthCompleted != null)) {
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteFromSalaryMonthCompleted(this, new DeleteFromSalaryMonthCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void DeleteFromSalaryMonthAsync(string vEmpNum1, string vEmpNum2, int salaryMonth, int salaryYear, System.Nullable<decimal> vDepId) {
            this.DeleteFromSalaryMonthAsync(vEmpNum1, vEmpNum2, salaryMonth, salaryYear, vDepId, null);
        }
        
        /// <summary>
        /// Takes five service arguments plus userState. The month and year are plain ints, and no
        /// range check is made here before they are sent.
        /// </summary>
        public void DeleteFromSalaryMonthAsync(string vEmpNum1, string vEmpNum2, int salaryMonth, int salaryYear, System.Nullable<decimal> vDepId, object userState) {
            if ((this.onBeginDeleteFromSalaryMonthDelegate == null)) {
                this.onBeginDeleteFromSalaryMonthDelegate = new BeginOperationDelegate(this.OnBeginDeleteFromSalaryMonth);
            }
            if ((this.onEndDeleteFromSalaryMonthDelegate == null)) {
                this.onEndDeleteFromSalaryMonthDelegate = new EndOperationDelegate(this.OnEndDeleteFromSalaryMonth);
            }
            if ((this.onDeleteFromSalaryMonthCompletedDelegate == null)) {
                this.onDeleteFromSalaryMonthCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteFromSalaryMonthCompleted);
            }
            // This order fixes the indexes that OnBeginDeleteFromSalaryMonth reads: vEmpNum1 at 0,
            // vEmpNum2 at 1, salaryMonth at 2, salaryYear at 3 and vDepId at 4. For example, a
            // call with month 3 puts a boxed 3 at index 2, which is unboxed back as salaryMonth.
            // Swapping two entries here would send values under the wrong parameters or make the
            // casts fail.
            base.InvokeAsync(this.onBeginDeleteFromSalaryMonthDelegate, new object[] {
                        vEmpNum1,
                        vEmpNum2,
                        salaryMonth,
                        salaryYear,
                        vDepId}, this.onEndDeleteFromSalaryMonthDelegate, this.onDeleteFromSalaryMonthCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the account-number lookup to the channel, passing vAccNum as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginFindAccountByAccNum(string vAccNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindAccountByAccNum(vAccNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.ACC.AccAccounts svcSalaryTransaction.EndFindAccountByAccNum(System.IAsyncResult result) {
            return base.Channel.EndFindAccountByAccNum(result);
        }
        
        /// <summary>
        /// vAccNum is a reference type, so this cast is a reference conversion rather than an
        /// unbox, and a null element stays null.
        /// </summary>
        private System.IAsyncResult OnBeginFindAccountByAccNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vAccNum = ((string)(inValues[0]));
            return ((svcSalaryTransaction)(this)).BeginFindAccountByAccNum(vAccNum, callback, asyncState);
        }
        
        /// <summary>
        /// Passes the single AccAccounts reply on as the only element of the results array.
        /// </summary>
        private object[] OnEndFindAccountByAccNum(System.IAsyncResult result) {
            RENVAREX.Entities.ACC.AccAccounts retVal = ((svcSalaryTransaction)(this)).EndFindAccountByAccNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FindAccountByAccNumCompleted only when a handler is subscribed, building typed
        /// args from the posted completion state.
        /// </summary>
        private void OnFindAccountByAccNumCompleted(object state) {
            if ((this.FindAccountByAccNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.FindAccountByAccNumCompleted(this, new FindAccountByAccNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void FindAccountByAccNumAsync(string vAccNum) {
            this.FindAccountByAccNumAsync(vAccNum, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate setup as the other operations, kept in the
        /// FindAccountByAccNum fields so each delegate is built once per client.
        /// </summary>
        public void FindAccountByAccNumAsync(string vAccNum, object userState) {
            if ((this.onBeginFindAccountByAccNumDelegate == null)) {
                this.onBeginFindAccountByAccNumDelegate = new BeginOperationDelegate(this.OnBeginFindAccountByAccNum);
            }
            if ((this.onEndFindAccountByAccNumDelegate == null)) {
                this.onEndFindAccountByAccNumDelegate = new EndOperationDelegate(this.OnEndFindAccountByAccNum);
            }
            if ((this.onFindAccountByAccNumCompletedDelegate == null)) {
                this.onFindAccountByAccNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindAccountByAccNumCompleted);
            }
            // The array has a single element, vAccNum, at index 0.
            base.InvokeAsync(this.onBeginFindAccountByAccNumDelegate, new object[] {
                        vAccNum}, this.onEndFindAccountByAccNumDelegate, this.onFindAccountByAccNumCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This operation takes the month first and the year second; other operations in this class
        /// take them in the reverse order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginListEmployeesForYearMonth(int vMonth, int vYear, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEmployeesForYearMonth(vMonth, vYear, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees> svcSalaryTransaction.EndListEmployeesForYearMonth(System.IAsyncResult result) {
            return base.Channel.EndListEmployeesForYearMonth(result);
        }
        
        /// <summary>
        /// Reads the month from index 0 and the year from index 1, which is the order that
        /// ListEmployeesForYearMonthAsync packs them in.
        /// </summary>
        private System.IAsyncResult OnBeginListEmployeesForYearMonth(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vMonth = ((int)(inValues[0]));
            int vYear = ((int)(inValues[1]));
            return ((svcSalaryTransaction)(this)).BeginListEmployeesForYearMonth(vMonth, vYear, callback, asyncState);
        }
        
        /// <summary>
        /// Passes the employee collection on unchanged as the single result.
        /// </summary>
        private object[] OnEndListEmployeesForYearMonth(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees> retVal = ((svcSalaryTransaction)(this)).EndListEmployeesForYearMonth(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListEmployeesForYearMonthCompleted only when a handler is subscribed; the error,
        /// cancellation flag and user state come from the posted state.
        /// </summary>
        private void OnListEmployeesForYearMonthCompleted(object state) {
            if ((this.ListEmployeesForYearMonthCompleted != null)) {
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.ListEmployeesForYearMonthCompleted(this, new ListEmployeesForYearMonthCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ListEmployeesForYearMonthAsync(int vMonth, int vYear) {
            this.ListEmployeesForYearMonthAsync(vMonth, vYear, null);
        }
        
        /// <summary>
        /// Follows the usual pattern of lazily created delegates, then InvokeAsync with month and
        /// year.
        /// </summary>
        public void ListEmployeesForYearMonthAsync(int vMonth, int vYear, object userState) {
            if ((this.onBeginListEmployeesForYearMonthDelegate == null)) {
                this.onBeginListEmployeesForYearMonthDelegate = new BeginOperationDelegate(this.OnBeginListEmployeesForYearMonth);
            }
            if ((this.onEndListEmployeesForYearMonthDelegate == null)) {
                this.onEndListEmployeesForYearMonthDelegate = new EndOperationDelegate(this.OnEndListEmployeesForYearMonth);
            }
            if ((this.onListEmployeesForYearMonthCompletedDelegate == null)) {
                this.onListEmployeesForYearMonthCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEmployeesForYearMonthCompleted);
            }
            // Packs month then year as boxed ints, which is what the (int) unboxing in
            // OnBeginListEmployeesForYearMonth requires.
            base.InvokeAsync(this.onBeginListEmployeesForYearMonthDelegate, new object[] {
                        vMonth,
                        vYear}, this.onEndListEmployeesForYearMonthDelegate, this.onListEmployeesForYearMonthCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards to the channel with month and year in the same order as the employee listing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginListDepartmentsMissed(int vMonth, int vYear, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListDepartmentsMissed(vMonth, vYear, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrDepartments> svcSalaryTransaction.EndListDepartmentsMissed(System.IAsyncResult result) {
            return base.Channel.EndListDepartmentsMissed(result);
        }
        
        /// <summary>
        /// Uses the same layout as the employee listing: month at index 0, year at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginListDepartmentsMissed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vMonth = ((int)(inValues[0]));
            int vYear = ((int)(inValues[1]));
            return ((svcSalaryTransaction)(this)).BeginListDepartmentsMissed(vMonth, vYear, callback, asyncState);
        }
        
        /// <summary>
        /// Passes the department collection on as the only element of the results array.
        /// </summary>
        private object[] OnEndListDepartmentsMissed(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrDepartments> retVal = ((svcSalaryTransaction)(this)).EndListDepartmentsMissed(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds ListDepartmentsMissedCompletedEventArgs from the posted state, but only when a
        /// handler is subscribed.
        /// </summary>
        private void OnListDepartmentsMissedCompleted(object state) {
            if ((this.ListDepartmentsMissedCompleted != null)) {
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.ListDepartmentsMissedCompleted(this, new ListDepartmentsMissedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ListDepartmentsMissedAsync(int vMonth, int vYear) {
            this.ListDepartmentsMissedAsync(vMonth, vYear, null);
        }
        
        /// <summary>
        /// Caches the three ListDepartmentsMissed delegates on first use, then starts the call.
        /// </summary>
        public void ListDepartmentsMissedAsync(int vMonth, int vYear, object userState) {
            if ((this.onBeginListDepartmentsMissedDelegate == null)) {
                this.onBeginListDepartmentsMissedDelegate = new BeginOperationDelegate(this.OnBeginListDepartmentsMissed);
            }
            if ((this.onEndListDepartmentsMissedDelegate == null)) {
                this.onEndListDepartmentsMissedDelegate = new EndOperationDelegate(this.OnEndListDepartmentsMissed);
            }
            if ((this.onListDepartmentsMissedCompletedDelegate == null)) {
                this.onListDepartmentsMissedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListDepartmentsMissedCompleted);
            }
            // Packs month then year, matching the reads in OnBeginListDepartmentsMissed.
            base.InvokeAsync(this.onBeginListDepartmentsMissedDelegate, new object[] {
                        vMonth,
                        vYear}, this.onEndListDepartmentsMissedDelegate, this.onListDepartmentsMissedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the month and year query to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginListSCIDepMissed(int vMonth, int vYear, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListSCIDepMissed(vMonth, vYear, callback, asyncState);
        }
        
        /// <summary>
        /// The reply is a dictionary of int keys to string values, returned as received from the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<int, string> svcSalaryTransaction.EndListSCIDepMissed(System.IAsyncResult result) {
            return base.Channel.EndListSCIDepMissed(result);
        }
        
        /// <summary>
        /// Unboxes month from index 0 and year from index 1 before starting the call through the
        /// interface.
        /// </summary>
        private System.IAsyncResult OnBeginListSCIDepMissed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vMonth = ((int)(inValues[0]));
            int vYear = ((int)(inValues[1]));
            return ((svcSalaryTransaction)(this)).BeginListSCIDepMissed(vMonth, vYear, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the dictionary reply so it becomes Results[0] of the completion args.
        /// </summary>
        private object[] OnEndListSCIDepMissed(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<int, string> retVal = ((svcSalaryTransaction)(this)).EndListSCIDepMissed(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListSCIDepMissedCompleted with typed args when a handler is subscribed.
        /// </summary>
        private void OnListSCIDepMissedCompleted(object state) {
            if ((this.ListSCIDepMissedCompleted != null)) {
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.ListSCIDepMissedCompleted(this, new ListSCIDepMissedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ListSCIDepMissedAsync(int vMonth, int vYear) {
            this.ListSCIDepMissedAsync(vMonth, vYear, null);
        }
        
        /// <summary>
        /// Builds each ListSCIDepMissed delegate once and reuses it on later calls.
        /// </summary>
        public void ListSCIDepMissedAsync(int vMonth, int vYear, object userState) {
            if ((this.onBeginListSCIDepMissedDelegate == null)) {
                this.onBeginListSCIDepMissedDelegate = new BeginOperationDelegate(this.OnBeginListSCIDepMissed);
            }
            if ((this.onEndListSCIDepMissedDelegate == null)) {
                this.onEndListSCIDepMissedDelegate = new EndOperationDelegate(this.OnEndListSCIDepMissed);
            }
            if ((this.onListSCIDepMissedCompletedDelegate == null)) {
                this.onListSCIDepMissedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListSCIDepMissedCompleted);
            }
            // Packs month then year; OnBeginListSCIDepMissed reads them back by these positions.
            base.InvokeAsync(this.onBeginListSCIDepMissedDelegate, new object[] {
                        vMonth,
                        vYear}, this.onEndListSCIDepMissedDelegate, this.onListSCIDepMissedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a third int, vDepFlag, after month and year, and passes it through unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginListSalaryCodeMissed(int vMonth, int vYear, int vDepFlag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListSalaryCodeMissed(vMonth, vYear, vDepFlag, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<int, string> svcSalaryTransaction.EndListSalaryCodeMissed(System.IAsyncResult result) {
            // Returns the int-to-string dictionary from the channel.
            return base.Channel.EndListSalaryCodeMissed(result);
        }
        
        /// <summary>
        /// vDepFlag is read from index 2. Adding a parameter means extending both this unpacking
        /// and the array in ListSalaryCodeMissedAsync at the same position.
        /// </summary>
        private System.IAsyncResult OnBeginListSalaryCodeMissed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vMonth = ((int)(inValues[0]));
            int vYear = ((int)(inValues[1]));
            int vDepFlag = ((int)(inValues[2]));
            return ((svcSalaryTransaction)(this)).BeginListSalaryCodeMissed(vMonth, vYear, vDepFlag, callback, asyncState);
        }
        
        /// <summary>
        /// Places the dictionary reply as the only result.
        /// </summary>
        private object[] OnEndListSalaryCodeMissed(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<int, string> retVal = ((svcSalaryTransaction)(this)).EndListSalaryCodeMissed(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListSalaryCodeMissedCompleted when a handler is subscribed, copying error,
        /// cancellation and user state from the posted args.
        /// </summary>
        private void OnListSalaryCodeMissedCompleted(object state) {
            if ((this.ListSalaryCodeMissedCompleted != null)) {
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.ListSalaryCodeMissedCompleted(this, new ListSalaryCodeMissedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ListSalaryCodeMissedAsync(int vMonth, int vYear, int vDepFlag) {
            this.ListSalaryCodeMissedAsync(vMonth, vYear, vDepFlag, null);
        }
        
        /// <summary>
        /// Caches the three ListSalaryCodeMissed delegates on the first call and then invokes.
        /// </summary>
        public void ListSalaryCodeMissedAsync(int vMonth, int vYear, int vDepFlag, object userState) {
            if ((this.onBeginListSalaryCodeMissedDelegate == null)) {
                this.onBeginListSalaryCodeMissedDelegate = new BeginOperationDelegate(this.OnBeginListSalaryCodeMissed);
            }
            if ((this.onEndListSalaryCodeMissedDelegate == null)) {
                this.onEndListSalaryCodeMissedDelegate = new EndOperationDelegate(this.OnEndListSalaryCodeMissed);
            }
            if ((this.onListSalaryCodeMissedCompletedDelegate == null)) {
                this.onListSalaryCodeMissedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListSalaryCodeMissedCompleted);
            }
            // The array has three elements: vMonth at 0, vYear at 1 and vDepFlag at 2.
            base.InvokeAsync(this.onBeginListSalaryCodeMissedDelegate, new object[] {
                        vMonth,
                        vYear,
                        vDepFlag}, this.onEndListSalaryCodeMissedDelegate, this.onListSalaryCodeMissedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the month and year query to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginListSalaryDepMissed(int vMonth, int vYear, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListSalaryDepMissed(vMonth, vYear, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<int, string> svcSalaryTransaction.EndListSalaryDepMissed(System.IAsyncResult result) {
            return base.Channel.EndListSalaryDepMissed(result);
        }
        
        /// <summary>
        /// Unboxes month from index 0 and year from index 1, which is the order
        /// ListSalaryDepMissedAsync uses.
        /// </summary>
        private System.IAsyncResult OnBeginListSalaryDepMissed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vMonth = ((int)(inValues[0]));
            int vYear = ((int)(inValues[1]));
            return ((svcSalaryTransaction)(this)).BeginListSalaryDepMissed(vMonth, vYear, callback, asyncState);
        }
        
        /// <summary>
        /// Passes the dictionary reply on as the single result.
        /// </summary>
        private object[] OnEndListSalaryDepMissed(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<int, string> retVal = ((svcSalaryTransaction)(this)).EndListSalaryDepMissed(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListSalaryDepMissedCompleted with typed args when a handler is subscribed.
        /// </summary>
        private void OnListSalaryDepMissedCompleted(object state) {
            if ((this.ListSalaryDepMissedCompleted != null)) {
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.ListSalaryDepMissedCompleted(this, new ListSalaryDepMissedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ListSalaryDepMissedAsync(int vMonth, int vYear) {
            this.ListSalaryDepMissedAsync(vMonth, vYear, null);
        }
        
        /// <summary>
        /// Builds each ListSalaryDepMissed delegate once per client and then starts the call.
        /// </summary>
        public void ListSalaryDepMissedAsync(int vMonth, int vYear, object userState) {
            if ((this.onBeginListSalaryDepMissedDelegate == null)) {
                this.onBeginListSalaryDepMissedDelegate = new BeginOperationDelegate(this.OnBeginListSalaryDepMissed);
            }
            if ((this.onEndListSalaryDepMissedDelegate == null)) {
                this.onEndListSalaryDepMissedDelegate = new EndOperationDelegate(this.OnEndListSalaryDepMissed);
            }
            if ((this.onListSalaryDepMissedCompletedDelegate == null)) {
                this.onListSalaryDepMissedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListSalaryDepMissedCompleted);
            }
            // Packs month then year as boxed ints.
            base.InvokeAsync(this.onBeginListSalaryDepMissedDelegate, new object[] {
                        vMonth,
                        vYear}, this.onEndListSalaryDepMissedDelegate, this.onListSalaryDepMissedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Opening fits the same Begin/End/Completed pattern but ignores inValues, which OpenAsync
        /// passes as null. It starts opening the client's communication object.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because opening yields no value, and OnOpenCompleted never reads Results.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        /// <summary>
        /// Raises OpenCompleted only when a handler is subscribed.
        /// </summary>
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                // Uses plain AsyncCompletedEventArgs because there is no result, only the error,
                // the cancellation flag and the user state.
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Creates each open delegate on first use and keeps it, like the operation methods do.
        /// </summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // The argument array is null because opening takes no arguments.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The close counterpart of OnBeginOpen; inValues is null and is not used.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// Ends the close through the communication object interface; any failure is reported
        /// through CloseCompleted's Error.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            // Close has no result to pass on.
            return null;
        }
        
        /// <summary>
        /// Raises CloseCompleted only when a handler is subscribed.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Caches the close delegates on the first call, then starts the close through InvokeAsync
        /// with no arguments.
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Overrides the base factory so that base.Channel, used by every explicit Begin/End method
        /// above, is an instance of the nested channel class bound to this client.
        /// </summary>
        protected override svcSalaryTransaction CreateChannel() {
            return new svcSalaryTransactionClientChannel(this);
        }
        
        private partial class svcSalaryTransactionClientChannel : ChannelBase<svcSalaryTransaction>, svcSalaryTransaction {
            
            /// <summary>
            /// Hands the owning client to ChannelBase, whose BeginInvoke and EndInvoke carry out
            /// the calls for that client.
            /// </summary>
            public svcSalaryTransactionClientChannel(System.ServiceModel.ClientBase<svcSalaryTransaction> client) : 
                    base(client) {
            }
            
            /// <summary>
            /// Packs the decimal id as the only argument and starts the call by operation name. The
            /// name string must match the service's operation exactly.
            /// </summary>
            public System.IAsyncResult BeginDeleteSalaryCode(decimal salaryCodeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = salaryCodeId;
                // BeginInvoke returns the IAsyncResult that the matching End method must later
                // receive.
                System.IAsyncResult _result = base.BeginInvoke("DeleteSalaryCode", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The args array is empty because the operation returns only a value, with no out
            /// arguments; the reply is unboxed to bool.
            /// </summary>
            public bool EndDeleteSalaryCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteSalaryCode", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Here the year comes first at index 0 and the month second at index 1, the reverse of
            /// the list operations, following this operation's own parameter order. vDepId may be
            /// null and is boxed as a null reference.
            /// </summary>
            public System.IAsyncResult BeginSalaryToInvoice(int vYear, int vMonth, System.Nullable<decimal> vDepId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vYear;
                _args[1] = vMonth;
                _args[2] = vDepId;
                System.IAsyncResult _result = base.BeginInvoke("SalaryToInvoice", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to string; the cast is a reference conversion, so a null reply stays
            /// null.
            /// </summary>
            public string EndSalaryToInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SalaryToInvoice", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses the same year-then-month order as SalaryToInvoice. The operation name string
            /// must stay exactly as written so that it matches the contract.
            /// </summary>
            public System.IAsyncResult BeginTestDouplicateOT(int vYear, int vMonth, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vYear;
                _args[1] = vMonth;
                System.IAsyncResult _result = base.BeginInvoke("TestDouplicateOT", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the string reply of the duplicate check, using the same operation name as
            /// the Begin call.
            /// </summary>
            public string EndTestDouplicateOT(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("TestDouplicateOT", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the whole collection as a single argument at index 0 of the args array.
            /// </summary>
            public System.IAsyncResult BeginSaveListPrSalaryMonth(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryMonth> ListPrSalaryMonth, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ListPrSalaryMonth;
                System.IAsyncResult _result = base.BeginInvoke("SaveListPrSalaryMonth", _args, callback, asyncState);
                return _result;
            }
        }
    }
}

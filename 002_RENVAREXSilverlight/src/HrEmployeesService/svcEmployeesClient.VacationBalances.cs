/*
 * Calls the svcEmployees service from a Silverlight client for vacation settings, vacation amounts
 * and balances, and employee book-thank records, all without blocking the caller. Each public
 * XxxAsync method packs its arguments into an object array and passes three delegates to
 * ClientBase.InvokeAsync. The OnBeginXxx delegate unpacks the array and calls the explicit
 * interface BeginXxx, which forwards to the WCF channel. When the call finishes, OnEndXxx calls
 * EndXxx and wraps the single return value in an array. OnXxxCompleted then turns the base event
 * args into a typed args object and raises the matching Completed event.
 */
namespace RENVAREX.Silverlight.HrEmployeesService {
    using System;
    
    
    public partial class svcEmployeesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>, RENVAREX.Silverlight.HrEmployeesService.svcEmployees {
        
        /// <summary>
        /// Queues a delete of the vacation setting with this id and returns at once. The outcome
        /// arrives only through the completion handler this method wires up, with userState handed
        /// back so the caller can match the reply to this request.
        /// </summary>
        public void DeleteVactionSettingAsync(decimal vacSetId, object userState) {
            // Each delegate is built only on the first call and kept in a field, so later calls on
            // the same client reuse it instead of allocating a new one.
            if ((this.onBeginDeleteVactionSettingDelegate == null)) {
                this.onBeginDeleteVactionSettingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginDeleteVactionSetting);
            }
            if ((this.onEndDeleteVactionSettingDelegate == null)) {
                this.onEndDeleteVactionSettingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndDeleteVactionSetting);
            }
            // SendOrPostCallback is the shape InvokeAsync needs to post completion through the
            // synchronization context it captures, so the Completed event runs on the calling
            // context, such as the UI thread.
            if ((this.onDeleteVactionSettingCompletedDelegate == null)) {
                this.onDeleteVactionSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteVactionSettingCompleted);
            }
            // The single-element array is read back by position in the begin delegate, so vacSetId
            // must stay at index 0.
            base.InvokeAsync(this.onBeginDeleteVactionSettingDelegate, new object[] {
                        vacSetId}, this.onEndDeleteVactionSettingDelegate, this.onDeleteVactionSettingCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface implementation, so it can only be reached through an svcEmployees
        /// reference; it hands the three setting values straight to the channel, which sends the
        /// request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginCreateNewVactionSetting(decimal classId, int annualVacation, int sickVacation, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateNewVactionSetting(classId, annualVacation, sickVacation, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the reply for this IAsyncResult is in and returns the service's boolean; a
        /// service fault or transport error is thrown here rather than returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndCreateNewVactionSetting(System.IAsyncResult result) {
            return base.Channel.EndCreateNewVactionSetting(result);
        }
        
        /// <summary>
        /// Runs inside InvokeAsync with the array built by CreateNewVactionSettingAsync; the
        /// indexes must match that array's order exactly.
        /// </summary>
        private System.IAsyncResult OnBeginCreateNewVactionSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type: a boxed int at index 0 would throw
            // InvalidCastException, because object-to-decimal does not convert.
            decimal classId = ((decimal)(inValues[0]));
            // The two ints are indistinguishable by type, so if they were packed as { classId,
            // sickVacation, annualVacation } no exception would occur and the two counts would
            // reach the service swapped.
            int annualVacation = ((int)(inValues[1]));
            int sickVacation = ((int)(inValues[2]));
            // Casting to the interface is the only way to call the explicit
            // BeginCreateNewVactionSetting from inside the class.
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginCreateNewVactionSetting(classId, annualVacation, sickVacation, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync expects the operation's outputs as an object array; the bool is boxed into
        /// position 0 of a new one-element array.
        /// </summary>
        private object[] OnEndCreateNewVactionSetting(System.IAsyncResult result) {
            bool retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndCreateNewVactionSetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted through the synchronization context when the call ends; state is the base args
        /// object that InvokeAsync built from OnEndCreateNewVactionSetting's array or from the
        /// exception it caught.
        /// </summary>
        private void OnCreateNewVactionSettingCompleted(object state) {
            // With no subscriber the reply is dropped silently, including any error, so handlers
            // must be attached before the call is started.
            if ((this.CreateNewVactionSettingCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied unchanged; when Error is set, the
                // caller should check it before reading the result.
                this.CreateNewVactionSettingCompleted(this, new CreateNewVactionSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, which leaves callers no token to tell
        /// several outstanding create calls apart in the handler.
        /// </summary>
        public void CreateNewVactionSettingAsync(decimal classId, int annualVacation, int sickVacation) {
            this.CreateNewVactionSettingAsync(classId, annualVacation, sickVacation, null);
        }
        
        /// <summary>
        /// classId is a decimal while the two vacation counts are ints; all three are boxed as
        /// those exact types so the begin delegate's casts succeed.
        /// </summary>
        public void CreateNewVactionSettingAsync(decimal classId, int annualVacation, int sickVacation, object userState) {
            if ((this.onBeginCreateNewVactionSettingDelegate == null)) {
                this.onBeginCreateNewVactionSettingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginCreateNewVactionSetting);
            }
            if ((this.onEndCreateNewVactionSettingDelegate == null)) {
                this.onEndCreateNewVactionSettingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndCreateNewVactionSetting);
            }
            if ((this.onCreateNewVactionSettingCompletedDelegate == null)) {
                this.onCreateNewVactionSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateNewVactionSettingCompleted);
            }
            // Order here sets the indexes read in OnBeginCreateNewVactionSetting: 0 is classId, 1
            // is annualVacation, 2 is sickVacation.
            base.InvokeAsync(this.onBeginCreateNewVactionSettingDelegate, new object[] {
                        classId,
                        annualVacation,
                        sickVacation}, this.onEndCreateNewVactionSettingDelegate, this.onCreateNewVactionSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the setting id and the callback to the channel; asyncState comes back on the
        /// IAsyncResult untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginGetVacationsSetting(decimal vacSetId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVacationsSetting(vacSetId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the HrVacationsSetting entity deserialized from the reply; what comes back for
        /// an unknown id depends on the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrVacationsSetting RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndGetVacationsSetting(System.IAsyncResult result) {
            return base.Channel.EndGetVacationsSetting(result);
        }
        
        /// <summary>
        /// Reads the id from slot 0 of the array that GetVacationsSettingAsync built and starts the
        /// channel call through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginGetVacationsSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vacSetId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginGetVacationsSetting(vacSetId, callback, asyncState);
        }
        
        /// <summary>
        /// The setting entity, whatever its value, goes into slot 0 so the Completed args can read
        /// it.
        /// </summary>
        private object[] OnEndGetVacationsSetting(System.IAsyncResult result) {
            RENVAREX.Entities.HR.HrVacationsSetting retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndGetVacationsSetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same dispatch as the other completion handlers, but it raises
        /// GetVacationsSettingCompleted with GetVacationsSettingCompletedEventArgs.
        /// </summary>
        private void OnGetVacationsSettingCompleted(object state) {
            if ((this.GetVacationsSettingCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVacationsSettingCompleted(this, new GetVacationsSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Short form with no userState; the Completed handler then sees a null UserState.
        /// </summary>
        public void GetVacationsSettingAsync(decimal vacSetId) {
            this.GetVacationsSettingAsync(vacSetId, null);
        }
        
        /// <summary>
        /// Caches its three delegates on first use, then queues the request with vacSetId as the
        /// only packed argument.
        /// </summary>
        public void GetVacationsSettingAsync(decimal vacSetId, object userState) {
            if ((this.onBeginGetVacationsSettingDelegate == null)) {
                this.onBeginGetVacationsSettingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginGetVacationsSetting);
            }
            if ((this.onEndGetVacationsSettingDelegate == null)) {
                this.onEndGetVacationsSettingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndGetVacationsSetting);
            }
            if ((this.onGetVacationsSettingCompletedDelegate == null)) {
                this.onGetVacationsSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVacationsSettingCompleted);
            }
            base.InvokeAsync(this.onBeginGetVacationsSettingDelegate, new object[] {
                        vacSetId}, this.onEndGetVacationsSettingDelegate, this.onGetVacationsSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The year goes to the service as a string here, unlike GetVactionBalance, which takes an
        /// int year.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginGetVacationAmount(decimal empId, string year, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVacationAmount(empId, year, callback, asyncState);
        }
        
        /// <summary>
        /// The amount is a double, so fractional values can come back from the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        double RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndGetVacationAmount(System.IAsyncResult result) {
            return base.Channel.EndGetVacationAmount(result);
        }
        
        /// <summary>
        /// Slot 0 must hold a boxed decimal and slot 1 a string; a null year unboxes without error
        /// and is sent as null.
        /// </summary>
        private System.IAsyncResult OnBeginGetVacationAmount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal empId = ((decimal)(inValues[0]));
            // A cast to string does not unbox, so it succeeds for null and fails only if slot 1
            // holds some other type.
            string year = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginGetVacationAmount(empId, year, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the double so it can travel through InvokeAsync's untyped result array.
        /// </summary>
        private object[] OnEndGetVacationAmount(System.IAsyncResult result) {
            double retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndGetVacationAmount(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetVacationAmountCompleted only when someone is listening; otherwise the computed
        /// amount is discarded.
        /// </summary>
        private void OnGetVacationAmountCompleted(object state) {
            if ((this.GetVacationAmountCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVacationAmountCompleted(this, new GetVacationAmountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState; use the three-argument overload when several employees'
        /// amounts are requested at once.
        /// </summary>
        public void GetVacationAmountAsync(decimal empId, string year) {
            this.GetVacationAmountAsync(empId, year, null);
        }
        
        /// <summary>
        /// empId and year are packed in that order, matching the indexes OnBeginGetVacationAmount
        /// reads.
        /// </summary>
        public void GetVacationAmountAsync(decimal empId, string year, object userState) {
            if ((this.onBeginGetVacationAmountDelegate == null)) {
                this.onBeginGetVacationAmountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginGetVacationAmount);
            }
            if ((this.onEndGetVacationAmountDelegate == null)) {
                this.onEndGetVacationAmountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndGetVacationAmount);
            }
            if ((this.onGetVacationAmountCompletedDelegate == null)) {
                this.onGetVacationAmountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVacationAmountCompleted);
            }
            // Example: empId 15m and year "2" become { 15m, "2" }; the begin delegate reads 15m
            // from index 0 and "2" from index 1.
            base.InvokeAsync(this.onBeginGetVacationAmountDelegate, new object[] {
                        empId,
                        year}, this.onEndGetVacationAmountDelegate, this.onGetVacationAmountCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes the year as an int and no employee id, unlike the per-employee amount calls.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginGetVactionBalance(int vYear, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVactionBalance(vYear, callback, asyncState);
        }
        
        /// <summary>
        /// Each dictionary in the collection maps string keys to string values; the keys are set by
        /// the service, so callers must look them up by name.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndGetVactionBalance(System.IAsyncResult result) {
            return base.Channel.EndGetVactionBalance(result);
        }
        
        /// <summary>
        /// Unboxes vYear as int; a boxed long or short in slot 0 would throw at this cast.
        /// </summary>
        private System.IAsyncResult OnBeginGetVactionBalance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vYear = ((int)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginGetVactionBalance(vYear, callback, asyncState);
        }
        
        /// <summary>
        /// The whole collection is passed on as the single result, with no copying or filtering
        /// here.
        /// </summary>
        private object[] OnEndGetVactionBalance(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndGetVactionBalance(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands the base args to GetVactionBalanceCompletedEventArgs, which callers read for the
        /// collection.
        /// </summary>
        private void OnGetVactionBalanceCompleted(object state) {
            if ((this.GetVactionBalanceCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVactionBalanceCompleted(this, new GetVactionBalanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState; calls for different years then cannot be told apart by state.
        /// </summary>
        public void GetVactionBalanceAsync(int vYear) {
            this.GetVactionBalanceAsync(vYear, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other operations, with one int in the argument array.
        /// </summary>
        public void GetVactionBalanceAsync(int vYear, object userState) {
            if ((this.onBeginGetVactionBalanceDelegate == null)) {
                this.onBeginGetVactionBalanceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginGetVactionBalance);
            }
            if ((this.onEndGetVactionBalanceDelegate == null)) {
                this.onEndGetVactionBalanceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndGetVactionBalance);
            }
            if ((this.onGetVactionBalanceCompletedDelegate == null)) {
                this.onGetVactionBalanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVactionBalanceCompleted);
            }
            base.InvokeAsync(this.onBeginGetVactionBalanceDelegate, new object[] {
                        vYear}, this.onEndGetVactionBalanceDelegate, this.onGetVactionBalanceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes the same argument types as BeginGetVacationAmount but calls a separate service
        /// operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginGetSickVacationAmount(decimal empId, string year, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSickVacationAmount(empId, year, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a double from the reply, like EndGetVacationAmount.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        double RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndGetSickVacationAmount(System.IAsyncResult result) {
            return base.Channel.EndGetSickVacationAmount(result);
        }
        
        /// <summary>
        /// Unpacks the decimal employee id and the string year by position and starts the call.
        /// </summary>
        private System.IAsyncResult OnBeginGetSickVacationAmount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal empId = ((decimal)(inValues[0]));
            string year = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginGetSickVacationAmount(empId, year, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the double so the completion path can pass it on.
        /// </summary>
        private object[] OnEndGetSickVacationAmount(System.IAsyncResult result) {
            double retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndGetSickVacationAmount(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetSickVacationAmountCompleted; its args type is separate from
        /// GetVacationAmountCompletedEventArgs, so each operation keeps its own handlers.
        /// </summary>
        private void OnGetSickVacationAmountCompleted(object state) {
            if ((this.GetSickVacationAmountCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSickVacationAmountCompleted(this, new GetSickVacationAmountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState to the overload that does the work.
        /// </summary>
        public void GetSickVacationAmountAsync(decimal empId, string year) {
            this.GetSickVacationAmountAsync(empId, year, null);
        }
        
        /// <summary>
        /// Packs empId then year into the array and queues the call with this operation's cached
        /// delegates.
        /// </summary>
        public void GetSickVacationAmountAsync(decimal empId, string year, object userState) {
            if ((this.onBeginGetSickVacationAmountDelegate == null)) {
                this.onBeginGetSickVacationAmountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginGetSickVacationAmount);
            }
            if ((this.onEndGetSickVacationAmountDelegate == null)) {
                this.onEndGetSickVacationAmountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndGetSickVacationAmount);
            }
            if ((this.onGetSickVacationAmountCompletedDelegate == null)) {
                this.onGetSickVacationAmountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSickVacationAmountCompleted);
            }
            base.InvokeAsync(this.onBeginGetSickVacationAmountDelegate, new object[] {
                        empId,
                        year}, this.onEndGetSickVacationAmountDelegate, this.onGetSickVacationAmountCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a whole HrVacBalance entity; it is serialized when the channel call starts.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginsaveVacBalance(RENVAREX.Entities.HR.HrVacBalance vacBalance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveVacBalance(vacBalance, callback, asyncState);
        }
        
        /// <summary>
        /// The save returns a decimal; what that number means is set by the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndsaveVacBalance(System.IAsyncResult result) {
            return base.Channel.EndsaveVacBalance(result);
        }
        
        /// <summary>
        /// Slot 0 is cast to HrVacBalance with a reference cast, so a null entity is passed on to
        /// the channel as null rather than failing here.
        /// </summary>
        private System.IAsyncResult OnBeginsaveVacBalance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.HR.HrVacBalance vacBalance = ((RENVAREX.Entities.HR.HrVacBalance)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginsaveVacBalance(vacBalance, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the decimal returned by the save into a one-element array.
        /// </summary>
        private object[] OnEndsaveVacBalance(System.IAsyncResult result) {
            decimal retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndsaveVacBalance(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Uses the lower-case event name saveVacBalanceCompleted, which must match exactly when
        /// subscribing.
        /// </summary>
        private void OnsaveVacBalanceCompleted(object state) {
            if ((this.saveVacBalanceCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.saveVacBalanceCompleted(this, new saveVacBalanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Saves with no userState, so the handler cannot link the reply to a specific entity by
        /// state.
        /// </summary>
        public void saveVacBalanceAsync(RENVAREX.Entities.HR.HrVacBalance vacBalance) {
            this.saveVacBalanceAsync(vacBalance, null);
        }
        
        /// <summary>
        /// The entity reference itself goes into the array; it is serialized when the begin
        /// delegate runs, not when this method returns.
        /// </summary>
        public void saveVacBalanceAsync(RENVAREX.Entities.HR.HrVacBalance vacBalance, object userState) {
            if ((this.onBeginsaveVacBalanceDelegate == null)) {
                this.onBeginsaveVacBalanceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginsaveVacBalance);
            }
            if ((this.onEndsaveVacBalanceDelegate == null)) {
                this.onEndsaveVacBalanceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndsaveVacBalance);
            }
            if ((this.onsaveVacBalanceCompletedDelegate == null)) {
                this.onsaveVacBalanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveVacBalanceCompleted);
            }
            base.InvokeAsync(this.onBeginsaveVacBalanceDelegate, new object[] {
                        vacBalance}, this.onEndsaveVacBalanceDelegate, this.onsaveVacBalanceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends only the balance id; the server handles the removal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BegindeleteVacBalance(decimal vacBalId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteVacBalance(vacBalId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a decimal from the delete call; its meaning is defined by the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EnddeleteVacBalance(System.IAsyncResult result) {
            return base.Channel.EnddeleteVacBalance(result);
        }
        
        /// <summary>
        /// Unboxes vacBalId from slot 0; it must have been boxed as decimal by
        /// deleteVacBalanceAsync.
        /// </summary>
        private System.IAsyncResult OnBegindeleteVacBalance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vacBalId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BegindeleteVacBalance(vacBalId, callback, asyncState);
        }
        
        /// <summary>
        /// Passes the delete result on as element 0 of the output array.
        /// </summary>
        private object[] OnEnddeleteVacBalance(System.IAsyncResult result) {
            decimal retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EnddeleteVacBalance(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteVacBalanceCompleted with its own typed args; a failed delete shows up in
        /// Error, not as an exception on the caller's thread.
        /// </summary>
        private void OndeleteVacBalanceCompleted(object state) {
            if ((this.deleteVacBalanceCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteVacBalanceCompleted(this, new deleteVacBalanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// One-argument form that supplies a null userState.
        /// </summary>
        public void deleteVacBalanceAsync(decimal vacBalId) {
            this.deleteVacBalanceAsync(vacBalId, null);
        }
        
        /// <summary>
        /// Builds the cached delegates if needed and queues the delete with the id as the only
        /// argument.
        /// </summary>
        public void deleteVacBalanceAsync(decimal vacBalId, object userState) {
            if ((this.onBegindeleteVacBalanceDelegate == null)) {
                this.onBegindeleteVacBalanceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBegindeleteVacBalance);
            }
            if ((this.onEnddeleteVacBalanceDelegate == null)) {
                this.onEnddeleteVacBalanceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEnddeleteVacBalance);
            }
            if ((this.ondeleteVacBalanceCompletedDelegate == null)) {
                this.ondeleteVacBalanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteVacBalanceCompleted);
            }
            base.InvokeAsync(this.onBegindeleteVacBalanceDelegate, new object[] {
                        vacBalId}, this.onEnddeleteVacBalanceDelegate, this.ondeleteVacBalanceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Asks the channel for one balance record by its id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginGetVacBalancetById(decimal vacBalId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVacBalancetById(vacBalId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a single HrVacBalance, unlike GetVacBalancetByEmpId, which returns a collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrVacBalance RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndGetVacBalancetById(System.IAsyncResult result) {
            return base.Channel.EndGetVacBalancetById(result);
        }
        
        /// <summary>
        /// Unboxes the balance id and starts the fetch through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginGetVacBalancetById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vacBalId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginGetVacBalancetById(vacBalId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the fetched entity, which may be whatever the service returned, null included.
        /// </summary>
        private object[] OnEndGetVacBalancetById(System.IAsyncResult result) {
            RENVAREX.Entities.HR.HrVacBalance retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndGetVacBalancetById(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetVacBalancetByIdCompleted only if there is a subscriber; the entity is
        /// otherwise lost.
        /// </summary>
        private void OnGetVacBalancetByIdCompleted(object state) {
            if ((this.GetVacBalancetByIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVacBalancetByIdCompleted(this, new GetVacBalancetByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Fetch-by-id overload that passes a null userState.
        /// </summary>
        public void GetVacBalancetByIdAsync(decimal vacBalId) {
            this.GetVacBalancetByIdAsync(vacBalId, null);
        }
        
        /// <summary>
        /// Queues the fetch with vacBalId as the sole packed argument, after creating the three
        /// delegates on first use.
        /// </summary>
        public void GetVacBalancetByIdAsync(decimal vacBalId, object userState) {
            if ((this.onBeginGetVacBalancetByIdDelegate == null)) {
                this.onBeginGetVacBalancetByIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginGetVacBalancetById);
            }
            if ((this.onEndGetVacBalancetByIdDelegate == null)) {
                this.onEndGetVacBalancetByIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndGetVacBalancetById);
            }
            if ((this.onGetVacBalancetByIdCompletedDelegate == null)) {
                this.onGetVacBalancetByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVacBalancetByIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetVacBalancetByIdDelegate, new object[] {
                        vacBalId}, this.onEndGetVacBalancetByIdDelegate, this.onGetVacBalancetByIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Requests every balance record for one employee in a single call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginGetVacBalancetByEmpId(decimal empId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVacBalancetByEmpId(empId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns an ObservableCollection, which can be bound to UI lists directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacBalance> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndGetVacBalancetByEmpId(System.IAsyncResult result) {
            return base.Channel.EndGetVacBalancetByEmpId(result);
        }
        
        /// <summary>
        /// Reads the employee id from slot 0 as a decimal before starting the call.
        /// </summary>
        private System.IAsyncResult OnBeginGetVacBalancetByEmpId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal empId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginGetVacBalancetByEmpId(empId, callback, asyncState);
        }
        
        /// <summary>
        /// The collection reference is placed in slot 0 of the output array unchanged.
        /// </summary>
        private object[] OnEndGetVacBalancetByEmpId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacBalance> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndGetVacBalancetByEmpId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetVacBalancetByEmpIdCompleted with the wrapped results and any error.
        /// </summary>
        private void OnGetVacBalancetByEmpIdCompleted(object state) {
            if ((this.GetVacBalancetByEmpIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVacBalancetByEmpIdCompleted(this, new GetVacBalancetByEmpIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Per-employee fetch with no userState.
        /// </summary>
        public void GetVacBalancetByEmpIdAsync(decimal empId) {
            this.GetVacBalancetByEmpIdAsync(empId, null);
        }
        
        /// <summary>
        /// Packs the employee id and queues the call using this operation's delegates.
        /// </summary>
        public void GetVacBalancetByEmpIdAsync(decimal empId, object userState) {
            if ((this.onBeginGetVacBalancetByEmpIdDelegate == null)) {
                this.onBeginGetVacBalancetByEmpIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginGetVacBalancetByEmpId);
            }
            if ((this.onEndGetVacBalancetByEmpIdDelegate == null)) {
                this.onEndGetVacBalancetByEmpIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndGetVacBalancetByEmpId);
            }
            if ((this.onGetVacBalancetByEmpIdCompletedDelegate == null)) {
                this.onGetVacBalancetByEmpIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVacBalancetByEmpIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetVacBalancetByEmpIdDelegate, new object[] {
                        empId}, this.onEndGetVacBalancetByEmpIdDelegate, this.onGetVacBalancetByEmpIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the book-thank record id for deletion.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BegindeleteBookThank(decimal bookId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteBookThank(bookId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a decimal from the delete, as the vacation-balance delete does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EnddeleteBookThank(System.IAsyncResult result) {
            return base.Channel.EnddeleteBookThank(result);
        }
        
        /// <summary>
        /// Unboxes bookId from slot 0; it must be a boxed decimal.
        /// </summary>
        private System.IAsyncResult OnBegindeleteBookThank(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal bookId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BegindeleteBookThank(bookId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the delete result for the completion path.
        /// </summary>
        private object[] OnEnddeleteBookThank(System.IAsyncResult result) {
            decimal retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EnddeleteBookThank(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteBookThankCompleted; as with the other deletes, failures arrive through
        /// Error.
        /// </summary>
        private void OndeleteBookThankCompleted(object state) {
            if ((this.deleteBookThankCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteBookThankCompleted(this, new deleteBookThankCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delete overload with a null userState.
        /// </summary>
        public void deleteBookThankAsync(decimal bookId) {
            this.deleteBookThankAsync(bookId, null);
        }
        
        /// <summary>
        /// Creates the delegates once per client instance, then queues the delete with bookId.
        /// </summary>
        public void deleteBookThankAsync(decimal bookId, object userState) {
            if ((this.onBegindeleteBookThankDelegate == null)) {
                this.onBegindeleteBookThankDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBegindeleteBookThank);
            }
            if ((this.onEnddeleteBookThankDelegate == null)) {
                this.onEnddeleteBookThankDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEnddeleteBookThank);
            }
            if ((this.ondeleteBookThankCompletedDelegate == null)) {
                this.ondeleteBookThankCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteBookThankCompleted);
            }
            base.InvokeAsync(this.onBegindeleteBookThankDelegate, new object[] {
                        bookId}, this.onEnddeleteBookThankDelegate, this.ondeleteBookThankCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts a channel call for all book-thank records of one employee.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginGetBookThankByEmpId(decimal empId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBookThankByEmpId(empId, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the reply arrives and returns the employee's HrEmpBooksThanks records as a
        /// bindable collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpBooksThanks> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndGetBookThankByEmpId(System.IAsyncResult result) {
            return base.Channel.EndGetBookThankByEmpId(result);
        }
    }
}

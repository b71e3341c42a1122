/*
 * Part of a Silverlight WCF client that exposes a series of svcEmployees service operations
 * through the event-based async pattern. Each operation follows the same chain. The public Async
 * method caches three delegates and passes them, with an object[] of packed arguments, to
 * ClientBase.InvokeAsync. OnBegin unpacks that array by position and calls the explicit interface
 * Begin method, which forwards to base.Channel. OnEnd calls the matching End method and wraps its
 * single return value in a one-element array, and OnCompleted raises the public Completed event
 * with that array. The argument order built in each Async method and read in its OnBegin handler
 * must stay in step, and a handler must be attached to the Completed event by the time the call
 * finishes, or the result is lost.
 */
namespace RENVAREX.Silverlight.HrEmployeesService {
    using System.ComponentModel;
    using System;
    using System.ServiceModel;
    
    
public partial class svcEmployeesClient : System.ServiceModel.ClientBase<svcEmployees>, svcEmployees {
        
        /// <summary>
        /// Starts the five-argument repeat-vacations call. The values are boxed into the array as
        /// vVacId, empId, date1, date2, vacTypeId. The delegate cached in
        /// onBegingetRepeatVacationsDelegate is handed this same array as its inValues, so the
        /// position of each value is the contract with that delegate.
        /// </summary>
        public void getRepeatVacationsAsync(decimal vVacId, decimal empId, string date1, string date2, decimal vacTypeId, object userState) {
            // Each of the three delegates is created only on the first call through this client
            // instance and then reused, so later calls do not allocate new delegate objects.
            if ((this.onBegingetRepeatVacationsDelegate == null)) {
                this.onBegingetRepeatVacationsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBegingetRepeatVacations);
            }
            if ((this.onEndgetRepeatVacationsDelegate == null)) {
                this.onEndgetRepeatVacationsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndgetRepeatVacations);
            }
            // The SendOrPostCallback is what InvokeAsync posts back when the operation finishes.
            // It is a different delegate type from the begin and end delegates because it runs on
            // the caller's context rather than in the channel's async path.
            if ((this.ongetRepeatVacationsCompletedDelegate == null)) {
                this.ongetRepeatVacationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetRepeatVacationsCompleted);
            }
            // InvokeAsync returns at once. It runs the begin delegate with the argument array,
            // later runs the end delegate to collect the result, and then posts the completion
            // callback through the synchronization context captured at this call, so Completed
            // handlers run on the calling thread's context. userState is carried through unchanged
            // to the event arguments.
            base.InvokeAsync(this.onBegingetRepeatVacationsDelegate, new object[] {
                        vVacId,
                        empId,
                        date1,
                        date2,
                        vacTypeId}, this.onEndgetRepeatVacationsDelegate, this.ongetRepeatVacationsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through a
        /// svcEmployees reference, which is why the OnBegin handlers cast this to the interface.
        /// EditorBrowsable Advanced hides it from ordinary IntelliSense listings. All six
        /// arguments, the callback and the state go to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BegingetRepeatLeaving(decimal vVacId, decimal empId, string date1, string vTimeFrom, string vTimeTo, decimal vacTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetRepeatLeaving(vVacId, empId, date1, vTimeFrom, vTimeTo, vacTypeId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the repeat-leaving call and yields an ObservableCollection of HrVacations_O. A
        /// fault or communication exception from the channel is thrown here, during the end step,
        /// not when the call is started.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndgetRepeatLeaving(System.IAsyncResult result) {
            return base.Channel.EndgetRepeatLeaving(result);
        }
        
        /// <summary>
        /// Runs as InvokeAsync's begin step. inValues is exactly the six-element array built in
        /// getRepeatLeavingAsync: indices 0 to 5 hold vVacId, empId, date1, vTimeFrom, vTimeTo,
        /// vacTypeId.
        /// </summary>
        private System.IAsyncResult OnBegingetRepeatLeaving(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type. The array holds decimals because
            // getRepeatLeavingAsync takes decimal parameters, so a boxed int in this slot would
            // throw InvalidCastException rather than convert.
            decimal vVacId = ((decimal)(inValues[0]));
            decimal empId = ((decimal)(inValues[1]));
            // A cast to string accepts null, so a null date or time string passes through to the
            // service as null instead of failing here.
            string date1 = ((string)(inValues[2]));
            string vTimeFrom = ((string)(inValues[3]));
            string vTimeTo = ((string)(inValues[4]));
            decimal vacTypeId = ((decimal)(inValues[5]));
            // Going through the interface rather than base.Channel directly keeps this handler on
            // the same explicit Begin method that interface callers use.
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BegingetRepeatLeaving(vVacId, empId, date1, vTimeFrom, vTimeTo, vacTypeId, callback, asyncState);
        }
        
        /// <summary>
        /// Runs after the begin step completes. The single return value is wrapped as element 0 of
        /// the Results array that the completion event arguments later receive.
        /// </summary>
        private object[] OnEndgetRepeatLeaving(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndgetRepeatLeaving(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This is the completion callback posted by InvokeAsync. state is the
        /// InvokeAsyncCompletedEventArgs built there, so the cast below holds only when the method
        /// is called by that mechanism.
        /// </summary>
        private void OngetRepeatLeavingCompleted(object state) {
            // With no subscriber, the outcome, including any error, is dropped silently, even
            // though the service call has already run.
            if ((this.getRepeatLeavingCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                // The typed event arguments receive the whole Results array rather than element 0,
                // together with Error, Cancelled and the caller's UserState.
                this.getRepeatLeavingCompleted(this, new getRepeatLeavingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes null as userState. Concurrent calls started through it
        /// therefore cannot be told apart by UserState in the Completed handler.
        /// </summary>
        public void getRepeatLeavingAsync(decimal vVacId, decimal empId, string date1, string vTimeFrom, string vTimeTo, decimal vacTypeId) {
            this.getRepeatLeavingAsync(vVacId, empId, date1, vTimeFrom, vTimeTo, vacTypeId, null);
        }
        
        /// <summary>
        /// Same three-delegate setup as the repeat-vacations call, but with six arguments,
        /// including two time strings in place of a second date.
        /// </summary>
        public void getRepeatLeavingAsync(decimal vVacId, decimal empId, string date1, string vTimeFrom, string vTimeTo, decimal vacTypeId, object userState) {
            if ((this.onBegingetRepeatLeavingDelegate == null)) {
                this.onBegingetRepeatLeavingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBegingetRepeatLeaving);
            }
            if ((this.onEndgetRepeatLeavingDelegate == null)) {
                this.onEndgetRepeatLeavingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndgetRepeatLeaving);
            }
            if ((this.ongetRepeatLeavingCompletedDelegate == null)) {
                this.ongetRepeatLeavingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetRepeatLeavingCompleted);
            }
            // OnBegingetRepeatLeaving reads this array by index, so adding, removing or moving a
            // parameter here requires the same change there, or the wrong element is cast.
            base.InvokeAsync(this.onBegingetRepeatLeavingDelegate, new object[] {
                        vVacId,
                        empId,
                        date1,
                        vTimeFrom,
                        vTimeTo,
                        vacTypeId}, this.onEndgetRepeatLeavingDelegate, this.ongetRepeatLeavingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the collection reference to the channel unchanged. The whole list is sent in
        /// one operation rather than one call per item.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginDeleteVactionList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListHrVacations, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteVactionList(vListHrVacations, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the list delete. Its result is a string, unlike the bool returned by the
        /// single-item delete.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndDeleteVactionList(System.IAsyncResult result) {
            return base.Channel.EndDeleteVactionList(result);
        }
        
        private System.IAsyncResult OnBeginDeleteVactionList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A reference-type cast also succeeds for null, so a null list passed to
            // DeleteVactionListAsync reaches the service as null.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListHrVacations = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginDeleteVactionList(vListHrVacations, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is stored as Results[0] for DeleteVactionListCompletedEventArgs.
        /// </summary>
        private object[] OnEndDeleteVactionList(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndDeleteVactionList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same event-raising step as the other operations. Subscribers see the string result only
        /// through the event arguments built here.
        /// </summary>
        private void OnDeleteVactionListCompleted(object state) {
            if ((this.DeleteVactionListCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteVactionListCompleted(this, new DeleteVactionListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void DeleteVactionListAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListHrVacations) {
            this.DeleteVactionListAsync(vListHrVacations, null);
        }
        
        /// <summary>
        /// Only one argument is packed, so OnBeginDeleteVactionList reads just inValues[0].
        /// </summary>
        public void DeleteVactionListAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListHrVacations, object userState) {
            if ((this.onBeginDeleteVactionListDelegate == null)) {
                this.onBeginDeleteVactionListDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginDeleteVactionList);
            }
            if ((this.onEndDeleteVactionListDelegate == null)) {
                this.onEndDeleteVactionListDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndDeleteVactionList);
            }
            if ((this.onDeleteVactionListCompletedDelegate == null)) {
                this.onDeleteVactionListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteVactionListCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteVactionListDelegate, new object[] {
                        vListHrVacations}, this.onEndDeleteVactionListDelegate, this.onDeleteVactionListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins the single-item delete, forwarding one HrVacations_O to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginDeleteVaction(RENVAREX.Entities.OtherEntities.HrVacations_O vVac, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteVaction(vVac, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the single-item delete with a bool, which OnEndDeleteVaction boxes into Results[0].
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndDeleteVaction(System.IAsyncResult result) {
            return base.Channel.EndDeleteVaction(result);
        }
        
        private System.IAsyncResult OnBeginDeleteVaction(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The element is the entity passed to DeleteVactionAsync, cast back from object
            // without copying.
            RENVAREX.Entities.OtherEntities.HrVacations_O vVac = ((RENVAREX.Entities.OtherEntities.HrVacations_O)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginDeleteVaction(vVac, callback, asyncState);
        }
        
        private object[] OnEndDeleteVaction(System.IAsyncResult result) {
            bool retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndDeleteVaction(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteVactionCompleted only when a handler is attached. Otherwise the bool result
        /// is discarded.
        /// </summary>
        private void OnDeleteVactionCompleted(object state) {
            if ((this.DeleteVactionCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteVactionCompleted(this, new DeleteVactionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void DeleteVactionAsync(RENVAREX.Entities.OtherEntities.HrVacations_O vVac) {
            this.DeleteVactionAsync(vVac, null);
        }
        
        /// <summary>
        /// Standard setup: the three delegates are created lazily and the entity is passed as the
        /// only array element.
        /// </summary>
        public void DeleteVactionAsync(RENVAREX.Entities.OtherEntities.HrVacations_O vVac, object userState) {
            if ((this.onBeginDeleteVactionDelegate == null)) {
                this.onBeginDeleteVactionDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginDeleteVaction);
            }
            if ((this.onEndDeleteVactionDelegate == null)) {
                this.onEndDeleteVactionDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndDeleteVaction);
            }
            if ((this.onDeleteVactionCompletedDelegate == null)) {
                this.onDeleteVactionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteVactionCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteVactionDelegate, new object[] {
                        vVac}, this.onEndDeleteVactionDelegate, this.onDeleteVactionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins the list save, forwarding the whole ObservableCollection in a single channel
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginSaveVacationList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListVacations, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveVacationList(vListVacations, callback, asyncState);
        }
        
        /// <summary>
        /// The list save reports a bool, while the single-item saveVacation reports a nullable
        /// decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndSaveVacationList(System.IAsyncResult result) {
            return base.Channel.EndSaveVacationList(result);
        }
        
        private System.IAsyncResult OnBeginSaveVacationList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the only slot, as packed by SaveVacationListAsync.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListVacations = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginSaveVacationList(vListVacations, callback, asyncState);
        }
        
        private object[] OnEndSaveVacationList(System.IAsyncResult result) {
            // The bool is boxed into a one-element array, so Results always has exactly one entry
            // when this step succeeds.
            bool retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndSaveVacationList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the base completion arguments into SaveVacationListCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnSaveVacationListCompleted(object state) {
            if ((this.SaveVacationListCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveVacationListCompleted(this, new SaveVacationListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void SaveVacationListAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListVacations) {
            this.SaveVacationListAsync(vListVacations, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching as the other operations, so the first call creates the
        /// delegates and later calls reuse them.
        /// </summary>
        public void SaveVacationListAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListVacations, object userState) {
            if ((this.onBeginSaveVacationListDelegate == null)) {
                this.onBeginSaveVacationListDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginSaveVacationList);
            }
            if ((this.onEndSaveVacationListDelegate == null)) {
                this.onEndSaveVacationListDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndSaveVacationList);
            }
            if ((this.onSaveVacationListCompletedDelegate == null)) {
                this.onSaveVacationListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveVacationListCompleted);
            }
            base.InvokeAsync(this.onBeginSaveVacationListDelegate, new object[] {
                        vListVacations}, this.onEndSaveVacationListDelegate, this.onSaveVacationListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The lower-case "save" in this name must match the interface member exactly, because
        /// explicit implementations bind by name and signature.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginsaveVacation(RENVAREX.Entities.OtherEntities.HrVacations_O vacation, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveVacation(vacation, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a nullable decimal. Boxing in OnEndsaveVacation turns an empty value into a null
        /// reference in Results[0], while a value such as 42 boxes as a plain decimal 42, not as a
        /// Nullable.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndsaveVacation(System.IAsyncResult result) {
            return base.Channel.EndsaveVacation(result);
        }
        
        private System.IAsyncResult OnBeginsaveVacation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The single packed argument is the HrVacations_O handed to saveVacationAsync.
            RENVAREX.Entities.OtherEntities.HrVacations_O vacation = ((RENVAREX.Entities.OtherEntities.HrVacations_O)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginsaveVacation(vacation, callback, asyncState);
        }
        
        private object[] OnEndsaveVacation(System.IAsyncResult result) {
            // The nullable result is read once here, and its boxed form is what subscribers
            // receive.
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndsaveVacation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises saveVacationCompleted only when a subscriber exists. An unobserved save still
        /// reaches the service.
        /// </summary>
        private void OnsaveVacationCompleted(object state) {
            if ((this.saveVacationCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.saveVacationCompleted(this, new saveVacationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void saveVacationAsync(RENVAREX.Entities.OtherEntities.HrVacations_O vacation) {
            this.saveVacationAsync(vacation, null);
        }
        
        /// <summary>
        /// Standard setup: the vacation entity is wrapped as the only array element before
        /// InvokeAsync is called.
        /// </summary>
        public void saveVacationAsync(RENVAREX.Entities.OtherEntities.HrVacations_O vacation, object userState) {
            if ((this.onBeginsaveVacationDelegate == null)) {
                this.onBeginsaveVacationDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginsaveVacation);
            }
            if ((this.onEndsaveVacationDelegate == null)) {
                this.onEndsaveVacationDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndsaveVacation);
            }
            if ((this.onsaveVacationCompletedDelegate == null)) {
                this.onsaveVacationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveVacationCompleted);
            }
            base.InvokeAsync(this.onBeginsaveVacationDelegate, new object[] {
                        vacation}, this.onEndsaveVacationDelegate, this.onsaveVacationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards only the employee id. Nothing else about the employee is sent with this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginDeleteEmployee(decimal vEmpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteEmployee(vEmpId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the employee delete with a string result, which OnEndDeleteEmployee stores as
        /// Results[0].
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndDeleteEmployee(System.IAsyncResult result) {
            return base.Channel.EndDeleteEmployee(result);
        }
        
        private System.IAsyncResult OnBeginDeleteEmployee(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The boxed value is a decimal because DeleteEmployeeAsync takes a decimal, so this
            // unboxing cast matches.
            decimal vEmpId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginDeleteEmployee(vEmpId, callback, asyncState);
        }
        
        private object[] OnEndDeleteEmployee(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndDeleteEmployee(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion step for the employee delete. The cast of state holds only for the arguments
        /// that InvokeAsync supplies.
        /// </summary>
        private void OnDeleteEmployeeCompleted(object state) {
            if ((this.DeleteEmployeeCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteEmployeeCompleted(this, new DeleteEmployeeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void DeleteEmployeeAsync(decimal vEmpId) {
            this.DeleteEmployeeAsync(vEmpId, null);
        }
        
        /// <summary>
        /// Standard setup with the id as the only array element.
        /// </summary>
        public void DeleteEmployeeAsync(decimal vEmpId, object userState) {
            if ((this.onBeginDeleteEmployeeDelegate == null)) {
                this.onBeginDeleteEmployeeDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginDeleteEmployee);
            }
            if ((this.onEndDeleteEmployeeDelegate == null)) {
                this.onEndDeleteEmployeeDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndDeleteEmployee);
            }
            if ((this.onDeleteEmployeeCompletedDelegate == null)) {
                this.onDeleteEmployeeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteEmployeeCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteEmployeeDelegate, new object[] {
                        vEmpId}, this.onEndDeleteEmployeeDelegate, this.onDeleteEmployeeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Two arguments are forwarded: a decimal id and a string value, in that order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginNavigation(decimal vEmpId, string vNvValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigation(vEmpId, vNvValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a nullable decimal. As with saveVacation, an empty value reaches subscribers as
        /// a null Results[0].
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndNavigation(System.IAsyncResult result) {
            return base.Channel.EndNavigation(result);
        }
        
        private System.IAsyncResult OnBeginNavigation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the decimal id and index 1 the string, matching the order packed in
            // NavigationAsync.
            decimal vEmpId = ((decimal)(inValues[0]));
            string vNvValue = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginNavigation(vEmpId, vNvValue, callback, asyncState);
        }
        
        private object[] OnEndNavigation(System.IAsyncResult result) {
            // The boxed nullable becomes either null or a plain decimal in the result array.
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndNavigation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises NavigationCompleted with the wrapped result when a handler is attached.
        /// </summary>
        private void OnNavigationCompleted(object state) {
            if ((this.NavigationCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.NavigationCompleted(this, new NavigationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void NavigationAsync(decimal vEmpId, string vNvValue) {
            this.NavigationAsync(vEmpId, vNvValue, null);
        }
        
        /// <summary>
        /// The two values are packed as id first and string second. OnBeginNavigation depends on
        /// that order.
        /// </summary>
        public void NavigationAsync(decimal vEmpId, string vNvValue, object userState) {
            if ((this.onBeginNavigationDelegate == null)) {
                this.onBeginNavigationDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginNavigation);
            }
            if ((this.onEndNavigationDelegate == null)) {
                this.onEndNavigationDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndNavigation);
            }
            if ((this.onNavigationCompletedDelegate == null)) {
                this.onNavigationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigationCompleted);
            }
            base.InvokeAsync(this.onBeginNavigationDelegate, new object[] {
                        vEmpId,
                        vNvValue}, this.onEndNavigationDelegate, this.onNavigationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This operation takes no service arguments, only the callback and state used by the async
        /// pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginListStair(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListStair(callback, asyncState);
        }
        
        /// <summary>
        /// Yields an ObservableCollection of HrSalaryStairV, an entity type from the HR namespace
        /// rather than OtherEntities.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrSalaryStairV> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndListStair(System.IAsyncResult result) {
            return base.Channel.EndListStair(result);
        }
        
        /// <summary>
        /// inValues is null here because ListStairAsync passes null, so this handler must not index
        /// it.
        /// </summary>
        private System.IAsyncResult OnBeginListStair(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginListStair(callback, asyncState);
        }
        
        private object[] OnEndListStair(System.IAsyncResult result) {
            // The collection reference is wrapped as Results[0] without being copied.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrSalaryStairV> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndListStair(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListStairCompleted with the wrapped collection when a handler is attached.
        /// </summary>
        private void OnListStairCompleted(object state) {
            if ((this.ListStairCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListStairCompleted(this, new ListStairCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void ListStairAsync() {
            this.ListStairAsync(null);
        }
        
        public void ListStairAsync(object userState) {
            if ((this.onBeginListStairDelegate == null)) {
                this.onBeginListStairDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginListStair);
            }
            if ((this.onEndListStairDelegate == null)) {
                this.onEndListStairDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndListStair);
            }
            if ((this.onListStairCompletedDelegate == null)) {
                this.onListStairCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListStairCompleted);
            }
            // null is passed in place of an argument array because the operation has no inputs.
            // OnBeginListStair never reads it.
            base.InvokeAsync(this.onBeginListStairDelegate, null, this.onEndListStairDelegate, this.onListStairCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins saving one HrEmpDepartments entity through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginsaveHrEmpDepartments(RENVAREX.Entities.HR.HrEmpDepartments vEntity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveHrEmpDepartments(vEntity, callback, asyncState);
        }
        
        /// <summary>
        /// Unlike saveVacation, this save returns a non-nullable decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndsaveHrEmpDepartments(System.IAsyncResult result) {
            return base.Channel.EndsaveHrEmpDepartments(result);
        }
        
        private System.IAsyncResult OnBeginsaveHrEmpDepartments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The entity passed to saveHrEmpDepartmentsAsync is cast back from the array's only
            // slot.
            RENVAREX.Entities.HR.HrEmpDepartments vEntity = ((RENVAREX.Entities.HR.HrEmpDepartments)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginsaveHrEmpDepartments(vEntity, callback, asyncState);
        }
        
        private object[] OnEndsaveHrEmpDepartments(System.IAsyncResult result) {
            // A non-nullable decimal always boxes to a non-null object, so on success Results[0]
            // holds a number even when the service returns 0.
            decimal retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndsaveHrEmpDepartments(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises saveHrEmpDepartmentsCompleted only when a handler is attached.
        /// </summary>
        private void OnsaveHrEmpDepartmentsCompleted(object state) {
            if ((this.saveHrEmpDepartmentsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.saveHrEmpDepartmentsCompleted(this, new saveHrEmpDepartmentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void saveHrEmpDepartmentsAsync(RENVAREX.Entities.HR.HrEmpDepartments vEntity) {
            this.saveHrEmpDepartmentsAsync(vEntity, null);
        }
        
        /// <summary>
        /// Standard lazy delegate setup with the entity as the only packed argument.
        /// </summary>
        public void saveHrEmpDepartmentsAsync(RENVAREX.Entities.HR.HrEmpDepartments vEntity, object userState) {
            if ((this.onBeginsaveHrEmpDepartmentsDelegate == null)) {
                this.onBeginsaveHrEmpDepartmentsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginsaveHrEmpDepartments);
            }
            if ((this.onEndsaveHrEmpDepartmentsDelegate == null)) {
                this.onEndsaveHrEmpDepartmentsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndsaveHrEmpDepartments);
            }
            if ((this.onsaveHrEmpDepartmentsCompletedDelegate == null)) {
                this.onsaveHrEmpDepartmentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveHrEmpDepartmentsCompleted);
            }
            base.InvokeAsync(this.onBeginsaveHrEmpDepartmentsDelegate, new object[] {
                        vEntity}, this.onEndsaveHrEmpDepartmentsDelegate, this.onsaveHrEmpDepartmentsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a single decimal id to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BegindeleteHrEmpDepartments(decimal vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteHrEmpDepartments(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a non-nullable decimal, which is boxed into Results[0] by
        /// OnEnddeleteHrEmpDepartments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EnddeleteHrEmpDepartments(System.IAsyncResult result) {
            return base.Channel.EnddeleteHrEmpDepartments(result);
        }
        
        private System.IAsyncResult OnBegindeleteHrEmpDepartments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The unboxing cast matches because deleteHrEmpDepartmentsAsync boxes a decimal
            // parameter.
            decimal vId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BegindeleteHrEmpDepartments(vId, callback, asyncState);
        }
        
        private object[] OnEnddeleteHrEmpDepartments(System.IAsyncResult result) {
            decimal retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EnddeleteHrEmpDepartments(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion step for the department delete. The outcome is discarded when no handler is
        /// attached.
        /// </summary>
        private void OndeleteHrEmpDepartmentsCompleted(object state) {
            if ((this.deleteHrEmpDepartmentsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteHrEmpDepartmentsCompleted(this, new deleteHrEmpDepartmentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void deleteHrEmpDepartmentsAsync(decimal vId) {
            this.deleteHrEmpDepartmentsAsync(vId, null);
        }
        
        /// <summary>
        /// Same three-delegate caching as every other operation in this class. The id is packed as
        /// the only array element.
        /// </summary>
        public void deleteHrEmpDepartmentsAsync(decimal vId, object userState) {
            if ((this.onBegindeleteHrEmpDepartmentsDelegate == null)) {
                this.onBegindeleteHrEmpDepartmentsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBegindeleteHrEmpDepartments);
            }
            if ((this.onEnddeleteHrEmpDepartmentsDelegate == null)) {
                this.onEnddeleteHrEmpDepartmentsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEnddeleteHrEmpDepartments);
            }
            if ((this.ondeleteHrEmpDepartmentsCompletedDelegate == null)) {
                this.ondeleteHrEmpDepartmentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteHrEmpDepartmentsCompleted);
            }
            base.InvokeAsync(this.onBegindeleteHrEmpDepartmentsDelegate, new object[] {
                        vId}, this.onEnddeleteHrEmpDepartmentsDelegate, this.ondeleteHrEmpDepartmentsCompletedDelegate, userState);
        }
    }
}

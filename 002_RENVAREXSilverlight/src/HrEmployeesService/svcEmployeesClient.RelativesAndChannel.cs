/*
 * Client-side proxy for the svcEmployees service that turns each operation into an event-based
 * call. A public XAsync method packs its arguments into an object array and hands three cached
 * delegates to ClientBase.InvokeAsync. InvokeAsync calls the private OnBegin method to start the
 * call, then the private OnEnd method to collect the reply into an object array, then the private
 * On...Completed method to raise the matching ...Completed event. The explicit interface Begin/End
 * members forward to base.Channel, which CreateChannel supplies as the nested
 * svcEmployeesClientChannel. That channel sends each operation by its string name through
 * ChannelBase.BeginInvoke and casts the object returned by EndInvoke to the operation's result
 * type. OpenAsync and CloseAsync use the same three-delegate path but act on the communication
 * object itself and report no result.
 */
namespace RENVAREX.Silverlight.HrEmployeesService {
    using System;
    
    
    public partial class svcEmployeesClient : System.ServiceModel.ClientBase<svcEmployees>, svcEmployees {
        
        /// <summary>
        /// Completion callback that saveEmpShiftAsync registers with InvokeAsync; state is the
        /// InvokeAsyncCompletedEventArgs that InvokeAsync builds after the end step. When no
        /// handler is attached to saveEmpShiftCompleted, the outcome, including any error, is
        /// dropped without notice.
        /// </summary>
        private void OnsaveEmpShiftCompleted(object state) {
            if ((this.saveEmpShiftCompleted != null)) {
                // The cast holds only because InvokeAsync passes its own completed-args object as
                // state; calling this method directly with any other object would throw
                // InvalidCastException.
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // args. A caller that passed a userState to saveEmpShiftAsync gets the same
                // reference back and can use it to tell overlapping calls apart.
                this.saveEmpShiftCompleted(this, new saveEmpShiftCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same call with a null userState, so the completed event reports null as UserState.
        /// </summary>
        public void saveEmpShiftAsync(RENVAREX.Entities.HR.HrEmpShifts entity) {
            this.saveEmpShiftAsync(entity, null);
        }
        
        /// <summary>
        /// Each of the three delegate fields is created on the first call and reused afterwards.
        /// The null checks only avoid allocating new delegates per call and do not stop a second
        /// call from starting while one is still running.
        /// </summary>
        public void saveEmpShiftAsync(RENVAREX.Entities.HR.HrEmpShifts entity, object userState) {
            if ((this.onBeginsaveEmpShiftDelegate == null)) {
                this.onBeginsaveEmpShiftDelegate = new BeginOperationDelegate(this.OnBeginsaveEmpShift);
            }
            if ((this.onEndsaveEmpShiftDelegate == null)) {
                this.onEndsaveEmpShiftDelegate = new EndOperationDelegate(this.OnEndsaveEmpShift);
            }
            if ((this.onsaveEmpShiftCompletedDelegate == null)) {
                this.onsaveEmpShiftCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveEmpShiftCompleted);
            }
            // The entity travels to the begin delegate as the only element of this array.
            // InvokeAsync passes the array on as that delegate's inValues, so its position is the
            // contract between the two methods.
            base.InvokeAsync(this.onBeginsaveEmpShiftDelegate, new object[] {
                        entity}, this.onEndsaveEmpShiftDelegate, this.onsaveEmpShiftCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member marked Advanced for editor browsing, so it is reached only
        /// through a svcEmployees reference. It forwards the id unchanged to the channel instance
        /// that CreateChannel supplies.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BegindeleteRelative(decimal id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteRelative(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EnddeleteRelative(System.IAsyncResult result) {
            return base.Channel.EnddeleteRelative(result);
        }
        
        /// <summary>
        /// Begin step for deleteRelativeAsync. inValues is the one-element array built there, so
        /// index 0 holds the boxed id. For example, deleteRelativeAsync(12m) arrives here as {12m},
        /// is unboxed to 12m, and is passed to BegindeleteRelative. The cast of this to the
        /// interface is what reaches the explicit member above.
        /// </summary>
        private System.IAsyncResult OnBegindeleteRelative(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing requires the element to be exactly a boxed decimal; an int placed in the
            // array would throw InvalidCastException here.
            decimal id = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BegindeleteRelative(id, callback, asyncState);
        }
        
        /// <summary>
        /// End step: reads the decimal reply through the interface and wraps it as the single
        /// element of the result array, which InvokeAsync exposes as Results. If EnddeleteRelative
        /// throws, InvokeAsync reports the exception through Error on the completed args instead of
        /// letting it escape.
        /// </summary>
        private object[] OnEnddeleteRelative(System.IAsyncResult result) {
            decimal retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EnddeleteRelative(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for deleteRelativeAsync. It wraps the generic state into
        /// deleteRelativeCompletedEventArgs and raises the event only when a handler is attached.
        /// </summary>
        private void OndeleteRelativeCompleted(object state) {
            if ((this.deleteRelativeCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteRelativeCompleted(this, new deleteRelativeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same call with a null userState.
        /// </summary>
        public void deleteRelativeAsync(decimal id) {
            this.deleteRelativeAsync(id, null);
        }
        
        /// <summary>
        /// Lazily creates and then reuses the begin, end and completion delegates, the same pattern
        /// as every other Async method in this class.
        /// </summary>
        public void deleteRelativeAsync(decimal id, object userState) {
            if ((this.onBegindeleteRelativeDelegate == null)) {
                this.onBegindeleteRelativeDelegate = new BeginOperationDelegate(this.OnBegindeleteRelative);
            }
            if ((this.onEnddeleteRelativeDelegate == null)) {
                this.onEnddeleteRelativeDelegate = new EndOperationDelegate(this.OnEnddeleteRelative);
            }
            if ((this.ondeleteRelativeCompletedDelegate == null)) {
                this.ondeleteRelativeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteRelativeCompleted);
            }
            // The id is boxed into a one-element array. OnBegindeleteRelative unboxes index 0 as
            // decimal, so the element type must stay decimal.
            base.InvokeAsync(this.onBegindeleteRelativeDelegate, new object[] {
                        id}, this.onEnddeleteRelativeDelegate, this.ondeleteRelativeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards empId and the async callback unchanged to base.Channel; the IAsyncResult it
        /// returns is what EndGetRelativeByEmpId must later receive.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginGetRelativeByEmpId(decimal empId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRelativeByEmpId(empId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpRelatives> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndGetRelativeByEmpId(System.IAsyncResult result) {
            return base.Channel.EndGetRelativeByEmpId(result);
        }
        
        /// <summary>
        /// Begin step for GetRelativeByEmpIdAsync. For example, GetRelativeByEmpIdAsync(40m)
        /// arrives as {40m}, and index 0 is unboxed and passed to BeginGetRelativeByEmpId.
        /// </summary>
        private System.IAsyncResult OnBeginGetRelativeByEmpId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal empId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginGetRelativeByEmpId(empId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the collection of relatives as the sole result element. A null reply is wrapped as
        /// is, so handlers can receive a null collection rather than an empty one.
        /// </summary>
        private object[] OnEndGetRelativeByEmpId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpRelatives> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndGetRelativeByEmpId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that converts the generic state into
        /// GetRelativeByEmpIdCompletedEventArgs; it does nothing without a subscriber.
        /// </summary>
        private void OnGetRelativeByEmpIdCompleted(object state) {
            if ((this.GetRelativeByEmpIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRelativeByEmpIdCompleted(this, new GetRelativeByEmpIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same lookup with a null userState.
        /// </summary>
        public void GetRelativeByEmpIdAsync(decimal empId) {
            this.GetRelativeByEmpIdAsync(empId, null);
        }
        
        /// <summary>
        /// Registers the begin, end and completion steps for this operation, creating each delegate
        /// only once per client instance.
        /// </summary>
        public void GetRelativeByEmpIdAsync(decimal empId, object userState) {
            if ((this.onBeginGetRelativeByEmpIdDelegate == null)) {
                this.onBeginGetRelativeByEmpIdDelegate = new BeginOperationDelegate(this.OnBeginGetRelativeByEmpId);
            }
            if ((this.onEndGetRelativeByEmpIdDelegate == null)) {
                this.onEndGetRelativeByEmpIdDelegate = new EndOperationDelegate(this.OnEndGetRelativeByEmpId);
            }
            if ((this.onGetRelativeByEmpIdCompletedDelegate == null)) {
                this.onGetRelativeByEmpIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRelativeByEmpIdCompleted);
            }
            // empId is the only element of the input array and is read back at index 0 by
            // OnBeginGetRelativeByEmpId.
            base.InvokeAsync(this.onBeginGetRelativeByEmpIdDelegate, new object[] {
                        empId}, this.onEndGetRelativeByEmpIdDelegate, this.onGetRelativeByEmpIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the single-record lookup to the channel, passing the id, callback and state
        /// through unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginGetRelativeById(decimal id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRelativeById(id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a single HrEmpRelatives object read from the channel for the matching begin
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrEmpRelatives RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndGetRelativeById(System.IAsyncResult result) {
            return base.Channel.EndGetRelativeById(result);
        }
        
        /// <summary>
        /// Begin step for GetRelativeByIdAsync. For example, an id of 7m is unboxed from index 0
        /// and handed to BeginGetRelativeById.
        /// </summary>
        private System.IAsyncResult OnBeginGetRelativeById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal id = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginGetRelativeById(id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single relative record in a one-element result array. A null reply is
        /// preserved as a null element.
        /// </summary>
        private object[] OnEndGetRelativeById(System.IAsyncResult result) {
            RENVAREX.Entities.HR.HrEmpRelatives retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndGetRelativeById(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetRelativeByIdCompleted with typed args carrying the wrapped record, error,
        /// cancel flag and user state.
        /// </summary>
        private void OnGetRelativeByIdCompleted(object state) {
            if ((this.GetRelativeByIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRelativeByIdCompleted(this, new GetRelativeByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that supplies a null userState.
        /// </summary>
        public void GetRelativeByIdAsync(decimal id) {
            this.GetRelativeByIdAsync(id, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup, then hands the id to InvokeAsync in a one-element array.
        /// </summary>
        public void GetRelativeByIdAsync(decimal id, object userState) {
            if ((this.onBeginGetRelativeByIdDelegate == null)) {
                this.onBeginGetRelativeByIdDelegate = new BeginOperationDelegate(this.OnBeginGetRelativeById);
            }
            if ((this.onEndGetRelativeByIdDelegate == null)) {
                this.onEndGetRelativeByIdDelegate = new EndOperationDelegate(this.OnEndGetRelativeById);
            }
            if ((this.onGetRelativeByIdCompletedDelegate == null)) {
                this.onGetRelativeByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRelativeByIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetRelativeByIdDelegate, new object[] {
                        id}, this.onEndGetRelativeByIdDelegate, this.onGetRelativeByIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the entity to the channel unchanged; the matching End member returns a decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginsaveRelative(RENVAREX.Entities.HR.HrEmpRelatives entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveRelative(entity, callback, asyncState);
        }
        
        /// <summary>
        /// Completes saveRelative and returns the decimal reply from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndsaveRelative(System.IAsyncResult result) {
            return base.Channel.EndsaveRelative(result);
        }
        
        /// <summary>
        /// Begin step for saveRelativeAsync. It reads the entity from index 0 of the array built by
        /// saveRelativeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsaveRelative(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unlike the id-based steps, this is a reference cast rather than an unboxing, so a
            // null entity passes through as null and reaches BeginsaveRelative unchanged.
            RENVAREX.Entities.HR.HrEmpRelatives entity = ((RENVAREX.Entities.HR.HrEmpRelatives)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginsaveRelative(entity, callback, asyncState);
        }
        
        /// <summary>
        /// The decimal reply of saveRelative is boxed into a one-element result array for the
        /// completed args.
        /// </summary>
        private object[] OnEndsaveRelative(System.IAsyncResult result) {
            decimal retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndsaveRelative(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for saveRelativeAsync; no handler means the returned decimal and any
        /// error are discarded.
        /// </summary>
        private void OnsaveRelativeCompleted(object state) {
            if ((this.saveRelativeCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.saveRelativeCompleted(this, new saveRelativeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same save with a null userState.
        /// </summary>
        public void saveRelativeAsync(RENVAREX.Entities.HR.HrEmpRelatives entity) {
            this.saveRelativeAsync(entity, null);
        }
        
        /// <summary>
        /// Creates the three saveRelative delegates on first use and starts the call with the
        /// entity as its only argument.
        /// </summary>
        public void saveRelativeAsync(RENVAREX.Entities.HR.HrEmpRelatives entity, object userState) {
            if ((this.onBeginsaveRelativeDelegate == null)) {
                this.onBeginsaveRelativeDelegate = new BeginOperationDelegate(this.OnBeginsaveRelative);
            }
            if ((this.onEndsaveRelativeDelegate == null)) {
                this.onEndsaveRelativeDelegate = new EndOperationDelegate(this.OnEndsaveRelative);
            }
            if ((this.onsaveRelativeCompletedDelegate == null)) {
                this.onsaveRelativeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveRelativeCompleted);
            }
            base.InvokeAsync(this.onBeginsaveRelativeDelegate, new object[] {
                        entity}, this.onEndsaveRelativeDelegate, this.onsaveRelativeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin member for deleteTraining; forwards the id to base.Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BegindeleteTraining(decimal id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteTraining(id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the decimal reply for the delete, cast by the channel from the service response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EnddeleteTraining(System.IAsyncResult result) {
            return base.Channel.EnddeleteTraining(result);
        }
        
        /// <summary>
        /// Begin step for deleteTrainingAsync. For example, deleteTrainingAsync(3m) arrives as {3m}
        /// and 3m is passed on.
        /// </summary>
        private System.IAsyncResult OnBegindeleteTraining(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal id = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BegindeleteTraining(id, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the decimal reply into the single-element array that becomes Results.
        /// </summary>
        private object[] OnEnddeleteTraining(System.IAsyncResult result) {
            decimal retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EnddeleteTraining(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteTrainingCompleted only when a handler is attached; otherwise the completion
        /// is dropped.
        /// </summary>
        private void OndeleteTrainingCompleted(object state) {
            if ((this.deleteTrainingCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteTrainingCompleted(this, new deleteTrainingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts the delete with a null userState.
        /// </summary>
        public void deleteTrainingAsync(decimal id) {
            this.deleteTrainingAsync(id, null);
        }
        
        /// <summary>
        /// Lazily builds the deleteTraining delegates and passes the id as the sole input value.
        /// </summary>
        public void deleteTrainingAsync(decimal id, object userState) {
            if ((this.onBegindeleteTrainingDelegate == null)) {
                this.onBegindeleteTrainingDelegate = new BeginOperationDelegate(this.OnBegindeleteTraining);
            }
            if ((this.onEnddeleteTrainingDelegate == null)) {
                this.onEnddeleteTrainingDelegate = new EndOperationDelegate(this.OnEnddeleteTraining);
            }
            if ((this.ondeleteTrainingCompletedDelegate == null)) {
                this.ondeleteTrainingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteTrainingCompleted);
            }
            base.InvokeAsync(this.onBegindeleteTrainingDelegate, new object[] {
                        id}, this.onEnddeleteTrainingDelegate, this.ondeleteTrainingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards empId to the channel to start the training lookup for one employee.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginGetTrainingByEmpId(decimal empId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrainingByEmpId(empId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the training records as an ObservableCollection received from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpTraining> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndGetTrainingByEmpId(System.IAsyncResult result) {
            return base.Channel.EndGetTrainingByEmpId(result);
        }
        
        /// <summary>
        /// Begin step for GetTrainingByEmpIdAsync; index 0 of inValues is the boxed empId.
        /// </summary>
        private System.IAsyncResult OnBeginGetTrainingByEmpId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal empId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginGetTrainingByEmpId(empId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the training collection, which may be null, as the sole result element.
        /// </summary>
        private object[] OnEndGetTrainingByEmpId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpTraining> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndGetTrainingByEmpId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds GetTrainingByEmpIdCompletedEventArgs from the generic state and raises the event
        /// when subscribed.
        /// </summary>
        private void OnGetTrainingByEmpIdCompleted(object state) {
            if ((this.GetTrainingByEmpIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTrainingByEmpIdCompleted(this, new GetTrainingByEmpIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same lookup with a null userState.
        /// </summary>
        public void GetTrainingByEmpIdAsync(decimal empId) {
            this.GetTrainingByEmpIdAsync(empId, null);
        }
        
        /// <summary>
        /// Creates the training-lookup delegates once and passes empId in a one-element array to
        /// InvokeAsync.
        /// </summary>
        public void GetTrainingByEmpIdAsync(decimal empId, object userState) {
            if ((this.onBeginGetTrainingByEmpIdDelegate == null)) {
                this.onBeginGetTrainingByEmpIdDelegate = new BeginOperationDelegate(this.OnBeginGetTrainingByEmpId);
            }
            if ((this.onEndGetTrainingByEmpIdDelegate == null)) {
                this.onEndGetTrainingByEmpIdDelegate = new EndOperationDelegate(this.OnEndGetTrainingByEmpId);
            }
            if ((this.onGetTrainingByEmpIdCompletedDelegate == null)) {
                this.onGetTrainingByEmpIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTrainingByEmpIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetTrainingByEmpIdDelegate, new object[] {
                        empId}, this.onEndGetTrainingByEmpIdDelegate, this.onGetTrainingByEmpIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin step for OpenAsync. It ignores inValues, which OpenAsync passes as null, and opens
        /// the communication object itself through ICommunicationObject.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// EndOpen produces no value, so the end step has nothing to wrap.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            // Returning null leaves Results empty; OnOpenCompleted therefore builds plain
            // AsyncCompletedEventArgs, which carry no result.
            return null;
        }
        
        /// <summary>
        /// Completion callback for OpenAsync; only the error, cancel flag and user state are passed
        /// on.
        /// </summary>
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                // AsyncCompletedEventArgs is used because an open has no result to expose.
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Lazily creates the open delegates, then starts the open through the same InvokeAsync
        /// path as service operations.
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
            // A null input array is valid here only because OnBeginOpen never reads inValues.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin step for CloseAsync; it closes the communication object through
        /// ICommunicationObject and, like OnBeginOpen, ignores inValues.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// Completes the close; the null return means there is no Results to report.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        /// <summary>
        /// Raises CloseCompleted with plain AsyncCompletedEventArgs, since closing yields no value.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts an asynchronous close with a null userState.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Creates the close delegates on first use and reuses them for later calls.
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
            // The null argument array mirrors OpenAsync; OnBeginClose does not read it.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel factory override: base.Channel becomes the nested svcEmployeesClientChannel,
        /// which is where every explicit Begin/End member above forwards.
        /// </summary>
        protected override svcEmployees CreateChannel() {
            return new svcEmployeesClientChannel(this);
        }
        
        private partial class svcEmployeesClientChannel : ChannelBase<svcEmployees>, svcEmployees {
            
            /// <summary>
            /// Hands the owning client to ChannelBase, which performs the invocations built by the
            /// members below.
            /// </summary>
            public svcEmployeesClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees> client) : 
                    base(client) {
            }
            
            /// <summary>
            /// Packs the single shift entity into a one-element array and starts
            /// SaveVacationWeekShift by name. The string must match the contract's operation name,
            /// because ChannelBase looks the operation up by it.
            /// </summary>
            public System.IAsyncResult BeginSaveVacationWeekShift(RENVAREX.Entities.HR.HrVacationWeekShift vVacationWeekShift, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vVacationWeekShift;
                System.IAsyncResult _result = base.BeginInvoke("SaveVacationWeekShift", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveVacationWeekShift, using the same operation name that the begin call
            /// used.
            /// </summary>
            public decimal EndSaveVacationWeekShift(System.IAsyncResult result) {
                // The empty array stands for output parameters, of which this operation has none.
                object[] _args = new object[0];
                // EndInvoke returns the reply as object; the cast unboxes it, so the reply must be
                // a decimal.
                decimal _result = ((decimal)(base.EndInvoke("SaveVacationWeekShift", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// An operation with no inputs still needs an empty argument array for BeginInvoke.
            /// </summary>
            public System.IAsyncResult BeginListVacationWeekShift(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListVacationWeekShift", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a collection of vacation week shifts; a reply of another type
            /// would throw InvalidCastException.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacationWeekShift> EndListVacationWeekShift(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacationWeekShift> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacationWeekShift>)(base.EndInvoke("ListVacationWeekShift", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts the parameterless GetHrEmpInsuranceV operation by name.
            /// </summary>
            public System.IAsyncResult BeginGetHrEmpInsuranceV(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetHrEmpInsuranceV", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a single HrEmpInsuranceV object cast from the reply.
            /// </summary>
            public RENVAREX.Entities.HR.HrEmpInsuranceV EndGetHrEmpInsuranceV(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.HR.HrEmpInsuranceV _result = ((RENVAREX.Entities.HR.HrEmpInsuranceV)(base.EndInvoke("GetHrEmpInsuranceV", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Four inputs are packed in declaration order: the list to save, the two date strings,
            /// and the list of deleted rows. BeginInvoke matches arguments by position, so swapping
            /// them would send values to the wrong service parameters.
            /// </summary>
            public System.IAsyncResult BeginSaveAbsenteezemFromAttendace(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListAbsenteezem, string vDate1, string vDate2, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> ListAbsenteezemDeleted, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vListAbsenteezem;
                _args[1] = vDate1;
                _args[2] = vDate2;
                _args[3] = ListAbsenteezemDeleted;
                System.IAsyncResult _result = base.BeginInvoke("SaveAbsenteezemFromAttendace", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply of this save operation is a string, read back with the same operation
            /// name.
            /// </summary>
            public string EndSaveAbsenteezemFromAttendace(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveAbsenteezemFromAttendace", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetPrSpecialSetting with no inputs.
            /// </summary>
            public System.IAsyncResult BeginGetPrSpecialSetting(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetPrSpecialSetting", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the settings object cast to PrSpecialSetting.
            /// </summary>
            public RENVAREX.Entities.PR.PrSpecialSetting EndGetPrSpecialSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.PR.PrSpecialSetting _result = ((RENVAREX.Entities.PR.PrSpecialSetting)(base.EndInvoke("GetPrSpecialSetting", _args, result)));
                return _result;
            }
                        
            /// <summary>
            /// Sends the vacation type id and both date strings at indices 0 to 2, in the order of
            /// the signature.
            /// </summary>
            public System.IAsyncResult BeginListVacationsSpecial(decimal vacTypeId, string date1, string date2, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vacTypeId;
                _args[1] = date1;
                _args[2] = date2;
                System.IAsyncResult _result = base.BeginInvoke("ListVacationsSpecial", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the matching vacations as a collection of HrVacations_O objects.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> EndListVacationsSpecial(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>)(base.EndInvoke("ListVacationsSpecial", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// HolydaysCalc is boxed as an int at index 3; the list and the two date strings keep
            /// their signature order at indices 0 to 2.
            /// </summary>
            public System.IAsyncResult BeginCalcDaysListVacations(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListOT, string vDateFrom, string vDateTo, int HolydaysCalc, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vListOT;
                _args[1] = vDateFrom;
                _args[2] = vDateTo;
                _args[3] = HolydaysCalc;
                System.IAsyncResult _result = base.BeginInvoke("CalcDaysListVacations", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to the recalculated vacation collection.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> EndCalcDaysListVacations(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>)(base.EndInvoke("CalcDaysListVacations", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the table name as the only argument of TransOldHistory.
            /// </summary>
            public System.IAsyncResult BeginTransOldHistory(string vTableName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTableName;
                System.IAsyncResult _result = base.BeginInvoke("TransOldHistory", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is a string, cast from the object that EndInvoke returns.
            /// </summary>
            public string EndTransOldHistory(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("TransOldHistory", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Four inputs: two date strings, an optional department id and an employee number,
            /// each at the index matching its position in the signature.
            /// </summary>
            public System.IAsyncResult BeginListHrEmployeesWDate(string vDateFrom, string vDateTo, System.Nullable<decimal> vDepId, string vEmpNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vDateFrom;
                _args[1] = vDateTo;
                // vDepId is a nullable decimal. A null value boxes to a null reference at index 2,
                // while a set value boxes as a plain decimal.
                _args[2] = vDepId;
                _args[3] = vEmpNum;
                System.IAsyncResult _result = base.BeginInvoke("ListHrEmployeesWDate", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The cast requires the reply to be exactly an ObservableCollection of
            /// string-to-string dictionaries.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndListHrEmployeesWDate(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> _result = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(base.EndInvoke("ListHrEmployeesWDate", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends both date strings, at indices 0 and 1.
            /// </summary>
            public System.IAsyncResult BeginListHrVacationsAbsentHolyDay(string vDate1, string vDate2, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vDate1;
                _args[1] = vDate2;
                System.IAsyncResult _result = base.BeginInvoke("ListHrVacationsAbsentHolyDay", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns HrVacations records cast from the reply.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacations> EndListHrVacationsAbsentHolyDay(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacations> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacations>)(base.EndInvoke("ListHrVacationsAbsentHolyDay", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Unlike the string-date operations, this one takes DateTime values, boxed at indices
            /// 0 and 1.
            /// </summary>
            public System.IAsyncResult BeginModifyRepSettingAttRep(System.DateTime vDateFrom, System.DateTime vDateTo, System.Nullable<decimal> vRepId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vDateFrom;
                _args[1] = vDateTo;
                // vRepId follows the same nullable boxing rule as vDepId in ListHrEmployeesWDate.
                _args[2] = vRepId;
                System.IAsyncResult _result = base.BeginInvoke("ModifyRepSettingAttRep", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is returned as a string.
            /// </summary>
            public string EndModifyRepSettingAttRep(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ModifyRepSettingAttRep", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the vacation type id and a single end date, in signature order.
            /// </summary>
            public System.IAsyncResult BeginListVacationsSpecialPrevMonth(decimal vacTypeId, string vDateTo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vacTypeId;
                _args[1] = vDateTo;
                System.IAsyncResult _result = base.BeginInvoke("ListVacationsSpecialPrevMonth", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the vacation rows as a collection of HrVacations_O, cast from the reply.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> EndListVacationsSpecialPrevMonth(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>)(base.EndInvoke("ListVacationsSpecialPrevMonth", _args, result)));
                return _result;
            }
        }
    }
}

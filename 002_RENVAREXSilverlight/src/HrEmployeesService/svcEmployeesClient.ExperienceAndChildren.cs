/*
 * Asynchronous client calls for a set of service operations on experience, children and shift
 * records, all built on ClientBase<svcEmployees>.InvokeAsync in one repeated pattern. A public
 * ...Async method lazily creates three delegates, packs its arguments into an object array and
 * passes everything to InvokeAsync. InvokeAsync calls the matching private OnBegin method, which
 * unpacks the array and calls the explicit svcEmployees Begin implementation that forwards to the
 * channel. When the reply arrives, the OnEnd method calls the explicit End implementation and
 * wraps its typed result in a one-element array. The On...Completed method then receives that
 * array with the error, cancel flag and user state, and raises the typed ...Completed event if it
 * has subscribers.
 */
namespace RENVAREX.Silverlight.HrEmployeesService {
    public partial class svcEmployeesClient {
        /// <summary>
        /// Starts the experience-by-employee lookup. empId travels to the Begin delegate inside a
        /// one-element object array. userState is not read here; it is handed to InvokeAsync and
        /// comes back on the completion callback, so callers can tell concurrent calls apart.
        /// </summary>
        public void GetExperienceByEmpIdAsync(decimal empId, object userState) {
            // Each delegate is created only while its field is still null, so later calls on the
            // same client reuse one delegate per stage instead of allocating new ones every time.
            if ((this.onBeginGetExperienceByEmpIdDelegate == null)) {
                this.onBeginGetExperienceByEmpIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetExperienceByEmpId);
            }
            if ((this.onEndGetExperienceByEmpIdDelegate == null)) {
                this.onEndGetExperienceByEmpIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetExperienceByEmpId);
            }
            if ((this.onGetExperienceByEmpIdCompletedDelegate == null)) {
                this.onGetExperienceByEmpIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetExperienceByEmpIdCompleted);
            }
            // InvokeAsync runs the Begin delegate now, runs the End delegate when the call
            // completes, and then posts the completion callback with the results, error, cancel
            // flag and userState.
            base.InvokeAsync(this.onBeginGetExperienceByEmpIdDelegate, new object[] {
                        empId}, this.onEndGetExperienceByEmpIdDelegate, this.onGetExperienceByEmpIdCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit svcEmployees implementation, so it can only be reached through an interface
        /// cast such as the one in OnBeginGetExperienceById. It forwards id, callback and state
        /// unchanged to the channel, which performs the request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginGetExperienceById(decimal id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetExperienceById(id, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult produced by the matching Begin call. If the service call
        /// failed, the channel throws here, and InvokeAsync reports that exception through the
        /// completed event's Error rather than letting it escape to the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrExperiences svcEmployees.EndGetExperienceById(System.IAsyncResult result) {
            return base.Channel.EndGetExperienceById(result);
        }
        
        /// <summary>
        /// inValues is the array built in GetExperienceByIdAsync, and element 0 is unboxed as
        /// decimal. Unboxing works only for a boxed decimal exactly. The public method guarantees
        /// this because its parameter is already decimal, for example GetExperienceByIdAsync(7)
        /// boxes 7m.
        /// </summary>
        private System.IAsyncResult OnBeginGetExperienceById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal id = ((decimal)(inValues[0]));
            // The cast to svcEmployees is required because BeginGetExperienceById is an explicit
            // interface member and cannot be called on this directly.
            return ((svcEmployees)(this)).BeginGetExperienceById(id, callback, asyncState);
        }

        /// <summary>
        /// Wraps the single typed result in a one-element array because InvokeAsync carries results
        /// only as object[]. OnGetExperienceByIdCompleted later receives this array as Results.
        /// </summary>
        private object[] OnEndGetExperienceById(System.IAsyncResult result) {
            RENVAREX.Entities.HR.HrExperiences retVal = ((svcEmployees)(this)).EndGetExperienceById(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs after OnEndGetExperienceById, posted by InvokeAsync; state is the
        /// InvokeAsyncCompletedEventArgs created there. With no subscriber attached, the outcome is
        /// discarded, including any error.
        /// </summary>
        private void OnGetExperienceByIdCompleted(object state) {
            if ((this.GetExperienceByIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                // Copies results, error, cancel flag and user state into the operation-specific
                // args type. Results is filled by OnEndGetExperienceById only when that method
                // returned normally.
                this.GetExperienceByIdCompleted(this, new GetExperienceByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes a null userState. Use the two-argument form when
        /// several calls may be in flight and their completions must be told apart.
        /// </summary>
        public void GetExperienceByIdAsync(decimal id) {
            this.GetExperienceByIdAsync(id, null);
        }

        /// <summary>
        /// Same three-delegate setup as the other ...Async methods, but with delegate fields of its
        /// own, so this operation never shares handlers with another one.
        /// </summary>
        public void GetExperienceByIdAsync(decimal id, object userState) {
            if ((this.onBeginGetExperienceByIdDelegate == null)) {
                this.onBeginGetExperienceByIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetExperienceById);
            }
            if ((this.onEndGetExperienceByIdDelegate == null)) {
                this.onEndGetExperienceByIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetExperienceById);
            }
            if ((this.onGetExperienceByIdCompletedDelegate == null)) {
                this.onGetExperienceByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetExperienceByIdCompleted);
            }
            // Example: GetExperienceByIdAsync(5, tag) sends new object[]{5m}.
            // OnBeginGetExperienceById reads 5m back from index 0, and GetExperienceByIdCompleted
            // later reports tag as UserState.
            base.InvokeAsync(this.onBeginGetExperienceByIdDelegate, new object[] {
                        id}, this.onEndGetExperienceByIdDelegate, this.onGetExperienceByIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the experience entity and the async callback to the channel unchanged. Nothing
        /// is checked or altered on the client side before sending.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginsaveExperience(RENVAREX.Entities.HR.HrExperiences entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveExperience(entity, callback, asyncState);
        }
        
        /// <summary>
        /// The save operation answers with a decimal. Callers receive it through
        /// saveExperienceCompleted, not from this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal svcEmployees.EndsaveExperience(System.IAsyncResult result) {
            return base.Channel.EndsaveExperience(result);
        }
        
        /// <summary>
        /// inValues[0] holds the entity given to saveExperienceAsync. If that was null, the cast
        /// yields null and it goes on to the channel unchanged instead of failing here.
        /// </summary>
        private System.IAsyncResult OnBeginsaveExperience(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.HR.HrExperiences entity = ((RENVAREX.Entities.HR.HrExperiences)(inValues[0]));
            return ((svcEmployees)(this)).BeginsaveExperience(entity, callback, asyncState);
        }

        /// <summary>
        /// Example: if the service answers 42, this returns new object[]{42m}, which becomes
        /// Results on the saveExperienceCompletedEventArgs built in OnsaveExperienceCompleted.
        /// </summary>
        private object[] OnEndsaveExperience(System.IAsyncResult result) {
            decimal retVal = ((svcEmployees)(this)).EndsaveExperience(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raised only when saveExperienceCompleted has subscribers. A failed save appears as a
        /// non-null Error on the args rather than as an exception at the saveExperienceAsync call
        /// site.
        /// </summary>
        private void OnsaveExperienceCompleted(object state) {
            if ((this.saveExperienceCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.saveExperienceCompleted(this, new saveExperienceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState, so handlers of saveExperienceCompleted cannot tell this save
        /// apart from another one started the same way.
        /// </summary>
        public void saveExperienceAsync(RENVAREX.Entities.HR.HrExperiences entity) {
            this.saveExperienceAsync(entity, null);
        }

        /// <summary>
        /// The entity reference is stored in the argument array and read back by
        /// OnBeginsaveExperience. The delegate fields for this save path are separate from those of
        /// the read operations.
        /// </summary>
        public void saveExperienceAsync(RENVAREX.Entities.HR.HrExperiences entity, object userState) {
            if ((this.onBeginsaveExperienceDelegate == null)) {
                this.onBeginsaveExperienceDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginsaveExperience);
            }
            if ((this.onEndsaveExperienceDelegate == null)) {
                this.onEndsaveExperienceDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndsaveExperience);
            }
            if ((this.onsaveExperienceCompletedDelegate == null)) {
                this.onsaveExperienceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveExperienceCompleted);
            }
            base.InvokeAsync(this.onBeginsaveExperienceDelegate, new object[] {
                        entity}, this.onEndsaveExperienceDelegate, this.onsaveExperienceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Removal by id whose End half returns a decimal rather than the bool that deleteEmpShift
        /// returns. Callers read that decimal through deleteChildrenCompleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BegindeleteChildren(decimal id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteChildren(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal svcEmployees.EnddeleteChildren(System.IAsyncResult result) {
            return base.Channel.EnddeleteChildren(result);
        }
        
        /// <summary>
        /// Unboxes the id packed by deleteChildrenAsync. It is always a boxed decimal because that
        /// method only accepts decimal.
        /// </summary>
        private System.IAsyncResult OnBegindeleteChildren(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal id = ((decimal)(inValues[0]));
            return ((svcEmployees)(this)).BegindeleteChildren(id, callback, asyncState);
        }

        /// <summary>
        /// The decimal from EnddeleteChildren is boxed into a one-element array, which InvokeAsync
        /// carries to OndeleteChildrenCompleted.
        /// </summary>
        private object[] OnEnddeleteChildren(System.IAsyncResult result) {
            decimal retVal = ((svcEmployees)(this)).EnddeleteChildren(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Builds deleteChildrenCompletedEventArgs from the posted state only when a handler is
        /// attached; otherwise the result of the delete is not reported anywhere.
        /// </summary>
        private void OndeleteChildrenCompleted(object state) {
            if ((this.deleteChildrenCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteChildrenCompleted(this, new deleteChildrenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state; it forwards to the two-argument form with null.
        /// </summary>
        public void deleteChildrenAsync(decimal id) {
            this.deleteChildrenAsync(id, null);
        }

        /// <summary>
        /// Lazily creates and caches the begin, end and completion delegates for deleteChildren,
        /// then starts the call with the id in a one-element array.
        /// </summary>
        public void deleteChildrenAsync(decimal id, object userState) {
            if ((this.onBegindeleteChildrenDelegate == null)) {
                this.onBegindeleteChildrenDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBegindeleteChildren);
            }
            if ((this.onEnddeleteChildrenDelegate == null)) {
                this.onEnddeleteChildrenDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEnddeleteChildren);
            }
            if ((this.ondeleteChildrenCompletedDelegate == null)) {
                this.ondeleteChildrenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteChildrenCompleted);
            }
            base.InvokeAsync(this.onBegindeleteChildrenDelegate, new object[] {
                        id}, this.onEnddeleteChildrenDelegate, this.ondeleteChildrenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Looks up children by employee id, forwarding empId to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginGetChildrenByEmpId(decimal empId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetChildrenByEmpId(empId, callback, asyncState);
        }
        
        /// <summary>
        /// The result arrives as an ObservableCollection of HrEmpChildren, so adding or removing
        /// items later raises collection change notifications for any bound view.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpChildren> svcEmployees.EndGetChildrenByEmpId(System.IAsyncResult result) {
            return base.Channel.EndGetChildrenByEmpId(result);
        }
        
        /// <summary>
        /// Reads the employee id from index 0 of the array built in GetChildrenByEmpIdAsync and
        /// starts the channel call through the interface cast.
        /// </summary>
        private System.IAsyncResult OnBeginGetChildrenByEmpId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal empId = ((decimal)(inValues[0]));
            return ((svcEmployees)(this)).BeginGetChildrenByEmpId(empId, callback, asyncState);
        }

        /// <summary>
        /// The whole collection becomes the single element of the result array; it is not copied or
        /// enumerated here.
        /// </summary>
        private object[] OnEndGetChildrenByEmpId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpChildren> retVal = ((svcEmployees)(this)).EndGetChildrenByEmpId(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// When a handler is attached, delivers the collection, error, cancel flag and user state
        /// as GetChildrenByEmpIdCompletedEventArgs.
        /// </summary>
        private void OnGetChildrenByEmpIdCompleted(object state) {
            if ((this.GetChildrenByEmpIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetChildrenByEmpIdCompleted(this, new GetChildrenByEmpIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the lookup with a null userState.
        /// </summary>
        public void GetChildrenByEmpIdAsync(decimal empId) {
            this.GetChildrenByEmpIdAsync(empId, null);
        }

        /// <summary>
        /// Delegates for this lookup are created on the first call and reused after that. empId is
        /// boxed into the argument array read by OnBeginGetChildrenByEmpId.
        /// </summary>
        public void GetChildrenByEmpIdAsync(decimal empId, object userState) {
            if ((this.onBeginGetChildrenByEmpIdDelegate == null)) {
                this.onBeginGetChildrenByEmpIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetChildrenByEmpId);
            }
            if ((this.onEndGetChildrenByEmpIdDelegate == null)) {
                this.onEndGetChildrenByEmpIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetChildrenByEmpId);
            }
            if ((this.onGetChildrenByEmpIdCompletedDelegate == null)) {
                this.onGetChildrenByEmpIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetChildrenByEmpIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetChildrenByEmpIdDelegate, new object[] {
                        empId}, this.onEndGetChildrenByEmpIdDelegate, this.onGetChildrenByEmpIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Single-record lookup by id; End returns one HrEmpChildren rather than a collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginGetChildrenById(decimal id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetChildrenById(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrEmpChildren svcEmployees.EndGetChildrenById(System.IAsyncResult result) {
            return base.Channel.EndGetChildrenById(result);
        }
        
        /// <summary>
        /// Unboxes the decimal id from the argument array and starts the channel call through the
        /// svcEmployees cast.
        /// </summary>
        private System.IAsyncResult OnBeginGetChildrenById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal id = ((decimal)(inValues[0]));
            return ((svcEmployees)(this)).BeginGetChildrenById(id, callback, asyncState);
        }

        /// <summary>
        /// Wraps the single HrEmpChildren in a one-element array for InvokeAsync to carry to
        /// OnGetChildrenByIdCompleted.
        /// </summary>
        private object[] OnEndGetChildrenById(System.IAsyncResult result) {
            RENVAREX.Entities.HR.HrEmpChildren retVal = ((svcEmployees)(this)).EndGetChildrenById(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Converts the posted state into GetChildrenByIdCompletedEventArgs only if
        /// GetChildrenByIdCompleted has subscribers.
        /// </summary>
        private void OnGetChildrenByIdCompleted(object state) {
            if ((this.GetChildrenByIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetChildrenByIdCompleted(this, new GetChildrenByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards to the two-argument overload with a null userState.
        /// </summary>
        public void GetChildrenByIdAsync(decimal id) {
            this.GetChildrenByIdAsync(id, null);
        }

        /// <summary>
        /// Same lazy delegate caching as the other operations; the id is passed in a one-element
        /// array and userState goes straight to InvokeAsync.
        /// </summary>
        public void GetChildrenByIdAsync(decimal id, object userState) {
            if ((this.onBeginGetChildrenByIdDelegate == null)) {
                this.onBeginGetChildrenByIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetChildrenById);
            }
            if ((this.onEndGetChildrenByIdDelegate == null)) {
                this.onEndGetChildrenByIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetChildrenById);
            }
            if ((this.onGetChildrenByIdCompletedDelegate == null)) {
                this.onGetChildrenByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetChildrenByIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetChildrenByIdDelegate, new object[] {
                        id}, this.onEndGetChildrenByIdDelegate, this.onGetChildrenByIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends an HrEmpChildren entity to the channel; the service answers with a decimal
        /// returned by EndsaveChildren.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginsaveChildren(RENVAREX.Entities.HR.HrEmpChildren entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveChildren(entity, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal svcEmployees.EndsaveChildren(System.IAsyncResult result) {
            return base.Channel.EndsaveChildren(result);
        }
        
        /// <summary>
        /// Casts inValues[0] back to HrEmpChildren. saveChildrenAsync only accepts that type, so
        /// the cast matches what was stored there.
        /// </summary>
        private System.IAsyncResult OnBeginsaveChildren(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.HR.HrEmpChildren entity = ((RENVAREX.Entities.HR.HrEmpChildren)(inValues[0]));
            return ((svcEmployees)(this)).BeginsaveChildren(entity, callback, asyncState);
        }

        /// <summary>
        /// Example: a service answer of 3 becomes new object[]{3m}, which
        /// saveChildrenCompletedEventArgs then receives as Results.
        /// </summary>
        private object[] OnEndsaveChildren(System.IAsyncResult result) {
            decimal retVal = ((svcEmployees)(this)).EndsaveChildren(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises saveChildrenCompleted with the posted outcome. Without a subscriber, any error
        /// from the save is not surfaced.
        /// </summary>
        private void OnsaveChildrenCompleted(object state) {
            if ((this.saveChildrenCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.saveChildrenCompleted(this, new saveChildrenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Save overload without user state.
        /// </summary>
        public void saveChildrenAsync(RENVAREX.Entities.HR.HrEmpChildren entity) {
            this.saveChildrenAsync(entity, null);
        }

        /// <summary>
        /// Caches the three save delegates on first use, then passes the entity to InvokeAsync
        /// inside a one-element array.
        /// </summary>
        public void saveChildrenAsync(RENVAREX.Entities.HR.HrEmpChildren entity, object userState) {
            if ((this.onBeginsaveChildrenDelegate == null)) {
                this.onBeginsaveChildrenDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginsaveChildren);
            }
            if ((this.onEndsaveChildrenDelegate == null)) {
                this.onEndsaveChildrenDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndsaveChildren);
            }
            if ((this.onsaveChildrenCompletedDelegate == null)) {
                this.onsaveChildrenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveChildrenCompleted);
            }
            base.InvokeAsync(this.onBeginsaveChildrenDelegate, new object[] {
                        entity}, this.onEndsaveChildrenDelegate, this.onsaveChildrenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The shift delete takes a decimal id, and its End half returns a bool, unlike the decimal
        /// returned by deleteChildren.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BegindeleteEmpShift(decimal id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteEmpShift(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcEmployees.EnddeleteEmpShift(System.IAsyncResult result) {
            return base.Channel.EnddeleteEmpShift(result);
        }
        
        /// <summary>
        /// Unboxes the id stored by deleteEmpShiftAsync and starts the channel call through the
        /// interface cast.
        /// </summary>
        private System.IAsyncResult OnBegindeleteEmpShift(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal id = ((decimal)(inValues[0]));
            return ((svcEmployees)(this)).BegindeleteEmpShift(id, callback, asyncState);
        }

        /// <summary>
        /// The bool is boxed as the single element of the result array, so handlers read it back as
        /// an object and must unbox it as bool.
        /// </summary>
        private object[] OnEnddeleteEmpShift(System.IAsyncResult result) {
            bool retVal = ((svcEmployees)(this)).EnddeleteEmpShift(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Builds deleteEmpShiftCompletedEventArgs from the posted state only when a handler is
        /// attached.
        /// </summary>
        private void OndeleteEmpShiftCompleted(object state) {
            if ((this.deleteEmpShiftCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteEmpShiftCompleted(this, new deleteEmpShiftCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the shift delete with a null userState.
        /// </summary>
        public void deleteEmpShiftAsync(decimal id) {
            this.deleteEmpShiftAsync(id, null);
        }

        /// <summary>
        /// Same pattern as the other deletes: the delegates are cached on first use, and the id is
        /// packed into a one-element argument array.
        /// </summary>
        public void deleteEmpShiftAsync(decimal id, object userState) {
            if ((this.onBegindeleteEmpShiftDelegate == null)) {
                this.onBegindeleteEmpShiftDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBegindeleteEmpShift);
            }
            if ((this.onEnddeleteEmpShiftDelegate == null)) {
                this.onEnddeleteEmpShiftDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEnddeleteEmpShift);
            }
            if ((this.ondeleteEmpShiftCompletedDelegate == null)) {
                this.ondeleteEmpShiftCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteEmpShiftCompleted);
            }
            base.InvokeAsync(this.onBegindeleteEmpShiftDelegate, new object[] {
                        id}, this.onEnddeleteEmpShiftDelegate, this.ondeleteEmpShiftCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches the shifts of one employee; empId goes to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginGetEmpShiftByEmpId(decimal empId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEmpShiftByEmpId(empId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpShifts> svcEmployees.EndGetEmpShiftByEmpId(System.IAsyncResult result) {
            return base.Channel.EndGetEmpShiftByEmpId(result);
        }
        
        /// <summary>
        /// Reads empId from index 0 of the array built in GetEmpShiftByEmpIdAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetEmpShiftByEmpId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal empId = ((decimal)(inValues[0]));
            return ((svcEmployees)(this)).BeginGetEmpShiftByEmpId(empId, callback, asyncState);
        }

        /// <summary>
        /// Places the shift collection as the only element of the result array for the completion
        /// callback.
        /// </summary>
        private object[] OnEndGetEmpShiftByEmpId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpShifts> retVal = ((svcEmployees)(this)).EndGetEmpShiftByEmpId(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetEmpShiftByEmpIdCompleted with the collection, error, cancel flag and user
        /// state when a handler is present.
        /// </summary>
        private void OnGetEmpShiftByEmpIdCompleted(object state) {
            if ((this.GetEmpShiftByEmpIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEmpShiftByEmpIdCompleted(this, new GetEmpShiftByEmpIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes null as userState.
        /// </summary>
        public void GetEmpShiftByEmpIdAsync(decimal empId) {
            this.GetEmpShiftByEmpIdAsync(empId, null);
        }

        /// <summary>
        /// Lazily builds the three delegates for this lookup and starts it with empId boxed in a
        /// one-element array.
        /// </summary>
        public void GetEmpShiftByEmpIdAsync(decimal empId, object userState) {
            if ((this.onBeginGetEmpShiftByEmpIdDelegate == null)) {
                this.onBeginGetEmpShiftByEmpIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetEmpShiftByEmpId);
            }
            if ((this.onEndGetEmpShiftByEmpIdDelegate == null)) {
                this.onEndGetEmpShiftByEmpIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetEmpShiftByEmpId);
            }
            if ((this.onGetEmpShiftByEmpIdCompletedDelegate == null)) {
                this.onGetEmpShiftByEmpIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEmpShiftByEmpIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetEmpShiftByEmpIdDelegate, new object[] {
                        empId}, this.onEndGetEmpShiftByEmpIdDelegate, this.onGetEmpShiftByEmpIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless listing; only the callback and state go to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginListEmpShifts(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEmpShifts(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpShifts_O> svcEmployees.EndListEmpShifts(System.IAsyncResult result) {
            return base.Channel.EndListEmpShifts(result);
        }
        
        /// <summary>
        /// inValues is ignored. ListEmpShiftsAsync passes null in its place, so indexing the array
        /// here would throw a NullReferenceException.
        /// </summary>
        private System.IAsyncResult OnBeginListEmpShifts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEmployees)(this)).BeginListEmpShifts(callback, asyncState);
        }

        /// <summary>
        /// Wraps the HrEmpShifts_O collection in a one-element array for InvokeAsync.
        /// </summary>
        private object[] OnEndListEmpShifts(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpShifts_O> retVal = ((svcEmployees)(this)).EndListEmpShifts(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Delivers the list as ListEmpShiftsCompletedEventArgs when ListEmpShiftsCompleted has
        /// subscribers; otherwise the result is dropped.
        /// </summary>
        private void OnListEmpShiftsCompleted(object state) {
            if ((this.ListEmpShiftsCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListEmpShiftsCompleted(this, new ListEmpShiftsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the listing with a null userState.
        /// </summary>
        public void ListEmpShiftsAsync() {
            this.ListEmpShiftsAsync(null);
        }

        public void ListEmpShiftsAsync(object userState) {
            if ((this.onBeginListEmpShiftsDelegate == null)) {
                this.onBeginListEmpShiftsDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginListEmpShifts);
            }
            if ((this.onEndListEmpShiftsDelegate == null)) {
                this.onEndListEmpShiftsDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndListEmpShifts);
            }
            if ((this.onListEmpShiftsCompletedDelegate == null)) {
                this.onListEmpShiftsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEmpShiftsCompleted);
            }
            // Passes null instead of an argument array because the operation takes no inputs,
            // which OnBeginListEmpShifts relies on by never reading inValues.
            base.InvokeAsync(this.onBeginListEmpShiftsDelegate, null, this.onEndListEmpShiftsDelegate, this.onListEmpShiftsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Single-shift lookup by id; End returns one HrEmpShifts.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginGetEmpShiftById(decimal id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEmpShiftById(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrEmpShifts svcEmployees.EndGetEmpShiftById(System.IAsyncResult result) {
            return base.Channel.EndGetEmpShiftById(result);
        }
        
        /// <summary>
        /// Unboxes the id stored by GetEmpShiftByIdAsync; it is always a boxed decimal because that
        /// method's parameter is decimal.
        /// </summary>
        private System.IAsyncResult OnBeginGetEmpShiftById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal id = ((decimal)(inValues[0]));
            return ((svcEmployees)(this)).BeginGetEmpShiftById(id, callback, asyncState);
        }

        /// <summary>
        /// Wraps the single HrEmpShifts in a one-element array so InvokeAsync can hand it to
        /// OnGetEmpShiftByIdCompleted.
        /// </summary>
        private object[] OnEndGetEmpShiftById(System.IAsyncResult result) {
            RENVAREX.Entities.HR.HrEmpShifts retVal = ((svcEmployees)(this)).EndGetEmpShiftById(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Converts the posted state into GetEmpShiftByIdCompletedEventArgs only when a handler is
        /// attached.
        /// </summary>
        private void OnGetEmpShiftByIdCompleted(object state) {
            if ((this.GetEmpShiftByIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEmpShiftByIdCompleted(this, new GetEmpShiftByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards to the two-argument overload with a null userState.
        /// </summary>
        public void GetEmpShiftByIdAsync(decimal id) {
            this.GetEmpShiftByIdAsync(id, null);
        }

        /// <summary>
        /// Caches the begin, end and completion delegates on the first call, then starts the lookup
        /// with the id in a one-element array.
        /// </summary>
        public void GetEmpShiftByIdAsync(decimal id, object userState) {
            if ((this.onBeginGetEmpShiftByIdDelegate == null)) {
                this.onBeginGetEmpShiftByIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetEmpShiftById);
            }
            if ((this.onEndGetEmpShiftByIdDelegate == null)) {
                this.onEndGetEmpShiftByIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetEmpShiftById);
            }
            if ((this.onGetEmpShiftByIdCompletedDelegate == null)) {
                this.onGetEmpShiftByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEmpShiftByIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetEmpShiftByIdDelegate, new object[] {
                        id}, this.onEndGetEmpShiftByIdDelegate, this.onGetEmpShiftByIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends an HrEmpShifts entity through the channel; the service's answer is a decimal read
        /// by EndsaveEmpShift.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginsaveEmpShift(RENVAREX.Entities.HR.HrEmpShifts entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveEmpShift(entity, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal svcEmployees.EndsaveEmpShift(System.IAsyncResult result) {
            return base.Channel.EndsaveEmpShift(result);
        }
        
        /// <summary>
        /// Casts index 0 of the argument array back to HrEmpShifts and starts the save through the
        /// svcEmployees interface cast.
        /// </summary>
        private System.IAsyncResult OnBeginsaveEmpShift(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.HR.HrEmpShifts entity = ((RENVAREX.Entities.HR.HrEmpShifts)(inValues[0]));
            return ((svcEmployees)(this)).BeginsaveEmpShift(entity, callback, asyncState);
        }

        /// <summary>
        /// Example: a service answer of 11 is returned as new object[]{11m}, the array InvokeAsync
        /// passes to the completion callback it was given for this operation.
        /// </summary>
        private object[] OnEndsaveEmpShift(System.IAsyncResult result) {
            decimal retVal = ((svcEmployees)(this)).EndsaveEmpShift(result);
            return new object[] {
                    retVal};
        }
    }
}

/*
 * Exposes the HR employees service's job-description, department, branch and dep-setting
 * operations in the event-based asynchronous style, built on the service's Begin/End pair for each
 * operation. A call to an XxxAsync method builds three delegates on first use, packs its arguments
 * into an object array and passes them all to ClientBase.InvokeAsync. The OnBegin delegate unpacks
 * that array by position and starts the channel call. The OnEnd delegate finishes it and wraps the
 * typed result in a one-element array, and the OnCompleted callback rebuilds the matching
 * CompletedEventArgs and raises the operation's event. Every operation repeats this chain, sharing
 * only the client's channel and its cached delegate fields.
 */
namespace RENVAREX.Silverlight.HrEmployeesService {
    public partial class svcEmployeesClient : System.ServiceModel.ClientBase<svcEmployees>, svcEmployees {
        /// <summary>
        /// Begin delegate for saveHrJobDescription. InvokeAsync hands back the array built in
        /// saveHrJobDescriptionAsync, so slot 0 must hold the job-description entity. The call goes
        /// through a svcEmployees cast rather than a member of this class, which is where the real
        /// Begin method is reached.
        /// </summary>
        private System.IAsyncResult OnBeginsaveHrJobDescription(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // saveHrJobDescriptionAsync only ever puts a HrJobDescriptions in slot 0, so this cast
            // holds for calls that arrive through it. A null entity passes through as null.
            RENVAREX.Entities.HR.HrJobDescriptions entity = ((RENVAREX.Entities.HR.HrJobDescriptions)(inValues[0]));
            return ((svcEmployees)(this)).BeginsaveHrJobDescription(entity, callback, asyncState);
        }

        /// <summary>
        /// End delegate. It completes the call and boxes the decimal reply as the single element of
        /// the Results array that OnsaveHrJobDescriptionCompleted passes on. Anything unboxing it
        /// later must use decimal exactly.
        /// </summary>
        private object[] OnEndsaveHrJobDescription(System.IAsyncResult result) {
            decimal retVal = ((svcEmployees)(this)).EndsaveHrJobDescription(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback. InvokeAsync posts it as a SendOrPostCallback, with the
        /// InvokeAsyncCompletedEventArgs as its state. Without a subscriber the outcome, including
        /// any error, is dropped silently.
        /// </summary>
        private void OnsaveHrJobDescriptionCompleted(object state) {
            if ((this.saveHrJobDescriptionCompleted != null)) {
                // The state arrives typed as object. It is the args object ClientBase built, whose
                // Results is the array from OnEndsaveHrJobDescription.
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied across unchanged, so a
                // handler must check Error before reading the result. The userState given to the
                // Async call comes back here and lets a handler tell overlapping calls apart.
                this.saveHrJobDescriptionCompleted(this, new saveHrJobDescriptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes a null userState, so handlers of calls made this way
        /// see UserState as null.
        /// </summary>
        public void saveHrJobDescriptionAsync(RENVAREX.Entities.HR.HrJobDescriptions entity) {
            this.saveHrJobDescriptionAsync(entity, null);
        }

        /// <summary>
        /// Returns without waiting for the service. The reply reaches the caller only through the
        /// saveHrJobDescriptionCompleted event.
        /// </summary>
        public void saveHrJobDescriptionAsync(RENVAREX.Entities.HR.HrJobDescriptions entity, object userState) {
            // Each of the three delegates is created on the first call and kept in its field, so
            // later calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginsaveHrJobDescriptionDelegate == null)) {
                this.onBeginsaveHrJobDescriptionDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginsaveHrJobDescription);
            }
            if ((this.onEndsaveHrJobDescriptionDelegate == null)) {
                this.onEndsaveHrJobDescriptionDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndsaveHrJobDescription);
            }
            if ((this.onsaveHrJobDescriptionCompletedDelegate == null)) {
                this.onsaveHrJobDescriptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveHrJobDescriptionCompleted);
            }
            // The array's order fixes the positions OnBeginsaveHrJobDescription reads. InvokeAsync
            // runs the Begin delegate, sends the IAsyncResult to the End delegate, and posts the
            // completion callback with userState to the synchronization context that was current
            // when this method ran.
            base.InvokeAsync(this.onBeginsaveHrJobDescriptionDelegate, new object[] {
                        entity}, this.onEndsaveHrJobDescriptionDelegate, this.onsaveHrJobDescriptionCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface implementation, reachable only through a svcEmployees reference,
        /// which is why the OnBegin and OnEnd helpers cast this. EditorBrowsable Advanced keeps it
        /// out of the default IntelliSense list. It forwards to the channel proxy, which sends the
        /// request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BegindeleteHrJobDescription(decimal vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteHrJobDescription(vId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal svcEmployees.EnddeleteHrJobDescription(System.IAsyncResult result) {
            return base.Channel.EnddeleteHrJobDescription(result);
        }
        
        /// <summary>
        /// deleteHrJobDescriptionAsync boxes vId as a decimal, and unboxing requires that exact
        /// type. An int placed in the array would fail here, so the array has to come from the
        /// typed Async method.
        /// </summary>
        private System.IAsyncResult OnBegindeleteHrJobDescription(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vId = ((decimal)(inValues[0]));
            return ((svcEmployees)(this)).BegindeleteHrJobDescription(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the decimal reply as element 0, the only element of the Results array.
        /// </summary>
        private object[] OnEnddeleteHrJobDescription(System.IAsyncResult result) {
            decimal retVal = ((svcEmployees)(this)).EnddeleteHrJobDescription(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same shape as the other completion callbacks: it does nothing unless
        /// deleteHrJobDescriptionCompleted has a subscriber.
        /// </summary>
        private void OndeleteHrJobDescriptionCompleted(object state) {
            if ((this.deleteHrJobDescriptionCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                // The event args receive the whole Results array, so the one-element layout built
                // in OnEnddeleteHrJobDescription is what they hold.
                this.deleteHrJobDescriptionCompleted(this, new deleteHrJobDescriptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void deleteHrJobDescriptionAsync(decimal vId) {
            this.deleteHrJobDescriptionAsync(vId, null);
        }
        
        /// <summary>
        /// Non-blocking delete by id. Whether the call succeeded, and its decimal reply, arrive
        /// only in deleteHrJobDescriptionCompleted.
        /// </summary>
        public void deleteHrJobDescriptionAsync(decimal vId, object userState) {
            // Lazy creation means only the first call pays for building the three delegates. After
            // that the fields are reused.
            if ((this.onBegindeleteHrJobDescriptionDelegate == null)) {
                this.onBegindeleteHrJobDescriptionDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBegindeleteHrJobDescription);
            }
            if ((this.onEnddeleteHrJobDescriptionDelegate == null)) {
                this.onEnddeleteHrJobDescriptionDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEnddeleteHrJobDescription);
            }
            if ((this.ondeleteHrJobDescriptionCompletedDelegate == null)) {
                this.ondeleteHrJobDescriptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteHrJobDescriptionCompleted);
            }
            // vId sits in slot 0, matching the index read in OnBegindeleteHrJobDescription.
            base.InvokeAsync(this.onBegindeleteHrJobDescriptionDelegate, new object[] {
                        vId}, this.onEnddeleteHrJobDescriptionDelegate, this.ondeleteHrJobDescriptionCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit Begin for DeleteDepartment. It passes the department id and the ClientBase
        /// callback straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginDeleteDepartment(decimal vDepId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDepartment(vDepId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcEmployees.EndDeleteDepartment(System.IAsyncResult result) {
            return base.Channel.EndDeleteDepartment(result);
        }
        
        private System.IAsyncResult OnBeginDeleteDepartment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // DeleteDepartmentAsync stores a non-nullable decimal, so it unboxes here as decimal
            // without conversion.
            decimal vDepId = ((decimal)(inValues[0]));
            return ((svcEmployees)(this)).BeginDeleteDepartment(vDepId, callback, asyncState);
        }
        
        private object[] OnEndDeleteDepartment(System.IAsyncResult result) {
            // The Nullable result is boxed in the next statement. For example, a reply of 3
            // becomes a boxed decimal 3, and no value becomes null.
            System.Nullable<decimal> retVal = ((svcEmployees)(this)).EndDeleteDepartment(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteDepartmentCompleted only when a handler is attached. Cancelled and Error
        /// are passed through as ClientBase reported them.
        /// </summary>
        private void OnDeleteDepartmentCompleted(object state) {
            if ((this.DeleteDepartmentCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteDepartmentCompleted(this, new DeleteDepartmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so concurrent calls made through this overload cannot be told
        /// apart by UserState.
        /// </summary>
        public void DeleteDepartmentAsync(decimal vDepId) {
            this.DeleteDepartmentAsync(vDepId, null);
        }
        
        /// <summary>
        /// Starts the department delete and returns at once. The cached delegates are shared by
        /// every DeleteDepartment call on this client.
        /// </summary>
        public void DeleteDepartmentAsync(decimal vDepId, object userState) {
            if ((this.onBeginDeleteDepartmentDelegate == null)) {
                this.onBeginDeleteDepartmentDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginDeleteDepartment);
            }
            if ((this.onEndDeleteDepartmentDelegate == null)) {
                this.onEndDeleteDepartmentDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndDeleteDepartment);
            }
            if ((this.onDeleteDepartmentCompletedDelegate == null)) {
                this.onDeleteDepartmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDepartmentCompleted);
            }
            // The single-element argument array must keep vDepId at index 0 for
            // OnBeginDeleteDepartment.
            base.InvokeAsync(this.onBeginDeleteDepartmentDelegate, new object[] {
                        vDepId}, this.onEndDeleteDepartmentDelegate, this.onDeleteDepartmentCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards both strings unchanged to the channel. No checking or defaulting of vWhere or
        /// vOrder is done on this side.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginListAllBranches(string vWhere, string vOrder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAllBranches(vWhere, vOrder, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrBranches> svcEmployees.EndListAllBranches(System.IAsyncResult result) {
            return base.Channel.EndListAllBranches(result);
        }
        
        private System.IAsyncResult OnBeginListAllBranches(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Positions mirror the array in ListAllBranchesAsync: index 0 is vWhere and index 1 is
            // vOrder. ListAllBranchesAsync("a", "b") builds {"a", "b"}, giving vWhere "a" and
            // vOrder "b". Reordering only one side would swap the two strings with no error, since
            // both share a type.
            string vWhere = ((string)(inValues[0]));
            // A null string casts to null without throwing, so null arguments reach the service as
            // null.
            string vOrder = ((string)(inValues[1]));
            return ((svcEmployees)(this)).BeginListAllBranches(vWhere, vOrder, callback, asyncState);
        }
        
        private object[] OnEndListAllBranches(System.IAsyncResult result) {
            // The collection reference, possibly null, becomes element 0 of the Results array.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrBranches> retVal = ((svcEmployees)(this)).EndListAllBranches(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for ListAllBranches. With no subscriber the fetched collection is
        /// discarded.
        /// </summary>
        private void OnListAllBranchesCompleted(object state) {
            if ((this.ListAllBranchesCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListAllBranchesCompleted(this, new ListAllBranchesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Two-string overload that supplies a null userState.
        /// </summary>
        public void ListAllBranchesAsync(string vWhere, string vOrder) {
            this.ListAllBranchesAsync(vWhere, vOrder, null);
        }
        
        /// <summary>
        /// Issues the list request without blocking. The collection is delivered only through
        /// ListAllBranchesCompleted.
        /// </summary>
        public void ListAllBranchesAsync(string vWhere, string vOrder, object userState) {
            if ((this.onBeginListAllBranchesDelegate == null)) {
                this.onBeginListAllBranchesDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginListAllBranches);
            }
            if ((this.onEndListAllBranchesDelegate == null)) {
                this.onEndListAllBranchesDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndListAllBranches);
            }
            if ((this.onListAllBranchesCompletedDelegate == null)) {
                this.onListAllBranchesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllBranchesCompleted);
            }
            // The argument order here, vWhere then vOrder, is the order OnBeginListAllBranches
            // unpacks. Both sides must change together.
            base.InvokeAsync(this.onBeginListAllBranchesDelegate, new object[] {
                        vWhere, vOrder}, this.onEndListAllBranchesDelegate, this.onListAllBranchesCompletedDelegate, userState);
        }

        /// <summary>
        /// The id parameter is nullable, so the channel call may carry a null id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginFindBranch(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindBranch(vId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrBranches svcEmployees.EndFindBranch(System.IAsyncResult result) {
            return base.Channel.EndFindBranch(result);
        }
        
        private System.IAsyncResult OnBeginFindBranch(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null vId boxes to null, and casting null back to Nullable<decimal> gives a value
            // without HasValue, so FindBranchAsync(null) sends a null id instead of throwing. A
            // value such as 5 boxes as decimal 5 and unboxes to 5 again.
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcEmployees)(this)).BeginFindBranch(vId, callback, asyncState);
        }
        
        private object[] OnEndFindBranch(System.IAsyncResult result) {
            // The branch reference, which may be null, is wrapped as element 0.
            RENVAREX.Entities.HR.HrBranches retVal = ((svcEmployees)(this)).EndFindBranch(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FindBranchCompleted when someone listens. Otherwise the completion is a no-op.
        /// </summary>
        private void OnFindBranchCompleted(object state) {
            if ((this.FindBranchCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.FindBranchCompleted(this, new FindBranchCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState. The nullable id itself is forwarded as given.
        /// </summary>
        public void FindBranchAsync(System.Nullable<decimal> vId) {
            this.FindBranchAsync(vId, null);
        }
        
        /// <summary>
        /// Starts the branch lookup. The delegates are built once per client and then reused.
        /// </summary>
        public void FindBranchAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBeginFindBranchDelegate == null)) {
                this.onBeginFindBranchDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginFindBranch);
            }
            if ((this.onEndFindBranchDelegate == null)) {
                this.onEndFindBranchDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndFindBranch);
            }
            if ((this.onFindBranchCompletedDelegate == null)) {
                this.onFindBranchCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindBranchCompleted);
            }
            // vId is boxed into slot 0 here. A Nullable with no value becomes null in the array,
            // which OnBeginFindBranch turns back into a null id.
            base.InvokeAsync(this.onBeginFindBranchDelegate, new object[] {
                        vId}, this.onEndFindBranchDelegate, this.onFindBranchCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit Begin for saving a branch. The entity object is handed to the channel as it is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginsaveBranch(RENVAREX.Entities.HR.HrBranches vEntity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveBranch(vEntity, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal svcEmployees.EndsaveBranch(System.IAsyncResult result) {
            return base.Channel.EndsaveBranch(result);
        }
        
        private System.IAsyncResult OnBeginsaveBranch(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // saveBranchAsync puts only a HrBranches in slot 0, so the cast matches on calls made
            // through it.
            RENVAREX.Entities.HR.HrBranches vEntity = ((RENVAREX.Entities.HR.HrBranches)(inValues[0]));
            return ((svcEmployees)(this)).BeginsaveBranch(vEntity, callback, asyncState);
        }
        
        private object[] OnEndsaveBranch(System.IAsyncResult result) {
            // The decimal reply is boxed as element 0 of the Results array.
            decimal retVal = ((svcEmployees)(this)).EndsaveBranch(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for saveBranch. Error and Cancelled must be checked by the handler
        /// before the decimal is used.
        /// </summary>
        private void OnsaveBranchCompleted(object state) {
            if ((this.saveBranchCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.saveBranchCompleted(this, new saveBranchCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void saveBranchAsync(RENVAREX.Entities.HR.HrBranches vEntity) {
            this.saveBranchAsync(vEntity, null);
        }
        
        /// <summary>
        /// Sends the branch to be saved without waiting. The outcome is reported only through
        /// saveBranchCompleted.
        /// </summary>
        public void saveBranchAsync(RENVAREX.Entities.HR.HrBranches vEntity, object userState) {
            if ((this.onBeginsaveBranchDelegate == null)) {
                this.onBeginsaveBranchDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginsaveBranch);
            }
            if ((this.onEndsaveBranchDelegate == null)) {
                this.onEndsaveBranchDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndsaveBranch);
            }
            if ((this.onsaveBranchCompletedDelegate == null)) {
                this.onsaveBranchCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveBranchCompleted);
            }
            // vEntity occupies slot 0, the index OnBeginsaveBranch casts back to HrBranches.
            base.InvokeAsync(this.onBeginsaveBranchDelegate, new object[] {
                        vEntity}, this.onEndsaveBranchDelegate, this.onsaveBranchCompletedDelegate, userState);
        }

        /// <summary>
        /// Unlike DeleteDepartment, which takes an id, this delete sends the whole branch entity to
        /// the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginDeleteBranch(RENVAREX.Entities.HR.HrBranches vEntity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteBranch(vEntity, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcEmployees.EndDeleteBranch(System.IAsyncResult result) {
            return base.Channel.EndDeleteBranch(result);
        }
        
        private System.IAsyncResult OnBeginDeleteBranch(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 holds the entity that DeleteBranchAsync placed there.
            RENVAREX.Entities.HR.HrBranches vEntity = ((RENVAREX.Entities.HR.HrBranches)(inValues[0]));
            return ((svcEmployees)(this)).BeginDeleteBranch(vEntity, callback, asyncState);
        }
        
        private object[] OnEndDeleteBranch(System.IAsyncResult result) {
            // The bool is boxed into slot 0, so code reading the raw Results array must unbox it
            // as bool.
            bool retVal = ((svcEmployees)(this)).EndDeleteBranch(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteBranchCompleted when a handler is attached. Without one the bool reply is
        /// lost.
        /// </summary>
        private void OnDeleteBranchCompleted(object state) {
            if ((this.DeleteBranchCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteBranchCompleted(this, new DeleteBranchCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void DeleteBranchAsync(RENVAREX.Entities.HR.HrBranches vEntity) {
            this.DeleteBranchAsync(vEntity, null);
        }
        
        /// <summary>
        /// Starts the branch delete and returns at once. Its delegates are created once and kept
        /// for later calls.
        /// </summary>
        public void DeleteBranchAsync(RENVAREX.Entities.HR.HrBranches vEntity, object userState) {
            if ((this.onBeginDeleteBranchDelegate == null)) {
                this.onBeginDeleteBranchDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginDeleteBranch);
            }
            if ((this.onEndDeleteBranchDelegate == null)) {
                this.onEndDeleteBranchDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndDeleteBranch);
            }
            if ((this.onDeleteBranchCompletedDelegate == null)) {
                this.onDeleteBranchCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteBranchCompleted);
            }
            // The entity sits at index 0, matching OnBeginDeleteBranch.
            base.InvokeAsync(this.onBeginDeleteBranchDelegate, new object[] {
                        vEntity}, this.onEndDeleteBranchDelegate, this.onDeleteBranchCompletedDelegate, userState);
        }

        /// <summary>
        /// Dep-setting counterpart of ListAllBranches, with the same two strings passed unchanged
        /// to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginListAllDepSettinges(string vWhere, string vOrder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAllDepSettinges(vWhere, vOrder, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrDepSettings> svcEmployees.EndListAllDepSettinges(System.IAsyncResult result) {
            return base.Channel.EndListAllDepSettinges(result);
        }

        private System.IAsyncResult OnBeginListAllDepSettinges(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is vWhere and index 1 is vOrder, the order ListAllDepSettingesAsync writes
            // them.
            string vWhere = ((string)(inValues[0]));
            string vOrder = ((string)(inValues[1]));
            return ((svcEmployees)(this)).BeginListAllDepSettinges(vWhere, vOrder, callback, asyncState);
        }

        private object[] OnEndListAllDepSettinges(System.IAsyncResult result) {
            // Whatever collection reference the channel returns, null included, is wrapped as
            // element 0.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrDepSettings> retVal = ((svcEmployees)(this)).EndListAllDepSettinges(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback for the dep-setting list. It fires the event only when a handler
        /// exists.
        /// </summary>
        private void OnListAllDepSettingesCompleted(object state) {
            if ((this.ListAllDepSettingesCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListAllDepSettingesCompleted(this, new ListAllDepSettingesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void ListAllDepSettingesAsync(string vWhere, string vOrder) {
            this.ListAllDepSettingesAsync(vWhere, vOrder, null);
        }

        /// <summary>
        /// Requests the dep-setting list without blocking. The result comes only through
        /// ListAllDepSettingesCompleted.
        /// </summary>
        public void ListAllDepSettingesAsync(string vWhere, string vOrder, object userState) {
            if ((this.onBeginListAllDepSettingesDelegate == null)) {
                this.onBeginListAllDepSettingesDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginListAllDepSettinges);
            }
            if ((this.onEndListAllDepSettingesDelegate == null)) {
                this.onEndListAllDepSettingesDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndListAllDepSettinges);
            }
            if ((this.onListAllDepSettingesCompletedDelegate == null)) {
                this.onListAllDepSettingesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllDepSettingesCompleted);
            }
            // Keep this array's order in step with the two reads in OnBeginListAllDepSettinges.
            // Both elements are strings, so a mismatch would not be caught.
            base.InvokeAsync(this.onBeginListAllDepSettingesDelegate, new object[] {
                        vWhere, vOrder}, this.onEndListAllDepSettingesDelegate, this.onListAllDepSettingesCompletedDelegate, userState);
        }

        /// <summary>
        /// Nullable id, as with FindBranch, so a null id is passed to the channel as null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginFindDepSetting(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindDepSetting(vId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrDepSettings svcEmployees.EndFindDepSetting(System.IAsyncResult result) {
            return base.Channel.EndFindDepSetting(result);
        }

        private System.IAsyncResult OnBeginFindDepSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null vId round-trips as null through the boxed array. A value such as 7 unboxes
            // back to decimal 7.
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcEmployees)(this)).BeginFindDepSetting(vId, callback, asyncState);
        }

        private object[] OnEndFindDepSetting(System.IAsyncResult result) {
            // The found dep setting, or null if the service returned none, becomes element 0.
            RENVAREX.Entities.HR.HrDepSettings retVal = ((svcEmployees)(this)).EndFindDepSetting(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FindDepSettingCompleted when subscribed. Otherwise it does nothing.
        /// </summary>
        private void OnFindDepSettingCompleted(object state) {
            if ((this.FindDepSettingCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.FindDepSettingCompleted(this, new FindDepSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState along with the id.
        /// </summary>
        public void FindDepSettingAsync(System.Nullable<decimal> vId) {
            this.FindDepSettingAsync(vId, null);
        }

        /// <summary>
        /// Starts the dep-setting lookup. The delegates are built on the first call and reused
        /// afterwards.
        /// </summary>
        public void FindDepSettingAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBeginFindDepSettingDelegate == null)) {
                this.onBeginFindDepSettingDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginFindDepSetting);
            }
            if ((this.onEndFindDepSettingDelegate == null)) {
                this.onEndFindDepSettingDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndFindDepSetting);
            }
            if ((this.onFindDepSettingCompletedDelegate == null)) {
                this.onFindDepSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindDepSettingCompleted);
            }
            // vId is boxed into slot 0 for OnBeginFindDepSetting.
            base.InvokeAsync(this.onBeginFindDepSettingDelegate, new object[] {
                        vId}, this.onEndFindDepSettingDelegate, this.onFindDepSettingCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit Begin for saving a dep setting. It forwards the entity to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginsaveDepSetting(RENVAREX.Entities.HR.HrDepSettings vEntity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveDepSetting(vEntity, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal svcEmployees.EndsaveDepSetting(System.IAsyncResult result) {
            return base.Channel.EndsaveDepSetting(result);
        }

        private System.IAsyncResult OnBeginsaveDepSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast matches the HrDepSettings that saveDepSettingAsync stores at index 0.
            RENVAREX.Entities.HR.HrDepSettings vEntity = ((RENVAREX.Entities.HR.HrDepSettings)(inValues[0]));
            return ((svcEmployees)(this)).BeginsaveDepSetting(vEntity, callback, asyncState);
        }

        private object[] OnEndsaveDepSetting(System.IAsyncResult result) {
            // The decimal reply is boxed as the only element of the Results array.
            decimal retVal = ((svcEmployees)(this)).EndsaveDepSetting(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback for saveDepSetting. It copies the status fields and the results into
        /// saveDepSettingCompletedEventArgs.
        /// </summary>
        private void OnsaveDepSettingCompleted(object state) {
            if ((this.saveDepSettingCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.saveDepSettingCompleted(this, new saveDepSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void saveDepSettingAsync(RENVAREX.Entities.HR.HrDepSettings vEntity) {
            this.saveDepSettingAsync(vEntity, null);
        }

        /// <summary>
        /// Sends the dep setting to be saved and returns at once. Completion is signalled through
        /// saveDepSettingCompleted.
        /// </summary>
        public void saveDepSettingAsync(RENVAREX.Entities.HR.HrDepSettings vEntity, object userState) {
            if ((this.onBeginsaveDepSettingDelegate == null)) {
                this.onBeginsaveDepSettingDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginsaveDepSetting);
            }
            if ((this.onEndsaveDepSettingDelegate == null)) {
                this.onEndsaveDepSettingDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndsaveDepSetting);
            }
            if ((this.onsaveDepSettingCompletedDelegate == null)) {
                this.onsaveDepSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveDepSettingCompleted);
            }
            // The entity must stay at index 0 for OnBeginsaveDepSetting.
            base.InvokeAsync(this.onBeginsaveDepSettingDelegate, new object[] {
                        vEntity}, this.onEndsaveDepSettingDelegate, this.onsaveDepSettingCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit Begin for deleting a dep setting. Like DeleteBranch, it sends the whole entity
        /// rather than an id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BegindeleteDepSetting(RENVAREX.Entities.HR.HrDepSettings vEntity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteDepSetting(vEntity, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcEmployees.EnddeleteDepSetting(System.IAsyncResult result) {
            return base.Channel.EnddeleteDepSetting(result);
        }

        private System.IAsyncResult OnBegindeleteDepSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 holds the HrDepSettings placed there by deleteDepSettingAsync.
            RENVAREX.Entities.HR.HrDepSettings vEntity = ((RENVAREX.Entities.HR.HrDepSettings)(inValues[0]));
            return ((svcEmployees)(this)).BegindeleteDepSetting(vEntity, callback, asyncState);
        }

        private object[] OnEnddeleteDepSetting(System.IAsyncResult result) {
            // The bool is boxed into slot 0 of the Results array handed to the completion
            // callback.
            bool retVal = ((svcEmployees)(this)).EnddeleteDepSetting(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises deleteDepSettingCompleted when a handler is attached. The bool reply and any
        /// error arrive together in its args.
        /// </summary>
        private void OndeleteDepSettingCompleted(object state) {
            if ((this.deleteDepSettingCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteDepSettingCompleted(this, new deleteDepSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void deleteDepSettingAsync(RENVAREX.Entities.HR.HrDepSettings vEntity) {
            this.deleteDepSettingAsync(vEntity, null);
        }

        /// <summary>
        /// Starts the dep-setting delete without blocking. As with every operation on this client,
        /// its delegates are cached after the first call.
        /// </summary>
        public void deleteDepSettingAsync(RENVAREX.Entities.HR.HrDepSettings vEntity, object userState) {
            if ((this.onBegindeleteDepSettingDelegate == null)) {
                this.onBegindeleteDepSettingDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBegindeleteDepSetting);
            }
            if ((this.onEnddeleteDepSettingDelegate == null)) {
                this.onEnddeleteDepSettingDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEnddeleteDepSetting);
            }
            if ((this.ondeleteDepSettingCompletedDelegate == null)) {
                this.ondeleteDepSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteDepSettingCompleted);
            }
            // The entity at index 0 is what OnBegindeleteDepSetting casts back. userState is
            // carried through to the completed event unchanged.
            base.InvokeAsync(this.onBegindeleteDepSettingDelegate, new object[] {
                        vEntity}, this.onEnddeleteDepSettingDelegate, this.ondeleteDepSettingCompletedDelegate, userState);
        }
    }
}

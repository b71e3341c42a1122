/*
 * Turns the family service's income-type, family-status, health and whole-family operations into
 * the event-based asynchronous pattern on the client. For every operation, an explicit interface
 * member forwards Begin and End to base.Channel. A private OnBegin helper unpacks the argument
 * array and calls that explicit member. A private OnEnd helper calls End and boxes the reply into
 * a one-element array, and an On…Completed callback raises the public Completed event with typed
 * arguments. The public …Async methods create the three delegates per operation on first use,
 * cache them on the client instance, and hand them with the packed arguments and userState to
 * ClientBase.InvokeAsync.
 */
namespace RENVAREX.Silverlight.FamFamilyServices {
    using System;
    using System.ComponentModel;
    
    
    public partial class svcFamilyClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>, RENVAREX.Silverlight.FamFamilyServices.svcFamily {
        /// <summary>
        /// Starts saving an income-type entity without blocking. The outcome reaches
        /// OnSaveFamIncomeTypesCompleted through InvokeAsync. userState is passed back unchanged,
        /// so a caller with several saves in flight can match each reply to its request.
        /// </summary>
        public void SaveFamIncomeTypesAsync(RENVAREX.Entities.OtherEntities.Fam.FamIncomeTypes_O vEntity, object userState) {
            // Each delegate is built on first use and kept in a field. Later calls on the same
            // client reuse it instead of allocating three delegates per request.
            if ((this.onBeginSaveFamIncomeTypesDelegate == null)) {
                this.onBeginSaveFamIncomeTypesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginSaveFamIncomeTypes);
            }
            // The end delegate is what InvokeAsync calls to collect the reply once the channel
            // signals that the call has finished.
            if ((this.onEndSaveFamIncomeTypesDelegate == null)) {
                this.onEndSaveFamIncomeTypesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndSaveFamIncomeTypes);
            }
            // The completion callback has the SendOrPostCallback shape because InvokeAsync posts
            // it through the synchronization context captured when the call started. In a UI
            // application the completed event therefore runs on the calling thread.
            if ((this.onSaveFamIncomeTypesCompletedDelegate == null)) {
                this.onSaveFamIncomeTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFamIncomeTypesCompleted);
            }
            // Arguments travel as an object array in declaration order. The begin helper reads the
            // entity back from index 0, so the packing here and the unpacking there must stay in
            // step.
            base.InvokeAsync(this.onBeginSaveFamIncomeTypesDelegate, new object[] {
                        vEntity}, this.onEndSaveFamIncomeTypesDelegate, this.onSaveFamIncomeTypesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This implementation is explicit, so it is reachable only through an svcFamily-typed
        /// reference. That is why the private helpers cast this to the interface before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginDeleteFamIncomeTypes(RENVAREX.Entities.OtherEntities.Fam.FamIncomeTypes_O vEntity, System.AsyncCallback callback, object asyncState) {
            // base.Channel is the proxy ClientBase created for the configured endpoint. The
            // callback and asyncState pass straight through so ClientBase can correlate the
            // completion with its own bookkeeping.
            return base.Channel.BeginDeleteFamIncomeTypes(vEntity, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the same IAsyncResult that BeginDeleteFamIncomeTypes returned. A service
        /// fault or communication failure surfaces as an exception thrown from this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndDeleteFamIncomeTypes(System.IAsyncResult result) {
            // Returns the service's bool reply without interpreting it.
            return base.Channel.EndDeleteFamIncomeTypes(result);
        }
        
        /// <summary>
        /// Matches ClientBase's BeginOperationDelegate shape. InvokeAsync hands back the same array
        /// that DeleteFamIncomeTypesAsync packed.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteFamIncomeTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the entity. A null entry casts to a null reference instead of
            // throwing, so a null entity goes to the channel as is. An object of another type
            // would throw InvalidCastException.
            RENVAREX.Entities.OtherEntities.Fam.FamIncomeTypes_O vEntity = ((RENVAREX.Entities.OtherEntities.Fam.FamIncomeTypes_O)(inValues[0]));
            // The interface cast is what reaches the explicit Begin member above, so every call
            // goes through one forwarding path.
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginDeleteFamIncomeTypes(vEntity, callback, asyncState);
        }
        
        /// <summary>
        /// Matches EndOperationDelegate: ClientBase expects each reply wrapped in an object array,
        /// even when there is only one return value.
        /// </summary>
        private object[] OnEndDeleteFamIncomeTypes(System.IAsyncResult result) {
            // An exception thrown by End goes back to InvokeAsync, which records it as the Error
            // of the completion record instead of a result.
            bool retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndDeleteFamIncomeTypes(result);
            // The bool is boxed into slot 0. The typed event arguments are built from this Results
            // array in the completion callback.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs once per call, after the reply or the error is known. state is the
        /// InvokeAsyncCompletedEventArgs that ClientBase posts.
        /// </summary>
        private void OnDeleteFamIncomeTypesCompleted(object state) {
            // With no subscriber, the reply, including any error, is not delivered anywhere.
            if ((this.DeleteFamIncomeTypesCompleted != null)) {
                // The cast restores ClientBase's completion record, which carries Results, Error,
                // Cancelled and UserState.
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // All four values are forwarded unchanged. Subscribers get back their own
                // userState and must check Error before reading the result.
                this.DeleteFamIncomeTypesCompleted(this, new DeleteFamIncomeTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Returns a task of the reply (the screens await it); the completed event still fires, with
        /// the task's source as its userState.
        /// </summary>
        public System.Threading.Tasks.Task<bool> DeleteFamIncomeTypesAsync(RENVAREX.Entities.OtherEntities.Fam.FamIncomeTypes_O vEntity) {
            // The completion source is both the awaitable object and this call's userState. Its
            // reference identity marks which completion belongs to this request.
            System.Threading.Tasks.TaskCompletionSource<bool> tcs = new System.Threading.Tasks.TaskCompletionSource<bool>();
            // Declared null first so the anonymous method can refer to itself when it detaches. C#
            // does not let a local appear in its own initializer.
            System.EventHandler<DeleteFamIncomeTypesCompletedEventArgs> handler = null;
            // Runs for every DeleteFamIncomeTypesCompleted raised on this client, including
            // completions of other calls that carry a different userState.
            handler = delegate(object sender, DeleteFamIncomeTypesCompletedEventArgs e) {
                // Reference comparison. If two awaited deletes are in flight, each handler sees
                // both completions, and each ignores the one whose UserState is the other task's
                // source.
                if ((e.UserState != tcs)) {
                    return;
                }
                // Detaching before the task is completed means the handler acts at most once, and
                // the client no longer holds it after this call ends.
                this.DeleteFamIncomeTypesCompleted -= handler;
                // Error is checked first because a failed call carries no usable result. The task
                // faults with the same exception object the client reported.
                if ((e.Error != null)) {
                    tcs.TrySetException(e.Error);
                }
                else if (e.Cancelled) {
                    // A cancelled call becomes a cancelled task, so awaiting it throws a
                    // cancellation exception instead of returning a value.
                    tcs.TrySetCanceled();
                }
                else {
                    // Only a call that neither failed nor was cancelled gives the service's bool.
                    // false is passed through as the reply just as true is.
                    tcs.TrySetResult(e.Result);
                }
            };
            // Subscribing before the call starts means the handler is already attached whenever
            // the completion is raised.
            this.DeleteFamIncomeTypesCompleted += handler;
            // Goes through the userState overload, so the delegates are created and cached exactly
            // as they are for callers that use the event directly.
            this.DeleteFamIncomeTypesAsync(vEntity, tcs);
            // The task is returned at once. It completes inside the event handler, on whatever
            // context the completed event is raised on.
            return tcs.Task;
        }
        
        /// <summary>
        /// Event-pattern entry point. Passing a distinct userState lets one client run several
        /// deletes at once and tell their completions apart.
        /// </summary>
        public void DeleteFamIncomeTypesAsync(RENVAREX.Entities.OtherEntities.Fam.FamIncomeTypes_O vEntity, object userState) {
            // Same lazy caching as the other operations: this operation's three helpers are bound
            // the first time it is used on this client.
            if ((this.onBeginDeleteFamIncomeTypesDelegate == null)) {
                this.onBeginDeleteFamIncomeTypesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginDeleteFamIncomeTypes);
            }
            if ((this.onEndDeleteFamIncomeTypesDelegate == null)) {
                this.onEndDeleteFamIncomeTypesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndDeleteFamIncomeTypes);
            }
            if ((this.onDeleteFamIncomeTypesCompletedDelegate == null)) {
                this.onDeleteFamIncomeTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteFamIncomeTypesCompleted);
            }
            // The entity is the only argument, so the array has a single element, which
            // OnBeginDeleteFamIncomeTypes reads from inValues[0].
            base.InvokeAsync(this.onBeginDeleteFamIncomeTypesDelegate, new object[] {
                        vEntity}, this.onEndDeleteFamIncomeTypesDelegate, this.onDeleteFamIncomeTypesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a list query. vParm is sent exactly as given; the client does no checks on it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginListAllFamFamilyStatus(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAllFamFamilyStatus(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// The reply arrives as an ObservableCollection, so a caller can bind it directly and
        /// receive collection-change notifications.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamFamilyStatus> RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndListAllFamFamilyStatus(System.IAsyncResult result) {
            return base.Channel.EndListAllFamFamilyStatus(result);
        }
        
        private System.IAsyncResult OnBeginListAllFamFamilyStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Casts slot 0 back to the query argument type. A null slot gives a null argument, and
            // an object of another type throws InvalidCastException.
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginListAllFamFamilyStatus(vParm, callback, asyncState);
        }
        
        private object[] OnEndListAllFamFamilyStatus(System.IAsyncResult result) {
            // The whole collection is boxed as one reference in slot 0, not spread across the
            // array.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamFamilyStatus> retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndListAllFamFamilyStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListAllFamFamilyStatusCompleted(object state) {
            // As in every completion callback here, nothing is raised when no handler is attached.
            if ((this.ListAllFamFamilyStatusCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // The typed arguments for the status list are built from the same Results array
                // that OnEndListAllFamFamilyStatus filled.
                this.ListAllFamFamilyStatusCompleted(this, new ListAllFamFamilyStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes null as userState. Every completion it starts then has
        /// a null UserState, so concurrent list calls cannot be told apart by it.
        /// </summary>
        public void ListAllFamFamilyStatusAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            this.ListAllFamFamilyStatusAsync(vParm, null);
        }
        
        /// <summary>
        /// Each list request is independent; the cached delegates hold no per-request data, so
        /// calls may overlap.
        /// </summary>
        public void ListAllFamFamilyStatusAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            if ((this.onBeginListAllFamFamilyStatusDelegate == null)) {
                this.onBeginListAllFamFamilyStatusDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginListAllFamFamilyStatus);
            }
            if ((this.onEndListAllFamFamilyStatusDelegate == null)) {
                this.onEndListAllFamFamilyStatusDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndListAllFamFamilyStatus);
            }
            if ((this.onListAllFamFamilyStatusCompletedDelegate == null)) {
                this.onListAllFamFamilyStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllFamFamilyStatusCompleted);
            }
            // vParm is packed alone, matching the single read from index 0 in
            // OnBeginListAllFamFamilyStatus.
            base.InvokeAsync(this.onBeginListAllFamFamilyStatusDelegate, new object[] {
                        vParm}, this.onEndListAllFamFamilyStatusDelegate, this.onListAllFamFamilyStatusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginFindFamFamilyStatus(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindFamFamilyStatus(vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        RENVAREX.Entities.FAM.FamFamilyStatus RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndFindFamFamilyStatus(System.IAsyncResult result) {
            return base.Channel.EndFindFamFamilyStatus(result);
        }
        
        private System.IAsyncResult OnBeginFindFamFamilyStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing to Nullable<decimal>: a null slot gives a null id and a boxed 12m gives 12.
            // A boxed value of any other type, such as an int, throws InvalidCastException.
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginFindFamFamilyStatus(vId, callback, asyncState);
        }
        
        private object[] OnEndFindFamFamilyStatus(System.IAsyncResult result) {
            // The single found entity is stored in slot 0; a null reply is stored as null.
            RENVAREX.Entities.FAM.FamFamilyStatus retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndFindFamFamilyStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFindFamFamilyStatusCompleted(object state) {
            if ((this.FindFamFamilyStatusCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // The typed arguments for the status lookup carry the same error and cancellation
                // flags ClientBase recorded.
                this.FindFamFamilyStatusCompleted(this, new FindFamFamilyStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState, so completions from this overload cannot be matched by state.
        /// </summary>
        public void FindFamFamilyStatusAsync(System.Nullable<decimal> vId) {
            this.FindFamFamilyStatusAsync(vId, null);
        }
        
        public void FindFamFamilyStatusAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBeginFindFamFamilyStatusDelegate == null)) {
                this.onBeginFindFamFamilyStatusDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginFindFamFamilyStatus);
            }
            if ((this.onEndFindFamFamilyStatusDelegate == null)) {
                this.onEndFindFamFamilyStatusDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndFindFamFamilyStatus);
            }
            if ((this.onFindFamFamilyStatusCompletedDelegate == null)) {
                this.onFindFamFamilyStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindFamFamilyStatusCompleted);
            }
            // The id is boxed into the array; a null Nullable<decimal> becomes a null slot and is
            // unboxed back to null on the other side.
            base.InvokeAsync(this.onBeginFindFamFamilyStatusDelegate, new object[] {
                        vId}, this.onEndFindFamFamilyStatusDelegate, this.onFindFamFamilyStatusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginsaveFamFamilyStatus(RENVAREX.Entities.FAM.FamFamilyStatus vEntity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveFamFamilyStatus(vEntity, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndsaveFamFamilyStatus(System.IAsyncResult result) {
            return base.Channel.EndsaveFamFamilyStatus(result);
        }
        
        private System.IAsyncResult OnBeginsaveFamFamilyStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.FAM.FamFamilyStatus vEntity = ((RENVAREX.Entities.FAM.FamFamilyStatus)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginsaveFamFamilyStatus(vEntity, callback, asyncState);
        }
        
        private object[] OnEndsaveFamFamilyStatus(System.IAsyncResult result) {
            // decimal is a value type, so the reply is boxed into the array here.
            decimal retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndsaveFamFamilyStatus(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The event name keeps the lower-case save prefix of the contract operation, so
        /// subscribers attach to saveFamFamilyStatusCompleted.
        /// </summary>
        private void OnsaveFamFamilyStatusCompleted(object state) {
            if ((this.saveFamFamilyStatusCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.saveFamFamilyStatusCompleted(this, new saveFamFamilyStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState again, so it cannot correlate concurrent saves.
        /// </summary>
        public void saveFamFamilyStatusAsync(RENVAREX.Entities.FAM.FamFamilyStatus vEntity) {
            this.saveFamFamilyStatusAsync(vEntity, null);
        }
        
        public void saveFamFamilyStatusAsync(RENVAREX.Entities.FAM.FamFamilyStatus vEntity, object userState) {
            if ((this.onBeginsaveFamFamilyStatusDelegate == null)) {
                this.onBeginsaveFamFamilyStatusDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginsaveFamFamilyStatus);
            }
            if ((this.onEndsaveFamFamilyStatusDelegate == null)) {
                this.onEndsaveFamFamilyStatusDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndsaveFamFamilyStatus);
            }
            if ((this.onsaveFamFamilyStatusCompletedDelegate == null)) {
                this.onsaveFamFamilyStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveFamFamilyStatusCompleted);
            }
            // The entity reference is packed as is; if the caller changes it before the request is
            // serialized, the changed state may be what is sent.
            base.InvokeAsync(this.onBeginsaveFamFamilyStatusDelegate, new object[] {
                        vEntity}, this.onEndsaveFamFamilyStatusDelegate, this.onsaveFamFamilyStatusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginDeleteFamFamilyStatus(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFamFamilyStatus(vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndDeleteFamFamilyStatus(System.IAsyncResult result) {
            return base.Channel.EndDeleteFamFamilyStatus(result);
        }
        
        private System.IAsyncResult OnBeginDeleteFamFamilyStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Same unboxing rule as the other id-based operations: null gives a null id, and a
            // boxed non-decimal throws.
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginDeleteFamFamilyStatus(vId, callback, asyncState);
        }
        
        private object[] OnEndDeleteFamFamilyStatus(System.IAsyncResult result) {
            // The bool is boxed into slot 0 for the completion record.
            bool retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndDeleteFamFamilyStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteFamFamilyStatusCompleted(object state) {
            if ((this.DeleteFamFamilyStatusCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // Subscribers to DeleteFamFamilyStatusCompleted receive Error and Cancelled
                // alongside the reply and should check them first.
                this.DeleteFamFamilyStatusCompleted(this, new DeleteFamFamilyStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload for callers that do not need to correlate replies.
        /// </summary>
        public void DeleteFamFamilyStatusAsync(System.Nullable<decimal> vId) {
            this.DeleteFamFamilyStatusAsync(vId, null);
        }
        
        public void DeleteFamFamilyStatusAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBeginDeleteFamFamilyStatusDelegate == null)) {
                this.onBeginDeleteFamFamilyStatusDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginDeleteFamFamilyStatus);
            }
            if ((this.onEndDeleteFamFamilyStatusDelegate == null)) {
                this.onEndDeleteFamFamilyStatusDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndDeleteFamFamilyStatus);
            }
            if ((this.onDeleteFamFamilyStatusCompletedDelegate == null)) {
                this.onDeleteFamFamilyStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteFamFamilyStatusCompleted);
            }
            // Hands the id, the cached delegates and userState to ClientBase, which runs begin,
            // end and completion in that order.
            base.InvokeAsync(this.onBeginDeleteFamFamilyStatusDelegate, new object[] {
                        vId}, this.onEndDeleteFamFamilyStatusDelegate, this.onDeleteFamFamilyStatusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginListAllFamHealths(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAllFamHealths(vParm, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamHealths> RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndListAllFamHealths(System.IAsyncResult result) {
            return base.Channel.EndListAllFamHealths(result);
        }
        
        private System.IAsyncResult OnBeginListAllFamHealths(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Same unpacking as the other list helpers: slot 0 must hold the query argument or be
            // null.
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginListAllFamHealths(vParm, callback, asyncState);
        }
        
        private object[] OnEndListAllFamHealths(System.IAsyncResult result) {
            // The collection reply is taken as is, and a null reply stays null.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamHealths> retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndListAllFamHealths(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListAllFamHealthsCompleted(object state) {
            if ((this.ListAllFamHealthsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // Raises ListAllFamHealthsCompleted with arguments built from the boxed
                // collection.
                this.ListAllFamHealthsCompleted(this, new ListAllFamHealthsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState; the reply can only be identified by the event firing.
        /// </summary>
        public void ListAllFamHealthsAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            this.ListAllFamHealthsAsync(vParm, null);
        }
        
        public void ListAllFamHealthsAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            if ((this.onBeginListAllFamHealthsDelegate == null)) {
                this.onBeginListAllFamHealthsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginListAllFamHealths);
            }
            if ((this.onEndListAllFamHealthsDelegate == null)) {
                this.onEndListAllFamHealthsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndListAllFamHealths);
            }
            if ((this.onListAllFamHealthsCompletedDelegate == null)) {
                this.onListAllFamHealthsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllFamHealthsCompleted);
            }
            // One-element array, read back at index 0 by OnBeginListAllFamHealths.
            base.InvokeAsync(this.onBeginListAllFamHealthsDelegate, new object[] {
                        vParm}, this.onEndListAllFamHealthsDelegate, this.onListAllFamHealthsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginFindFamHealth(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindFamHealth(vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        RENVAREX.Entities.FAM.FamHealths RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndFindFamHealth(System.IAsyncResult result) {
            return base.Channel.EndFindFamHealth(result);
        }
        
        private System.IAsyncResult OnBeginFindFamHealth(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes the id from slot 0 under the same rules as the other lookups.
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginFindFamHealth(vId, callback, asyncState);
        }
        
        private object[] OnEndFindFamHealth(System.IAsyncResult result) {
            // The found record, or null, is boxed in slot 0.
            RENVAREX.Entities.FAM.FamHealths retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndFindFamHealth(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFindFamHealthCompleted(object state) {
            if ((this.FindFamHealthCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // Completion arguments are built from Results, Error, Cancelled and UserState,
                // unchanged.
                this.FindFamHealthCompleted(this, new FindFamHealthCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload without userState.
        /// </summary>
        public void FindFamHealthAsync(System.Nullable<decimal> vId) {
            this.FindFamHealthAsync(vId, null);
        }
        
        public void FindFamHealthAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBeginFindFamHealthDelegate == null)) {
                this.onBeginFindFamHealthDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginFindFamHealth);
            }
            if ((this.onEndFindFamHealthDelegate == null)) {
                this.onEndFindFamHealthDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndFindFamHealth);
            }
            if ((this.onFindFamHealthCompletedDelegate == null)) {
                this.onFindFamHealthCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindFamHealthCompleted);
            }
            // Packs only the id; callback and state travel separately through InvokeAsync.
            base.InvokeAsync(this.onBeginFindFamHealthDelegate, new object[] {
                        vId}, this.onEndFindFamHealthDelegate, this.onFindFamHealthCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginsaveFamHealth(RENVAREX.Entities.FAM.FamHealths vEntity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveFamHealth(vEntity, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndsaveFamHealth(System.IAsyncResult result) {
            return base.Channel.EndsaveFamHealth(result);
        }
        
        private System.IAsyncResult OnBeginsaveFamHealth(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.FAM.FamHealths vEntity = ((RENVAREX.Entities.FAM.FamHealths)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginsaveFamHealth(vEntity, callback, asyncState);
        }
        
        private object[] OnEndsaveFamHealth(System.IAsyncResult result) {
            // Any failure thrown by End is recorded as the completion's Error instead of producing
            // a value.
            decimal retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndsaveFamHealth(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsaveFamHealthCompleted(object state) {
            if ((this.saveFamHealthCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // The event keeps the lower-case prefix: saveFamHealthCompleted.
                this.saveFamHealthCompleted(this, new saveFamHealthCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void saveFamHealthAsync(RENVAREX.Entities.FAM.FamHealths vEntity) {
            this.saveFamHealthAsync(vEntity, null);
        }
        
        public void saveFamHealthAsync(RENVAREX.Entities.FAM.FamHealths vEntity, object userState) {
            if ((this.onBeginsaveFamHealthDelegate == null)) {
                this.onBeginsaveFamHealthDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginsaveFamHealth);
            }
            if ((this.onEndsaveFamHealthDelegate == null)) {
                this.onEndsaveFamHealthDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndsaveFamHealth);
            }
            if ((this.onsaveFamHealthCompletedDelegate == null)) {
                this.onsaveFamHealthCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveFamHealthCompleted);
            }
            // The entity is packed alone into the argument array.
            base.InvokeAsync(this.onBeginsaveFamHealthDelegate, new object[] {
                        vEntity}, this.onEndsaveFamHealthDelegate, this.onsaveFamHealthCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BegindeleteFamHealth(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteFamHealth(vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.FamFamilyServices.svcFamily.EnddeleteFamHealth(System.IAsyncResult result) {
            return base.Channel.EnddeleteFamHealth(result);
        }
        
        private System.IAsyncResult OnBegindeleteFamHealth(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Same nullable unboxing as the other id-based helpers.
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BegindeleteFamHealth(vId, callback, asyncState);
        }
        
        private object[] OnEnddeleteFamHealth(System.IAsyncResult result) {
            // The bool reply is boxed for the Results array.
            bool retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EnddeleteFamHealth(result);
            return new object[] {
                    retVal};
        }
        
        private void OndeleteFamHealthCompleted(object state) {
            if ((this.deleteFamHealthCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // deleteFamHealthCompleted keeps the contract's lower-case casing.
                this.deleteFamHealthCompleted(this, new deleteFamHealthCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// No userState, so concurrent deletes are indistinguishable in their completions.
        /// </summary>
        public void deleteFamHealthAsync(System.Nullable<decimal> vId) {
            this.deleteFamHealthAsync(vId, null);
        }
        
        public void deleteFamHealthAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBegindeleteFamHealthDelegate == null)) {
                this.onBegindeleteFamHealthDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBegindeleteFamHealth);
            }
            if ((this.onEnddeleteFamHealthDelegate == null)) {
                this.onEnddeleteFamHealthDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEnddeleteFamHealth);
            }
            if ((this.ondeleteFamHealthCompletedDelegate == null)) {
                this.ondeleteFamHealthCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteFamHealthCompleted);
            }
            // Starts the call through ClientBase with the cached delegates for this operation.
            base.InvokeAsync(this.onBegindeleteFamHealthDelegate, new object[] {
                        vId}, this.onEnddeleteFamHealthDelegate, this.ondeleteFamHealthCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginGetFamilyAll(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFamilyAll(vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.ArgFamilyAll RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndGetFamilyAll(System.IAsyncResult result) {
            // Returns the aggregate object exactly as the channel deserialized it.
            return base.Channel.EndGetFamilyAll(result);
        }
        
        private System.IAsyncResult OnBeginGetFamilyAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 is unboxed to a nullable id before the contract call.
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginGetFamilyAll(vId, callback, asyncState);
        }
        
        private object[] OnEndGetFamilyAll(System.IAsyncResult result) {
            // The aggregate reply, or null, goes into slot 0 for the completion record.
            RENVAREX.Entities.OtherEntities.ArgFamilyAll retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndGetFamilyAll(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetFamilyAllCompleted only when a handler is attached; otherwise the aggregate
        /// and any error go nowhere.
        /// </summary>
        private void OnGetFamilyAllCompleted(object state) {
            if ((this.GetFamilyAllCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFamilyAllCompleted(this, new GetFamilyAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload for loading the aggregate without a correlation object.
        /// </summary>
        public void GetFamilyAllAsync(System.Nullable<decimal> vId) {
            // Forwards with null userState, so every completion started here reports a null
            // UserState.
            this.GetFamilyAllAsync(vId, null);
        }
    }
}

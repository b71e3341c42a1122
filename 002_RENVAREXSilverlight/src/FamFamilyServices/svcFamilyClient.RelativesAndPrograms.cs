/*
 * Exposes each operation of this partial svcFamily client in two forms: the Begin/End pair of the
 * svcFamily interface, which forwards to the WCF channel, and an event-based XAsync call for
 * deleting families, listing, finding, saving and deleting relates and pay programs, and listing
 * equipment types. An XAsync call hands base.InvokeAsync three delegates. OnBeginX unpacks the
 * argument array and starts the channel call. OnEndX collects the reply into an object array.
 * OnXCompleted turns the completion state into typed event args and raises the XCompleted event.
 * The delegate fields are built on the first call and reused by later calls on the same client
 * instance.
 */
namespace RENVAREX.Silverlight.FamFamilyServices {
    
    
    public partial class svcFamilyClient : System.ServiceModel.ClientBase<svcFamily>, svcFamily {
        /// <summary>
        /// Starts the family listing without blocking the caller. The three delegate fields are
        /// filled only while still null, so the first call on a client builds them and later calls
        /// reuse the same instances. The criteria object is boxed into a one-element array that
        /// InvokeAsync hands back to the begin delegate. userState is not inspected here; it
        /// travels with the call so a handler can tell overlapping requests apart.
        /// </summary>
        public void ListAllFamiliesAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            if ((this.onBeginListAllFamiliesDelegate == null)) {
                this.onBeginListAllFamiliesDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginListAllFamilies);
            }
            if ((this.onEndListAllFamiliesDelegate == null)) {
                this.onEndListAllFamiliesDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndListAllFamilies);
            }
            if ((this.onListAllFamiliesCompletedDelegate == null)) {
                this.onListAllFamiliesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllFamiliesCompleted);
            }
            // InvokeAsync calls the begin delegate now and the end delegate when the channel
            // finishes. It then posts the completed callback through the synchronization context
            // captured when the call started. As a result, the completed event is raised on the
            // thread that made the call, such as the UI thread.
            base.InvokeAsync(this.onBeginListAllFamiliesDelegate, new object[] {
                        vParm}, this.onEndListAllFamiliesDelegate, this.onListAllFamiliesCompletedDelegate, userState);
        }
        /// <summary>
        /// Advanced browsability hides this member from default IntelliSense lists. As an explicit
        /// interface member it is reachable only through a svcFamily reference, which is why
        /// OnBegindeleteFamily casts this before calling it. The nullable id and callback go
        /// straight to the channel proxy, which invokes callback once the reply is available.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BegindeleteFamily(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteFamily(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BegindeleteFamily, not one from another
        /// operation. It yields the service's bool reply and throws if the call faulted or the
        /// channel failed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcFamily.EnddeleteFamily(System.IAsyncResult result) {
            return base.Channel.EnddeleteFamily(result);
        }
        
        /// <summary>
        /// Matches BeginOperationDelegate, whose arguments arrive as the object[] given to
        /// InvokeAsync, so element 0 is cast back to its declared type. A null element does not
        /// throw; it becomes a vId with no value, because a null object converts to an empty
        /// Nullable&lt;decimal&gt;.
        /// </summary>
        private System.IAsyncResult OnBegindeleteFamily(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcFamily)(this)).BegindeleteFamily(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool reply into a one-element array, which InvokeAsync stores as the Results
        /// of the state passed to OndeleteFamilyCompleted. If EnddeleteFamily throws, InvokeAsync
        /// catches the exception and reports it through Error on that state instead of letting it
        /// escape.
        /// </summary>
        private object[] OnEnddeleteFamily(System.IAsyncResult result) {
            bool retVal = ((svcFamily)(this)).EnddeleteFamily(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured at the start of the call. If nothing is subscribed to
        /// deleteFamilyCompleted, the outcome is discarded, including any Error, so callers must
        /// attach a handler before calling deleteFamilyAsync if they need the result.
        /// </summary>
        private void OndeleteFamilyCompleted(object state) {
            if ((this.deleteFamilyCompleted != null)) {
                // The state is the InvokeAsyncCompletedEventArgs that InvokeAsync builds from the
                // end delegate's array, the caught exception, the cancel flag and the caller's
                // userState. All four are passed on unchanged to the operation-specific args
                // class.
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteFamilyCompleted(this, new deleteFamilyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state; handlers then see a null UserState, which makes concurrent
        /// deletes indistinguishable by state alone.
        /// </summary>
        public void deleteFamilyAsync(System.Nullable<decimal> vId) {
            this.deleteFamilyAsync(vId, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other XAsync methods, but keyed to the delete-family
        /// fields. For example, deleteFamilyAsync(12m, "row") boxes 12 into inValues.
        /// OnBegindeleteFamily casts it back to 12 for the channel. A true reply becomes Results
        /// {true}, and the handler receives that array with UserState "row".
        /// </summary>
        public void deleteFamilyAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBegindeleteFamilyDelegate == null)) {
                this.onBegindeleteFamilyDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBegindeleteFamily);
            }
            if ((this.onEnddeleteFamilyDelegate == null)) {
                this.onEnddeleteFamilyDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEnddeleteFamily);
            }
            if ((this.ondeleteFamilyCompletedDelegate == null)) {
                this.ondeleteFamilyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteFamilyCompleted);
            }
            base.InvokeAsync(this.onBegindeleteFamilyDelegate, new object[] {
                        vId}, this.onEnddeleteFamilyDelegate, this.ondeleteFamilyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the listing criteria unchanged to the channel. The filtering and ordering it
        /// carries are applied by the service, not by this client.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginListAllRelate(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAllRelate(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the collection produced by the channel for the matching BeginListAllRelate call.
        /// Being an ObservableCollection, it can be bound to a view directly. Faults surface here
        /// as exceptions.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamRelates> svcFamily.EndListAllRelate(System.IAsyncResult result) {
            return base.Channel.EndListAllRelate(result);
        }
        
        /// <summary>
        /// Casts the single boxed argument back to ArgWhereOrderBy. A null criteria object passes
        /// through as null, and the service decides what that means.
        /// </summary>
        private System.IAsyncResult OnBeginListAllRelate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((svcFamily)(this)).BeginListAllRelate(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the relate collection as the only element of the result array, so any consumer of
        /// the completion state finds it at index 0.
        /// </summary>
        private object[] OnEndListAllRelate(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamRelates> retVal = ((svcFamily)(this)).EndListAllRelate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListAllRelateCompleted only when a handler is attached. Otherwise the returned
        /// collection and any error are dropped without notice.
        /// </summary>
        private void OnListAllRelateCompleted(object state) {
            if ((this.ListAllRelateCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.ListAllRelateCompleted(this, new ListAllRelateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the two-argument overload with a null userState.
        /// </summary>
        public void ListAllRelateAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            this.ListAllRelateAsync(vParm, null);
        }
        
        /// <summary>
        /// Starts a relate listing. Each call creates its own argument array, so two listings in
        /// flight at once keep separate criteria even though they share the cached delegates.
        /// </summary>
        public void ListAllRelateAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            if ((this.onBeginListAllRelateDelegate == null)) {
                this.onBeginListAllRelateDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginListAllRelate);
            }
            if ((this.onEndListAllRelateDelegate == null)) {
                this.onEndListAllRelateDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndListAllRelate);
            }
            if ((this.onListAllRelateCompletedDelegate == null)) {
                this.onListAllRelateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllRelateCompleted);
            }
            base.InvokeAsync(this.onBeginListAllRelateDelegate, new object[] {
                        vParm}, this.onEndListAllRelateDelegate, this.onListAllRelateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes the nullable id to the channel for a single-record lookup. A vId with no value is
        /// sent as is rather than rejected here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginFindRelate(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindRelate(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Yields the FamRelates record returned by the service for the matching BeginFindRelate.
        /// What comes back when no record matches depends on the service.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.FAM.FamRelates svcFamily.EndFindRelate(System.IAsyncResult result) {
            return base.Channel.EndFindRelate(result);
        }
        
        /// <summary>
        /// Unboxes element 0 to Nullable&lt;decimal&gt;. A boxed decimal such as 7m converts to a
        /// vId holding 7.
        /// </summary>
        private System.IAsyncResult OnBeginFindRelate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcFamily)(this)).BeginFindRelate(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the single record into a one-element result array for the completion state.
        /// </summary>
        private object[] OnEndFindRelate(System.IAsyncResult result) {
            RENVAREX.Entities.FAM.FamRelates retVal = ((svcFamily)(this)).EndFindRelate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the completion to FindRelateCompleted subscribers, keeping Error and Cancelled
        /// so handlers can check them before reading the result.
        /// </summary>
        private void OnFindRelateCompleted(object state) {
            if ((this.FindRelateCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.FindRelateCompleted(this, new FindRelateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// No-state overload; completion arrives with UserState null.
        /// </summary>
        public void FindRelateAsync(System.Nullable<decimal> vId) {
            this.FindRelateAsync(vId, null);
        }
        
        /// <summary>
        /// Builds the find-relate delegates once, then queues the lookup. Each delegate field
        /// belongs to this operation only, so an unrelated operation's first call does not build
        /// them.
        /// </summary>
        public void FindRelateAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBeginFindRelateDelegate == null)) {
                this.onBeginFindRelateDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginFindRelate);
            }
            if ((this.onEndFindRelateDelegate == null)) {
                this.onEndFindRelateDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndFindRelate);
            }
            if ((this.onFindRelateCompletedDelegate == null)) {
                this.onFindRelateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindRelateCompleted);
            }
            base.InvokeAsync(this.onBeginFindRelateDelegate, new object[] {
                        vId}, this.onEndFindRelateDelegate, this.onFindRelateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the whole FamRelates entity to the channel. The service's decimal reply is
        /// collected later by EndsaveRelate.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginsaveRelate(RENVAREX.Entities.FAM.FamRelates vEntity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveRelate(vEntity, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the decimal produced by the service for this save. Because decimal is a value
        /// type, a failed call cannot yield null here; it throws instead.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal svcFamily.EndsaveRelate(System.IAsyncResult result) {
            return base.Channel.EndsaveRelate(result);
        }
        
        /// <summary>
        /// Casts the boxed argument back to FamRelates, so the same object reference the caller
        /// supplied reaches the channel.
        /// </summary>
        private System.IAsyncResult OnBeginsaveRelate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.FAM.FamRelates vEntity = ((RENVAREX.Entities.FAM.FamRelates)(inValues[0]));
            return ((svcFamily)(this)).BeginsaveRelate(vEntity, callback, asyncState);
        }
        
        /// <summary>
        /// The decimal reply is boxed when placed in the result array, so handlers receive it as an
        /// object inside Results.
        /// </summary>
        private object[] OnEndsaveRelate(System.IAsyncResult result) {
            decimal retVal = ((svcFamily)(this)).EndsaveRelate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises saveRelateCompleted with the boxed decimal, error, cancel flag and user state
        /// when a handler is subscribed.
        /// </summary>
        private void OnsaveRelateCompleted(object state) {
            if ((this.saveRelateCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.saveRelateCompleted(this, new saveRelateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that saves with no user state.
        /// </summary>
        public void saveRelateAsync(RENVAREX.Entities.FAM.FamRelates vEntity) {
            this.saveRelateAsync(vEntity, null);
        }
        
        /// <summary>
        /// Queues a relate save through InvokeAsync after ensuring its begin, end and completed
        /// delegates exist. The completed delegate runs on the caller's captured context, so
        /// handlers may update bound UI directly.
        /// </summary>
        public void saveRelateAsync(RENVAREX.Entities.FAM.FamRelates vEntity, object userState) {
            if ((this.onBeginsaveRelateDelegate == null)) {
                this.onBeginsaveRelateDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginsaveRelate);
            }
            if ((this.onEndsaveRelateDelegate == null)) {
                this.onEndsaveRelateDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndsaveRelate);
            }
            if ((this.onsaveRelateCompletedDelegate == null)) {
                this.onsaveRelateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveRelateCompleted);
            }
            base.InvokeAsync(this.onBeginsaveRelateDelegate, new object[] {
                        vEntity}, this.onEndsaveRelateDelegate, this.onsaveRelateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the nullable id of the relate to delete to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BegindeleteRelate(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteRelate(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's bool outcome for the delete started by the matching
        /// BegindeleteRelate call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcFamily.EnddeleteRelate(System.IAsyncResult result) {
            return base.Channel.EnddeleteRelate(result);
        }
        
        /// <summary>
        /// Recovers the id from the argument array. For a delete queued with 3m, vId holds 3 when
        /// it reaches the channel.
        /// </summary>
        private System.IAsyncResult OnBegindeleteRelate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcFamily)(this)).BegindeleteRelate(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool outcome into the one-element array InvokeAsync expects from an end
        /// delegate.
        /// </summary>
        private object[] OnEnddeleteRelate(System.IAsyncResult result) {
            bool retVal = ((svcFamily)(this)).EnddeleteRelate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the delete outcome to deleteRelateCompleted handlers. Nothing is raised if none
        /// is attached.
        /// </summary>
        private void OndeleteRelateCompleted(object state) {
            if ((this.deleteRelateCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteRelateCompleted(this, new deleteRelateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with userState null.
        /// </summary>
        public void deleteRelateAsync(System.Nullable<decimal> vId) {
            this.deleteRelateAsync(vId, null);
        }
        
        /// <summary>
        /// For example, deleteRelateAsync(3m, "row7") boxes 3 into inValues. OnBegindeleteRelate
        /// casts it back to 3 for the channel. A true reply becomes Results {true}, and the event
        /// reports that array with UserState "row7".
        /// </summary>
        public void deleteRelateAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBegindeleteRelateDelegate == null)) {
                this.onBegindeleteRelateDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBegindeleteRelate);
            }
            if ((this.onEnddeleteRelateDelegate == null)) {
                this.onEnddeleteRelateDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEnddeleteRelate);
            }
            if ((this.ondeleteRelateCompletedDelegate == null)) {
                this.ondeleteRelateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteRelateCompleted);
            }
            base.InvokeAsync(this.onBegindeleteRelateDelegate, new object[] {
                        vId}, this.onEnddeleteRelateDelegate, this.ondeleteRelateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes the listing criteria for pay programs straight to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginListAllProgram(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAllProgram(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FamPayPrograms collection for the matching BeginListAllProgram, or throws
        /// the call's error.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamPayPrograms> svcFamily.EndListAllProgram(System.IAsyncResult result) {
            return base.Channel.EndListAllProgram(result);
        }
        
        /// <summary>
        /// Unpacks the ArgWhereOrderBy stored at index 0 of the array built by ListAllProgramAsync.
        /// </summary>
        private System.IAsyncResult OnBeginListAllProgram(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((svcFamily)(this)).BeginListAllProgram(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// Stores the program collection at index 0 of the result array handed back to InvokeAsync.
        /// </summary>
        private object[] OnEndListAllProgram(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamPayPrograms> retVal = ((svcFamily)(this)).EndListAllProgram(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic completion state into ListAllProgramCompletedEventArgs and raises
        /// the event if anyone subscribed.
        /// </summary>
        private void OnListAllProgramCompleted(object state) {
            if ((this.ListAllProgramCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.ListAllProgramCompleted(this, new ListAllProgramCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// No-state overload for the pay-program listing.
        /// </summary>
        public void ListAllProgramAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            this.ListAllProgramAsync(vParm, null);
        }
        
        /// <summary>
        /// Caches the three pay-program listing delegates on first use and queues the call with the
        /// caller's criteria and state.
        /// </summary>
        public void ListAllProgramAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            if ((this.onBeginListAllProgramDelegate == null)) {
                this.onBeginListAllProgramDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginListAllProgram);
            }
            if ((this.onEndListAllProgramDelegate == null)) {
                this.onEndListAllProgramDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndListAllProgram);
            }
            if ((this.onListAllProgramCompletedDelegate == null)) {
                this.onListAllProgramCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllProgramCompleted);
            }
            base.InvokeAsync(this.onBeginListAllProgramDelegate, new object[] {
                        vParm}, this.onEndListAllProgramDelegate, this.onListAllProgramCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Single pay-program lookup by nullable id, forwarded unchanged to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginFindProgram(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindProgram(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Yields the FamPayPrograms record for the lookup begun with the matching result object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.FAM.FamPayPrograms svcFamily.EndFindProgram(System.IAsyncResult result) {
            return base.Channel.EndFindProgram(result);
        }
        
        /// <summary>
        /// Unboxes the id. An empty nullable boxes to null and comes back out as an empty nullable,
        /// so no exception is raised here.
        /// </summary>
        private System.IAsyncResult OnBeginFindProgram(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcFamily)(this)).BeginFindProgram(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the found program in a one-element result array.
        /// </summary>
        private object[] OnEndFindProgram(System.IAsyncResult result) {
            RENVAREX.Entities.FAM.FamPayPrograms retVal = ((svcFamily)(this)).EndFindProgram(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FindProgramCompleted with the completion data when a handler exists.
        /// </summary>
        private void OnFindProgramCompleted(object state) {
            if ((this.FindProgramCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.FindProgramCompleted(this, new FindProgramCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void FindProgramAsync(System.Nullable<decimal> vId) {
            this.FindProgramAsync(vId, null);
        }
        
        /// <summary>
        /// Initializes the find-program delegates once and starts the lookup through InvokeAsync.
        /// </summary>
        public void FindProgramAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBeginFindProgramDelegate == null)) {
                this.onBeginFindProgramDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginFindProgram);
            }
            if ((this.onEndFindProgramDelegate == null)) {
                this.onEndFindProgramDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndFindProgram);
            }
            if ((this.onFindProgramCompletedDelegate == null)) {
                this.onFindProgramCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindProgramCompleted);
            }
            base.InvokeAsync(this.onBeginFindProgramDelegate, new object[] {
                        vId}, this.onEndFindProgramDelegate, this.onFindProgramCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the FamPayPrograms entity to the channel to be saved.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginsaveProgram(RENVAREX.Entities.FAM.FamPayPrograms vEntity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveProgram(vEntity, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the decimal reply of the save as a value type, throwing on failure rather than
        /// returning an empty value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal svcFamily.EndsaveProgram(System.IAsyncResult result) {
            return base.Channel.EndsaveProgram(result);
        }
        
        /// <summary>
        /// Casts index 0 back to FamPayPrograms, the entity passed to saveProgramAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsaveProgram(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.FAM.FamPayPrograms vEntity = ((RENVAREX.Entities.FAM.FamPayPrograms)(inValues[0]));
            return ((svcFamily)(this)).BeginsaveProgram(vEntity, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the decimal reply into the result array for the completion state.
        /// </summary>
        private object[] OnEndsaveProgram(System.IAsyncResult result) {
            decimal retVal = ((svcFamily)(this)).EndsaveProgram(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes Results, Error, Cancelled and UserState into saveProgramCompletedEventArgs for
        /// subscribed handlers.
        /// </summary>
        private void OnsaveProgramCompleted(object state) {
            if ((this.saveProgramCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.saveProgramCompleted(this, new saveProgramCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Saves a program with no user state attached.
        /// </summary>
        public void saveProgramAsync(RENVAREX.Entities.FAM.FamPayPrograms vEntity) {
            this.saveProgramAsync(vEntity, null);
        }
        
        /// <summary>
        /// Lazily creates the save-program delegates and queues the save. Its completion reaches
        /// only saveProgramCompleted handlers.
        /// </summary>
        public void saveProgramAsync(RENVAREX.Entities.FAM.FamPayPrograms vEntity, object userState) {
            if ((this.onBeginsaveProgramDelegate == null)) {
                this.onBeginsaveProgramDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginsaveProgram);
            }
            if ((this.onEndsaveProgramDelegate == null)) {
                this.onEndsaveProgramDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndsaveProgram);
            }
            if ((this.onsaveProgramCompletedDelegate == null)) {
                this.onsaveProgramCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveProgramCompleted);
            }
            base.InvokeAsync(this.onBeginsaveProgramDelegate, new object[] {
                        vEntity}, this.onEndsaveProgramDelegate, this.onsaveProgramCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the nullable id of the pay program to delete.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BegindeleteProgram(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteProgram(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool outcome of the program delete, or throws the call's error.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcFamily.EnddeleteProgram(System.IAsyncResult result) {
            return base.Channel.EnddeleteProgram(result);
        }
        
        /// <summary>
        /// Restores the id from the argument array before calling the explicit interface member.
        /// </summary>
        private System.IAsyncResult OnBegindeleteProgram(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcFamily)(this)).BegindeleteProgram(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the delete outcome as the only element of the result array.
        /// </summary>
        private object[] OnEnddeleteProgram(System.IAsyncResult result) {
            bool retVal = ((svcFamily)(this)).EnddeleteProgram(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteProgramCompleted for subscribers and discards the outcome when there are
        /// none.
        /// </summary>
        private void OndeleteProgramCompleted(object state) {
            if ((this.deleteProgramCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteProgramCompleted(this, new deleteProgramCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delete-program overload with null userState.
        /// </summary>
        public void deleteProgramAsync(System.Nullable<decimal> vId) {
            this.deleteProgramAsync(vId, null);
        }
        
        /// <summary>
        /// Caches the delete-program delegates and starts the call. The begin delegate must run
        /// before the end delegate, an order InvokeAsync enforces.
        /// </summary>
        public void deleteProgramAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBegindeleteProgramDelegate == null)) {
                this.onBegindeleteProgramDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBegindeleteProgram);
            }
            if ((this.onEnddeleteProgramDelegate == null)) {
                this.onEnddeleteProgramDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEnddeleteProgram);
            }
            if ((this.ondeleteProgramCompletedDelegate == null)) {
                this.ondeleteProgramCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteProgramCompleted);
            }
            base.InvokeAsync(this.onBegindeleteProgramDelegate, new object[] {
                        vId}, this.onEnddeleteProgramDelegate, this.ondeleteProgramCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards equipment-type listing criteria to the channel unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginListAllFamEquipmentTypes(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAllFamEquipmentTypes(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FamEquipmentTypes collection for the matching begin call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamEquipmentTypes> svcFamily.EndListAllFamEquipmentTypes(System.IAsyncResult result) {
            return base.Channel.EndListAllFamEquipmentTypes(result);
        }
        
        /// <summary>
        /// Unpacks the criteria stored at index 0 by ListAllFamEquipmentTypesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginListAllFamEquipmentTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((svcFamily)(this)).BeginListAllFamEquipmentTypes(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// Places the equipment-type collection at index 0 of the result array.
        /// </summary>
        private object[] OnEndListAllFamEquipmentTypes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamEquipmentTypes> retVal = ((svcFamily)(this)).EndListAllFamEquipmentTypes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListAllFamEquipmentTypesCompleted with typed args when a handler is attached.
        /// </summary>
        private void OnListAllFamEquipmentTypesCompleted(object state) {
            if ((this.ListAllFamEquipmentTypesCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.ListAllFamEquipmentTypesCompleted(this, new ListAllFamEquipmentTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that lists equipment types with no user state.
        /// </summary>
        public void ListAllFamEquipmentTypesAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            this.ListAllFamEquipmentTypesAsync(vParm, null);
        }
        
        /// <summary>
        /// Builds the equipment-type listing delegates on first use and queues the request through
        /// InvokeAsync.
        /// </summary>
        public void ListAllFamEquipmentTypesAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            if ((this.onBeginListAllFamEquipmentTypesDelegate == null)) {
                this.onBeginListAllFamEquipmentTypesDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginListAllFamEquipmentTypes);
            }
            if ((this.onEndListAllFamEquipmentTypesDelegate == null)) {
                this.onEndListAllFamEquipmentTypesDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndListAllFamEquipmentTypes);
            }
            if ((this.onListAllFamEquipmentTypesCompletedDelegate == null)) {
                this.onListAllFamEquipmentTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllFamEquipmentTypesCompleted);
            }
            base.InvokeAsync(this.onBeginListAllFamEquipmentTypesDelegate, new object[] {
                        vParm}, this.onEndListAllFamEquipmentTypesDelegate, this.onListAllFamEquipmentTypesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts a single equipment-type lookup on the channel using the nullable id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginFindFamEquipmentTypes(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindFamEquipmentTypes(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FamEquipmentTypes record for the lookup begun with the given result object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.FAM.FamEquipmentTypes svcFamily.EndFindFamEquipmentTypes(System.IAsyncResult result) {
            return base.Channel.EndFindFamEquipmentTypes(result);
        }
        
        /// <summary>
        /// Casts the boxed id back to Nullable&lt;decimal&gt; before calling the explicit Begin
        /// member through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginFindFamEquipmentTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcFamily)(this)).BeginFindFamEquipmentTypes(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the found equipment type in a one-element array, the shape InvokeAsync expects
        /// from an end delegate.
        /// </summary>
        private object[] OnEndFindFamEquipmentTypes(System.IAsyncResult result) {
            RENVAREX.Entities.FAM.FamEquipmentTypes retVal = ((svcFamily)(this)).EndFindFamEquipmentTypes(result);
            return new object[] {
                    retVal};
        }
    }
}

/*
 * Gives the client event-based asynchronous calls for consolidator, packing and owner operations
 * by feeding each one through the ClientBase InvokeAsync machinery. Each public XAsync method
 * creates its three delegates the first time it is used, packs its arguments into an object array
 * and hands everything to InvokeAsync. The begin delegate unpacks that array and calls the
 * explicit interface Begin method, which forwards to the channel proxy. The end delegate calls End
 * and wraps the return value in a one-element array. The completed callback then turns the generic
 * completion arguments into the operation's typed event args and raises the matching event.
 */
namespace RENVAREX.Silverlight.LgsLgsService {
    public partial class svcLgsClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>, RENVAREX.Silverlight.LgsLgsService.svcLgs {
        /// <summary>
        /// Save entry point that takes a caller token; the token comes back unchanged as UserState
        /// on SaveLgsConsolidatorCompleted, so one handler can tell overlapping saves apart.
        /// </summary>
        public void SaveLgsConsolidatorAsync(RENVAREX.Entities.LGS.LgsConsolidator lgsConsolidator, object userState) {
            // The three delegate fields are created on the first call and reused on every later
            // call through this client instance, so repeated saves do not allocate new delegates.
            if ((this.onBeginSaveLgsConsolidatorDelegate == null)) {
                this.onBeginSaveLgsConsolidatorDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.BeginOperationDelegate(this.OnBeginSaveLgsConsolidator);
            }
            if ((this.onEndSaveLgsConsolidatorDelegate == null)) {
                this.onEndSaveLgsConsolidatorDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.EndOperationDelegate(this.OnEndSaveLgsConsolidator);
            }
            // This callback is the one ClientBase posts back once the end delegate has run,
            // carrying the results or the captured exception.
            if ((this.onSaveLgsConsolidatorCompletedDelegate == null)) {
                this.onSaveLgsConsolidatorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLgsConsolidatorCompleted);
            }
            // The entity goes in slot 0 of the input array because OnBeginSaveLgsConsolidator
            // reads it from that slot; the two must stay in step if the argument list changes.
            base.InvokeAsync(this.onBeginSaveLgsConsolidatorDelegate, new object[] {
                        lgsConsolidator}, this.onEndSaveLgsConsolidatorDelegate, this.onSaveLgsConsolidatorCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an svcLgs reference;
        /// that is why the On helpers cast this to the interface before calling it. It only
        /// forwards to the channel proxy, which performs the actual send.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginDeleteLgsConsolidator(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLgsConsolidator(deletedEntitiesInfo, callback, asyncState);
        }
        /// <summary>
        /// Completes the delete started by BeginDeleteLgsConsolidator. Whatever the channel's End
        /// call throws propagates out of here into the end delegate, where ClientBase catches it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndDeleteLgsConsolidator(System.IAsyncResult result) {
            return base.Channel.EndDeleteLgsConsolidator(result);
        }
        /// <summary>
        /// Begin delegate for the delete. InvokeAsync calls it with the array built in
        /// DeleteLgsConsolidatorAsync, together with its own callback and state, which must be
        /// passed through untouched so ClientBase can later match the completion.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteLgsConsolidator(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast requires slot 0 to hold an ObservableCollection of DeletedEntityInfo or
            // null; anything else would throw InvalidCastException while the call is being
            // started.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginDeleteLgsConsolidator(deletedEntitiesInfo, callback, asyncState);
        }
        /// <summary>
        /// End delegate; ClientBase runs it when the channel signals completion and keeps the array
        /// it returns as the Results of the completion arguments.
        /// </summary>
        private object[] OnEndDeleteLgsConsolidator(System.IAsyncResult result) {
            // If EndDeleteLgsConsolidator throws, ClientBase catches the exception, Results stays
            // null and the exception arrives as Error on the completed event.
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndDeleteLgsConsolidator(result);
            // A single slot is enough because the operation has one return value; the typed event
            // args receive this whole array as their results.
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// ClientBase posts this callback through the AsyncOperation created for the call, so it
        /// runs on the synchronization context that was current when DeleteLgsConsolidatorAsync was
        /// called; a call made on the UI thread gets its event on the UI thread.
        /// </summary>
        private void OnDeleteLgsConsolidatorCompleted(object state) {
            // With no handler attached, the outcome, including any error, is dropped silently,
            // because nothing else receives it.
            if ((this.DeleteLgsConsolidatorCompleted != null)) {
                // ClientBase always hands this callback its own InvokeAsyncCompletedEventArgs, so
                // the cast holds for state arriving through InvokeAsync.
                RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied across unchanged, so a handler should
                // check Error before reading the result, since Results is null after a failure.
                this.DeleteLgsConsolidatorCompleted(this, new RENVAREX.Silverlight.LgsLgsService.DeleteLgsConsolidatorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Convenience overload that passes a null user state, so the completed event arrives with
        /// UserState null.
        /// </summary>
        public void DeleteLgsConsolidatorAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteLgsConsolidatorAsync(deletedEntitiesInfo, null);
        }
        /// <summary>
        /// Starts the delete and returns at once; the outcome arrives only through
        /// DeleteLgsConsolidatorCompleted.
        /// </summary>
        public void DeleteLgsConsolidatorAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            // Delegates are created here the first time and reused afterwards, the same scheme as
            // every other operation in this client.
            if ((this.onBeginDeleteLgsConsolidatorDelegate == null)) {
                this.onBeginDeleteLgsConsolidatorDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.BeginOperationDelegate(this.OnBeginDeleteLgsConsolidator);
            }
            if ((this.onEndDeleteLgsConsolidatorDelegate == null)) {
                this.onEndDeleteLgsConsolidatorDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.EndOperationDelegate(this.OnEndDeleteLgsConsolidator);
            }
            if ((this.onDeleteLgsConsolidatorCompletedDelegate == null)) {
                this.onDeleteLgsConsolidatorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLgsConsolidatorCompleted);
            }
            // The collection goes in slot 0 because OnBeginDeleteLgsConsolidator reads it from
            // that slot.
            base.InvokeAsync(this.onBeginDeleteLgsConsolidatorDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteLgsConsolidatorDelegate, this.onDeleteLgsConsolidatorCompletedDelegate, userState);
        }
        /// <summary>
        /// Forwards to the channel. The operation takes no arguments, so only the callback and
        /// state go through.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetMaxLgsConsolidator(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxLgsConsolidator(callback, asyncState);
        }
        /// <summary>
        /// Unlike Save and Delete, which return Nullable&lt;decimal&gt;, this operation returns a
        /// string, which reaches the caller as the single element of Results.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetMaxLgsConsolidator(System.IAsyncResult result) {
            return base.Channel.EndGetMaxLgsConsolidator(result);
        }
        /// <summary>
        /// The input array is ignored here, which is why GetMaxLgsConsolidatorAsync can pass null
        /// for it.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxLgsConsolidator(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginGetMaxLgsConsolidator(callback, asyncState);
        }
        /// <summary>
        /// Wraps the string result, which may be null, into the one-element array that ClientBase
        /// keeps as Results.
        /// </summary>
        private object[] OnEndGetMaxLgsConsolidator(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndGetMaxLgsConsolidator(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises GetMaxLgsConsolidatorCompleted on the context that was captured when the call
        /// started; if no handler is attached, nothing happens.
        /// </summary>
        private void OnGetMaxLgsConsolidatorCompleted(object state) {
            if ((this.GetMaxLgsConsolidatorCompleted != null)) {
                RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxLgsConsolidatorCompleted(this, new RENVAREX.Silverlight.LgsLgsService.GetMaxLgsConsolidatorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Passes a null user state through to the full overload.
        /// </summary>
        public void GetMaxLgsConsolidatorAsync() {
            this.GetMaxLgsConsolidatorAsync(null);
        }
        /// <summary>
        /// Same lazy-delegate and InvokeAsync sequence as the other operations, except that no
        /// argument array is built.
        /// </summary>
        public void GetMaxLgsConsolidatorAsync(object userState) {
            if ((this.onBeginGetMaxLgsConsolidatorDelegate == null)) {
                this.onBeginGetMaxLgsConsolidatorDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.BeginOperationDelegate(this.OnBeginGetMaxLgsConsolidator);
            }
            if ((this.onEndGetMaxLgsConsolidatorDelegate == null)) {
                this.onEndGetMaxLgsConsolidatorDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.EndOperationDelegate(this.OnEndGetMaxLgsConsolidator);
            }
            if ((this.onGetMaxLgsConsolidatorCompletedDelegate == null)) {
                this.onGetMaxLgsConsolidatorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxLgsConsolidatorCompleted);
            }
            // null is passed as the input values because OnBeginGetMaxLgsConsolidator never reads
            // them.
            base.InvokeAsync(this.onBeginGetMaxLgsConsolidatorDelegate, null, this.onEndGetMaxLgsConsolidatorDelegate, this.onGetMaxLgsConsolidatorCompletedDelegate, userState);
        }
        /// <summary>
        /// The id is Nullable&lt;decimal&gt;, so null can be sent through to the service as a valid
        /// argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetLgsPacking(System.Nullable<decimal> lgsPacId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsPacking(lgsPacId, callback, asyncState);
        }
        /// <summary>
        /// Returns the LgsPacking entity produced by the channel; the client does not check it
        /// before passing it on.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.LGS.LgsPacking RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetLgsPacking(System.IAsyncResult result) {
            return base.Channel.EndGetLgsPacking(result);
        }
        /// <summary>
        /// Begin delegate for the packing lookup. For GetLgsPackingAsync(5m), inValues is {5m}, the
        /// cast turns that into a decimal? holding 5, and BeginGetLgsPacking(5, callback,
        /// asyncState) is called.
        /// </summary>
        private System.IAsyncResult OnBeginGetLgsPacking(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing to Nullable<decimal> accepts both a boxed decimal and null: a null id stays
            // null instead of throwing, while any other boxed type would throw.
            System.Nullable<decimal> lgsPacId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginGetLgsPacking(lgsPacId, callback, asyncState);
        }
        /// <summary>
        /// The fetched entity becomes Results[0] for GetLgsPackingCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetLgsPacking(System.IAsyncResult result) {
            RENVAREX.Entities.LGS.LgsPacking retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndGetLgsPacking(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Runs on the captured context and raises GetLgsPackingCompleted only when a handler is
        /// attached.
        /// </summary>
        private void OnGetLgsPackingCompleted(object state) {
            if ((this.GetLgsPackingCompleted != null)) {
                RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsPackingCompleted(this, new RENVAREX.Silverlight.LgsLgsService.GetLgsPackingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Overload without a caller token; UserState on the completed event will be null.
        /// </summary>
        public void GetLgsPackingAsync(System.Nullable<decimal> lgsPacId) {
            this.GetLgsPackingAsync(lgsPacId, null);
        }
        /// <summary>
        /// Starts the packing lookup. Several calls can be in flight at once on the same cached
        /// delegates, each one set apart only by its userState.
        /// </summary>
        public void GetLgsPackingAsync(System.Nullable<decimal> lgsPacId, object userState) {
            if ((this.onBeginGetLgsPackingDelegate == null)) {
                this.onBeginGetLgsPackingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.BeginOperationDelegate(this.OnBeginGetLgsPacking);
            }
            if ((this.onEndGetLgsPackingDelegate == null)) {
                this.onEndGetLgsPackingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.EndOperationDelegate(this.OnEndGetLgsPacking);
            }
            if ((this.onGetLgsPackingCompletedDelegate == null)) {
                this.onGetLgsPackingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsPackingCompleted);
            }
            // The id goes in slot 0 to match the read in OnBeginGetLgsPacking.
            base.InvokeAsync(this.onBeginGetLgsPackingDelegate, new object[] {
                        lgsPacId}, this.onEndGetLgsPackingDelegate, this.onGetLgsPackingCompletedDelegate, userState);
        }
        /// <summary>
        /// Forwards the packing entity to the channel, which sends it as the request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginSaveLgsPacking(RENVAREX.Entities.LGS.LgsPacking lgsPacking, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLgsPacking(lgsPacking, callback, asyncState);
        }
        /// <summary>
        /// The save returns Nullable&lt;decimal&gt;, which becomes the single element of Results.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndSaveLgsPacking(System.IAsyncResult result) {
            return base.Channel.EndSaveLgsPacking(result);
        }
        /// <summary>
        /// Casts slot 0 back to LgsPacking; a null entity passes the cast and is sent as null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLgsPacking(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.LGS.LgsPacking lgsPacking = ((RENVAREX.Entities.LGS.LgsPacking)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginSaveLgsPacking(lgsPacking, callback, asyncState);
        }
        /// <summary>
        /// ClientBase runs this end step after the channel completes; an exception thrown here ends
        /// up as Error on SaveLgsPackingCompleted.
        /// </summary>
        private object[] OnEndSaveLgsPacking(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndSaveLgsPacking(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Copies the generic completion data into SaveLgsPackingCompletedEventArgs and raises the
        /// event, if anyone is subscribed.
        /// </summary>
        private void OnSaveLgsPackingCompleted(object state) {
            if ((this.SaveLgsPackingCompleted != null)) {
                RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLgsPackingCompleted(this, new RENVAREX.Silverlight.LgsLgsService.SaveLgsPackingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void SaveLgsPackingAsync(RENVAREX.Entities.LGS.LgsPacking lgsPacking) {
            this.SaveLgsPackingAsync(lgsPacking, null);
        }
        /// <summary>
        /// Lazily creates and caches the three save-packing delegates, then starts the call without
        /// blocking.
        /// </summary>
        public void SaveLgsPackingAsync(RENVAREX.Entities.LGS.LgsPacking lgsPacking, object userState) {
            if ((this.onBeginSaveLgsPackingDelegate == null)) {
                this.onBeginSaveLgsPackingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.BeginOperationDelegate(this.OnBeginSaveLgsPacking);
            }
            if ((this.onEndSaveLgsPackingDelegate == null)) {
                this.onEndSaveLgsPackingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.EndOperationDelegate(this.OnEndSaveLgsPacking);
            }
            if ((this.onSaveLgsPackingCompletedDelegate == null)) {
                this.onSaveLgsPackingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLgsPackingCompleted);
            }
            // The packing goes in slot 0 to match OnBeginSaveLgsPacking.
            base.InvokeAsync(this.onBeginSaveLgsPackingDelegate, new object[] {
                        lgsPacking}, this.onEndSaveLgsPackingDelegate, this.onSaveLgsPackingCompletedDelegate, userState);
        }
        /// <summary>
        /// Sends the collection of DeletedEntityInfo to the channel as one request, so several
        /// entities can be deleted in a single call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginDeleteLgsPacking(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLgsPacking(deletedEntitiesInfo, callback, asyncState);
        }
        /// <summary>
        /// Returns the Nullable&lt;decimal&gt; result of the delete as reported by the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndDeleteLgsPacking(System.IAsyncResult result) {
            return base.Channel.EndDeleteLgsPacking(result);
        }
        /// <summary>
        /// Reads the deletion list from slot 0; a null list passes the cast and is sent as null.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteLgsPacking(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginDeleteLgsPacking(deletedEntitiesInfo, callback, asyncState);
        }
        /// <summary>
        /// Wraps the delete result for ClientBase, which passes it to OnDeleteLgsPackingCompleted
        /// inside the completion arguments.
        /// </summary>
        private object[] OnEndDeleteLgsPacking(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndDeleteLgsPacking(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Converts the completion arguments into DeleteLgsPackingCompletedEventArgs and raises the
        /// event when it has subscribers.
        /// </summary>
        private void OnDeleteLgsPackingCompleted(object state) {
            if ((this.DeleteLgsPackingCompleted != null)) {
                RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLgsPackingCompleted(this, new RENVAREX.Silverlight.LgsLgsService.DeleteLgsPackingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void DeleteLgsPackingAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteLgsPackingAsync(deletedEntitiesInfo, null);
        }
        /// <summary>
        /// The same three-delegate setup as the other operations, so one delegate triple serves
        /// every delete on this client.
        /// </summary>
        public void DeleteLgsPackingAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteLgsPackingDelegate == null)) {
                this.onBeginDeleteLgsPackingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.BeginOperationDelegate(this.OnBeginDeleteLgsPacking);
            }
            if ((this.onEndDeleteLgsPackingDelegate == null)) {
                this.onEndDeleteLgsPackingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.EndOperationDelegate(this.OnEndDeleteLgsPacking);
            }
            if ((this.onDeleteLgsPackingCompletedDelegate == null)) {
                this.onDeleteLgsPackingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLgsPackingCompleted);
            }
            // The collection goes in slot 0 to match OnBeginDeleteLgsPacking.
            base.InvokeAsync(this.onBeginDeleteLgsPackingDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteLgsPackingDelegate, this.onDeleteLgsPackingCompletedDelegate, userState);
        }
        /// <summary>
        /// A call that takes no arguments; only the callback and state go to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetMaxLgsPacking(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxLgsPacking(callback, asyncState);
        }
        /// <summary>
        /// Returns a string, the same shape as the other GetMax operations.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetMaxLgsPacking(System.IAsyncResult result) {
            return base.Channel.EndGetMaxLgsPacking(result);
        }
        /// <summary>
        /// Ignores inValues, so GetMaxLgsPackingAsync can pass null for it.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxLgsPacking(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginGetMaxLgsPacking(callback, asyncState);
        }
        /// <summary>
        /// Wraps the string result in a single-slot array for ClientBase.
        /// </summary>
        private object[] OnEndGetMaxLgsPacking(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndGetMaxLgsPacking(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises GetMaxLgsPackingCompleted with the result, error, cancel flag and user state
        /// copied from ClientBase's arguments.
        /// </summary>
        private void OnGetMaxLgsPackingCompleted(object state) {
            if ((this.GetMaxLgsPackingCompleted != null)) {
                RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxLgsPackingCompleted(this, new RENVAREX.Silverlight.LgsLgsService.GetMaxLgsPackingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void GetMaxLgsPackingAsync() {
            this.GetMaxLgsPackingAsync(null);
        }
        /// <summary>
        /// Creates and caches the three delegates on the first call, then starts the call with no
        /// input values.
        /// </summary>
        public void GetMaxLgsPackingAsync(object userState) {
            if ((this.onBeginGetMaxLgsPackingDelegate == null)) {
                this.onBeginGetMaxLgsPackingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.BeginOperationDelegate(this.OnBeginGetMaxLgsPacking);
            }
            if ((this.onEndGetMaxLgsPackingDelegate == null)) {
                this.onEndGetMaxLgsPackingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.EndOperationDelegate(this.OnEndGetMaxLgsPacking);
            }
            if ((this.onGetMaxLgsPackingCompletedDelegate == null)) {
                this.onGetMaxLgsPackingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxLgsPackingCompleted);
            }
            // null input values are valid here because the begin delegate does not use them.
            base.InvokeAsync(this.onBeginGetMaxLgsPackingDelegate, null, this.onEndGetMaxLgsPackingDelegate, this.onGetMaxLgsPackingCompletedDelegate, userState);
        }
        /// <summary>
        /// Owner lookup by a nullable decimal id, forwarded straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetLgsOwner(System.Nullable<decimal> lgsOwnerId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsOwner(lgsOwnerId, callback, asyncState);
        }
        /// <summary>
        /// Returns the LgsOwner entity as delivered by the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.LGS.LgsOwner RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetLgsOwner(System.IAsyncResult result) {
            return base.Channel.EndGetLgsOwner(result);
        }
        /// <summary>
        /// Slot 0 is unboxed to Nullable&lt;decimal&gt;: for GetLgsOwnerAsync(12m) this yields 12,
        /// and for GetLgsOwnerAsync(null) it yields null.
        /// </summary>
        private System.IAsyncResult OnBeginGetLgsOwner(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> lgsOwnerId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginGetLgsOwner(lgsOwnerId, callback, asyncState);
        }
        /// <summary>
        /// The owner entity, null included, becomes Results[0].
        /// </summary>
        private object[] OnEndGetLgsOwner(System.IAsyncResult result) {
            RENVAREX.Entities.LGS.LgsOwner retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndGetLgsOwner(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises GetLgsOwnerCompleted on the context captured when GetLgsOwnerAsync was called.
        /// </summary>
        private void OnGetLgsOwnerCompleted(object state) {
            if ((this.GetLgsOwnerCompleted != null)) {
                RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsOwnerCompleted(this, new RENVAREX.Silverlight.LgsLgsService.GetLgsOwnerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void GetLgsOwnerAsync(System.Nullable<decimal> lgsOwnerId) {
            this.GetLgsOwnerAsync(lgsOwnerId, null);
        }
        /// <summary>
        /// Caches the owner-lookup delegates on the first use, then starts the call without
        /// blocking.
        /// </summary>
        public void GetLgsOwnerAsync(System.Nullable<decimal> lgsOwnerId, object userState) {
            if ((this.onBeginGetLgsOwnerDelegate == null)) {
                this.onBeginGetLgsOwnerDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.BeginOperationDelegate(this.OnBeginGetLgsOwner);
            }
            if ((this.onEndGetLgsOwnerDelegate == null)) {
                this.onEndGetLgsOwnerDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.EndOperationDelegate(this.OnEndGetLgsOwner);
            }
            if ((this.onGetLgsOwnerCompletedDelegate == null)) {
                this.onGetLgsOwnerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsOwnerCompleted);
            }
            // The id goes in slot 0 to match OnBeginGetLgsOwner.
            base.InvokeAsync(this.onBeginGetLgsOwnerDelegate, new object[] {
                        lgsOwnerId}, this.onEndGetLgsOwnerDelegate, this.onGetLgsOwnerCompletedDelegate, userState);
        }
        /// <summary>
        /// Sends the owner entity to the channel as the save request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginSaveLgsOwner(RENVAREX.Entities.LGS.LgsOwner lgsOwner, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLgsOwner(lgsOwner, callback, asyncState);
        }
        /// <summary>
        /// Returns the Nullable&lt;decimal&gt; result of the save.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndSaveLgsOwner(System.IAsyncResult result) {
            return base.Channel.EndSaveLgsOwner(result);
        }
        /// <summary>
        /// Unpacks the owner from slot 0 before starting the channel call.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLgsOwner(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.LGS.LgsOwner lgsOwner = ((RENVAREX.Entities.LGS.LgsOwner)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginSaveLgsOwner(lgsOwner, callback, asyncState);
        }
        /// <summary>
        /// Wraps the save result; a failure here reaches the handler as Error, with Results null.
        /// </summary>
        private object[] OnEndSaveLgsOwner(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndSaveLgsOwner(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Hands the outcome to SaveLgsOwnerCompleted subscribers; without subscribers it is
        /// discarded.
        /// </summary>
        private void OnSaveLgsOwnerCompleted(object state) {
            if ((this.SaveLgsOwnerCompleted != null)) {
                RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLgsOwnerCompleted(this, new RENVAREX.Silverlight.LgsLgsService.SaveLgsOwnerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void SaveLgsOwnerAsync(RENVAREX.Entities.LGS.LgsOwner lgsOwner) {
            this.SaveLgsOwnerAsync(lgsOwner, null);
        }
        /// <summary>
        /// Same delegate caching and InvokeAsync sequence as SaveLgsPackingAsync, with the owner
        /// entity as the only argument.
        /// </summary>
        public void SaveLgsOwnerAsync(RENVAREX.Entities.LGS.LgsOwner lgsOwner, object userState) {
            if ((this.onBeginSaveLgsOwnerDelegate == null)) {
                this.onBeginSaveLgsOwnerDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.BeginOperationDelegate(this.OnBeginSaveLgsOwner);
            }
            if ((this.onEndSaveLgsOwnerDelegate == null)) {
                this.onEndSaveLgsOwnerDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.EndOperationDelegate(this.OnEndSaveLgsOwner);
            }
            if ((this.onSaveLgsOwnerCompletedDelegate == null)) {
                this.onSaveLgsOwnerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLgsOwnerCompleted);
            }
            // The owner goes in slot 0 to match OnBeginSaveLgsOwner.
            base.InvokeAsync(this.onBeginSaveLgsOwnerDelegate, new object[] {
                        lgsOwner}, this.onEndSaveLgsOwnerDelegate, this.onSaveLgsOwnerCompletedDelegate, userState);
        }
        /// <summary>
        /// Sends the collection of DeletedEntityInfo for owners to the channel in a single request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginDeleteLgsOwner(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLgsOwner(deletedEntitiesInfo, callback, asyncState);
        }
        /// <summary>
        /// Returns the Nullable&lt;decimal&gt; outcome of the owner delete.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndDeleteLgsOwner(System.IAsyncResult result) {
            return base.Channel.EndDeleteLgsOwner(result);
        }
        /// <summary>
        /// Casts slot 0 back to the deletion collection; any other type in that slot would throw
        /// while the call is being started.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteLgsOwner(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginDeleteLgsOwner(deletedEntitiesInfo, callback, asyncState);
        }
        /// <summary>
        /// Packs the delete result into the one-element Results array.
        /// </summary>
        private object[] OnEndDeleteLgsOwner(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndDeleteLgsOwner(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises DeleteLgsOwnerCompleted with the typed arguments built from ClientBase's
        /// completion data.
        /// </summary>
        private void OnDeleteLgsOwnerCompleted(object state) {
            if ((this.DeleteLgsOwnerCompleted != null)) {
                RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLgsOwnerCompleted(this, new RENVAREX.Silverlight.LgsLgsService.DeleteLgsOwnerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void DeleteLgsOwnerAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteLgsOwnerAsync(deletedEntitiesInfo, null);
        }
        /// <summary>
        /// Builds the owner-delete delegates on the first call and starts the call.
        /// </summary>
        public void DeleteLgsOwnerAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteLgsOwnerDelegate == null)) {
                this.onBeginDeleteLgsOwnerDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.BeginOperationDelegate(this.OnBeginDeleteLgsOwner);
            }
            if ((this.onEndDeleteLgsOwnerDelegate == null)) {
                this.onEndDeleteLgsOwnerDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.EndOperationDelegate(this.OnEndDeleteLgsOwner);
            }
            if ((this.onDeleteLgsOwnerCompletedDelegate == null)) {
                this.onDeleteLgsOwnerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLgsOwnerCompleted);
            }
            // The collection goes in slot 0 to match OnBeginDeleteLgsOwner.
            base.InvokeAsync(this.onBeginDeleteLgsOwnerDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteLgsOwnerDelegate, this.onDeleteLgsOwnerCompletedDelegate, userState);
        }
        /// <summary>
        /// A channel call with no arguments that returns a string through EndGetMaxLgsOwner.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetMaxLgsOwner(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxLgsOwner(callback, asyncState);
        }
        /// <summary>
        /// Returns the string produced by the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetMaxLgsOwner(System.IAsyncResult result) {
            return base.Channel.EndGetMaxLgsOwner(result);
        }
        /// <summary>
        /// Does not touch inValues, so the caller can supply null.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxLgsOwner(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginGetMaxLgsOwner(callback, asyncState);
        }
        /// <summary>
        /// Wraps the string result in the single-slot Results array.
        /// </summary>
        private object[] OnEndGetMaxLgsOwner(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndGetMaxLgsOwner(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises GetMaxLgsOwnerCompleted only when a handler is attached.
        /// </summary>
        private void OnGetMaxLgsOwnerCompleted(object state) {
            if ((this.GetMaxLgsOwnerCompleted != null)) {
                RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxLgsOwnerCompleted(this, new RENVAREX.Silverlight.LgsLgsService.GetMaxLgsOwnerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Passes a null user state on to the overload that takes one, which starts the call the
        /// same way as the other GetMax operations.
        /// </summary>
        public void GetMaxLgsOwnerAsync() {
            this.GetMaxLgsOwnerAsync(null);
        }
    }
}

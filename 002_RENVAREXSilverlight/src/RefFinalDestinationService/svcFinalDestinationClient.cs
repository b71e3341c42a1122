/*
 * Generated WCF client proxy for a service with four operations: list all FinalDestination
 * entities, fetch one by a decimal id, save one, and delete a collection of DeletedEntityInfo
 * items. There is also an asynchronous open and close of the connection. Each public XxxAsync
 * method lazily creates three delegates and passes them to ClientBase.InvokeAsync. The begin
 * delegate unpacks the argument array and calls the explicit interface Begin method, which
 * forwards to base.Channel. The end delegate wraps the End result in an object array. The
 * completion callback turns InvokeAsyncCompletedEventArgs into typed event args and raises the
 * operation's event. CreateChannel supplies the nested channel class that sends each call by
 * operation name through BeginInvoke and EndInvoke.
 */
namespace RENVAREX.Silverlight.RefFinalDestinationService {
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class svcFinalDestinationClient : System.ServiceModel.ClientBase<svcFinalDestination>, svcFinalDestination {
        /// <summary>
        /// Cached delegates for ListFinalDestination: the begin and end adapters plus the
        /// completion callback in the next two fields. They stay null until the first
        /// ListFinalDestinationAsync call builds them, and every later call on this instance reuses
        /// them.
        /// </summary>
        private System.ServiceModel.ClientBase<svcFinalDestination>.BeginOperationDelegate onBeginListFinalDestinationDelegate;
        
        private System.ServiceModel.ClientBase<svcFinalDestination>.EndOperationDelegate onEndListFinalDestinationDelegate;
        
        /// <summary>
        /// Completion callback that InvokeAsync posts back once the list call finishes; it raises
        /// ListFinalDestinationCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback onListFinalDestinationCompletedDelegate;
        
        /// <summary>
        /// Delegate trio for GetRowOfFinalDestination, filled lazily by
        /// GetRowOfFinalDestinationAsync in the same way as the list trio.
        /// </summary>
        private System.ServiceModel.ClientBase<svcFinalDestination>.BeginOperationDelegate onBeginGetRowOfFinalDestinationDelegate;
        
        private System.ServiceModel.ClientBase<svcFinalDestination>.EndOperationDelegate onEndGetRowOfFinalDestinationDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfFinalDestinationCompletedDelegate;
        
        /// <summary>
        /// Delegate trio for SaveFinalDestination, filled lazily by SaveFinalDestinationAsync.
        /// </summary>
        private System.ServiceModel.ClientBase<svcFinalDestination>.BeginOperationDelegate onBeginSaveFinalDestinationDelegate;
        
        private System.ServiceModel.ClientBase<svcFinalDestination>.EndOperationDelegate onEndSaveFinalDestinationDelegate;
        
        private System.Threading.SendOrPostCallback onSaveFinalDestinationCompletedDelegate;
        
        /// <summary>
        /// Delegate trio for DeleteFinalDestination, filled lazily by DeleteFinalDestinationAsync.
        /// </summary>
        private System.ServiceModel.ClientBase<svcFinalDestination>.BeginOperationDelegate onBeginDeleteFinalDestinationDelegate;
        
        private System.ServiceModel.ClientBase<svcFinalDestination>.EndOperationDelegate onEndDeleteFinalDestinationDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteFinalDestinationCompletedDelegate;
        
        /// <summary>
        /// Delegate trio for opening the client asynchronously; built on the first OpenAsync call.
        /// </summary>
        private System.ServiceModel.ClientBase<svcFinalDestination>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcFinalDestination>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        /// <summary>
        /// Delegate trio for closing the client asynchronously; built on the first CloseAsync call.
        /// </summary>
        private System.ServiceModel.ClientBase<svcFinalDestination>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcFinalDestination>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <remarks/>
        public svcFinalDestinationClient() {
        }
        
        /// <remarks/>
        public svcFinalDestinationClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public svcFinalDestinationClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public svcFinalDestinationClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public svcFinalDestinationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public System.Net.CookieContainer CookieContainer {
            // Looks up the cookie manager on the inner channel. Without one, the getter quietly
            // returns null instead of failing.
            get {
                // GetProperty yields a manager only when the binding supplies one; otherwise the
                // result is null and the else branch applies.
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            // Unlike the getter, the setter refuses to run silently when no cookie manager exists,
            // so a cookie container assigned against the wrong binding is never simply lost.
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    // Raised when the binding has no HttpCookieContainerBindingElement; the
                    // assigned value is discarded.
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an" +
                            " HttpCookieContainerBindingElement.");
                }
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<ListFinalDestinationCompletedEventArgs> ListFinalDestinationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetRowOfFinalDestinationCompletedEventArgs> GetRowOfFinalDestinationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveFinalDestinationCompletedEventArgs> SaveFinalDestinationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DeleteFinalDestinationCompletedEventArgs> DeleteFinalDestinationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        /// <summary>
        /// Explicit interface member, hidden from ordinary IntelliSense, that forwards to
        /// base.Channel. Channel is the object returned by CreateChannel, so the call ends in the
        /// nested channel class below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFinalDestination.BeginListFinalDestination(System.AsyncCallback callback, object asyncState) {
            // Starts the remote list call; the callback and asyncState come from InvokeAsync when
            // this is reached through OnBeginListFinalDestination.
            return base.Channel.BeginListFinalDestination(callback, asyncState);
        }
        
        /// <summary>
        /// Completes the list call started above. Any fault from the service surfaces as an
        /// exception here, and InvokeAsync then reports it through e.Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.FinalDestination> svcFinalDestination.EndListFinalDestination(System.IAsyncResult result) {
            return base.Channel.EndListFinalDestination(result);
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync. inValues is ignored because the list operation takes no
        /// arguments (ListFinalDestinationAsync passes null). The cast to svcFinalDestination is
        /// needed because the Begin method is an explicit interface implementation.
        /// </summary>
        private System.IAsyncResult OnBeginListFinalDestination(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcFinalDestination)(this)).BeginListFinalDestination(callback, asyncState);
        }
        
        /// <summary>
        /// End adapter: calls the explicit End method and wraps its collection in a one-element
        /// array. That array comes back as e.Results in OnListFinalDestinationCompleted.
        /// </summary>
        private object[] OnEndListFinalDestination(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.FinalDestination> retVal = ((svcFinalDestination)(this)).EndListFinalDestination(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs when InvokeAsync posts completion. With no subscriber the result, and any error, is
        /// dropped without notice.
        /// </summary>
        private void OnListFinalDestinationCompleted(object state) {
            if ((this.ListFinalDestinationCompleted != null)) {
                // The state argument is always the InvokeAsyncCompletedEventArgs built by
                // InvokeAsync, so the cast holds for callbacks registered through
                // ListFinalDestinationAsync.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Copies the result array, error, cancellation flag and user state into the typed
                // args. A failed call still raises the event, with e.Error set.
                this.ListFinalDestinationCompleted(this, new ListFinalDestinationCompletedEventArgs((e.Results), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with no user state; subscribers then see UserState as null.
        /// </summary>
        public void ListFinalDestinationAsync() {
            this.ListFinalDestinationAsync(null);
        }
        
        /// <summary>
        /// Starts the list call without blocking. userState travels unchanged to the completion
        /// event, so a caller with several calls in flight can tell them apart.
        /// </summary>
        public void ListFinalDestinationAsync(object userState) {
            // Each delegate is created only once per client instance, so repeated calls do not
            // allocate new delegates. The checks are not synchronized.
            if ((this.onBeginListFinalDestinationDelegate == null)) {
                this.onBeginListFinalDestinationDelegate = new System.ServiceModel.ClientBase<svcFinalDestination>.BeginOperationDelegate(this.OnBeginListFinalDestination);
            }
            if ((this.onEndListFinalDestinationDelegate == null)) {
                this.onEndListFinalDestinationDelegate = new System.ServiceModel.ClientBase<svcFinalDestination>.EndOperationDelegate(this.OnEndListFinalDestination);
            }
            if ((this.onListFinalDestinationCompletedDelegate == null)) {
                this.onListFinalDestinationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListFinalDestinationCompleted);
            }
            // Passes null for inValues because the list operation has no parameters;
            // OnBeginListFinalDestination never reads it.
            base.InvokeAsync(this.onBeginListFinalDestinationDelegate, null, this.onEndListFinalDestinationDelegate, this.onListFinalDestinationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that forwards the id to the channel's
        /// BeginGetRowOfFinalDestination.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFinalDestination.BeginGetRowOfFinalDestination(decimal vFlnDestId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfFinalDestination(vFlnDestId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the single-row fetch and returns the FinalDestination deserialized from the
        /// reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Reference.FinalDestination svcFinalDestination.EndGetRowOfFinalDestination(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfFinalDestination(result);
        }
        
        /// <summary>
        /// Begin adapter for the single-row fetch; it expects exactly one element in inValues, the
        /// boxed id.
        /// </summary>
        private System.IAsyncResult OnBeginGetRowOfFinalDestination(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact type. GetRowOfFinalDestinationAsync boxes a decimal, so
            // this works, but a boxed int such as 5 placed here would throw InvalidCastException.
            decimal vFlnDestId = ((decimal)(inValues[0]));
            return ((svcFinalDestination)(this)).BeginGetRowOfFinalDestination(vFlnDestId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the fetched entity so it reaches GetRowOfFinalDestinationCompletedEventArgs
        /// through e.Results.
        /// </summary>
        private object[] OnEndGetRowOfFinalDestination(System.IAsyncResult result) {
            RENVAREX.Entities.Reference.FinalDestination retVal = ((svcFinalDestination)(this)).EndGetRowOfFinalDestination(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetRowOfFinalDestinationCompleted only if someone is subscribed; errors arrive in
        /// the args rather than as thrown exceptions.
        /// </summary>
        private void OnGetRowOfFinalDestinationCompleted(object state) {
            if ((this.GetRowOfFinalDestinationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfFinalDestinationCompleted(this, new GetRowOfFinalDestinationCompletedEventArgs((e.Results), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state; forwards with null.
        /// </summary>
        public void GetRowOfFinalDestinationAsync(decimal vFlnDestId) {
            this.GetRowOfFinalDestinationAsync(vFlnDestId, null);
        }
        
        /// <summary>
        /// Starts fetching one FinalDestination by its decimal id. The result arrives only through
        /// GetRowOfFinalDestinationCompleted.
        /// </summary>
        public void GetRowOfFinalDestinationAsync(decimal vFlnDestId, object userState) {
            // Lazy one-time creation of the three delegates for this operation, as in
            // ListFinalDestinationAsync.
            if ((this.onBeginGetRowOfFinalDestinationDelegate == null)) {
                this.onBeginGetRowOfFinalDestinationDelegate = new System.ServiceModel.ClientBase<svcFinalDestination>.BeginOperationDelegate(this.OnBeginGetRowOfFinalDestination);
            }
            if ((this.onEndGetRowOfFinalDestinationDelegate == null)) {
                this.onEndGetRowOfFinalDestinationDelegate = new System.ServiceModel.ClientBase<svcFinalDestination>.EndOperationDelegate(this.OnEndGetRowOfFinalDestination);
            }
            if ((this.onGetRowOfFinalDestinationCompletedDelegate == null)) {
                this.onGetRowOfFinalDestinationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfFinalDestinationCompleted);
            }
            // The id is packed as the single element of inValues. OnBeginGetRowOfFinalDestination
            // reads it back from index 0, so the order must match.
            base.InvokeAsync(this.onBeginGetRowOfFinalDestinationDelegate, new object[] {
                        vFlnDestId}, this.onEndGetRowOfFinalDestinationDelegate, this.onGetRowOfFinalDestinationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that forwards the entity to the channel's
        /// BeginSaveFinalDestination.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFinalDestination.BeginSaveFinalDestination(RENVAREX.Entities.Reference.FinalDestination vFinalDestination, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveFinalDestination(vFinalDestination, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the save. The reply is a nullable decimal, so a null result is passed through
        /// as null rather than turned into zero.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcFinalDestination.EndSaveFinalDestination(System.IAsyncResult result) {
            return base.Channel.EndSaveFinalDestination(result);
        }
        
        /// <summary>
        /// Begin adapter for save: takes the entity from inValues[0], where
        /// SaveFinalDestinationAsync placed it.
        /// </summary>
        private System.IAsyncResult OnBeginSaveFinalDestination(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null entity stays null through this cast; nothing here rejects it before it is
            // sent.
            RENVAREX.Entities.Reference.FinalDestination vFinalDestination = ((RENVAREX.Entities.Reference.FinalDestination)(inValues[0]));
            return ((svcFinalDestination)(this)).BeginSaveFinalDestination(vFinalDestination, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the nullable decimal into the result array. A null value becomes a null element,
        /// and a value such as 12 becomes a boxed decimal 12.
        /// </summary>
        private object[] OnEndSaveFinalDestination(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcFinalDestination)(this)).EndSaveFinalDestination(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveFinalDestinationCompleted with the boxed result when there is a subscriber.
        /// </summary>
        private void OnSaveFinalDestinationCompleted(object state) {
            if ((this.SaveFinalDestinationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveFinalDestinationCompleted(this, new SaveFinalDestinationCompletedEventArgs((e.Results), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state; forwards with null.
        /// </summary>
        public void SaveFinalDestinationAsync(RENVAREX.Entities.Reference.FinalDestination vFinalDestination) {
            this.SaveFinalDestinationAsync(vFinalDestination, null);
        }
        
        /// <summary>
        /// Sends the entity to the service without blocking; the returned decimal? comes back
        /// through SaveFinalDestinationCompleted.
        /// </summary>
        public void SaveFinalDestinationAsync(RENVAREX.Entities.Reference.FinalDestination vFinalDestination, object userState) {
            if ((this.onBeginSaveFinalDestinationDelegate == null)) {
                this.onBeginSaveFinalDestinationDelegate = new System.ServiceModel.ClientBase<svcFinalDestination>.BeginOperationDelegate(this.OnBeginSaveFinalDestination);
            }
            if ((this.onEndSaveFinalDestinationDelegate == null)) {
                this.onEndSaveFinalDestinationDelegate = new System.ServiceModel.ClientBase<svcFinalDestination>.EndOperationDelegate(this.OnEndSaveFinalDestination);
            }
            if ((this.onSaveFinalDestinationCompletedDelegate == null)) {
                this.onSaveFinalDestinationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFinalDestinationCompleted);
            }
            // The entity is the only element of inValues; the begin adapter reads it from index 0.
            base.InvokeAsync(this.onBeginSaveFinalDestinationDelegate, new object[] {
                        vFinalDestination}, this.onEndSaveFinalDestinationDelegate, this.onSaveFinalDestinationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that forwards the collection of DeletedEntityInfo to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFinalDestination.BeginDeleteFinalDestination(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFinalDestination(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete and returns the service's nullable decimal reply unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcFinalDestination.EndDeleteFinalDestination(System.IAsyncResult result) {
            return base.Channel.EndDeleteFinalDestination(result);
        }
        
        /// <summary>
        /// Begin adapter for delete: casts inValues[0] back to the ObservableCollection that
        /// DeleteFinalDestinationAsync stored there.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteFinalDestination(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcFinalDestination)(this)).BeginDeleteFinalDestination(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the delete reply, possibly null, in a one-element array for e.Results.
        /// </summary>
        private object[] OnEndDeleteFinalDestination(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcFinalDestination)(this)).EndDeleteFinalDestination(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteFinalDestinationCompleted when there is a subscriber.
        /// </summary>
        private void OnDeleteFinalDestinationCompleted(object state) {
            if ((this.DeleteFinalDestinationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteFinalDestinationCompleted(this, new DeleteFinalDestinationCompletedEventArgs((e.Results), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state; forwards with null.
        /// </summary>
        public void DeleteFinalDestinationAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteFinalDestinationAsync(vDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Starts the delete for the whole collection in a single service call; completion is
        /// reported through DeleteFinalDestinationCompleted.
        /// </summary>
        public void DeleteFinalDestinationAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteFinalDestinationDelegate == null)) {
                this.onBeginDeleteFinalDestinationDelegate = new System.ServiceModel.ClientBase<svcFinalDestination>.BeginOperationDelegate(this.OnBeginDeleteFinalDestination);
            }
            if ((this.onEndDeleteFinalDestinationDelegate == null)) {
                this.onEndDeleteFinalDestinationDelegate = new System.ServiceModel.ClientBase<svcFinalDestination>.EndOperationDelegate(this.OnEndDeleteFinalDestination);
            }
            if ((this.onDeleteFinalDestinationCompletedDelegate == null)) {
                this.onDeleteFinalDestinationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteFinalDestinationCompleted);
            }
            // The collection travels as the single element of inValues and is read back at index 0
            // by OnBeginDeleteFinalDestination.
            base.InvokeAsync(this.onBeginDeleteFinalDestinationDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteFinalDestinationDelegate, this.onDeleteFinalDestinationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin adapter for opening: goes through ICommunicationObject on this client, so it opens
        /// the client itself rather than calling a service operation.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for opening. It returns null because opening produces no result values.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            // The null array means OnOpenCompleted has no Results to read, which is why it builds
            // plain AsyncCompletedEventArgs.
            return null;
        }
        
        /// <summary>
        /// Raises OpenCompleted with only error, cancellation and user state.
        /// </summary>
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void OpenAsync() {
            // Overload without user state; forwards with null.
            this.OpenAsync(null);
        }
        
        /// <remarks/>
        public void OpenAsync(object userState) {
            // Lazily builds the open delegates, as in the operation methods.
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcFinalDestination>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcFinalDestination>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // Starts an asynchronous open; no arguments are needed, so inValues is null.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin adapter for closing the client through ICommunicationObject.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for closing; like open, it returns no result array.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            // Null results, so CloseCompleted carries only error, cancellation and user state.
            return null;
        }
        
        /// <summary>
        /// Raises CloseCompleted when there is a subscriber.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CloseAsync() {
            // Overload without user state; forwards with null.
            this.CloseAsync(null);
        }
        
        /// <remarks/>
        public void CloseAsync(object userState) {
            // Lazily builds the close delegates.
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcFinalDestination>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcFinalDestination>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // Starts an asynchronous close with no input values.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// ClientBase calls this to obtain the channel behind base.Channel. Returning the nested
        /// class routes every explicit interface method above into its BeginInvoke and EndInvoke
        /// calls.
        /// </summary>
        protected override svcFinalDestination CreateChannel() {
            return new svcFinalDestinationClientChannel(this);
        }

        /// <summary>
        /// Channel that turns each contract method into a BeginInvoke or EndInvoke call keyed by
        /// operation name. The name strings must match the service's operation names exactly, or
        /// the call cannot be dispatched.
        /// </summary>
        private class svcFinalDestinationClientChannel : System.ServiceModel.ClientBase<svcFinalDestination>.ChannelBase<svcFinalDestination>, svcFinalDestination {
            public svcFinalDestinationClientChannel(System.ServiceModel.ClientBase<svcFinalDestination> client) : 
                    base(client) {
            }
            
            /// <summary>
            /// No parameters, so an empty argument array is sent with the ListFinalDestination
            /// name.
            /// </summary>
            public System.IAsyncResult BeginListFinalDestination(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListFinalDestination", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The empty array reflects that the operation has no out or ref parameters; the return
            /// value is cast from object to the collection type.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.FinalDestination> EndListFinalDestination(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.FinalDestination> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.FinalDestination>)(base.EndInvoke("ListFinalDestination", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Packs the id as the single argument in parameter order before invoking by name.
            /// </summary>
            public System.IAsyncResult BeginGetRowOfFinalDestination(decimal vFlnDestId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vFlnDestId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfFinalDestination", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to FinalDestination; the argument array is empty because nothing
            /// returns by reference.
            /// </summary>
            public RENVAREX.Entities.Reference.FinalDestination EndGetRowOfFinalDestination(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.Reference.FinalDestination _result = ((RENVAREX.Entities.Reference.FinalDestination)(base.EndInvoke("GetRowOfFinalDestination", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Packs the entity as the single argument of SaveFinalDestination.
            /// </summary>
            public System.IAsyncResult BeginSaveFinalDestination(RENVAREX.Entities.Reference.FinalDestination vFinalDestination, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vFinalDestination;
                System.IAsyncResult _result = base.BeginInvoke("SaveFinalDestination", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the reply into a decimal?; a null reply yields null rather than an
            /// exception.
            /// </summary>
            public System.Nullable<decimal> EndSaveFinalDestination(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveFinalDestination", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Packs the whole collection as the single argument of DeleteFinalDestination.
            /// </summary>
            public System.IAsyncResult BeginDeleteFinalDestination(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFinalDestination", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the delete reply into a decimal?, with null passing through unchanged.
            /// </summary>
            public System.Nullable<decimal> EndDeleteFinalDestination(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteFinalDestination", _args, result)));
                return _result;
            }
        }
    }
}

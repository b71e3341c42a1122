/*
 * Gives the lawyers service client its event-based asynchronous calls, plus the inner channel that
 * sends the raw requests. Each public Async method builds three delegates once and hands them to
 * ClientBase.InvokeAsync. The begin delegate unpacks the argument array and calls the explicit
 * Begin method. The end delegate calls the explicit End method and wraps the return value in a
 * one-element array. The completion callback turns that array into a typed event. The explicit
 * Begin and End methods forward to base.Channel, which CreateChannel supplies as
 * svcLawyersClientChannel, where each call becomes a BeginInvoke or EndInvoke keyed by its
 * operation name.
 */
namespace RENVAREX.Silverlight.LawLawyersService {
    public partial class svcLawyersClient : System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>, LawLawyersService.svcLawyers {
        
        /// <summary>
        /// Completion callback for GetAllDCaseExpensesDefultDataAsync. InvokeAsync receives it as a
        /// SendOrPostCallback, so state arrives typed as object and must be cast back to
        /// InvokeAsyncCompletedEventArgs. When the event has no subscribers, the result and any
        /// error are dropped without notice.
        /// </summary>
        private void OnGetAllDCaseExpensesDefultDataCompleted(object state) {
            if ((this.GetAllDCaseExpensesDefultDataCompleted != null)) {
                System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the array returned by the end delegate, and the typed event args
                // read their value from it. e.Error carries any exception raised by the End call,
                // and e.UserState echoes the token given to the Async overload.
                this.GetAllDCaseExpensesDefultDataCompleted(this, new GetAllDCaseExpensesDefultDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state. Handlers that tell overlapping calls apart by UserState
        /// cannot distinguish calls made through this overload.
        /// </summary>
        public void GetAllDCaseExpensesDefultDataAsync() {
            this.GetAllDCaseExpensesDefultDataAsync(null);
        }
        
        public void GetAllDCaseExpensesDefultDataAsync(object userState) {
            // Each of the three delegates is created on the first call and kept in its field for
            // every later call. The null checks only avoid a new allocation each time; the
            // delegates always point at the same instance methods.
            if ((this.onBeginGetAllDCaseExpensesDefultDataDelegate == null)) {
                this.onBeginGetAllDCaseExpensesDefultDataDelegate = new System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.BeginOperationDelegate(this.OnBeginGetAllDCaseExpensesDefultData);
            }
            if ((this.onEndGetAllDCaseExpensesDefultDataDelegate == null)) {
                this.onEndGetAllDCaseExpensesDefultDataDelegate = new System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.EndOperationDelegate(this.OnEndGetAllDCaseExpensesDefultData);
            }
            if ((this.onGetAllDCaseExpensesDefultDataCompletedDelegate == null)) {
                this.onGetAllDCaseExpensesDefultDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDCaseExpensesDefultDataCompleted);
            }
            // The input array is null because this operation takes no arguments. InvokeAsync runs
            // the begin delegate, runs the end delegate when the call finishes, and then invokes
            // the completion callback with an InvokeAsyncCompletedEventArgs built from the end
            // delegate's array and any error.
            base.InvokeAsync(this.onBeginGetAllDCaseExpensesDefultDataDelegate, null, this.onEndGetAllDCaseExpensesDefultDataDelegate, this.onGetAllDCaseExpensesDefultDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation hidden from IntelliSense. It only forwards to
        /// base.Channel, so the request goes out through the object CreateChannel returned further
        /// down.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LawLawyersService.svcLawyers.BeginDeleteCaseExpenses(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCaseExpenses(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin call. When it runs inside
        /// InvokeAsync, an exception thrown here reaches subscribers as the completed event's Error
        /// rather than propagating to the caller.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> LawLawyersService.svcLawyers.EndDeleteCaseExpenses(System.IAsyncResult result) {
            return base.Channel.EndDeleteCaseExpenses(result);
        }
        
        /// <summary>
        /// Begin delegate for DeleteCaseExpensesAsync. inValues is the one-element array built at
        /// that method's InvokeAsync call, so index 0 holds the collection of deleted-entity
        /// descriptors, and the cast must match that element's type.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteCaseExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            // The cast to the service interface is needed because BeginDeleteCaseExpenses is
            // implemented explicitly and cannot be called through this alone.
            return ((LawLawyersService.svcLawyers)(this)).BeginDeleteCaseExpenses(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate: calls the explicit End method and puts the nullable decimal into a
        /// one-element array, which becomes e.Results. A null result is stored as a null element,
        /// so index 0 exists whatever the service returns.
        /// </summary>
        private object[] OnEndDeleteCaseExpenses(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((LawLawyersService.svcLawyers)(this)).EndDeleteCaseExpenses(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the generic InvokeAsync result into DeleteCaseExpensesCompletedEventArgs for
        /// subscribers, and does nothing if DeleteCaseExpensesCompleted has no handlers.
        /// </summary>
        private void OnDeleteCaseExpensesCompleted(object state) {
            if ((this.DeleteCaseExpensesCompleted != null)) {
                System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCaseExpensesCompleted(this, new DeleteCaseExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state, so completed handlers see UserState as null.
        /// </summary>
        public void DeleteCaseExpensesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteCaseExpensesAsync(vDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Traced call: DeleteCaseExpensesAsync(list, token) wraps list as new object[]{list}.
        /// OnBeginDeleteCaseExpenses reads it back from index 0 and starts the channel call, and
        /// OnEndDeleteCaseExpenses returns new object[]{retVal}. OnDeleteCaseExpensesCompleted then
        /// raises the event with that array as Results and token as UserState.
        /// </summary>
        public void DeleteCaseExpensesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteCaseExpensesDelegate == null)) {
                this.onBeginDeleteCaseExpensesDelegate = new System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.BeginOperationDelegate(this.OnBeginDeleteCaseExpenses);
            }
            if ((this.onEndDeleteCaseExpensesDelegate == null)) {
                this.onEndDeleteCaseExpensesDelegate = new System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.EndOperationDelegate(this.OnEndDeleteCaseExpenses);
            }
            if ((this.onDeleteCaseExpensesCompletedDelegate == null)) {
                this.onDeleteCaseExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCaseExpensesCompleted);
            }
            // The order of elements in this array must match the order OnBeginDeleteCaseExpenses
            // reads them in; here there is only one element.
            base.InvokeAsync(this.onBeginDeleteCaseExpensesDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteCaseExpensesDelegate, this.onDeleteCaseExpensesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no service arguments, only the callback and state that the async machinery passes
        /// through to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LawLawyersService.svcLawyers.BeginGetMaxNumCaseExpenses(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxNumCaseExpenses(callback, asyncState);
        }
        
        /// <summary>
        /// Returns a plain int, so the boxed value in the result array is an int rather than a
        /// nullable decimal like most neighbouring operations return.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        int LawLawyersService.svcLawyers.EndGetMaxNumCaseExpenses(System.IAsyncResult result) {
            return base.Channel.EndGetMaxNumCaseExpenses(result);
        }
        
        /// <summary>
        /// inValues is ignored because GetMaxNumCaseExpensesAsync passes null for it; indexing it
        /// here would throw.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxNumCaseExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((LawLawyersService.svcLawyers)(this)).BeginGetMaxNumCaseExpenses(callback, asyncState);
        }
        
        /// <summary>
        /// The int result is boxed into the one-element array, and
        /// GetMaxNumCaseExpensesCompletedEventArgs later reads it back from Results.
        /// </summary>
        private object[] OnEndGetMaxNumCaseExpenses(System.IAsyncResult result) {
            int retVal = ((LawLawyersService.svcLawyers)(this)).EndGetMaxNumCaseExpenses(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMaxNumCaseExpensesCompleted only when it has handlers; the cast assumes
        /// InvokeAsync always posts its own completed-args type as state.
        /// </summary>
        private void OnGetMaxNumCaseExpensesCompleted(object state) {
            if ((this.GetMaxNumCaseExpensesCompleted != null)) {
                System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxNumCaseExpensesCompleted(this, new GetMaxNumCaseExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxNumCaseExpensesAsync() {
            this.GetMaxNumCaseExpensesAsync(null);
        }
        
        /// <summary>
        /// Same once-only delegate setup as the other Async methods. The user state can be any
        /// object and is returned unchanged in the completed event.
        /// </summary>
        public void GetMaxNumCaseExpensesAsync(object userState) {
            if ((this.onBeginGetMaxNumCaseExpensesDelegate == null)) {
                this.onBeginGetMaxNumCaseExpensesDelegate = new System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.BeginOperationDelegate(this.OnBeginGetMaxNumCaseExpenses);
            }
            if ((this.onEndGetMaxNumCaseExpensesDelegate == null)) {
                this.onEndGetMaxNumCaseExpensesDelegate = new System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.EndOperationDelegate(this.OnEndGetMaxNumCaseExpenses);
            }
            if ((this.onGetMaxNumCaseExpensesCompletedDelegate == null)) {
                this.onGetMaxNumCaseExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxNumCaseExpensesCompleted);
            }
            // Passes null as the input values because the operation has no parameters, matching
            // the begin delegate that never reads them.
            base.InvokeAsync(this.onBeginGetMaxNumCaseExpensesDelegate, null, this.onEndGetMaxNumCaseExpensesDelegate, this.onGetMaxNumCaseExpensesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// vCasExpId is nullable, so an absent id can be sent as null; it is passed to the channel
        /// unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LawLawyersService.svcLawyers.BeginGetVchrIdCaseExpenses(System.Nullable<decimal> vCasExpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVchrIdCaseExpenses(vCasExpId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> LawLawyersService.svcLawyers.EndGetVchrIdCaseExpenses(System.IAsyncResult result) {
            return base.Channel.EndGetVchrIdCaseExpenses(result);
        }
        
        private System.IAsyncResult OnBeginGetVchrIdCaseExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing to a nullable decimal accepts both a boxed decimal and null, so a null id
            // given to GetVchrIdCaseExpensesAsync arrives here as null instead of failing the
            // cast.
            System.Nullable<decimal> vCasExpId = ((System.Nullable<decimal>)(inValues[0]));
            return ((LawLawyersService.svcLawyers)(this)).BeginGetVchrIdCaseExpenses(vCasExpId, callback, asyncState);
        }
        
        private object[] OnEndGetVchrIdCaseExpenses(System.IAsyncResult result) {
            // Takes the looked-up id from the channel, which may be null, and stores it as the
            // single element of the results array.
            System.Nullable<decimal> retVal = ((LawLawyersService.svcLawyers)(this)).EndGetVchrIdCaseExpenses(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the looked-up id to GetVchrIdCaseExpensesCompleted subscribers wrapped in typed
        /// event args, or skips the call when no handler is attached.
        /// </summary>
        private void OnGetVchrIdCaseExpensesCompleted(object state) {
            if ((this.GetVchrIdCaseExpensesCompleted != null)) {
                System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVchrIdCaseExpensesCompleted(this, new GetVchrIdCaseExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVchrIdCaseExpensesAsync(System.Nullable<decimal> vCasExpId) {
            this.GetVchrIdCaseExpensesAsync(vCasExpId, null);
        }
        
        /// <summary>
        /// A nullable decimal with a value is boxed as a plain decimal, and one without a value is
        /// stored as null in the input array. Either form unboxes back correctly in
        /// OnBeginGetVchrIdCaseExpenses.
        /// </summary>
        public void GetVchrIdCaseExpensesAsync(System.Nullable<decimal> vCasExpId, object userState) {
            if ((this.onBeginGetVchrIdCaseExpensesDelegate == null)) {
                this.onBeginGetVchrIdCaseExpensesDelegate = new System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.BeginOperationDelegate(this.OnBeginGetVchrIdCaseExpenses);
            }
            if ((this.onEndGetVchrIdCaseExpensesDelegate == null)) {
                this.onEndGetVchrIdCaseExpensesDelegate = new System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.EndOperationDelegate(this.OnEndGetVchrIdCaseExpenses);
            }
            if ((this.onGetVchrIdCaseExpensesCompletedDelegate == null)) {
                this.onGetVchrIdCaseExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVchrIdCaseExpensesCompleted);
            }
            base.InvokeAsync(this.onBeginGetVchrIdCaseExpensesDelegate, new object[] {
                        vCasExpId}, this.onEndGetVchrIdCaseExpensesDelegate, this.onGetVchrIdCaseExpensesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless operation: only the callback and async state go to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LawLawyersService.svcLawyers.BeginCountAlarms(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCountAlarms(callback, asyncState);
        }
        
        /// <summary>
        /// The result is a dictionary with string keys and untyped values. The keys and value types
        /// are whatever the service sends, so consumers must cast each value themselves.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> LawLawyersService.svcLawyers.EndCountAlarms(System.IAsyncResult result) {
            return base.Channel.EndCountAlarms(result);
        }
        
        /// <summary>
        /// No arguments to unpack; CountAlarmsAsync supplies null for inValues.
        /// </summary>
        private System.IAsyncResult OnBeginCountAlarms(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((LawLawyersService.svcLawyers)(this)).BeginCountAlarms(callback, asyncState);
        }
        
        /// <summary>
        /// The whole dictionary becomes the single element of Results, as one reference rather than
        /// individual entries.
        /// </summary>
        private object[] OnEndCountAlarms(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((LawLawyersService.svcLawyers)(this)).EndCountAlarms(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Wraps the dictionary result in CountAlarmsCompletedEventArgs for subscribers, with the
        /// error, cancel flag and user state copied from InvokeAsync's args.
        /// </summary>
        private void OnCountAlarmsCompleted(object state) {
            if ((this.CountAlarmsCompleted != null)) {
                System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                this.CountAlarmsCompleted(this, new CountAlarmsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CountAlarmsAsync() {
            this.CountAlarmsAsync(null);
        }
        
        /// <summary>
        /// Sets up the CountAlarms delegates on first use and starts the call with no input values.
        /// </summary>
        public void CountAlarmsAsync(object userState) {
            if ((this.onBeginCountAlarmsDelegate == null)) {
                this.onBeginCountAlarmsDelegate = new System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.BeginOperationDelegate(this.OnBeginCountAlarms);
            }
            if ((this.onEndCountAlarmsDelegate == null)) {
                this.onEndCountAlarmsDelegate = new System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.EndOperationDelegate(this.OnEndCountAlarms);
            }
            if ((this.onCountAlarmsCompletedDelegate == null)) {
                this.onCountAlarmsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCountAlarmsCompleted);
            }
            base.InvokeAsync(this.onBeginCountAlarmsDelegate, null, this.onEndCountAlarmsDelegate, this.onCountAlarmsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin delegate for OpenAsync: it opens the client's communication object instead of
        /// calling a service operation, and it reaches BeginOpen through the ICommunicationObject
        /// interface.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// Returns null instead of a results array because opening produces no value.
        /// OnOpenCompleted therefore builds plain AsyncCompletedEventArgs and never reads Results.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        /// <summary>
        /// Reports the end of an asynchronous open, carrying only error, cancellation and user
        /// state.
        /// </summary>
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Runs the open through the same InvokeAsync path as the service operations, so
        /// OpenCompleted is raised the same way as any operation's completed event.
        /// </summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin delegate for CloseAsync: closes the communication object through
        /// ICommunicationObject, mirroring OnBeginOpen.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// Like OnEndOpen, it returns null because closing yields no result; any failure during
        /// close surfaces as Error in CloseCompleted.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        /// <summary>
        /// Raises CloseCompleted with plain AsyncCompletedEventArgs when handlers are attached.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Creates the close delegates on first use and starts the close with no input values and
        /// the given user state.
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// ClientBase calls this factory hook to obtain base.Channel. Returning
        /// svcLawyersClientChannel means the explicit Begin and End methods above end in that
        /// class's BeginInvoke and EndInvoke calls.
        /// </summary>
        protected override LawLawyersService.svcLawyers CreateChannel() {
            return new svcLawyersClientChannel(this);
        }
        
        private partial class svcLawyersClientChannel : System.ServiceModel.ClientBase<LawLawyersService.svcLawyers>.ChannelBase<LawLawyersService.svcLawyers>, LawLawyersService.svcLawyers {
            
            /// <summary>
            /// Declares no fields of its own; the channel works through the ChannelBase built on
            /// the given client.
            /// </summary>
            public svcLawyersClientChannel(System.ServiceModel.ClientBase<LawLawyersService.svcLawyers> client) : 
                    base(client) {
            }
            
            /// <summary>
            /// Each Begin method packs its parameters into an object array in declaration order and
            /// calls BeginInvoke with the operation name. The name selects the contract operation,
            /// so it must match that operation's name exactly.
            /// </summary>
            public System.IAsyncResult BeginFillComboes(System.Collections.ObjectModel.ObservableCollection<string> vLawComTypeNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLawComTypeNames;
                System.IAsyncResult _result = base.BeginInvoke("FillComboes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// End methods pass an empty array because these operations return data only through
            /// the return value, with no out or ref parameters to fill. EndInvoke's object result
            /// is then cast to the declared return type.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result) {
                object[] _args = new object[0];
                // If the service sends back no list, the cast yields null rather than an empty
                // collection, so callers need to check for null.
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the page name as the single argument at index 0.
            /// </summary>
            public System.IAsyncResult BeginIsAccountsDirected(string vPageName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPageName;
                System.IAsyncResult _result = base.BeginInvoke("IsAccountsDirected", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a nullable decimal, not a bool, and its meaning is decided by the service.
            /// Casting a null response gives null.
            /// </summary>
            public System.Nullable<decimal> EndIsAccountsDirected(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("IsAccountsDirected", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A null type id is boxed as null and sent that way; filtering is left to the service.
            /// </summary>
            public System.IAsyncResult BeginGetAllDLawComData(System.Nullable<decimal> vLawComTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLawComTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllDLawComData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the LawCommon rows as an observable collection, cast from EndInvoke's
            /// untyped result.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.LawCommon> EndGetAllDLawComData(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.LawCommon> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.LawCommon>)(base.EndInvoke("GetAllDLawComData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one LawCommon entity to be saved; the returned nullable decimal comes from the
            /// service and may be null.
            /// </summary>
            public System.IAsyncResult BeginSaveDLawComData(RENVAREX.Entities.Reference.LawCommon vLawCommon, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLawCommon;
                System.IAsyncResult _result = base.BeginInvoke("SaveDLawComData", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveDLawComData(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveDLawComData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the collection of deleted-entity descriptors in a single call, so one request
            /// covers several deletions.
            /// </summary>
            public System.IAsyncResult BeginDeleteLawComData(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteLawComData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the nullable decimal that the service reports for the delete operation.
            /// </summary>
            public System.Nullable<decimal> EndDeleteLawComData(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteLawComData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The three arguments go into the array in parameter order: the type id at index 0,
            /// then the two sub ids at indexes 1 and 2. Swapping them would send the values to the
            /// wrong service parameters.
            /// </summary>
            public System.IAsyncResult BeginGetMaxNumLawComData(System.Nullable<decimal> vLawComTypeId, System.Nullable<decimal> vLawComIdSub1, System.Nullable<decimal> vLawComIdSub2, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vLawComTypeId;
                _args[1] = vLawComIdSub1;
                _args[2] = vLawComIdSub2;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxNumLawComData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes directly to int, and unboxing requires the exact type, so the boxed result
            /// must be an int rather than another numeric type.
            /// </summary>
            public int EndGetMaxNumLawComData(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxNumLawComData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one LawFeesAddedDisc detail under the SaveDContracts operation name.
            /// </summary>
            public System.IAsyncResult BeginSaveDContracts(LawFeesAddedDisc vLawFeesAddedDisc, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLawFeesAddedDisc;
                System.IAsyncResult _result = base.BeginInvoke("SaveDContracts", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveDContracts(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveDContracts", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches the detail rows for one reference id; the id may be null.
            /// </summary>
            public System.IAsyncResult BeginGetAllDContracts(System.Nullable<decimal> vReferanceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vReferanceId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllDContracts", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the untyped result to a collection of LawFeesAddedDisc; a null response stays
            /// null.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<LawFeesAddedDisc> EndGetAllDContracts(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<LawFeesAddedDisc> _result = ((System.Collections.ObjectModel.ObservableCollection<LawFeesAddedDisc>)(base.EndInvoke("GetAllDContracts", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the contract object and its collection of LawFeesAddedDisc rows together in
            /// one call, at indexes 0 and 1 in parameter order.
            /// </summary>
            public System.IAsyncResult BeginSaveMContracts(LawContracts vLawContracts, System.Collections.ObjectModel.ObservableCollection<LawFeesAddedDisc> vObsLawFeesAddedDisc, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vLawContracts;
                _args[1] = vObsLawFeesAddedDisc;
                System.IAsyncResult _result = base.BeginInvoke("SaveMContracts", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveMContracts(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveMContracts", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Requests a single contract by id, with the nullable id boxed as the only argument.
            /// </summary>
            public System.IAsyncResult BeginGetMContracts(System.Nullable<decimal> vContId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vContId;
                System.IAsyncResult _result = base.BeginInvoke("GetMContracts", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns one LawContracts object, or null if the service response carries none.
            /// </summary>
            public LawContracts EndGetMContracts(System.IAsyncResult result) {
                object[] _args = new object[0];
                LawContracts _result = ((LawContracts)(base.EndInvoke("GetMContracts", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same argument shape as DeleteLawComData but under a different operation name, so
            /// only the string decides which service operation runs.
            /// </summary>
            public System.IAsyncResult BeginDeleteContracts(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteContracts", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteContracts(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteContracts", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The nullable id and the plain int flag are boxed at indexes 0 and 1; the flag's
            /// allowed values are set by the service.
            /// </summary>
            public System.IAsyncResult BeginSavedFlagContracts(System.Nullable<decimal> vContId, int vContSavedFlag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vContId;
                _args[1] = vContSavedFlag;
                System.IAsyncResult _result = base.BeginInvoke("SavedFlagContracts", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSavedFlagContracts(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SavedFlagContracts", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// No parameters, so a zero-length array is passed instead of null.
            /// </summary>
            public System.IAsyncResult BeginGetMaxNumContracts(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxNumContracts", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the result to int, so the service must return an int value here.
            /// </summary>
            public int EndGetMaxNumContracts(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxNumContracts", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the contract id, which may be null, to the GetVchrIdCont operation.
            /// </summary>
            public System.IAsyncResult BeginGetVchrIdCont(System.Nullable<decimal> vContId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vContId;
                System.IAsyncResult _result = base.BeginInvoke("GetVchrIdCont", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndGetVchrIdCont(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("GetVchrIdCont", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same one-argument shape as GetVchrIdCont but under a different operation name; only
            /// the string selects the operation.
            /// </summary>
            public System.IAsyncResult BeginGetPayIdCont(System.Nullable<decimal> vContId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vContId;
                System.IAsyncResult _result = base.BeginInvoke("GetPayIdCont", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the nullable decimal the service sends for this contract id.
            /// </summary>
            public System.Nullable<decimal> EndGetPayIdCont(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("GetPayIdCont", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one LawFeesAddedDisc row, the same entity type that SaveDContracts takes, but
            /// under a different operation name.
            /// </summary>
            public System.IAsyncResult BeginSaveDCasesFeesAddedDisc(LawFeesAddedDisc vLawFeesAddedDisc, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLawFeesAddedDisc;
                System.IAsyncResult _result = base.BeginInvoke("SaveDCasesFeesAddedDisc", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveDCasesFeesAddedDisc(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveDCasesFeesAddedDisc", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The following save methods all share one shape: a single entity at index 0 and a
            /// nullable decimal result read back by the paired End method.
            /// </summary>
            public System.IAsyncResult BeginSaveDCasesParties(LawCaseParties vLawCaseParties, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLawCaseParties;
                System.IAsyncResult _result = base.BeginInvoke("SaveDCasesParties", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveDCasesParties(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveDCasesParties", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The judge entity is stored at index 0 exactly as given, without checks on the client
            /// side.
            /// </summary>
            public System.IAsyncResult BeginSaveDCasesJudge(LawCaseJudge vLawLawCaseJudge, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLawLawCaseJudge;
                System.IAsyncResult _result = base.BeginInvoke("SaveDCasesJudge", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveDCasesJudge(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveDCasesJudge", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveDCasesLinked(LawCaseLinked vLawCaseLinked, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLawCaseLinked;
                System.IAsyncResult _result = base.BeginInvoke("SaveDCasesLinked", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveDCasesLinked(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveDCasesLinked", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveDCasesWarning(LawCaseWarning vLawCaseWarning, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLawCaseWarning;
                System.IAsyncResult _result = base.BeginInvoke("SaveDCasesWarning", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveDCasesWarning(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveDCasesWarning", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one LawCaseSitting entity under the SaveDCasesSitting operation name.
            /// </summary>
            public System.IAsyncResult BeginSaveDCasesSitting(LawCaseSitting vLawCaseSitting, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLawCaseSitting;
                System.IAsyncResult _result = base.BeginInvoke("SaveDCasesSitting", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveDCasesSitting(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveDCasesSitting", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one LawCaseResult entity; its End counterpart casts the response to a nullable
            /// decimal.
            /// </summary>
            public System.IAsyncResult BeginSaveDCasesResult(LawCaseResult vLawCaseResult, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLawCaseResult;
                System.IAsyncResult _result = base.BeginInvoke("SaveDCasesResult", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveDCasesResult(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveDCasesResult", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes a nullable reference id and packs it at index 0, the same one-argument pattern
            /// as GetAllDContracts.
            /// </summary>
            public System.IAsyncResult BeginGetAllDCasesFeesAddedDisc(System.Nullable<decimal> vReferanceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vReferanceId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllDCasesFeesAddedDisc", _args, callback, asyncState);
                return _result;
            }
        }
    }
}

/*
 * Wraps the svcEduInstalmentD service contract in an event-based asynchronous client, where each
 * operation runs over a WCF channel and reports back through a Completed event. Each public
 * XxxAsync method packs its arguments into an object array and hands three cached delegates to
 * ClientBase.InvokeAsync. OnBeginXxx unpacks the array and calls the explicit Begin member, which
 * forwards to the nested channel class. OnEndXxx wraps the reply in a one-element array, and
 * OnXxxCompleted turns it into typed event args and raises the event. The channel class names each
 * operation by string in BeginInvoke and EndInvoke. OpenAsync and CloseAsync take the same route
 * through ICommunicationObject, and the only per-instance state is the lazily built delegate
 * fields plus the channel owned by ClientBase.
 */
namespace RENVAREX.Silverlight.EduInstalmentDService {
    
    
    /// <summary>
    /// The client implements svcEduInstalmentD itself, so every OnBegin and OnEnd helper can reach
    /// the contract by casting this. It holds one channel from ClientBase, and each call in flight
    /// is tracked by its own IAsyncResult and userState.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcEduInstalmentDClient : System.ServiceModel.ClientBase<svcEduInstalmentD>, svcEduInstalmentD {
        
        /// <summary>
        /// Each operation owns three fields: the begin adapter, the end adapter and the
        /// SendOrPostCallback that raises its event. All three stay null until the first XxxAsync
        /// call for that operation creates them, and later calls reuse the same instances.
        /// </summary>
        private BeginOperationDelegate onBeginFillComboesDelegate;
        
        private EndOperationDelegate onEndFillComboesDelegate;
        
        /// <summary>
        /// InvokeAsync posts this callback through the AsyncOperation it creates. The event
        /// therefore runs on the synchronization context that was current when XxxAsync was called,
        /// not on the thread that received the reply.
        /// </summary>
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;

        private BeginOperationDelegate onBeginSaveDelegate;
        
        private EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;

        private BeginOperationDelegate onBeginSaveDEduInstPaymentDelegate;
        
        private EndOperationDelegate onEndSaveDEduInstPaymentDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDEduInstPaymentCompletedDelegate;

        private BeginOperationDelegate onBeginDoWorkDelegate;
        
        private EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetDebtEduInstPaymentDelegate;
        
        private EndOperationDelegate onEndGetDebtEduInstPaymentDelegate;
        
        private System.Threading.SendOrPostCallback onGetDebtEduInstPaymentCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCreditEduInstPaymentDelegate;
        
        private EndOperationDelegate onEndGetCreditEduInstPaymentDelegate;
        
        private System.Threading.SendOrPostCallback onGetCreditEduInstPaymentCompletedDelegate;

        private BeginOperationDelegate onBeginGetEduReceiptsDelegate;
        
        private EndOperationDelegate onEndGetEduReceiptsDelegate;
        
        private System.Threading.SendOrPostCallback onGetEduReceiptsCompletedDelegate;

        private BeginOperationDelegate onBeginDeleteEduInstPaymentDelegate;
        
        private EndOperationDelegate onEndDeleteEduInstPaymentDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteEduInstPaymentCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetVchrIdInstPaymentDelegate;
        
        private EndOperationDelegate onEndGetVchrIdInstPaymentDelegate;
        
        private System.Threading.SendOrPostCallback onGetVchrIdInstPaymentCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAllEduInstPaymentDetailsDelegate;
        
        private EndOperationDelegate onEndGetAllEduInstPaymentDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllEduInstPaymentDetailsCompletedDelegate;

        private BeginOperationDelegate onBeginGetAccIdFromFthrNameDelegate;
        
        private EndOperationDelegate onEndGetAccIdFromFthrNameDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccIdFromFthrNameCompletedDelegate;
        
        /// <summary>
        /// Open and Close have no contract operation. These fields let them drive
        /// ICommunicationObject's Begin/End pair through the same InvokeAsync route, so opening and
        /// closing also end in an event.
        /// </summary>
        private BeginOperationDelegate onBeginOpenDelegate;

        private EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private BeginOperationDelegate onBeginCloseDelegate;

        private EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <summary>
        /// With no arguments, the base class looks up the endpoint for this contract in the client
        /// configuration, which supplies both the binding and the address.
        /// </summary>
        public svcEduInstalmentDClient() {
        }
        
        /// <summary>
        /// endpointConfigurationName selects a named endpoint entry from configuration, which
        /// provides the binding and the address.
        /// </summary>
        public svcEduInstalmentDClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Uses the same configuration entry but replaces its address. The base class turns the
        /// string into an EndpointAddress, so a malformed URI fails in this constructor rather than
        /// at the first call.
        /// </summary>
        public svcEduInstalmentDClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Like the string overload, but the caller builds the EndpointAddress, which may carry
        /// identity or headers along with the URI.
        /// </summary>
        public svcEduInstalmentDClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Needs no configuration at all, because binding and address both come from code.
        /// </summary>
        public svcEduInstalmentDClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Exposes the HTTP cookie store of the channel, so cookies can be read or shared across
        /// calls. It works only when the binding contains an HttpCookieContainerBindingElement.
        /// </summary>
        public System.Net.CookieContainer CookieContainer {
            get {
                // GetProperty asks the channel stack for the cookie manager. Reading InnerChannel
                // makes the base class create the channel if none exists yet.
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    // A missing manager means the binding lacks the cookie element. The getter
                    // then returns null rather than throwing, so callers must check for null
                    // before adding cookies.
                    return null;
                }
            }
            set {
                // The setter does the same lookup as the getter, so it also forces channel
                // creation.
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    // Unlike the getter, the setter throws, because it cannot store the container
                    // anywhere when the binding offers no cookie manager.
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an " +
                            "HttpCookieContainerBindingElement.");
                }
            }
        }

        /// <summary>
        /// Each Completed event fires once per XxxAsync call, on the caller's synchronization
        /// context. Check e.Error, which carries a service error or a transport failure, before
        /// using the result.
        /// </summary>
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<SaveDEduInstPaymentCompletedEventArgs> SaveDEduInstPaymentCompleted;
        
        /// <summary>
        /// DoWork, Open and Close return nothing, so their events use plain AsyncCompletedEventArgs
        /// carrying only Error, Cancelled and UserState.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        public event System.EventHandler<GetDebtEduInstPaymentCompletedEventArgs> GetDebtEduInstPaymentCompleted;
        
        public event System.EventHandler<GetCreditEduInstPaymentCompletedEventArgs> GetCreditEduInstPaymentCompleted;
        
        public event System.EventHandler<GetEduReceiptsCompletedEventArgs> GetEduReceiptsCompleted;
        
        public event System.EventHandler<DeleteEduInstPaymentCompletedEventArgs> DeleteEduInstPaymentCompleted;
        
        public event System.EventHandler<GetVchrIdInstPaymentCompletedEventArgs> GetVchrIdInstPaymentCompleted;
        
        public event System.EventHandler<GetAllEduInstPaymentDetailsCompletedEventArgs> GetAllEduInstPaymentDetailsCompleted;
        
        public event System.EventHandler<GetAccIdFromFthrNameCompletedEventArgs> GetAccIdFromFthrNameCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        /// <summary>
        /// The explicit Begin members are the contract surface the OnBegin helpers call. They only
        /// forward to base.Channel, the channel produced by CreateChannel. The EditorBrowsable
        /// attribute keeps them out of the editor's default member lists, which leaves the XxxAsync
        /// methods as the visible way in.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduInstalmentD.BeginFillComboes(decimal stdId, decimal clsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(stdId, clsId, callback, asyncState);
        }
        
        /// <summary>
        /// End must receive the IAsyncResult returned by the matching Begin. The returned
        /// collection is whatever the reply deserialised to.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcEduInstalmentD.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }

        /// <summary>
        /// InvokeAsync hands this begin adapter the array built in FillComboesAsync, so index 0 is
        /// stdId and index 1 is clsId. For example, FillComboesAsync(12m, 3m) gives inValues {12m,
        /// 3m}, making stdId 12 and clsId 3. The casts unbox decimals and would throw
        /// InvalidCastException if the order or the types in that array changed.
        /// </summary>
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal stdId = ((decimal)(inValues[0]));
            decimal clsId = ((decimal)(inValues[1]));
            // Casting this to the interface is needed because BeginFillComboes is an explicit
            // implementation and can't be called by name on the class. The callback and asyncState
            // come from InvokeAsync and lead the reply back to OnEndFillComboes.
            return ((svcEduInstalmentD)(this)).BeginFillComboes(stdId, clsId, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync expects results as an object array, so this end adapter wraps the single
        /// return value as element 0. That array becomes e.Results in OnFillComboesCompleted.
        /// </summary>
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcEduInstalmentD)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this with an InvokeAsyncCompletedEventArgs as state. When no handler
        /// is attached, the reply is dropped and nothing else happens.
        /// </summary>
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState pass through unchanged. A caller that started
                // several FillComboes calls can therefore tell the replies apart by the userState
                // it supplied.
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null userState, so handlers receive UserState null and can't tell
        /// overlapping FillComboes calls apart.
        /// </summary>
        public void FillComboesAsync(decimal stdId, decimal clsId) {
            this.FillComboesAsync(stdId, clsId, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once. The outcome arrives only through
        /// FillComboesCompleted, and exceptions raised while sending or receiving are reported in
        /// e.Error rather than thrown here.
        /// </summary>
        public void FillComboesAsync(decimal stdId, decimal clsId, object userState) {
            // The three delegates are built on first use and cached in the fields above, so later
            // calls reuse the same instances.
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            // OnBeginFillComboes reads its values by their positions in this array. Keep the two
            // in step when adding or moving parameters.
            base.InvokeAsync(this.onBeginFillComboesDelegate, new object[] {
                        stdId,
                        clsId}, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Save sends three collections in this order. The third is a collection of
        /// string-to-string dictionaries, which this client passes through without looking at it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduInstalmentD.BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduInstPayment> obsEduInstPayment, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduInstalmentD> obsEduInstalmentD, System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> obsDicVchrInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(obsEduInstPayment, obsEduInstalmentD, obsDicVchrInfo, callback, asyncState);
        }
        
        /// <summary>
        /// The reply is a nullable decimal, so null is a possible outcome distinct from zero, and
        /// handlers should test HasValue.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcEduInstalmentD.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        /// <summary>
        /// Indices 0 to 2 mirror the array built in SaveAsync: obsEduInstPayment,
        /// obsEduInstalmentD, obsDicVchrInfo. A null collection passes its cast and is sent as
        /// null.
        /// </summary>
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduInstPayment> obsEduInstPayment = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduInstPayment>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduInstalmentD> obsEduInstalmentD = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduInstalmentD>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> obsDicVchrInfo = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(inValues[2]));
            // The explicit BeginSave forwards the three collections unchanged to the channel,
            // together with the InvokeAsync callback and state.
            return ((svcEduInstalmentD)(this)).BeginSave(obsEduInstPayment, obsEduInstalmentD, obsDicVchrInfo, callback, asyncState);
        }
        
        /// <summary>
        /// A Nullable&lt;decimal&gt; without a value boxes to a null reference. e.Results therefore
        /// still has exactly one element, which is null, when the reply has no value.
        /// </summary>
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcEduInstalmentD)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Follows the same pattern as the other completion callbacks: without a subscriber,
        /// nothing happens.
        /// </summary>
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduInstPayment> obsEduInstPayment, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduInstalmentD> obsEduInstalmentD, System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> obsDicVchrInfo) {
            this.SaveAsync(obsEduInstPayment, obsEduInstalmentD, obsDicVchrInfo, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate setup as FillComboesAsync. The collections enter the array
        /// in the order OnBeginSave reads them.
        /// </summary>
        public void SaveAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduInstPayment> obsEduInstPayment, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduInstalmentD> obsEduInstalmentD, System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> obsDicVchrInfo, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        obsEduInstPayment,
                        obsEduInstalmentD,
                        obsDicVchrInfo}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        /// <summary>
        /// SaveDEduInstPayment takes one EduInstPayment and one EduInstalmentD instead of the
        /// collections Save takes, and it also replies with a nullable decimal.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduInstalmentD.BeginSaveDEduInstPayment(RENVAREX.Entities.EDU.EduInstPayment vEduInstPayment, RENVAREX.Entities.EDU.EduInstalmentD vEduInstalmentD, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDEduInstPayment(vEduInstPayment, vEduInstalmentD, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcEduInstalmentD.EndSaveDEduInstPayment(System.IAsyncResult result) {
            return base.Channel.EndSaveDEduInstPayment(result);
        }
        
        /// <summary>
        /// inValues[0] is the payment and inValues[1] the instalment, as placed by
        /// SaveDEduInstPaymentAsync. Because the two types differ, swapping them would make these
        /// casts throw.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDEduInstPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.EDU.EduInstPayment vEduInstPayment = ((RENVAREX.Entities.EDU.EduInstPayment)(inValues[0]));
            RENVAREX.Entities.EDU.EduInstalmentD vEduInstalmentD = ((RENVAREX.Entities.EDU.EduInstalmentD)(inValues[1]));
            return ((svcEduInstalmentD)(this)).BeginSaveDEduInstPayment(vEduInstPayment, vEduInstalmentD, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the nullable reply as the single element of the results array.
        /// </summary>
        private object[] OnEndSaveDEduInstPayment(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcEduInstalmentD)(this)).EndSaveDEduInstPayment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDEduInstPaymentCompleted(object state) {
            if ((this.SaveDEduInstPaymentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveDEduInstPaymentCompleted(this, new SaveDEduInstPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDEduInstPaymentAsync(RENVAREX.Entities.EDU.EduInstPayment vEduInstPayment, RENVAREX.Entities.EDU.EduInstalmentD vEduInstalmentD) {
            this.SaveDEduInstPaymentAsync(vEduInstPayment, vEduInstalmentD, null);
        }
        
        /// <summary>
        /// Builds the delegates on first use, then sends the payment and the instalment in that
        /// order.
        /// </summary>
        public void SaveDEduInstPaymentAsync(RENVAREX.Entities.EDU.EduInstPayment vEduInstPayment, RENVAREX.Entities.EDU.EduInstalmentD vEduInstalmentD, object userState) {
            if ((this.onBeginSaveDEduInstPaymentDelegate == null)) {
                this.onBeginSaveDEduInstPaymentDelegate = new BeginOperationDelegate(this.OnBeginSaveDEduInstPayment);
            }
            if ((this.onEndSaveDEduInstPaymentDelegate == null)) {
                this.onEndSaveDEduInstPaymentDelegate = new EndOperationDelegate(this.OnEndSaveDEduInstPayment);
            }
            if ((this.onSaveDEduInstPaymentCompletedDelegate == null)) {
                this.onSaveDEduInstPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDEduInstPaymentCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDEduInstPaymentDelegate, new object[] {
                        vEduInstPayment,
                        vEduInstalmentD}, this.onEndSaveDEduInstPaymentDelegate, this.onSaveDEduInstPaymentCompletedDelegate, userState);
        }

        /// <summary>
        /// DoWork has no parameters and no return value. Begin sends an empty argument list, and
        /// EndDoWork only completes the exchange, so a service error still surfaces as an exception
        /// from EndDoWork.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduInstalmentD.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void svcEduInstalmentD.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        /// <summary>
        /// DoWorkAsync passes null in place of the argument array, and this adapter never reads
        /// inValues.
        /// </summary>
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEduInstalmentD)(this)).BeginDoWork(callback, asyncState);
        }
        
        /// <summary>
        /// Returning null rather than an empty array works because OnDoWorkCompleted never reads
        /// e.Results.
        /// </summary>
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((svcEduInstalmentD)(this)).EndDoWork(result);
            return null;
        }
        
        /// <summary>
        /// Uses the base AsyncCompletedEventArgs because there is no result to carry.
        /// </summary>
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            // The null here stands in for the argument array, and OnBeginDoWork ignores it.
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        /// <summary>
        /// vWhereSql is forwarded as a string exactly as given, without being checked or altered.
        /// The nullable decimal reply comes back through EndGetDebtEduInstPayment.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduInstalmentD.BeginGetDebtEduInstPayment(string vWhereSql, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDebtEduInstPayment(vWhereSql, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcEduInstalmentD.EndGetDebtEduInstPayment(System.IAsyncResult result) {
            return base.Channel.EndGetDebtEduInstPayment(result);
        }
        
        /// <summary>
        /// The single argument sits at index 0. A null string passes the cast and is sent as null.
        /// </summary>
        private System.IAsyncResult OnBeginGetDebtEduInstPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vWhereSql = ((string)(inValues[0]));
            return ((svcEduInstalmentD)(this)).BeginGetDebtEduInstPayment(vWhereSql, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the nullable decimal reply, which may be null, as element 0.
        /// </summary>
        private object[] OnEndGetDebtEduInstPayment(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcEduInstalmentD)(this)).EndGetDebtEduInstPayment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDebtEduInstPaymentCompleted(object state) {
            if ((this.GetDebtEduInstPaymentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDebtEduInstPaymentCompleted(this, new GetDebtEduInstPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDebtEduInstPaymentAsync(string vWhereSql) {
            this.GetDebtEduInstPaymentAsync(vWhereSql, null);
        }
        
        /// <summary>
        /// Builds the delegates on first use, then starts the call with a one-element array holding
        /// vWhereSql.
        /// </summary>
        public void GetDebtEduInstPaymentAsync(string vWhereSql, object userState) {
            if ((this.onBeginGetDebtEduInstPaymentDelegate == null)) {
                this.onBeginGetDebtEduInstPaymentDelegate = new BeginOperationDelegate(this.OnBeginGetDebtEduInstPayment);
            }
            if ((this.onEndGetDebtEduInstPaymentDelegate == null)) {
                this.onEndGetDebtEduInstPaymentDelegate = new EndOperationDelegate(this.OnEndGetDebtEduInstPayment);
            }
            if ((this.onGetDebtEduInstPaymentCompletedDelegate == null)) {
                this.onGetDebtEduInstPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDebtEduInstPaymentCompleted);
            }
            base.InvokeAsync(this.onBeginGetDebtEduInstPaymentDelegate, new object[] {
                        vWhereSql}, this.onEndGetDebtEduInstPaymentDelegate, this.onGetDebtEduInstPaymentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// GetCreditEduInstPayment takes a decimal account id and replies with a nullable decimal.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduInstalmentD.BeginGetCreditEduInstPayment(decimal vAccId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCreditEduInstPayment(vAccId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcEduInstalmentD.EndGetCreditEduInstPayment(System.IAsyncResult result) {
            return base.Channel.EndGetCreditEduInstPayment(result);
        }
        
        /// <summary>
        /// The unbox needs exactly a boxed decimal. The public method's decimal parameter
        /// guarantees it: GetCreditEduInstPaymentAsync(7) converts 7 to 7m at the call site, so
        /// inValues holds a boxed 7m and this cast yields 7.
        /// </summary>
        private System.IAsyncResult OnBeginGetCreditEduInstPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vAccId = ((decimal)(inValues[0]));
            return ((svcEduInstalmentD)(this)).BeginGetCreditEduInstPayment(vAccId, callback, asyncState);
        }
        
        private object[] OnEndGetCreditEduInstPayment(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcEduInstalmentD)(this)).EndGetCreditEduInstPayment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCreditEduInstPaymentCompleted(object state) {
            if ((this.GetCreditEduInstPaymentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCreditEduInstPaymentCompleted(this, new GetCreditEduInstPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCreditEduInstPaymentAsync(decimal vAccId) {
            this.GetCreditEduInstPaymentAsync(vAccId, null);
        }
        
        /// <summary>
        /// Follows the same lazy setup and a one-element argument array as the other single-id
        /// operations.
        /// </summary>
        public void GetCreditEduInstPaymentAsync(decimal vAccId, object userState) {
            if ((this.onBeginGetCreditEduInstPaymentDelegate == null)) {
                this.onBeginGetCreditEduInstPaymentDelegate = new BeginOperationDelegate(this.OnBeginGetCreditEduInstPayment);
            }
            if ((this.onEndGetCreditEduInstPaymentDelegate == null)) {
                this.onEndGetCreditEduInstPaymentDelegate = new EndOperationDelegate(this.OnEndGetCreditEduInstPayment);
            }
            if ((this.onGetCreditEduInstPaymentCompletedDelegate == null)) {
                this.onGetCreditEduInstPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCreditEduInstPaymentCompleted);
            }
            base.InvokeAsync(this.onBeginGetCreditEduInstPaymentDelegate, new object[] {
                        vAccId}, this.onEndGetCreditEduInstPaymentDelegate, this.onGetCreditEduInstPaymentCompletedDelegate, userState);
        }

        /// <summary>
        /// GetEduReceipts takes the same decimal id type as GetCreditEduInstPayment but replies
        /// with an ObservableCollection of EduReceipts, which raises change notifications when
        /// items are added or removed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduInstalmentD.BeginGetEduReceipts(decimal vAccId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEduReceipts(vAccId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.EduReceipts> svcEduInstalmentD.EndGetEduReceipts(System.IAsyncResult result) {
            return base.Channel.EndGetEduReceipts(result);
        }
        
        /// <summary>
        /// Reads the id from index 0, as placed by GetEduReceiptsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetEduReceipts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vAccId = ((decimal)(inValues[0]));
            return ((svcEduInstalmentD)(this)).BeginGetEduReceipts(vAccId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the collection reply, possibly null, as element 0 of the results.
        /// </summary>
        private object[] OnEndGetEduReceipts(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.EduReceipts> retVal = ((svcEduInstalmentD)(this)).EndGetEduReceipts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEduReceiptsCompleted(object state) {
            if ((this.GetEduReceiptsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetEduReceiptsCompleted(this, new GetEduReceiptsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEduReceiptsAsync(decimal vAccId) {
            this.GetEduReceiptsAsync(vAccId, null);
        }
        
        /// <summary>
        /// Builds the delegates on first use and sends vAccId as the only argument.
        /// </summary>
        public void GetEduReceiptsAsync(decimal vAccId, object userState) {
            if ((this.onBeginGetEduReceiptsDelegate == null)) {
                this.onBeginGetEduReceiptsDelegate = new BeginOperationDelegate(this.OnBeginGetEduReceipts);
            }
            if ((this.onEndGetEduReceiptsDelegate == null)) {
                this.onEndGetEduReceiptsDelegate = new EndOperationDelegate(this.OnEndGetEduReceipts);
            }
            if ((this.onGetEduReceiptsCompletedDelegate == null)) {
                this.onGetEduReceiptsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEduReceiptsCompleted);
            }
            base.InvokeAsync(this.onBeginGetEduReceiptsDelegate, new object[] {
                        vAccId}, this.onEndGetEduReceiptsDelegate, this.onGetEduReceiptsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// DeleteEduInstPayment takes a collection of DeletedEntityInfo objects and, like the save
        /// operations, replies with a nullable decimal.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduInstalmentD.BeginDeleteEduInstPayment(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteEduInstPayment(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcEduInstalmentD.EndDeleteEduInstPayment(System.IAsyncResult result) {
            return base.Channel.EndDeleteEduInstPayment(result);
        }
        
        /// <summary>
        /// Reads the collection from index 0, and a null collection passes through as null.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteEduInstPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcEduInstalmentD)(this)).BeginDeleteEduInstPayment(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteEduInstPayment(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcEduInstalmentD)(this)).EndDeleteEduInstPayment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteEduInstPaymentCompleted(object state) {
            if ((this.DeleteEduInstPaymentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteEduInstPaymentCompleted(this, new DeleteEduInstPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteEduInstPaymentAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteEduInstPaymentAsync(vDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Builds the delegates on first use and sends the collection as the only argument.
        /// </summary>
        public void DeleteEduInstPaymentAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteEduInstPaymentDelegate == null)) {
                this.onBeginDeleteEduInstPaymentDelegate = new BeginOperationDelegate(this.OnBeginDeleteEduInstPayment);
            }
            if ((this.onEndDeleteEduInstPaymentDelegate == null)) {
                this.onEndDeleteEduInstPaymentDelegate = new EndOperationDelegate(this.OnEndDeleteEduInstPayment);
            }
            if ((this.onDeleteEduInstPaymentCompletedDelegate == null)) {
                this.onDeleteEduInstPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteEduInstPaymentCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteEduInstPaymentDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteEduInstPaymentDelegate, this.onDeleteEduInstPaymentCompletedDelegate, userState);
        }

        /// <summary>
        /// vEduInstPayNum is an int, unlike the decimal ids elsewhere. The reply is a
        /// Dictionary&lt;string, object&gt; whose values keep whatever types the deserialiser
        /// produced, so readers must cast each value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduInstalmentD.BeginGetVchrIdInstPayment(int vEduInstPayNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVchrIdInstPayment(vEduInstPayNum, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> svcEduInstalmentD.EndGetVchrIdInstPayment(System.IAsyncResult result) {
            return base.Channel.EndGetVchrIdInstPayment(result);
        }
        
        private System.IAsyncResult OnBeginGetVchrIdInstPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The unbox needs the boxed value to be exactly int, which the public int parameter
            // guarantees. For example, GetVchrIdInstPaymentAsync(42) stores a boxed 42, and this
            // cast yields 42.
            int vEduInstPayNum = ((int)(inValues[0]));
            return ((svcEduInstalmentD)(this)).BeginGetVchrIdInstPayment(vEduInstPayNum, callback, asyncState);
        }
        
        private object[] OnEndGetVchrIdInstPayment(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((svcEduInstalmentD)(this)).EndGetVchrIdInstPayment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVchrIdInstPaymentCompleted(object state) {
            if ((this.GetVchrIdInstPaymentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetVchrIdInstPaymentCompleted(this, new GetVchrIdInstPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVchrIdInstPaymentAsync(int vEduInstPayNum) {
            this.GetVchrIdInstPaymentAsync(vEduInstPayNum, null);
        }
        
        /// <summary>
        /// Builds the delegates on first use and sends the int as the only argument.
        /// </summary>
        public void GetVchrIdInstPaymentAsync(int vEduInstPayNum, object userState) {
            if ((this.onBeginGetVchrIdInstPaymentDelegate == null)) {
                this.onBeginGetVchrIdInstPaymentDelegate = new BeginOperationDelegate(this.OnBeginGetVchrIdInstPayment);
            }
            if ((this.onEndGetVchrIdInstPaymentDelegate == null)) {
                this.onEndGetVchrIdInstPaymentDelegate = new EndOperationDelegate(this.OnEndGetVchrIdInstPayment);
            }
            if ((this.onGetVchrIdInstPaymentCompletedDelegate == null)) {
                this.onGetVchrIdInstPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVchrIdInstPaymentCompleted);
            }
            base.InvokeAsync(this.onBeginGetVchrIdInstPaymentDelegate, new object[] {
                        vEduInstPayNum}, this.onEndGetVchrIdInstPaymentDelegate, this.onGetVchrIdInstPaymentCompletedDelegate, userState);
        }

        /// <summary>
        /// vEduInstDId is nullable, so null is a legal argument and is sent as null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduInstalmentD.BeginGetAllEduInstPaymentDetails(System.Nullable<decimal> vEduInstDId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEduInstPaymentDetails(vEduInstDId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduInstPayment> svcEduInstalmentD.EndGetAllEduInstPaymentDetails(System.IAsyncResult result) {
            return base.Channel.EndGetAllEduInstPaymentDetails(result);
        }
        
        private System.IAsyncResult OnBeginGetAllEduInstPaymentDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A Nullable<decimal> without a value boxes to a null reference in the array. Casting
            // that back to decimal? yields an empty nullable instead of throwing, whereas a cast
            // to plain decimal would fail for it.
            System.Nullable<decimal> vEduInstDId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcEduInstalmentD)(this)).BeginGetAllEduInstPaymentDetails(vEduInstDId, callback, asyncState);
        }
        
        private object[] OnEndGetAllEduInstPaymentDetails(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduInstPayment> retVal = ((svcEduInstalmentD)(this)).EndGetAllEduInstPaymentDetails(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllEduInstPaymentDetailsCompleted(object state) {
            if ((this.GetAllEduInstPaymentDetailsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllEduInstPaymentDetailsCompleted(this, new GetAllEduInstPaymentDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllEduInstPaymentDetailsAsync(System.Nullable<decimal> vEduInstDId) {
            this.GetAllEduInstPaymentDetailsAsync(vEduInstDId, null);
        }
        
        /// <summary>
        /// Builds the delegates on first use and sends the nullable id as the only argument.
        /// </summary>
        public void GetAllEduInstPaymentDetailsAsync(System.Nullable<decimal> vEduInstDId, object userState) {
            if ((this.onBeginGetAllEduInstPaymentDetailsDelegate == null)) {
                this.onBeginGetAllEduInstPaymentDetailsDelegate = new BeginOperationDelegate(this.OnBeginGetAllEduInstPaymentDetails);
            }
            if ((this.onEndGetAllEduInstPaymentDetailsDelegate == null)) {
                this.onEndGetAllEduInstPaymentDetailsDelegate = new EndOperationDelegate(this.OnEndGetAllEduInstPaymentDetails);
            }
            if ((this.onGetAllEduInstPaymentDetailsCompletedDelegate == null)) {
                this.onGetAllEduInstPaymentDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllEduInstPaymentDetailsCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllEduInstPaymentDetailsDelegate, new object[] {
                        vEduInstDId}, this.onEndGetAllEduInstPaymentDetailsDelegate, this.onGetAllEduInstPaymentDetailsCompletedDelegate, userState);
        }

        /// <summary>
        /// The three strings go to the operation by position as stdNameA2, stdNameA3 and stdNameA4,
        /// so their order matters. The reply is a collection of decimals that may hold several
        /// entries or none.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduInstalmentD.BeginGetAccIdFromFthrName(string stdNameA2, string stdNameA3, string stdNameA4, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccIdFromFthrName(stdNameA2, stdNameA3, stdNameA4, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<decimal> svcEduInstalmentD.EndGetAccIdFromFthrName(System.IAsyncResult result) {
            return base.Channel.EndGetAccIdFromFthrName(result);
        }
        
        /// <summary>
        /// Indices 0, 1 and 2 match the order in GetAccIdFromFthrNameAsync. Nulls pass the string
        /// casts unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginGetAccIdFromFthrName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string stdNameA2 = ((string)(inValues[0]));
            string stdNameA3 = ((string)(inValues[1]));
            string stdNameA4 = ((string)(inValues[2]));
            return ((svcEduInstalmentD)(this)).BeginGetAccIdFromFthrName(stdNameA2, stdNameA3, stdNameA4, callback, asyncState);
        }
        
        private object[] OnEndGetAccIdFromFthrName(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<decimal> retVal = ((svcEduInstalmentD)(this)).EndGetAccIdFromFthrName(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccIdFromFthrNameCompleted(object state) {
            if ((this.GetAccIdFromFthrNameCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAccIdFromFthrNameCompleted(this, new GetAccIdFromFthrNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccIdFromFthrNameAsync(string stdNameA2, string stdNameA3, string stdNameA4) {
            this.GetAccIdFromFthrNameAsync(stdNameA2, stdNameA3, stdNameA4, null);
        }
        
        /// <summary>
        /// Builds the delegates on first use and packs the three strings in the order
        /// OnBeginGetAccIdFromFthrName reads them.
        /// </summary>
        public void GetAccIdFromFthrNameAsync(string stdNameA2, string stdNameA3, string stdNameA4, object userState) {
            if ((this.onBeginGetAccIdFromFthrNameDelegate == null)) {
                this.onBeginGetAccIdFromFthrNameDelegate = new BeginOperationDelegate(this.OnBeginGetAccIdFromFthrName);
            }
            if ((this.onEndGetAccIdFromFthrNameDelegate == null)) {
                this.onEndGetAccIdFromFthrNameDelegate = new EndOperationDelegate(this.OnEndGetAccIdFromFthrName);
            }
            if ((this.onGetAccIdFromFthrNameCompletedDelegate == null)) {
                this.onGetAccIdFromFthrNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccIdFromFthrNameCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccIdFromFthrNameDelegate, new object[] {
                        stdNameA2,
                        stdNameA3,
                        stdNameA4}, this.onEndGetAccIdFromFthrNameDelegate, this.onGetAccIdFromFthrNameCompletedDelegate, userState);
        }

        /// <summary>
        /// Opens the channel through ICommunicationObject. ClientBase also opens it on the first
        /// operation, but OpenAsync lets the caller see an open failure in OpenCompleted before any
        /// operation is sent.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }

        /// <summary>
        /// Open has no result, so this returns null, which OnOpenCompleted never reads.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }

        /// <summary>
        /// Reports only Error, Cancelled and UserState from the open attempt.
        /// </summary>
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void OpenAsync() {
            this.OpenAsync(null);
        }

        /// <summary>
        /// Builds the delegates on first use, as the contract operations do.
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
            // There are no arguments, so null takes the place of the array.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }

        /// <summary>
        /// Closes the communication object through ICommunicationObject. Once closed, it can't be
        /// reopened, so further calls need a new client instance.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }

        /// <summary>
        /// EndClose rethrows any failure from closing, and InvokeAsync moves that failure into
        /// e.Error.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }

        /// <summary>
        /// Reports only Error, Cancelled and UserState from the close attempt.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CloseAsync() {
            this.CloseAsync(null);
        }

        /// <summary>
        /// Builds the delegates on first use, then starts the close with no argument array.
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
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// ClientBase calls this to obtain the object behind base.Channel. Returning the nested
        /// class routes every contract call through its BeginInvoke and EndInvoke wrappers.
        /// </summary>
        protected override svcEduInstalmentD CreateChannel() {
            return new svcEduInstalmentDClientChannel(this);
        }
        
        /// <summary>
        /// Turns each contract Begin/End pair into untyped ChannelBase.BeginInvoke and EndInvoke
        /// calls, each keyed by the operation name string.
        /// </summary>
        private class svcEduInstalmentDClientChannel : System.ServiceModel.ClientBase<svcEduInstalmentD>.ChannelBase<svcEduInstalmentD>, svcEduInstalmentD {
            
            /// <summary>
            /// Binds the channel to its owning client, from which ChannelBase takes its endpoint
            /// and inner channel.
            /// </summary>
            public svcEduInstalmentDClientChannel(System.ServiceModel.ClientBase<svcEduInstalmentD> client) : 
                    base(client) {
            }
            
            /// <summary>
            /// Arguments go into the array in the contract's parameter order. The string
            /// "FillComboes" selects the operation and must match the contract's operation name.
            /// </summary>
            public System.IAsyncResult BeginFillComboes(decimal stdId, decimal clsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = stdId;
                _args[1] = clsId;
                // callback and asyncState pass through untouched, so completion reaches the
                // InvokeAsync machinery in the client.
                System.IAsyncResult _result = base.BeginInvoke("FillComboes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndInvoke fills the array with out and ref values, and this operation has none, so
            /// the array is empty. The object it returns is cast to the declared collection type,
            /// and a null reply casts to null.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
                return _result;
            }

            /// <summary>
            /// The three slots take the collections in parameter order, matching what the Save
            /// operation expects.
            /// </summary>
            public System.IAsyncResult BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduInstPayment> obsEduInstPayment, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduInstalmentD> obsEduInstalmentD, System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> obsDicVchrInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = obsEduInstPayment;
                _args[1] = obsEduInstalmentD;
                _args[2] = obsDicVchrInfo;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Both a boxed decimal and null convert to decimal?. A reply of any other type would
            /// throw InvalidCastException here.
            /// </summary>
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }

            /// <summary>
            /// Two slots, payment first and instalment second, in parameter order.
            /// </summary>
            public System.IAsyncResult BeginSaveDEduInstPayment(RENVAREX.Entities.EDU.EduInstPayment vEduInstPayment, RENVAREX.Entities.EDU.EduInstalmentD vEduInstalmentD, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vEduInstPayment;
                _args[1] = vEduInstalmentD;
                System.IAsyncResult _result = base.BeginInvoke("SaveDEduInstPayment", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveDEduInstPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveDEduInstPayment", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A parameterless operation gets an empty, non-null argument array.
            /// </summary>
            public System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("DoWork", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndInvoke's return value is ignored, and the call is kept because it completes the
            /// exchange and rethrows any error from the service.
            /// </summary>
            public void EndDoWork(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DoWork", _args, result);
            }
            
            /// <summary>
            /// One slot for vWhereSql, sent under the operation name "GetDebtEduInstPayment".
            /// </summary>
            public System.IAsyncResult BeginGetDebtEduInstPayment(string vWhereSql, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vWhereSql;
                System.IAsyncResult _result = base.BeginInvoke("GetDebtEduInstPayment", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to decimal?, the same way as EndSave.
            /// </summary>
            public System.Nullable<decimal> EndGetDebtEduInstPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("GetDebtEduInstPayment", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// One slot for the decimal id, boxed into the array.
            /// </summary>
            public System.IAsyncResult BeginGetCreditEduInstPayment(decimal vAccId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAccId;
                System.IAsyncResult _result = base.BeginInvoke("GetCreditEduInstPayment", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndGetCreditEduInstPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("GetCreditEduInstPayment", _args, result)));
                return _result;
            }

            /// <summary>
            /// One slot for the decimal id, sent under "GetEduReceipts".
            /// </summary>
            public System.IAsyncResult BeginGetEduReceipts(decimal vAccId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAccId;
                System.IAsyncResult _result = base.BeginInvoke("GetEduReceipts", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.EduReceipts> EndGetEduReceipts(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.EduReceipts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.EduReceipts>)(base.EndInvoke("GetEduReceipts", _args, result)));
                return _result;
            }

            /// <summary>
            /// One slot for the collection of DeletedEntityInfo objects.
            /// </summary>
            public System.IAsyncResult BeginDeleteEduInstPayment(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteEduInstPayment", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteEduInstPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteEduInstPayment", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The int goes into the array boxed as int.
            /// </summary>
            public System.IAsyncResult BeginGetVchrIdInstPayment(int vEduInstPayNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEduInstPayNum;
                System.IAsyncResult _result = base.BeginInvoke("GetVchrIdInstPayment", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to Dictionary&lt;string, object&gt;. Its values stay untyped
            /// objects that the caller must cast.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, object> EndGetVchrIdInstPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("GetVchrIdInstPayment", _args, result)));
                return _result;
            }

            /// <summary>
            /// The nullable id is boxed, so a null id becomes a null element.
            /// </summary>
            public System.IAsyncResult BeginGetAllEduInstPaymentDetails(System.Nullable<decimal> vEduInstDId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEduInstDId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEduInstPaymentDetails", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduInstPayment> EndGetAllEduInstPaymentDetails(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduInstPayment> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduInstPayment>)(base.EndInvoke("GetAllEduInstPaymentDetails", _args, result)));
                return _result;
            }

            /// <summary>
            /// Three slots for the three name strings, in parameter order.
            /// </summary>
            public System.IAsyncResult BeginGetAccIdFromFthrName(string stdNameA2, string stdNameA3, string stdNameA4, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = stdNameA2;
                _args[1] = stdNameA3;
                _args[2] = stdNameA4;
                System.IAsyncResult _result = base.BeginInvoke("GetAccIdFromFthrName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to an ObservableCollection of decimals. An empty collection and
            /// null are distinct outcomes for the caller.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<decimal> EndGetAccIdFromFthrName(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<decimal> _result = ((System.Collections.ObjectModel.ObservableCollection<decimal>)(base.EndInvoke("GetAccIdFromFthrName", _args, result)));
                return _result;
            }
        }
    }
}

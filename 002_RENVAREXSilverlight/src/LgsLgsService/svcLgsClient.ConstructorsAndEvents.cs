/*
 * Wraps each operation of the svcLgs contract in three layers: explicit interface Begin/End
 * methods that forward to the channel, private OnBegin/OnEnd adapters that translate between those
 * calls and object arrays, and public XxxAsync methods that hand the adapters to
 * ClientBase.InvokeAsync. InvokeAsync starts the call, runs the OnEnd adapter when the reply
 * arrives and passes the packaged results to an OnXxxCompleted callback, which raises the matching
 * XxxCompleted event. Callers therefore subscribe to an event first and then call the Async
 * method. The handler receives the result together with any error, the cancellation flag and the
 * userState it supplied. Each operation caches its three delegates in fields on first use and
 * reuses them on later calls through the same client instance.
 */
namespace RENVAREX.Silverlight.LgsLgsService {
    using System;
    
    
    public partial class svcLgsClient : System.ServiceModel.ClientBase<svcLgs>, svcLgs {
        
        /// <summary>
        /// With no arguments, ClientBase takes the endpoint for the svcLgs contract from the client
        /// configuration, so that configuration must contain a usable endpoint or construction
        /// fails.
        /// </summary>
        public svcLgsClient() {
        }
        
        /// <summary>
        /// Selects a named endpoint element from configuration when the configuration defines more
        /// than one endpoint for this contract.
        /// </summary>
        public svcLgsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Uses the named configuration for binding and behaviour but overrides its address with
        /// the given URI string, so one configuration entry can point at different servers.
        /// </summary>
        public svcLgsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Same as the string overload, but takes a ready EndpointAddress, which can carry more
        /// than a bare URI.
        /// </summary>
        public svcLgsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Builds the client purely in code, with no configuration file, from an explicit binding
        /// and address; the binding chosen here decides whether CookieContainer below can be used.
        /// </summary>
        public svcLgsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Exposes the HTTP cookie store of the underlying channel so that cookies, such as a
        /// session cookie, can be shared or inspected across calls; works only when the binding
        /// includes an HttpCookieContainerBindingElement.
        /// </summary>
        public System.Net.CookieContainer CookieContainer {
            get {
                // GetProperty asks the channel stack for the cookie manager; it yields null when
                // no binding element in the stack supplies one.
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    // A getter returns null rather than throwing, so callers reading the property
                    // must handle null for bindings without cookie support.
                    return null;
                }
            }
            // Unlike the getter, the setter cannot silently ignore a missing cookie manager,
            // because the assigned container would then have no effect on requests.
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    // Thrown when the binding lacks cookie support, for example a plain binding
                    // passed to the binding-and-address constructor.
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an H" +
                            "ttpCookieContainerBindingElement.");
                }
            }
        }
        
        /// <summary>
        /// One event per service operation; each is raised at most once per Async call, after that
        /// call finishes, and carries either the operation's result or the error that ended it.
        /// </summary>
        public event System.EventHandler<SaveLgsContainerSpecsCompletedEventArgs> SaveLgsContainerSpecsCompleted;
        
        public event System.EventHandler<DeleteLgsContainerSpecsCompletedEventArgs> DeleteLgsContainerSpecsCompleted;
        
        public event System.EventHandler<GetMaxLgsContainerSpecsCompletedEventArgs> GetMaxLgsContainerSpecsCompleted;
        
        public event System.EventHandler<GetLgsTruckSpecsCompletedEventArgs> GetLgsTruckSpecsCompleted;
        
        public event System.EventHandler<SaveLgsTruckSpecsCompletedEventArgs> SaveLgsTruckSpecsCompleted;
        
        public event System.EventHandler<DeleteLgsTruckSpecsCompletedEventArgs> DeleteLgsTruckSpecsCompleted;
        
        public event System.EventHandler<GetMaxLgsTruckSpecsCompletedEventArgs> GetMaxLgsTruckSpecsCompleted;
        
        public event System.EventHandler<GetCodeExpensesAccCompletedEventArgs> GetCodeExpensesAccCompleted;
        
        public event System.EventHandler<SaveCodeExpensesCompletedEventArgs> SaveCodeExpensesCompleted;
        
        public event System.EventHandler<DeleteCodeExpensesCompletedEventArgs> DeleteCodeExpensesCompleted;
        
        public event System.EventHandler<GetMaxCodeExpensesCompletedEventArgs> GetMaxCodeExpensesCompleted;
        
        public event System.EventHandler<GetExpensesAccCompletedEventArgs> GetExpensesAccCompleted;
        
        public event System.EventHandler<SaveExpensesCompletedEventArgs> SaveExpensesCompleted;
        
        public event System.EventHandler<DeleteExpensesCompletedEventArgs> DeleteExpensesCompleted;
        
        public event System.EventHandler<GetMaxExpensesCompletedEventArgs> GetMaxExpensesCompleted;
        
        public event System.EventHandler<NavigationExpensesCompletedEventArgs> NavigationExpensesCompleted;
        
        public event System.EventHandler<UpdateExpensesCompletedEventArgs> UpdateExpensesCompleted;
        
        public event System.EventHandler<GetExpensesAccFromRefOrTrukIdCompletedEventArgs> GetExpensesAccFromRefOrTrukIdCompleted;
        
        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs, unlike its neighbours, so handlers get only the
        /// error, cancellation and user state and no result value.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<GetLgsBillFromLgsIdCompletedEventArgs> GetLgsBillFromLgsIdCompleted;
        
        public event System.EventHandler<GetLgsBillFromRefIdCompletedEventArgs> GetLgsBillFromRefIdCompleted;
        
        public event System.EventHandler<SaveLgsBillCompletedEventArgs> SaveLgsBillCompleted;
        
        public event System.EventHandler<DeleteLgsBillCompletedEventArgs> DeleteLgsBillCompleted;
        
        public event System.EventHandler<NavigationLgsBillCompletedEventArgs> NavigationLgsBillCompleted;
        
        public event System.EventHandler<GetMaxLgsBlNumCompletedEventArgs> GetMaxLgsBlNumCompleted;
        
        public event System.EventHandler<GetMaxLgsBlSubNumCompletedEventArgs> GetMaxLgsBlSubNumCompleted;
        
        public event System.EventHandler<GetBillTransFlagCompletedEventArgs> GetBillTransFlagCompleted;
        
        public event System.EventHandler<GetLgsExpensesDetCompletedEventArgs> GetLgsExpensesDetCompleted;
        
        public event System.EventHandler<SaveLgsBlFooterNoteCompletedEventArgs> SaveLgsBlFooterNoteCompleted;
        
        public event System.EventHandler<GetVchrIdLgsBlCompletedEventArgs> GetVchrIdLgsBlCompleted;
        
        public event System.EventHandler<GetVchrIdLgsBlExpensesCompletedEventArgs> GetVchrIdLgsBlExpensesCompleted;
        
        public event System.EventHandler<GetLgsFooterNoteCompletedEventArgs> GetLgsFooterNoteCompleted;
        
        public event System.EventHandler<GetLgsCodesFromLgsSrvIdAllCompletedEventArgs> GetLgsCodesFromLgsSrvIdAllCompleted;
        
        public event System.EventHandler<GetLgsCodesFromLgsSrvIdCompletedEventArgs> GetLgsCodesFromLgsSrvIdCompleted;
        
        public event System.EventHandler<SaveLgsCodesCompletedEventArgs> SaveLgsCodesCompleted;
        
        public event System.EventHandler<DeleteLgsCodesCompletedEventArgs> DeleteLgsCodesCompleted;
        
        public event System.EventHandler<GetLgsLdUnldCodFromLgsLdUnldIdAllCompletedEventArgs> GetLgsLdUnldCodFromLgsLdUnldIdAllCompleted;
        
        public event System.EventHandler<GetLgsLdUnldCodAllCompletedEventArgs> GetLgsLdUnldCodAllCompleted;
        
        public event System.EventHandler<GetLgsLdUnldCodFromLgsLdUnldIdCompletedEventArgs> GetLgsLdUnldCodFromLgsLdUnldIdCompleted;
        
        public event System.EventHandler<SaveLgsLoadingUnloadingCodesCompletedEventArgs> SaveLgsLoadingUnloadingCodesCompleted;
        
        public event System.EventHandler<DeleteLgsLoadingUnloadingCodesCompletedEventArgs> DeleteLgsLoadingUnloadingCodesCompleted;
        
        public event System.EventHandler<GetLgsReferencesFromNumCompletedEventArgs> GetLgsReferencesFromNumCompleted;
        
        public event System.EventHandler<GetLgsReferencesCompletedEventArgs> GetLgsReferencesCompleted;
        
        public event System.EventHandler<GetLgsReferencesFromOfferCompletedEventArgs> GetLgsReferencesFromOfferCompleted;
        
        public event System.EventHandler<GetLgsReferencesMaxCompletedEventArgs> GetLgsReferencesMaxCompleted;
        
        public event System.EventHandler<SaveLgsReferencesCompletedEventArgs> SaveLgsReferencesCompleted;
        
        public event System.EventHandler<DeleteLgsReferencesCompletedEventArgs> DeleteLgsReferencesCompleted;
        
        public event System.EventHandler<GetLgsRefDecNumCountCompletedEventArgs> GetLgsRefDecNumCountCompleted;
        
        public event System.EventHandler<GetMaxLgsRefCompletedEventArgs> GetMaxLgsRefCompleted;
        
        public event System.EventHandler<GetVchrIdLgsRefCompletedEventArgs> GetVchrIdLgsRefCompleted;
        
        public event System.EventHandler<GetLgsLoadingUnloadingCompletedEventArgs> GetLgsLoadingUnloadingCompleted;
        
        public event System.EventHandler<SaveLgsLoadingUnloadingCompletedEventArgs> SaveLgsLoadingUnloadingCompleted;
        
        public event System.EventHandler<DeleteLgsLoadingUnloadingCompletedEventArgs> DeleteLgsLoadingUnloadingCompleted;
        
        public event System.EventHandler<GetLgsServicesFromLgsSrvIdCompletedEventArgs> GetLgsServicesFromLgsSrvIdCompleted;
        
        public event System.EventHandler<SaveLgsServicesCompletedEventArgs> SaveLgsServicesCompleted;
        
        public event System.EventHandler<DeleteLgsServicesCompletedEventArgs> DeleteLgsServicesCompleted;
        
        public event System.EventHandler<GetLgsServicesTypeFromLgsSrvIdCompletedEventArgs> GetLgsServicesTypeFromLgsSrvIdCompleted;
        
        public event System.EventHandler<GetLgsServicesTypeAllCompletedEventArgs> GetLgsServicesTypeAllCompleted;
        
        public event System.EventHandler<SaveLgsServicesTypeCompletedEventArgs> SaveLgsServicesTypeCompleted;
        
        public event System.EventHandler<DeleteLgsServicesTypeCompletedEventArgs> DeleteLgsServicesTypeCompleted;
        
        public event System.EventHandler<GetLgsItemsCompletedEventArgs> GetLgsItemsCompleted;
        
        public event System.EventHandler<SaveLgsItemsCompletedEventArgs> SaveLgsItemsCompleted;
        
        public event System.EventHandler<DeleteLgsItemsCompletedEventArgs> DeleteLgsItemsCompleted;
        
        public event System.EventHandler<GetMaxLgsItemsCompletedEventArgs> GetMaxLgsItemsCompleted;
        
        public event System.EventHandler<GetLgsTransferTypeCompletedEventArgs> GetLgsTransferTypeCompleted;
        
        public event System.EventHandler<SaveLgsTransferTypeCompletedEventArgs> SaveLgsTransferTypeCompleted;
        
        public event System.EventHandler<DeleteLgsTransferTypeCompletedEventArgs> DeleteLgsTransferTypeCompleted;
        
        public event System.EventHandler<GetLgsDeclarationCloseCompletedEventArgs> GetLgsDeclarationCloseCompleted;
        
        public event System.EventHandler<SaveLgsDeclarationCloseCompletedEventArgs> SaveLgsDeclarationCloseCompleted;
        
        public event System.EventHandler<DeleteLgsDeclarationCloseCompletedEventArgs> DeleteLgsDeclarationCloseCompleted;
        
        public event System.EventHandler<GetLgsLocationCompletedEventArgs> GetLgsLocationCompleted;
        
        public event System.EventHandler<SaveLgsLocationCompletedEventArgs> SaveLgsLocationCompleted;
        
        public event System.EventHandler<DeleteLgsLocationCompletedEventArgs> DeleteLgsLocationCompleted;
        
        public event System.EventHandler<GetLgsConsolidatorCompletedEventArgs> GetLgsConsolidatorCompleted;
        
        public event System.EventHandler<SaveLgsConsolidatorCompletedEventArgs> SaveLgsConsolidatorCompleted;
        
        public event System.EventHandler<DeleteLgsConsolidatorCompletedEventArgs> DeleteLgsConsolidatorCompleted;
        
        public event System.EventHandler<GetMaxLgsConsolidatorCompletedEventArgs> GetMaxLgsConsolidatorCompleted;
        
        public event System.EventHandler<GetLgsPackingCompletedEventArgs> GetLgsPackingCompleted;
        
        public event System.EventHandler<SaveLgsPackingCompletedEventArgs> SaveLgsPackingCompleted;
        
        public event System.EventHandler<DeleteLgsPackingCompletedEventArgs> DeleteLgsPackingCompleted;
        
        public event System.EventHandler<GetMaxLgsPackingCompletedEventArgs> GetMaxLgsPackingCompleted;
        
        public event System.EventHandler<GetLgsOwnerCompletedEventArgs> GetLgsOwnerCompleted;
        
        public event System.EventHandler<SaveLgsOwnerCompletedEventArgs> SaveLgsOwnerCompleted;
        
        public event System.EventHandler<DeleteLgsOwnerCompletedEventArgs> DeleteLgsOwnerCompleted;
        
        public event System.EventHandler<GetMaxLgsOwnerCompletedEventArgs> GetMaxLgsOwnerCompleted;
        
        public event System.EventHandler<GetLgsTruckTypeCompletedEventArgs> GetLgsTruckTypeCompleted;
        
        public event System.EventHandler<SaveLgsTruckTypeCompletedEventArgs> SaveLgsTruckTypeCompleted;
        
        public event System.EventHandler<DeleteLgsTruckTypeCompletedEventArgs> DeleteLgsTruckTypeCompleted;
        
        public event System.EventHandler<GetMaxLgsTruckTypeCompletedEventArgs> GetMaxLgsTruckTypeCompleted;
        
        public event System.EventHandler<GetLgsTruckCompletedEventArgs> GetLgsTruckCompleted;
        
        public event System.EventHandler<SaveLgsTruckCompletedEventArgs> SaveLgsTruckCompleted;
        
        public event System.EventHandler<DeleteLgsTruckCompletedEventArgs> DeleteLgsTruckCompleted;
        
        public event System.EventHandler<GetMaxLgsTruckCompletedEventArgs> GetMaxLgsTruckCompleted;
        
        public event System.EventHandler<GetLgsDrivers_DriversPhoneCompletedEventArgs> GetLgsDrivers_DriversPhoneCompleted;
        
        public event System.EventHandler<SaveLgsDriversCompletedEventArgs> SaveLgsDriversCompleted;
        
        public event System.EventHandler<DeleteLgsDriversCompletedEventArgs> DeleteLgsDriversCompleted;
        
        public event System.EventHandler<GetMaxLgsDriversCompletedEventArgs> GetMaxLgsDriversCompleted;
        
        public event System.EventHandler<GetLgsPalletSpecsCompletedEventArgs> GetLgsPalletSpecsCompleted;
        
        public event System.EventHandler<SaveLgsPalletSpecsCompletedEventArgs> SaveLgsPalletSpecsCompleted;
        
        public event System.EventHandler<DeleteLgsPalletSpecsCompletedEventArgs> DeleteLgsPalletSpecsCompleted;
        
        public event System.EventHandler<GetMaxLgsPalletSpecsCompletedEventArgs> GetMaxLgsPalletSpecsCompleted;
        
        public event System.EventHandler<GetLgsContainerSpecsCompletedEventArgs> GetLgsContainerSpecsCompleted;
        
        /// <summary>
        /// Raised when an asynchronous open of the client's channel finishes.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <summary>
        /// Raised when an asynchronous close of the client's channel finishes; handlers should
        /// check the event args' Error to learn whether it failed.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through a svcLgs reference;
        /// it starts the save on the channel and returns the IAsyncResult that must later be passed
        /// to EndSaveLgsContainerSpecs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginSaveLgsContainerSpecs(RENVAREX.Entities.LGS.LgsContainerSpecs lgsContainerSpecs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLgsContainerSpecs(lgsContainerSpecs, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the save started above and returns the service's nullable decimal result; a
        /// fault raised by the service surfaces as an exception from this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcLgs.EndSaveLgsContainerSpecs(System.IAsyncResult result) {
            return base.Channel.EndSaveLgsContainerSpecs(result);
        }
        
        /// <summary>
        /// Adapter in the shape InvokeAsync expects: it receives the arguments as an object array
        /// rather than typed parameters.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLgsContainerSpecs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is the one-element array built in SaveLgsContainerSpecsAsync, so index 0
            // always holds the entity passed by the caller.
            RENVAREX.Entities.LGS.LgsContainerSpecs lgsContainerSpecs = ((RENVAREX.Entities.LGS.LgsContainerSpecs)(inValues[0]));
            // Casts this to svcLgs because the Begin method is an explicit interface
            // implementation and cannot be called by name on the class.
            return ((svcLgs)(this)).BeginSaveLgsContainerSpecs(lgsContainerSpecs, callback, asyncState);
        }
        
        /// <summary>
        /// Converts the typed End result into the object array that InvokeAsync stores as the
        /// Results of the completion args.
        /// </summary>
        private object[] OnEndSaveLgsContainerSpecs(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcLgs)(this)).EndSaveLgsContainerSpecs(result);
            // The single return value sits at index 0; the typed event-args class is constructed
            // from this array.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the synchronization context that was current when SaveLgsContainerSpecsAsync was
        /// called, so on a UI thread handlers can update controls directly.
        /// </summary>
        private void OnSaveLgsContainerSpecsCompleted(object state) {
            // If nobody has subscribed, the completion, including any error, is dropped without
            // notice.
            if ((this.SaveLgsContainerSpecsCompleted != null)) {
                // state is always the InvokeAsyncCompletedEventArgs built by InvokeAsync, so the
                // cast holds for every completion posted through this delegate.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Passes the results array, error, cancellation flag and caller's userState
                // through unchanged; when Error is set, the results carry no usable value.
                this.SaveLgsContainerSpecsCompleted(this, new SaveLgsContainerSpecsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState; fine when only one save is in flight
        /// at a time and the handler does not need to tell calls apart.
        /// </summary>
        public void SaveLgsContainerSpecsAsync(RENVAREX.Entities.LGS.LgsContainerSpecs lgsContainerSpecs) {
            this.SaveLgsContainerSpecsAsync(lgsContainerSpecs, null);
        }
        
        /// <summary>
        /// Starts the save without blocking; the outcome arrives only through
        /// SaveLgsContainerSpecsCompleted, so subscribe before calling.
        /// </summary>
        public void SaveLgsContainerSpecsAsync(RENVAREX.Entities.LGS.LgsContainerSpecs lgsContainerSpecs, object userState) {
            // The three delegates are created once and cached in fields, so repeated calls through
            // this client allocate no new delegates.
            if ((this.onBeginSaveLgsContainerSpecsDelegate == null)) {
                this.onBeginSaveLgsContainerSpecsDelegate = new BeginOperationDelegate(this.OnBeginSaveLgsContainerSpecs);
            }
            if ((this.onEndSaveLgsContainerSpecsDelegate == null)) {
                this.onEndSaveLgsContainerSpecsDelegate = new EndOperationDelegate(this.OnEndSaveLgsContainerSpecs);
            }
            if ((this.onSaveLgsContainerSpecsCompletedDelegate == null)) {
                this.onSaveLgsContainerSpecsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLgsContainerSpecsCompleted);
            }
            // Wraps the single argument in an array that OnBeginSaveLgsContainerSpecs reads at
            // index 0; userState comes back unchanged in the completion args, so a caller can tag
            // overlapping calls, for example with a row key, and match each reply.
            base.InvokeAsync(this.onBeginSaveLgsContainerSpecsDelegate, new object[] {
                        lgsContainerSpecs}, this.onEndSaveLgsContainerSpecsDelegate, this.onSaveLgsContainerSpecsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts a delete for the container specs described by the given collection of
        /// DeletedEntityInfo items and returns the handle for EndDeleteLgsContainerSpecs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginDeleteLgsContainerSpecs(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLgsContainerSpecs(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete and returns its nullable decimal result; as with save, a service
        /// fault is thrown here and later surfaces as the completion's Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcLgs.EndDeleteLgsContainerSpecs(System.IAsyncResult result) {
            return base.Channel.EndDeleteLgsContainerSpecs(result);
        }
        
        /// <summary>
        /// Unpacks the collection from index 0 of the array built in DeleteLgsContainerSpecsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteLgsContainerSpecs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast requires the exact ObservableCollection type; a different collection type
            // in inValues[0] would fail with InvalidCastException.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcLgs)(this)).BeginDeleteLgsContainerSpecs(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the delete result at index 0 for the completion args.
        /// </summary>
        private object[] OnEndDeleteLgsContainerSpecs(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcLgs)(this)).EndDeleteLgsContainerSpecs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteLgsContainerSpecsCompleted on the captured context, following the same
        /// rules as the save completion callback.
        /// </summary>
        private void OnDeleteLgsContainerSpecsCompleted(object state) {
            if ((this.DeleteLgsContainerSpecsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLgsContainerSpecsCompleted(this, new DeleteLgsContainerSpecsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no user state; completions then carry a null UserState.
        /// </summary>
        public void DeleteLgsContainerSpecsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteLgsContainerSpecsAsync(deletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Asynchronous delete: lazily builds and caches its delegates, then lets InvokeAsync run
        /// begin, end and completion in that order.
        /// </summary>
        public void DeleteLgsContainerSpecsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteLgsContainerSpecsDelegate == null)) {
                this.onBeginDeleteLgsContainerSpecsDelegate = new BeginOperationDelegate(this.OnBeginDeleteLgsContainerSpecs);
            }
            if ((this.onEndDeleteLgsContainerSpecsDelegate == null)) {
                this.onEndDeleteLgsContainerSpecsDelegate = new EndOperationDelegate(this.OnEndDeleteLgsContainerSpecs);
            }
            if ((this.onDeleteLgsContainerSpecsCompletedDelegate == null)) {
                this.onDeleteLgsContainerSpecsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLgsContainerSpecsCompleted);
            }
            // The collection itself is placed in the argument array, so changes made to it before
            // the request is sent may affect what is deleted.
            base.InvokeAsync(this.onBeginDeleteLgsContainerSpecsDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteLgsContainerSpecsDelegate, this.onDeleteLgsContainerSpecsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no operation arguments, only the callback and state; the service returns its
        /// answer as a string rather than a number.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginGetMaxLgsContainerSpecs(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxLgsContainerSpecs(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string produced by the service; any conversion to a number is left to the
        /// caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcLgs.EndGetMaxLgsContainerSpecs(System.IAsyncResult result) {
            return base.Channel.EndGetMaxLgsContainerSpecs(result);
        }
        
        /// <summary>
        /// inValues is null for this operation, because GetMaxLgsContainerSpecsAsync passes null,
        /// so the adapter must not read it.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxLgsContainerSpecs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcLgs)(this)).BeginGetMaxLgsContainerSpecs(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result at index 0, as the other adapters do.
        /// </summary>
        private object[] OnEndGetMaxLgsContainerSpecs(System.IAsyncResult result) {
            string retVal = ((svcLgs)(this)).EndGetMaxLgsContainerSpecs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMaxLgsContainerSpecsCompleted on the captured context; the call's outcome is
        /// lost if no handler is attached.
        /// </summary>
        private void OnGetMaxLgsContainerSpecsCompleted(object state) {
            if ((this.GetMaxLgsContainerSpecsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxLgsContainerSpecsCompleted(this, new GetMaxLgsContainerSpecsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the query with a null userState.
        /// </summary>
        public void GetMaxLgsContainerSpecsAsync() {
            this.GetMaxLgsContainerSpecsAsync(null);
        }
        
        /// <summary>
        /// Caches the delegates on first use, then starts the call with no argument array.
        /// </summary>
        public void GetMaxLgsContainerSpecsAsync(object userState) {
            if ((this.onBeginGetMaxLgsContainerSpecsDelegate == null)) {
                this.onBeginGetMaxLgsContainerSpecsDelegate = new BeginOperationDelegate(this.OnBeginGetMaxLgsContainerSpecs);
            }
            if ((this.onEndGetMaxLgsContainerSpecsDelegate == null)) {
                this.onEndGetMaxLgsContainerSpecsDelegate = new EndOperationDelegate(this.OnEndGetMaxLgsContainerSpecs);
            }
            if ((this.onGetMaxLgsContainerSpecsCompletedDelegate == null)) {
                this.onGetMaxLgsContainerSpecsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxLgsContainerSpecsCompleted);
            }
            // Passing null instead of an empty array is acceptable because
            // OnBeginGetMaxLgsContainerSpecs never reads inValues.
            base.InvokeAsync(this.onBeginGetMaxLgsContainerSpecsDelegate, null, this.onEndGetMaxLgsContainerSpecsDelegate, this.onGetMaxLgsContainerSpecsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches one truck-specs entity by its nullable decimal id; the id is passed to the
        /// channel unchanged, including when it is null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginGetLgsTruckSpecs(System.Nullable<decimal> lgsTrckSpsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsTruckSpecs(lgsTrckSpsId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the LgsTruckSpecs entity sent back by the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.LGS.LgsTruckSpecs svcLgs.EndGetLgsTruckSpecs(System.IAsyncResult result) {
            return base.Channel.EndGetLgsTruckSpecs(result);
        }
        
        private System.IAsyncResult OnBeginGetLgsTruckSpecs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing to decimal? works both for a boxed decimal and for null, so a null id
            // passed by the caller survives the trip through the object array.
            System.Nullable<decimal> lgsTrckSpsId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcLgs)(this)).BeginGetLgsTruckSpecs(lgsTrckSpsId, callback, asyncState);
        }
        
        /// <summary>
        /// Places the returned entity at index 0 for GetLgsTruckSpecsCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetLgsTruckSpecs(System.IAsyncResult result) {
            RENVAREX.Entities.LGS.LgsTruckSpecs retVal = ((svcLgs)(this)).EndGetLgsTruckSpecs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetLgsTruckSpecsCompleted on the captured context, carrying the fetched entity or
        /// the error.
        /// </summary>
        private void OnGetLgsTruckSpecsCompleted(object state) {
            if ((this.GetLgsTruckSpecsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsTruckSpecsCompleted(this, new GetLgsTruckSpecsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that leaves userState null.
        /// </summary>
        public void GetLgsTruckSpecsAsync(System.Nullable<decimal> lgsTrckSpsId) {
            this.GetLgsTruckSpecsAsync(lgsTrckSpsId, null);
        }
        
        /// <summary>
        /// Follows the same sequence as the other Async methods: cache the delegates, then hand the
        /// boxed id to InvokeAsync.
        /// </summary>
        public void GetLgsTruckSpecsAsync(System.Nullable<decimal> lgsTrckSpsId, object userState) {
            if ((this.onBeginGetLgsTruckSpecsDelegate == null)) {
                this.onBeginGetLgsTruckSpecsDelegate = new BeginOperationDelegate(this.OnBeginGetLgsTruckSpecs);
            }
            if ((this.onEndGetLgsTruckSpecsDelegate == null)) {
                this.onEndGetLgsTruckSpecsDelegate = new EndOperationDelegate(this.OnEndGetLgsTruckSpecs);
            }
            if ((this.onGetLgsTruckSpecsCompletedDelegate == null)) {
                this.onGetLgsTruckSpecsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsTruckSpecsCompleted);
            }
            // The nullable id is boxed into the argument array here and unboxed again in
            // OnBeginGetLgsTruckSpecs.
            base.InvokeAsync(this.onBeginGetLgsTruckSpecsDelegate, new object[] {
                        lgsTrckSpsId}, this.onEndGetLgsTruckSpecsDelegate, this.onGetLgsTruckSpecsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a truck-specs entity to be saved and returns the handle for EndSaveLgsTruckSpecs;
        /// this mirrors the container-specs save.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginSaveLgsTruckSpecs(RENVAREX.Entities.LGS.LgsTruckSpecs lgsTruckSpecs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLgsTruckSpecs(lgsTruckSpecs, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the truck-specs save and returns its nullable decimal result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcLgs.EndSaveLgsTruckSpecs(System.IAsyncResult result) {
            return base.Channel.EndSaveLgsTruckSpecs(result);
        }
        
        /// <summary>
        /// Reads the entity from index 0 of the array built in SaveLgsTruckSpecsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLgsTruckSpecs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.LGS.LgsTruckSpecs lgsTruckSpecs = ((RENVAREX.Entities.LGS.LgsTruckSpecs)(inValues[0]));
            return ((svcLgs)(this)).BeginSaveLgsTruckSpecs(lgsTruckSpecs, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the save result at index 0.
        /// </summary>
        private object[] OnEndSaveLgsTruckSpecs(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcLgs)(this)).EndSaveLgsTruckSpecs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveLgsTruckSpecsCompleted on the captured context with the result, error,
        /// cancellation flag and user state.
        /// </summary>
        private void OnSaveLgsTruckSpecsCompleted(object state) {
            if ((this.SaveLgsTruckSpecsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveLgsTruckSpecsCompleted(this, new SaveLgsTruckSpecsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void SaveLgsTruckSpecsAsync(RENVAREX.Entities.LGS.LgsTruckSpecs lgsTruckSpecs) {
            this.SaveLgsTruckSpecsAsync(lgsTruckSpecs, null);
        }
        
        /// <summary>
        /// Asynchronous truck-specs save; subscribe to SaveLgsTruckSpecsCompleted before calling,
        /// because this method returns before the service replies.
        /// </summary>
        public void SaveLgsTruckSpecsAsync(RENVAREX.Entities.LGS.LgsTruckSpecs lgsTruckSpecs, object userState) {
            if ((this.onBeginSaveLgsTruckSpecsDelegate == null)) {
                this.onBeginSaveLgsTruckSpecsDelegate = new BeginOperationDelegate(this.OnBeginSaveLgsTruckSpecs);
            }
            if ((this.onEndSaveLgsTruckSpecsDelegate == null)) {
                this.onEndSaveLgsTruckSpecsDelegate = new EndOperationDelegate(this.OnEndSaveLgsTruckSpecs);
            }
            if ((this.onSaveLgsTruckSpecsCompletedDelegate == null)) {
                this.onSaveLgsTruckSpecsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLgsTruckSpecsCompleted);
            }
            // The entity goes into a one-element array, which OnBeginSaveLgsTruckSpecs unpacks at
            // index 0.
            base.InvokeAsync(this.onBeginSaveLgsTruckSpecsDelegate, new object[] {
                        lgsTruckSpecs}, this.onEndSaveLgsTruckSpecsDelegate, this.onSaveLgsTruckSpecsCompletedDelegate, userState);
        }
    }
}

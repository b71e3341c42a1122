/*
 * Exposes each svcLgs operation as an event-based asynchronous call for Silverlight callers. For
 * each operation, a public XxxAsync method lazily builds and caches three delegates, packs its
 * arguments into an object array and hands everything to ClientBase.InvokeAsync. InvokeAsync calls
 * the OnBeginXxx delegate, which unpacks the array by position and calls the svcLgs BeginXxx
 * method, which forwards to the channel. When the reply arrives, OnEndXxx calls EndXxx and wraps
 * its return value in a one-element array, and OnXxxCompleted raises the XxxCompleted event with
 * the results, any error, the cancelled flag and the caller's userState. The argument order in
 * each XxxAsync array must match the indexes read in the matching OnBeginXxx.
 */
namespace RENVAREX.Silverlight.LgsLgsService {
    public partial class svcLgsClient : System.ServiceModel.ClientBase<svcLgs>, svcLgs {
        
        /// <summary>
        /// Begin adapter for saving loading/unloading codes. InvokeAsync hands back the array built
        /// in SaveLgsLoadingUnloadingCodesAsync, so slot 0 holds the collection. A null slot passes
        /// through the cast as a null collection, while a value of any other type fails it. The
        /// call goes through the svcLgs view of this object so that it reaches the interface's
        /// Begin method.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLgsLoadingUnloadingCodes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsLoadingUnloadingCodes> obsLgsLoadingUnloadingCodes = ((global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsLoadingUnloadingCodes>)(inValues[0]));
            return ((svcLgs)(this)).BeginSaveLgsLoadingUnloadingCodes(obsLgsLoadingUnloadingCodes, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter: retrieves the nullable decimal the service returned and makes it the only
        /// element of the results array, so a null return becomes a null element, not an empty
        /// array. An exception from the End call is caught by InvokeAsync and reported as Error on
        /// the completed event, not thrown to whoever called the Async method.
        /// </summary>
        private object[] OnEndSaveLgsLoadingUnloadingCodes(System.IAsyncResult result) {
            global::System.Nullable<decimal> retVal = ((svcLgs)(this)).EndSaveLgsLoadingUnloadingCodes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs after InvokeAsync posts completion, and state is the InvokeAsyncCompletedEventArgs
        /// it built. With no handler attached, the outcome, including any error, is dropped without
        /// notice.
        /// </summary>
        private void OnSaveLgsLoadingUnloadingCodesCompleted(object state) {
            if ((this.SaveLgsLoadingUnloadingCodesCompleted != null)) {
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args unchanged, with this client as the sender.
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLgsLoadingUnloadingCodesCompleted(this, new SaveLgsLoadingUnloadingCodesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload: starts the save with a null userState, so handlers cannot tell
        /// concurrent saves apart by UserState.
        /// </summary>
        public void SaveLgsLoadingUnloadingCodesAsync(global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsLoadingUnloadingCodes> obsLgsLoadingUnloadingCodes) {
            this.SaveLgsLoadingUnloadingCodesAsync(obsLgsLoadingUnloadingCodes, null);
        }
        
        /// <summary>
        /// Each of the three delegates is built only when its field is still null, so later calls
        /// on the same client reuse the cached ones and allocate only the argument array. userState
        /// is not sent to the service; it travels with the call and comes back as UserState on
        /// SaveLgsLoadingUnloadingCodesCompleted, which is how a result is matched to its request
        /// when several saves share the one event.
        /// </summary>
        public void SaveLgsLoadingUnloadingCodesAsync(global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsLoadingUnloadingCodes> obsLgsLoadingUnloadingCodes, object userState) {
            if ((this.onBeginSaveLgsLoadingUnloadingCodesDelegate == null)) {
                this.onBeginSaveLgsLoadingUnloadingCodesDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginSaveLgsLoadingUnloadingCodes);
            }
            if ((this.onEndSaveLgsLoadingUnloadingCodesDelegate == null)) {
                this.onEndSaveLgsLoadingUnloadingCodesDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndSaveLgsLoadingUnloadingCodes);
            }
            if ((this.onSaveLgsLoadingUnloadingCodesCompletedDelegate == null)) {
                // InvokeAsync posts this callback through the synchronization context captured
                // when the call started, so the completed event normally runs on the thread that
                // started the call, such as the UI thread.
                this.onSaveLgsLoadingUnloadingCodesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLgsLoadingUnloadingCodesCompleted);
            }
            // The single-element array built here is what OnBeginSaveLgsLoadingUnloadingCodes
            // reads at index 0. The method returns at once, and the outcome arrives only through
            // the completed event.
            base.InvokeAsync(this.onBeginSaveLgsLoadingUnloadingCodesDelegate, new object[] {
                        obsLgsLoadingUnloadingCodes}, this.onEndSaveLgsLoadingUnloadingCodesDelegate, this.onSaveLgsLoadingUnloadingCodesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Marked Advanced so editors hide it from the default member list. As an explicit
        /// interface member it is reachable only through a svcLgs-typed reference, which is why
        /// OnBeginDeleteLgsLoadingUnloadingCodes casts this first; it passes the argument straight
        /// to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginDeleteLgsLoadingUnloadingCodes(global::RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLgsLoadingUnloadingCodes(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete on the channel and returns its nullable decimal result. It must
        /// receive the IAsyncResult produced by the matching Begin call, which InvokeAsync supplies
        /// through OnEndDeleteLgsLoadingUnloadingCodes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Nullable<decimal> svcLgs.EndDeleteLgsLoadingUnloadingCodes(System.IAsyncResult result) {
            return base.Channel.EndDeleteLgsLoadingUnloadingCodes(result);
        }
        
        /// <summary>
        /// This delete takes a single DeletedEntityInfo, unlike DeleteLgsReferences, which takes a
        /// collection, so slot 0 is cast to the entity type rather than to an ObservableCollection.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteLgsLoadingUnloadingCodes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            global::RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo = ((global::RENVAREX.BasicEntities.DeletedEntityInfo)(inValues[0]));
            return ((svcLgs)(this)).BeginDeleteLgsLoadingUnloadingCodes(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Same wrapping as the save path: the nullable decimal becomes a one-element results array
        /// for DeleteLgsLoadingUnloadingCodesCompletedEventArgs.
        /// </summary>
        private object[] OnEndDeleteLgsLoadingUnloadingCodes(System.IAsyncResult result) {
            global::System.Nullable<decimal> retVal = ((svcLgs)(this)).EndDeleteLgsLoadingUnloadingCodes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteLgsLoadingUnloadingCodesCompleted only when a handler is attached;
        /// otherwise the delete's result and any error are discarded.
        /// </summary>
        private void OnDeleteLgsLoadingUnloadingCodesCompleted(object state) {
            if ((this.DeleteLgsLoadingUnloadingCodesCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLgsLoadingUnloadingCodesCompleted(this, new DeleteLgsLoadingUnloadingCodesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload: forwards with a null userState.
        /// </summary>
        public void DeleteLgsLoadingUnloadingCodesAsync(global::RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo) {
            this.DeleteLgsLoadingUnloadingCodesAsync(deletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate caching as the save path, with its own three fields, so the
        /// delete and save operations never share delegates.
        /// </summary>
        public void DeleteLgsLoadingUnloadingCodesAsync(global::RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteLgsLoadingUnloadingCodesDelegate == null)) {
                this.onBeginDeleteLgsLoadingUnloadingCodesDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginDeleteLgsLoadingUnloadingCodes);
            }
            if ((this.onEndDeleteLgsLoadingUnloadingCodesDelegate == null)) {
                this.onEndDeleteLgsLoadingUnloadingCodesDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndDeleteLgsLoadingUnloadingCodes);
            }
            if ((this.onDeleteLgsLoadingUnloadingCodesCompletedDelegate == null)) {
                this.onDeleteLgsLoadingUnloadingCodesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLgsLoadingUnloadingCodesCompleted);
            }
            // The entity is boxed into slot 0 of a new array for each call, so concurrent deletes
            // do not share argument storage.
            base.InvokeAsync(this.onBeginDeleteLgsLoadingUnloadingCodesDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteLgsLoadingUnloadingCodesDelegate, this.onDeleteLgsLoadingUnloadingCodesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the reference number string as it is; no trimming or null check happens here
        /// before it reaches the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginGetLgsReferencesFromNum(string lgsRefNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsReferencesFromNum(lgsRefNum, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the LgsRefAccounts collection produced by the reference-number lookup, as given
        /// by the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.OtherEntities.LgsRefAccounts> svcLgs.EndGetLgsReferencesFromNum(System.IAsyncResult result) {
            return base.Channel.EndGetLgsReferencesFromNum(result);
        }
        
        /// <summary>
        /// Slot 0 is cast to string, and a null string passes through the cast unchanged and is
        /// handed to the channel as null.
        /// </summary>
        private System.IAsyncResult OnBeginGetLgsReferencesFromNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lgsRefNum = ((string)(inValues[0]));
            return ((svcLgs)(this)).BeginGetLgsReferencesFromNum(lgsRefNum, callback, asyncState);
        }
        
        /// <summary>
        /// The whole collection, not its items, is the single element of the results array, and a
        /// null return stays null rather than becoming an empty collection.
        /// </summary>
        private object[] OnEndGetLgsReferencesFromNum(System.IAsyncResult result) {
            global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.OtherEntities.LgsRefAccounts> retVal = ((svcLgs)(this)).EndGetLgsReferencesFromNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetLgsReferencesFromNumCompleted only if someone subscribed; otherwise the
        /// fetched collection is discarded.
        /// </summary>
        private void OnGetLgsReferencesFromNumCompleted(object state) {
            if ((this.GetLgsReferencesFromNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsReferencesFromNumCompleted(this, new GetLgsReferencesFromNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload: forwards with a null userState.
        /// </summary>
        public void GetLgsReferencesFromNumAsync(string lgsRefNum) {
            this.GetLgsReferencesFromNumAsync(lgsRefNum, null);
        }
        
        /// <summary>
        /// userState comes back unchanged in the event args, so a caller issuing several lookups at
        /// once can tag each one, for example with the reference number it asked for.
        /// </summary>
        public void GetLgsReferencesFromNumAsync(string lgsRefNum, object userState) {
            if ((this.onBeginGetLgsReferencesFromNumDelegate == null)) {
                this.onBeginGetLgsReferencesFromNumDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginGetLgsReferencesFromNum);
            }
            if ((this.onEndGetLgsReferencesFromNumDelegate == null)) {
                this.onEndGetLgsReferencesFromNumDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndGetLgsReferencesFromNum);
            }
            if ((this.onGetLgsReferencesFromNumCompletedDelegate == null)) {
                this.onGetLgsReferencesFromNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsReferencesFromNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetLgsReferencesFromNumDelegate, new object[] {
                        lgsRefNum}, this.onEndGetLgsReferencesFromNumDelegate, this.onGetLgsReferencesFromNumCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The reference id is nullable, and the proxy forwards whatever the caller gave, including
        /// no value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginGetLgsReferences(global::System.Nullable<decimal> lgsRefId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsReferences(lgsRefId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.OtherEntities.LgsRefAccounts> svcLgs.EndGetLgsReferences(System.IAsyncResult result) {
            return base.Channel.EndGetLgsReferences(result);
        }
        
        /// <summary>
        /// Casting the boxed slot to decimal? yields null when the caller passed null, and the
        /// value otherwise; for example, a boxed 12m gives 12. A boxed value of another numeric
        /// type, such as an int, would fail this cast, but GetLgsReferencesAsync accepts only
        /// decimal?, so the array holds a decimal or null.
        /// </summary>
        private System.IAsyncResult OnBeginGetLgsReferences(object[] inValues, System.AsyncCallback callback, object asyncState) {
            global::System.Nullable<decimal> lgsRefId = ((global::System.Nullable<decimal>)(inValues[0]));
            return ((svcLgs)(this)).BeginGetLgsReferences(lgsRefId, callback, asyncState);
        }
        
        /// <summary>
        /// Uses the same result wrapping as the other reference lookups, with an LgsRefAccounts
        /// collection as the single element.
        /// </summary>
        private object[] OnEndGetLgsReferences(System.IAsyncResult result) {
            global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.OtherEntities.LgsRefAccounts> retVal = ((svcLgs)(this)).EndGetLgsReferences(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetLgsReferencesCompleted only when a handler is attached.
        /// </summary>
        private void OnGetLgsReferencesCompleted(object state) {
            if ((this.GetLgsReferencesCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsReferencesCompleted(this, new GetLgsReferencesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload: forwards with a null userState.
        /// </summary>
        public void GetLgsReferencesAsync(global::System.Nullable<decimal> lgsRefId) {
            this.GetLgsReferencesAsync(lgsRefId, null);
        }
        
        /// <summary>
        /// These three cached delegates are separate from those of the other reference lookups,
        /// even though the result types match, so each lookup raises only its own event.
        /// </summary>
        public void GetLgsReferencesAsync(global::System.Nullable<decimal> lgsRefId, object userState) {
            if ((this.onBeginGetLgsReferencesDelegate == null)) {
                this.onBeginGetLgsReferencesDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginGetLgsReferences);
            }
            if ((this.onEndGetLgsReferencesDelegate == null)) {
                this.onEndGetLgsReferencesDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndGetLgsReferences);
            }
            if ((this.onGetLgsReferencesCompletedDelegate == null)) {
                this.onGetLgsReferencesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsReferencesCompleted);
            }
            // The nullable id is boxed into slot 0; a null id is stored as a null reference, which
            // OnBeginGetLgsReferences turns back into an empty decimal?.
            base.InvokeAsync(this.onBeginGetLgsReferencesDelegate, new object[] {
                        lgsRefId}, this.onEndGetLgsReferencesDelegate, this.onGetLgsReferencesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The lookup key here is lgsBlId, passed to the channel as a nullable decimal without any
        /// check.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginGetLgsReferencesFromOffer(global::System.Nullable<decimal> lgsBlId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsReferencesFromOffer(lgsBlId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.OtherEntities.LgsRefAccounts> svcLgs.EndGetLgsReferencesFromOffer(System.IAsyncResult result) {
            return base.Channel.EndGetLgsReferencesFromOffer(result);
        }
        
        /// <summary>
        /// Uses the same nullable decimal unboxing as OnBeginGetLgsReferences: null stays null, and
        /// a boxed decimal becomes its value.
        /// </summary>
        private System.IAsyncResult OnBeginGetLgsReferencesFromOffer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            global::System.Nullable<decimal> lgsBlId = ((global::System.Nullable<decimal>)(inValues[0]));
            return ((svcLgs)(this)).BeginGetLgsReferencesFromOffer(lgsBlId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned collection as the single results element for
        /// GetLgsReferencesFromOfferCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetLgsReferencesFromOffer(System.IAsyncResult result) {
            global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.OtherEntities.LgsRefAccounts> retVal = ((svcLgs)(this)).EndGetLgsReferencesFromOffer(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetLgsReferencesFromOfferCompleted only when a handler is attached; with none,
        /// the result is dropped.
        /// </summary>
        private void OnGetLgsReferencesFromOfferCompleted(object state) {
            if ((this.GetLgsReferencesFromOfferCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsReferencesFromOfferCompleted(this, new GetLgsReferencesFromOfferCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload: forwards with a null userState.
        /// </summary>
        public void GetLgsReferencesFromOfferAsync(global::System.Nullable<decimal> lgsBlId) {
            this.GetLgsReferencesFromOfferAsync(lgsBlId, null);
        }

        /// <summary>
        /// Uses the same lazy caching of the begin, end and completed delegates in this operation's
        /// own fields.
        /// </summary>
        public void GetLgsReferencesFromOfferAsync(global::System.Nullable<decimal> lgsBlId, object userState) {
            if ((this.onBeginGetLgsReferencesFromOfferDelegate == null)) {
                this.onBeginGetLgsReferencesFromOfferDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginGetLgsReferencesFromOffer);
            }
            if ((this.onEndGetLgsReferencesFromOfferDelegate == null)) {
                this.onEndGetLgsReferencesFromOfferDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndGetLgsReferencesFromOffer);
            }
            if ((this.onGetLgsReferencesFromOfferCompletedDelegate == null)) {
                this.onGetLgsReferencesFromOfferCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsReferencesFromOfferCompleted);
            }
            base.InvokeAsync(this.onBeginGetLgsReferencesFromOfferDelegate, new object[] {
                        lgsBlId}, this.onEndGetLgsReferencesFromOfferDelegate, this.onGetLgsReferencesFromOfferCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no input: only the callback and state go to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginGetLgsReferencesMax(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsReferencesMax(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.OtherEntities.LgsRefAccounts> svcLgs.EndGetLgsReferencesMax(System.IAsyncResult result) {
            return base.Channel.EndGetLgsReferencesMax(result);
        }
        
        /// <summary>
        /// inValues is never read here, which is why GetLgsReferencesMaxAsync can pass null instead
        /// of an argument array.
        /// </summary>
        private System.IAsyncResult OnBeginGetLgsReferencesMax(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcLgs)(this)).BeginGetLgsReferencesMax(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned collection as the single results element, like the other lookups.
        /// </summary>
        private object[] OnEndGetLgsReferencesMax(System.IAsyncResult result) {
            global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.OtherEntities.LgsRefAccounts> retVal = ((svcLgs)(this)).EndGetLgsReferencesMax(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetLgsReferencesMaxCompleted only when a handler is attached.
        /// </summary>
        private void OnGetLgsReferencesMaxCompleted(object state) {
            if ((this.GetLgsReferencesMaxCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsReferencesMaxCompleted(this, new GetLgsReferencesMaxCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload: forwards with a null userState.
        /// </summary>
        public void GetLgsReferencesMaxAsync() {
            this.GetLgsReferencesMaxAsync(null);
        }
        
        public void GetLgsReferencesMaxAsync(object userState) {
            if ((this.onBeginGetLgsReferencesMaxDelegate == null)) {
                this.onBeginGetLgsReferencesMaxDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginGetLgsReferencesMax);
            }
            if ((this.onEndGetLgsReferencesMaxDelegate == null)) {
                this.onEndGetLgsReferencesMaxDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndGetLgsReferencesMax);
            }
            if ((this.onGetLgsReferencesMaxCompletedDelegate == null)) {
                this.onGetLgsReferencesMaxCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsReferencesMaxCompleted);
            }
            // The null argument array works only because OnBeginGetLgsReferencesMax ignores
            // inValues; an adapter that indexes into it would throw if given null.
            base.InvokeAsync(this.onBeginGetLgsReferencesMaxDelegate, null, this.onEndGetLgsReferencesMaxDelegate, this.onGetLgsReferencesMaxCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends nine values in one request: the LgsReferences records, the LgsReferencesD rows,
        /// the deletion entries, the trucks, the truck, container and pallet specs, lgsBlId and the
        /// item specs. Unlike the lookups, lgsBlId is a plain decimal here, so it always has a
        /// value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginSaveLgsReferences(global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsReferences> lgsReferencesRecords, global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsReferencesD> obsLgsReferencesD, global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsRefdTrucks> obsLgsRefdTrucks, global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsRefdTruckSpecs> obsLgsRefdTruckSpecs, global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsRefdContainerSpecs> obsLgsRefdContainerSpecs, global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsRefdPalletSpecs> obsLgsRefdPalletSpecs, decimal lgsBlId, global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsRefdItemsSpecs> obsLgsRefdItemsSpecs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLgsReferences(lgsReferencesRecords, obsLgsReferencesD, obsDeletedEntityInfo, obsLgsRefdTrucks, obsLgsRefdTruckSpecs, obsLgsRefdContainerSpecs, obsLgsRefdPalletSpecs, lgsBlId, obsLgsRefdItemsSpecs, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Nullable<decimal> svcLgs.EndSaveLgsReferences(System.IAsyncResult result) {
            return base.Channel.EndSaveLgsReferences(result);
        }
        
        /// <summary>
        /// Unpacks nine positional slots in the order SaveLgsReferencesAsync packed them. Every
        /// slot is cast to its own type, so two collections swapped in the array would fail the
        /// cast at the first mismatched slot, while null collections pass through as null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLgsReferences(object[] inValues, System.AsyncCallback callback, object asyncState) {
            global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsReferences> lgsReferencesRecords = ((global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsReferences>)(inValues[0]));
            global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsReferencesD> obsLgsReferencesD = ((global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsReferencesD>)(inValues[1]));
            global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo = ((global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
            global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsRefdTrucks> obsLgsRefdTrucks = ((global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsRefdTrucks>)(inValues[3]));
            global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsRefdTruckSpecs> obsLgsRefdTruckSpecs = ((global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsRefdTruckSpecs>)(inValues[4]));
            global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsRefdContainerSpecs> obsLgsRefdContainerSpecs = ((global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsRefdContainerSpecs>)(inValues[5]));
            global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsRefdPalletSpecs> obsLgsRefdPalletSpecs = ((global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsRefdPalletSpecs>)(inValues[6]));
            // Unboxing needs the exact type: a boxed 5m unboxes to 5, but a boxed int 5 would
            // throw InvalidCastException. Whatever fills slot 7 must therefore box a decimal,
            // which SaveLgsReferencesAsync does because its parameter is decimal.
            decimal lgsBlId = ((decimal)(inValues[7]));
            global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsRefdItemsSpecs> obsLgsRefdItemsSpecs = ((global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsRefdItemsSpecs>)(inValues[8]));
            return ((svcLgs)(this)).BeginSaveLgsReferences(lgsReferencesRecords, obsLgsReferencesD, obsDeletedEntityInfo, obsLgsRefdTrucks, obsLgsRefdTruckSpecs, obsLgsRefdContainerSpecs, obsLgsRefdPalletSpecs, lgsBlId, obsLgsRefdItemsSpecs, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's nullable decimal result as the single results element.
        /// </summary>
        private object[] OnEndSaveLgsReferences(System.IAsyncResult result) {
            global::System.Nullable<decimal> retVal = ((svcLgs)(this)).EndSaveLgsReferences(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveLgsReferencesCompleted only when a handler is attached; otherwise the save's
        /// result and any error are lost.
        /// </summary>
        private void OnSaveLgsReferencesCompleted(object state) {
            if ((this.SaveLgsReferencesCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLgsReferencesCompleted(this, new SaveLgsReferencesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Nine-argument convenience overload: forwards every value unchanged with a null
        /// userState.
        /// </summary>
        public void SaveLgsReferencesAsync(global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsReferences> lgsReferencesRecords, global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsReferencesD> obsLgsReferencesD, global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsRefdTrucks> obsLgsRefdTrucks, global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsRefdTruckSpecs> obsLgsRefdTruckSpecs, global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsRefdContainerSpecs> obsLgsRefdContainerSpecs, global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsRefdPalletSpecs> obsLgsRefdPalletSpecs, decimal lgsBlId, global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsRefdItemsSpecs> obsLgsRefdItemsSpecs) {
            this.SaveLgsReferencesAsync(lgsReferencesRecords, obsLgsReferencesD, obsDeletedEntityInfo, obsLgsRefdTrucks, obsLgsRefdTruckSpecs, obsLgsRefdContainerSpecs, obsLgsRefdPalletSpecs, lgsBlId, obsLgsRefdItemsSpecs, null);
        }
        
        /// <summary>
        /// Uses the same lazy caching of the three delegates as the other operations, in this
        /// operation's own fields.
        /// </summary>
        public void SaveLgsReferencesAsync(global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsReferences> lgsReferencesRecords, global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsReferencesD> obsLgsReferencesD, global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsRefdTrucks> obsLgsRefdTrucks, global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsRefdTruckSpecs> obsLgsRefdTruckSpecs, global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsRefdContainerSpecs> obsLgsRefdContainerSpecs, global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsRefdPalletSpecs> obsLgsRefdPalletSpecs, decimal lgsBlId, global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.LGS.LgsRefdItemsSpecs> obsLgsRefdItemsSpecs, object userState) {
            if ((this.onBeginSaveLgsReferencesDelegate == null)) {
                this.onBeginSaveLgsReferencesDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginSaveLgsReferences);
            }
            if ((this.onEndSaveLgsReferencesDelegate == null)) {
                this.onEndSaveLgsReferencesDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndSaveLgsReferences);
            }
            if ((this.onSaveLgsReferencesCompletedDelegate == null)) {
                this.onSaveLgsReferencesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLgsReferencesCompleted);
            }
            // Position in this array is the contract with OnBeginSaveLgsReferences: index 0 is
            // lgsReferencesRecords, index 8 is obsLgsRefdItemsSpecs, and lgsBlId is boxed at index
            // 7. Adding, removing or reordering an element here requires the same change to the
            // index reads there.
            base.InvokeAsync(this.onBeginSaveLgsReferencesDelegate, new object[] {
                        lgsReferencesRecords,
                        obsLgsReferencesD,
                        obsDeletedEntityInfo,
                        obsLgsRefdTrucks,
                        obsLgsRefdTruckSpecs,
                        obsLgsRefdContainerSpecs,
                        obsLgsRefdPalletSpecs,
                        lgsBlId,
                        obsLgsRefdItemsSpecs}, this.onEndSaveLgsReferencesDelegate, this.onSaveLgsReferencesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a collection of DeletedEntityInfo, so several entries go in one call, unlike the
        /// single-entry DeleteLgsLoadingUnloadingCodes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginDeleteLgsReferences(global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLgsReferences(deletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Nullable<decimal> svcLgs.EndDeleteLgsReferences(System.IAsyncResult result) {
            return base.Channel.EndDeleteLgsReferences(result);
        }
        
        /// <summary>
        /// Slot 0 is cast to a collection, so a single DeletedEntityInfo placed there would fail
        /// the cast.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteLgsReferences(object[] inValues, System.AsyncCallback callback, object asyncState) {
            global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcLgs)(this)).BeginDeleteLgsReferences(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the nullable decimal from the delete as the single results element.
        /// </summary>
        private object[] OnEndDeleteLgsReferences(System.IAsyncResult result) {
            global::System.Nullable<decimal> retVal = ((svcLgs)(this)).EndDeleteLgsReferences(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteLgsReferencesCompleted only when a handler is attached.
        /// </summary>
        private void OnDeleteLgsReferencesCompleted(object state) {
            if ((this.DeleteLgsReferencesCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLgsReferencesCompleted(this, new DeleteLgsReferencesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload: forwards the collection with a null userState.
        /// </summary>
        public void DeleteLgsReferencesAsync(global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteLgsReferencesAsync(deletedEntitiesInfo, null);
        }
    }
}

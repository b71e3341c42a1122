/*
 * A Silverlight WCF client proxy that exposes each service operation three ways: as an explicit
 * svcLawyers Begin/End pair forwarded to the channel, as private adapter methods, and as a public
 * event-based XxxAsync method. A call to XxxAsync packs its arguments into an object array and
 * hands three cached delegates to ClientBase.InvokeAsync. InvokeAsync calls OnBeginXxx, which
 * unpacks the array and calls the interface Begin method. When the reply arrives, it calls
 * OnEndXxx to wrap the result in an array. It then posts OnXxxCompleted, which raises the typed
 * XxxCompleted event. The delegate fields are created on first use and shared by every later call
 * on the same client instance.
 */
namespace RENVAREX.Silverlight.LawLawyersService {
    public partial class svcLawyersClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>, RENVAREX.Silverlight.LawLawyersService.svcLawyers {
        
        /// <summary>
        /// These three events carry typed completion arguments that wrap a result. OpenCompleted
        /// and CloseCompleted below carry only the error, the cancellation flag and the user state.
        /// </summary>
        public event System.EventHandler<GetMaxNumCaseExpensesCompletedEventArgs> GetMaxNumCaseExpensesCompleted;
        
        public event System.EventHandler<GetVchrIdCaseExpensesCompletedEventArgs> GetVchrIdCaseExpensesCompleted;
        
        public event System.EventHandler<CountAlarmsCompletedEventArgs> CountAlarmsCompleted;

        /// <summary>
        /// Plain AsyncCompletedEventArgs means opening the channel reports success or failure but
        /// no result value.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        /// <summary>
        /// An explicit interface implementation can only be reached through a svcLawyers reference,
        /// which is why the OnBegin and OnEnd adapters cast this to the interface. The Advanced
        /// attribute hides the method from basic IntelliSense listings.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginFillComboes(System.Collections.ObjectModel.ObservableCollection<string> vLawComTypeNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(vLawComTypeNames, callback, asyncState);
        }

        /// <summary>
        /// The IAsyncResult must be the one returned by the matching BeginFillComboes. Any fault or
        /// communication error raised by the channel surfaces here, when the result is collected,
        /// rather than in Begin.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }

        /// <summary>
        /// The index must match the order in which FillComboesAsync built the array: element 0 is
        /// the list of type names. A null element casts to a null collection without error, because
        /// the target is a reference type.
        /// </summary>
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<string> vLawComTypeNames = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginFillComboes(vLawComTypeNames, callback, asyncState);
        }

        /// <summary>
        /// InvokeAsync expects results as an object array; the single collection becomes element 0,
        /// which the typed completion arguments later read back.
        /// </summary>
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the posted completion callback. If no handler was attached by the time the call
        /// finished, the result is dropped and nothing else reports it.
        /// </summary>
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                // The state is the InvokeAsyncCompletedEventArgs that InvokeAsync built from
                // OnEndFillComboes' array, or from the exception thrown while ending the call.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The error, the cancellation flag and the user state are copied through
                // unchanged, so a handler should check Error before reading the result.
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state; with this overload, overlapping calls cannot be told apart in
        /// the handler by UserState.
        /// </summary>
        public void FillComboesAsync(System.Collections.ObjectModel.ObservableCollection<string> vLawComTypeNames) {
            this.FillComboesAsync(vLawComTypeNames, null);
        }
        
        /// <summary>
        /// Each delegate is built only the first time any FillComboes call is made on this client,
        /// then reused, so repeated calls allocate no new delegates.
        /// </summary>
        public void FillComboesAsync(System.Collections.ObjectModel.ObservableCollection<string> vLawComTypeNames, object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            // InvokeAsync runs the begin delegate, later calls the end delegate, and posts the
            // completed callback through the synchronization context current at this call. In
            // Silverlight that is normally the UI thread, so the handler may touch controls
            // directly.
            base.InvokeAsync(this.onBeginFillComboesDelegate, new object[] {
                        vLawComTypeNames}, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the page name to the channel unchanged; this proxy does no checking or trimming
        /// of the string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginIsAccountsDirected(string vPageName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsAccountsDirected(vPageName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a nullable decimal, so a handler must allow for a reply with no value as well as
        /// for a number.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndIsAccountsDirected(System.IAsyncResult result) {
            return base.Channel.EndIsAccountsDirected(result);
        }
        
        /// <summary>
        /// A string element casts directly. A null page name passed to IsAccountsDirectedAsync
        /// arrives here as null and is sent as null.
        /// </summary>
        private System.IAsyncResult OnBeginIsAccountsDirected(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vPageName = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginIsAccountsDirected(vPageName, callback, asyncState);
        }
        
        /// <summary>
        /// Boxing a decimal? with no value stores null in the array; with a value, for example 1,
        /// it stores a boxed decimal 1.
        /// </summary>
        private object[] OnEndIsAccountsDirected(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndIsAccountsDirected(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same completion pattern as FillComboes: the event fires only when a handler exists, and
        /// the error and user state travel with the result.
        /// </summary>
        private void OnIsAccountsDirectedCompleted(object state) {
            if ((this.IsAccountsDirectedCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IsAccountsDirectedCompleted(this, new IsAccountsDirectedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsAccountsDirectedAsync(string vPageName) {
            this.IsAccountsDirectedAsync(vPageName, null);
        }
        
        /// <summary>
        /// The delegates are lazily created and cached per client instance; the page name is the
        /// only element of the argument array.
        /// </summary>
        public void IsAccountsDirectedAsync(string vPageName, object userState) {
            if ((this.onBeginIsAccountsDirectedDelegate == null)) {
                this.onBeginIsAccountsDirectedDelegate = new BeginOperationDelegate(this.OnBeginIsAccountsDirected);
            }
            if ((this.onEndIsAccountsDirectedDelegate == null)) {
                this.onEndIsAccountsDirectedDelegate = new EndOperationDelegate(this.OnEndIsAccountsDirected);
            }
            if ((this.onIsAccountsDirectedCompletedDelegate == null)) {
                this.onIsAccountsDirectedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsAccountsDirectedCompleted);
            }
            base.InvokeAsync(this.onBeginIsAccountsDirectedDelegate, new object[] {
                        vPageName}, this.onEndIsAccountsDirectedDelegate, this.onIsAccountsDirectedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The type id is a nullable decimal, so a request with no type id reaches the service as
        /// null rather than being rejected here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginGetAllDLawComData(System.Nullable<decimal> vLawComTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDLawComData(vLawComTypeId, callback, asyncState);
        }
        
        /// <summary>
        /// Yields a collection of LawCommon entities. An error from the service is thrown from this
        /// End call and is then carried to the Completed handler as Error.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.LawCommon> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndGetAllDLawComData(System.IAsyncResult result) {
            return base.Channel.EndGetAllDLawComData(result);
        }
        
        /// <summary>
        /// Unboxing needs the element to be a decimal? or a boxed decimal; the array built by
        /// GetAllDLawComDataAsync always holds one.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllDLawComData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // For example, GetAllDLawComDataAsync(3m) stores a boxed 3m, which casts back to 3m.
            // GetAllDLawComDataAsync(null) stores null, which casts back to a decimal? with no
            // value.
            System.Nullable<decimal> vLawComTypeId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginGetAllDLawComData(vLawComTypeId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned collection as element 0. The collection object itself is passed on,
        /// not a copy.
        /// </summary>
        private object[] OnEndGetAllDLawComData(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.LawCommon> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndGetAllDLawComData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The typed args built here are what subscribers of GetAllDLawComDataCompleted receive;
        /// without a subscriber the fetched collection is discarded.
        /// </summary>
        private void OnGetAllDLawComDataCompleted(object state) {
            if ((this.GetAllDLawComDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDLawComDataCompleted(this, new GetAllDLawComDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllDLawComDataAsync(System.Nullable<decimal> vLawComTypeId) {
            this.GetAllDLawComDataAsync(vLawComTypeId, null);
        }
        
        /// <summary>
        /// The three cached delegates are reused for every GetAllDLawComData call made through this
        /// client.
        /// </summary>
        public void GetAllDLawComDataAsync(System.Nullable<decimal> vLawComTypeId, object userState) {
            if ((this.onBeginGetAllDLawComDataDelegate == null)) {
                this.onBeginGetAllDLawComDataDelegate = new BeginOperationDelegate(this.OnBeginGetAllDLawComData);
            }
            if ((this.onEndGetAllDLawComDataDelegate == null)) {
                this.onEndGetAllDLawComDataDelegate = new EndOperationDelegate(this.OnEndGetAllDLawComData);
            }
            if ((this.onGetAllDLawComDataCompletedDelegate == null)) {
                this.onGetAllDLawComDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDLawComDataCompleted);
            }
            // The type id is the only argument, placed at index 0 to match
            // OnBeginGetAllDLawComData.
            base.InvokeAsync(this.onBeginGetAllDLawComDataDelegate, new object[] {
                        vLawComTypeId}, this.onEndGetAllDLawComDataDelegate, this.onGetAllDLawComDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends one LawCommon entity for saving; the proxy passes the object as given, with no
        /// validation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginSaveDLawComData(RENVAREX.Entities.Reference.LawCommon vLawCommon, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDLawComData(vLawCommon, callback, asyncState);
        }
        
        /// <summary>
        /// The service's reply for the save is a nullable decimal; the proxy does not interpret it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndSaveDLawComData(System.IAsyncResult result) {
            return base.Channel.EndSaveDLawComData(result);
        }
        
        /// <summary>
        /// Element 0 is the LawCommon entity placed there by SaveDLawComDataAsync; a cast failure
        /// would mean the array order was changed.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDLawComData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.LawCommon vLawCommon = ((RENVAREX.Entities.Reference.LawCommon)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginSaveDLawComData(vLawCommon, callback, asyncState);
        }
        
        /// <summary>
        /// The decimal? reply is boxed into element 0; no value becomes a null element.
        /// </summary>
        private object[] OnEndSaveDLawComData(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndSaveDLawComData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The user state given to SaveDLawComDataAsync comes back here as e.UserState, letting one
        /// handler match replies to several pending saves.
        /// </summary>
        private void OnSaveDLawComDataCompleted(object state) {
            if ((this.SaveDLawComDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveDLawComDataCompleted(this, new SaveDLawComDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDLawComDataAsync(RENVAREX.Entities.Reference.LawCommon vLawCommon) {
            this.SaveDLawComDataAsync(vLawCommon, null);
        }
        
        /// <summary>
        /// Delegate caching follows the same first-use pattern as the other operations, with its
        /// own three fields.
        /// </summary>
        public void SaveDLawComDataAsync(RENVAREX.Entities.Reference.LawCommon vLawCommon, object userState) {
            if ((this.onBeginSaveDLawComDataDelegate == null)) {
                this.onBeginSaveDLawComDataDelegate = new BeginOperationDelegate(this.OnBeginSaveDLawComData);
            }
            if ((this.onEndSaveDLawComDataDelegate == null)) {
                this.onEndSaveDLawComDataDelegate = new EndOperationDelegate(this.OnEndSaveDLawComData);
            }
            if ((this.onSaveDLawComDataCompletedDelegate == null)) {
                this.onSaveDLawComDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDLawComDataCompleted);
            }
            // The entity reference, not a copy of the entity, is what the argument array holds.
            base.InvokeAsync(this.onBeginSaveDLawComDataDelegate, new object[] {
                        vLawCommon}, this.onEndSaveDLawComDataDelegate, this.onSaveDLawComDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The whole collection of DeletedEntityInfo items goes to the service in one request
        /// rather than one request per item.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginDeleteLawComData(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLawComData(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a nullable decimal for the batch as a whole; the proxy gives no per-item result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndDeleteLawComData(System.IAsyncResult result) {
            return base.Channel.EndDeleteLawComData(result);
        }
        
        /// <summary>
        /// The array element is the same collection reference the caller passed to
        /// DeleteLawComDataAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteLawComData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginDeleteLawComData(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single decimal? reply so InvokeAsync can treat every operation's results
        /// uniformly as an object array.
        /// </summary>
        private object[] OnEndDeleteLawComData(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndDeleteLawComData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteLawComDataCompleted with the reply, error, cancellation flag and user state
        /// when a handler is attached.
        /// </summary>
        private void OnDeleteLawComDataCompleted(object state) {
            if ((this.DeleteLawComDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLawComDataCompleted(this, new DeleteLawComDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteLawComDataAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteLawComDataAsync(vDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Builds the cached begin, end and completed delegates if absent, then starts the call
        /// with the collection as the only argument.
        /// </summary>
        public void DeleteLawComDataAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteLawComDataDelegate == null)) {
                this.onBeginDeleteLawComDataDelegate = new BeginOperationDelegate(this.OnBeginDeleteLawComData);
            }
            if ((this.onEndDeleteLawComDataDelegate == null)) {
                this.onEndDeleteLawComDataDelegate = new EndOperationDelegate(this.OnEndDeleteLawComData);
            }
            if ((this.onDeleteLawComDataCompletedDelegate == null)) {
                this.onDeleteLawComDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLawComDataCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteLawComDataDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteLawComDataDelegate, this.onDeleteLawComDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Three nullable decimal ids are passed positionally; any of them may be null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginGetMaxNumLawComData(System.Nullable<decimal> vLawComTypeId, System.Nullable<decimal> vLawComIdSub1, System.Nullable<decimal> vLawComIdSub2, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxNumLawComData(vLawComTypeId, vLawComIdSub1, vLawComIdSub2, callback, asyncState);
        }
        
        /// <summary>
        /// Unlike most operations here, the result is a plain int, so a successful reply always has
        /// a value and never null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndGetMaxNumLawComData(System.IAsyncResult result) {
            return base.Channel.EndGetMaxNumLawComData(result);
        }
        
        /// <summary>
        /// The indexes mirror the array built by GetMaxNumLawComDataAsync: 0 is the type id, 1 the
        /// first sub id, 2 the second.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxNumLawComData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vLawComTypeId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vLawComIdSub1 = ((System.Nullable<decimal>)(inValues[1]));
            // For example, GetMaxNumLawComDataAsync(2m, null, 7m) gives inValues {2m, null, 7m},
            // which unbox to 2m, no value and 7m.
            System.Nullable<decimal> vLawComIdSub2 = ((System.Nullable<decimal>)(inValues[2]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginGetMaxNumLawComData(vLawComTypeId, vLawComIdSub1, vLawComIdSub2, callback, asyncState);
        }
        
        /// <summary>
        /// The int is boxed into element 0, so the Results array is never empty when the call
        /// succeeds.
        /// </summary>
        private object[] OnEndGetMaxNumLawComData(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndGetMaxNumLawComData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The handler sees the integer reply through GetMaxNumLawComDataCompletedEventArgs, along
        /// with any error.
        /// </summary>
        private void OnGetMaxNumLawComDataCompleted(object state) {
            if ((this.GetMaxNumLawComDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxNumLawComDataCompleted(this, new GetMaxNumLawComDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxNumLawComDataAsync(System.Nullable<decimal> vLawComTypeId, System.Nullable<decimal> vLawComIdSub1, System.Nullable<decimal> vLawComIdSub2) {
            this.GetMaxNumLawComDataAsync(vLawComTypeId, vLawComIdSub1, vLawComIdSub2, null);
        }
        
        /// <summary>
        /// The three ids are packed in parameter order; reordering them here without changing
        /// OnBeginGetMaxNumLawComData would silently swap ids, since all share the same type and no
        /// cast would fail.
        /// </summary>
        public void GetMaxNumLawComDataAsync(System.Nullable<decimal> vLawComTypeId, System.Nullable<decimal> vLawComIdSub1, System.Nullable<decimal> vLawComIdSub2, object userState) {
            if ((this.onBeginGetMaxNumLawComDataDelegate == null)) {
                this.onBeginGetMaxNumLawComDataDelegate = new BeginOperationDelegate(this.OnBeginGetMaxNumLawComData);
            }
            if ((this.onEndGetMaxNumLawComDataDelegate == null)) {
                this.onEndGetMaxNumLawComDataDelegate = new EndOperationDelegate(this.OnEndGetMaxNumLawComData);
            }
            if ((this.onGetMaxNumLawComDataCompletedDelegate == null)) {
                this.onGetMaxNumLawComDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxNumLawComDataCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxNumLawComDataDelegate, new object[] {
                        vLawComTypeId,
                        vLawComIdSub1,
                        vLawComIdSub2}, this.onEndGetMaxNumLawComDataDelegate, this.onGetMaxNumLawComDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// LawFeesAddedDisc resolves within this namespace; the single entity is forwarded to the
        /// channel unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginSaveDContracts(LawFeesAddedDisc vLawFeesAddedDisc, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDContracts(vLawFeesAddedDisc, callback, asyncState);
        }
        
        /// <summary>
        /// The save reply is a nullable decimal passed straight back from the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndSaveDContracts(System.IAsyncResult result) {
            return base.Channel.EndSaveDContracts(result);
        }
        
        /// <summary>
        /// Element 0 must be a LawFeesAddedDisc or null; any other type fails the cast and ends the
        /// call with an InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDContracts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LawFeesAddedDisc vLawFeesAddedDisc = ((LawFeesAddedDisc)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginSaveDContracts(vLawFeesAddedDisc, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the decimal? reply into a one-element array for InvokeAsync.
        /// </summary>
        private object[] OnEndSaveDContracts(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndSaveDContracts(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveDContractsCompleted only if subscribed; the reply, error and user state
        /// travel together.
        /// </summary>
        private void OnSaveDContractsCompleted(object state) {
            if ((this.SaveDContractsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveDContractsCompleted(this, new SaveDContractsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDContractsAsync(LawFeesAddedDisc vLawFeesAddedDisc) {
            this.SaveDContractsAsync(vLawFeesAddedDisc, null);
        }
        
        /// <summary>
        /// Creates the three delegates on first use and starts the save with the entity at index 0.
        /// </summary>
        public void SaveDContractsAsync(LawFeesAddedDisc vLawFeesAddedDisc, object userState) {
            if ((this.onBeginSaveDContractsDelegate == null)) {
                this.onBeginSaveDContractsDelegate = new BeginOperationDelegate(this.OnBeginSaveDContracts);
            }
            if ((this.onEndSaveDContractsDelegate == null)) {
                this.onEndSaveDContractsDelegate = new EndOperationDelegate(this.OnEndSaveDContracts);
            }
            if ((this.onSaveDContractsCompletedDelegate == null)) {
                this.onSaveDContractsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDContractsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDContractsDelegate, new object[] {
                        vLawFeesAddedDisc}, this.onEndSaveDContractsDelegate, this.onSaveDContractsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The reference id is nullable and forwarded as is; the proxy does not reject null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginGetAllDContracts(System.Nullable<decimal> vReferanceId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDContracts(vReferanceId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a collection of LawFeesAddedDisc entities, the same type that SaveDContracts
        /// sends one at a time.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<LawFeesAddedDisc> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndGetAllDContracts(System.IAsyncResult result) {
            return base.Channel.EndGetAllDContracts(result);
        }
        
        /// <summary>
        /// Unboxes element 0 back to decimal?; a null element yields no value rather than an
        /// exception.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllDContracts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vReferanceId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginGetAllDContracts(vReferanceId, callback, asyncState);
        }
        
        /// <summary>
        /// The returned collection reference becomes element 0 of the results array.
        /// </summary>
        private object[] OnEndGetAllDContracts(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<LawFeesAddedDisc> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndGetAllDContracts(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Subscribers receive the collection through GetAllDContractsCompletedEventArgs; with no
        /// subscriber it is discarded.
        /// </summary>
        private void OnGetAllDContractsCompleted(object state) {
            if ((this.GetAllDContractsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDContractsCompleted(this, new GetAllDContractsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllDContractsAsync(System.Nullable<decimal> vReferanceId) {
            this.GetAllDContractsAsync(vReferanceId, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the delegates, then starts the call with the reference id as
        /// the only argument.
        /// </summary>
        public void GetAllDContractsAsync(System.Nullable<decimal> vReferanceId, object userState) {
            if ((this.onBeginGetAllDContractsDelegate == null)) {
                this.onBeginGetAllDContractsDelegate = new BeginOperationDelegate(this.OnBeginGetAllDContracts);
            }
            if ((this.onEndGetAllDContractsDelegate == null)) {
                this.onEndGetAllDContractsDelegate = new EndOperationDelegate(this.OnEndGetAllDContracts);
            }
            if ((this.onGetAllDContractsCompletedDelegate == null)) {
                this.onGetAllDContractsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDContractsCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllDContractsDelegate, new object[] {
                        vReferanceId}, this.onEndGetAllDContractsDelegate, this.onGetAllDContractsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a LawContracts entity together with a collection of LawFeesAddedDisc entities in a
        /// single request.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginSaveMContracts(LawContracts vLawContracts, System.Collections.ObjectModel.ObservableCollection<LawFeesAddedDisc> vObsLawFeesAddedDisc, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMContracts(vLawContracts, vObsLawFeesAddedDisc, callback, asyncState);
        }
        
        /// <summary>
        /// One nullable decimal comes back for the whole save, covering both the contract and its
        /// fee collection.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndSaveMContracts(System.IAsyncResult result) {
            return base.Channel.EndSaveMContracts(result);
        }
        
        /// <summary>
        /// Index 0 holds the LawContracts and index 1 the collection, matching SaveMContractsAsync.
        /// Swapping them there would make both casts here throw.
        /// </summary>
        private System.IAsyncResult OnBeginSaveMContracts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LawContracts vLawContracts = ((LawContracts)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<LawFeesAddedDisc> vObsLawFeesAddedDisc = ((System.Collections.ObjectModel.ObservableCollection<LawFeesAddedDisc>)(inValues[1]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginSaveMContracts(vLawContracts, vObsLawFeesAddedDisc, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the single decimal? reply; the proxy does not split it per fee item.
        /// </summary>
        private object[] OnEndSaveMContracts(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndSaveMContracts(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveMContractsCompleted with the reply, error, cancellation flag and user state
        /// when a handler is attached.
        /// </summary>
        private void OnSaveMContractsCompleted(object state) {
            if ((this.SaveMContractsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveMContractsCompleted(this, new SaveMContractsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMContractsAsync(LawContracts vLawContracts, System.Collections.ObjectModel.ObservableCollection<LawFeesAddedDisc> vObsLawFeesAddedDisc) {
            this.SaveMContractsAsync(vLawContracts, vObsLawFeesAddedDisc, null);
        }
        
        /// <summary>
        /// Both arguments are packed in parameter order after the cached delegates are ensured to
        /// exist.
        /// </summary>
        public void SaveMContractsAsync(LawContracts vLawContracts, System.Collections.ObjectModel.ObservableCollection<LawFeesAddedDisc> vObsLawFeesAddedDisc, object userState) {
            if ((this.onBeginSaveMContractsDelegate == null)) {
                this.onBeginSaveMContractsDelegate = new BeginOperationDelegate(this.OnBeginSaveMContracts);
            }
            if ((this.onEndSaveMContractsDelegate == null)) {
                this.onEndSaveMContractsDelegate = new EndOperationDelegate(this.OnEndSaveMContracts);
            }
            if ((this.onSaveMContractsCompletedDelegate == null)) {
                this.onSaveMContractsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMContractsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMContractsDelegate, new object[] {
                        vLawContracts,
                        vObsLawFeesAddedDisc}, this.onEndSaveMContractsDelegate, this.onSaveMContractsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches by a nullable contract id, forwarded without checks.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginGetMContracts(System.Nullable<decimal> vContId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMContracts(vContId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a single LawContracts object rather than a collection, so a handler reads one
        /// entity from the result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        LawContracts RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndGetMContracts(System.IAsyncResult result) {
            return base.Channel.EndGetMContracts(result);
        }
        
        /// <summary>
        /// Element 0 unboxes to decimal?; a null id arrives here as no value and is sent that way.
        /// </summary>
        private System.IAsyncResult OnBeginGetMContracts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vContId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginGetMContracts(vContId, callback, asyncState);
        }
        
        /// <summary>
        /// The contract object becomes element 0 of the results array passed to the completion
        /// callback.
        /// </summary>
        private object[] OnEndGetMContracts(System.IAsyncResult result) {
            LawContracts retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndGetMContracts(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMContractsCompleted only if a handler is attached; otherwise the fetched
        /// contract is dropped.
        /// </summary>
        private void OnGetMContractsCompleted(object state) {
            if ((this.GetMContractsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMContractsCompleted(this, new GetMContractsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state, so the handler cannot use UserState to tell this call
        /// from others.
        /// </summary>
        public void GetMContractsAsync(System.Nullable<decimal> vContId) {
            this.GetMContractsAsync(vContId, null);
        }
    }
}

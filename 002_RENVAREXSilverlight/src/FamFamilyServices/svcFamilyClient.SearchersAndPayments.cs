/*
 * Exposes the recommendation-type, searcher, payment-history and payment-settings service
 * operations to Silverlight callers as event-based asynchronous methods built on the channel's
 * Begin/End pairs. Every operation follows one chain: the public XxxAsync method lazily creates
 * and caches three delegates in instance fields, then passes them with the packed arguments to
 * ClientBase.InvokeAsync. InvokeAsync calls the OnBegin helper, which unpacks the argument array
 * and calls the explicit interface Begin method that forwards to base.Channel. On completion the
 * OnEnd helper calls the matching End method and wraps its return value in a one-element array.
 * The OnXxxCompleted callback then turns the completion state into typed event args and raises the
 * XxxCompleted event. The cached delegate fields are shared by every call of the same operation on
 * one client instance: the first call creates them and later calls reuse them.
 */
namespace RENVAREX.Silverlight.FamFamilyServices {
    
    
    public partial class svcFamilyClient : System.ServiceModel.ClientBase<svcFamily>, svcFamily {
        
        /// <summary>
        /// Starts the GetFamilyAll call without blocking. vId travels as the single element of the
        /// argument array that InvokeAsync hands to the begin delegate. userState comes back
        /// unchanged in the completion event, so a caller can tell overlapping calls apart.
        /// </summary>
        public void GetFamilyAllAsync(System.Nullable<decimal> vId, object userState) {
            // Each delegate is created only while its field is still null, so repeated calls on
            // one client reuse the same three delegate objects instead of allocating new ones per
            // request.
            if ((this.onBeginGetFamilyAllDelegate == null)) {
                this.onBeginGetFamilyAllDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginGetFamilyAll);
            }
            if ((this.onEndGetFamilyAllDelegate == null)) {
                this.onEndGetFamilyAllDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndGetFamilyAll);
            }
            if ((this.onGetFamilyAllCompletedDelegate == null)) {
                this.onGetFamilyAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFamilyAllCompleted);
            }
            // InvokeAsync drives the whole call. It invokes the begin delegate with the argument
            // array and runs the end delegate when the channel reports completion. It then posts
            // the completed callback through the synchronization context captured at this call,
            // which is the UI thread when the call is started there.
            base.InvokeAsync(this.onBeginGetFamilyAllDelegate, new object[] {
                    vId}, this.onEndGetFamilyAllDelegate, this.onGetFamilyAllCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation that forwards straight to the channel proxy. Because
        /// it is explicit, code in this class reaches it only through a cast to svcFamily. The
        /// EditorBrowsable Advanced marking hides it from default IntelliSense lists, leaving the
        /// event-based Async method as the visible entry point.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginListAllFamRecomendationTypes(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
            // vParm is handed to the channel as received; the client neither inspects nor alters
            // the filter object before sending it.
            return base.Channel.BeginListAllFamRecomendationTypes(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult returned by the matching Begin call. It yields the
        /// collection produced by the channel and surfaces any failure of the call as an exception
        /// from this End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamRecomendationTypes> RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndListAllFamRecomendationTypes(System.IAsyncResult result) {
            return base.Channel.EndListAllFamRecomendationTypes(result);
        }
        
        /// <summary>
        /// Adapter matching ClientBase's BeginOperationDelegate signature. InvokeAsync passes the
        /// object array built in ListAllFamRecomendationTypesAsync, so index 0 must hold an
        /// ArgWhereOrderBy. Any other type there makes the cast throw InvalidCastException, while a
        /// null element passes through as a null vParm.
        /// </summary>
        private System.IAsyncResult OnBeginListAllFamRecomendationTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            // The cast to svcFamily is what makes the explicit Begin implementation callable from
            // inside the class.
            return ((svcFamily)(this)).BeginListAllFamRecomendationTypes(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter matching EndOperationDelegate. The single return value is boxed into a
        /// one-element array because InvokeAsync carries results as object[] and passes them on as
        /// the completion state's Results.
        /// </summary>
        private object[] OnEndListAllFamRecomendationTypes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamRecomendationTypes> retVal = ((svcFamily)(this)).EndListAllFamRecomendationTypes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback posted by InvokeAsync. state is the
        /// InvokeAsyncCompletedEventArgs that InvokeAsync builds, so the cast holds only when this
        /// method is invoked by that machinery.
        /// </summary>
        private void OnListAllFamRecomendationTypesCompleted(object state) {
            // With no subscriber the completion is dropped without notice, including any error. A
            // handler therefore has to be attached before the call finishes, most simply before
            // the Async method is called.
            if ((this.ListAllFamRecomendationTypesCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the typed args so
                // handlers can read the collection without unpacking object arrays. When the call
                // failed, Error is set and the result should not be relied on.
                this.ListAllFamRecomendationTypesCompleted(this, new ListAllFamRecomendationTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Handlers then see null in UserState
        /// and cannot use it to tell overlapping calls apart.
        /// </summary>
        public void ListAllFamRecomendationTypesAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            this.ListAllFamRecomendationTypesAsync(vParm, null);
        }
        
        /// <summary>
        /// Public entry point. It returns immediately and reports the outcome only through
        /// ListAllFamRecomendationTypesCompleted.
        /// </summary>
        public void ListAllFamRecomendationTypesAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            // Lazy creation means only the first call on this client allocates the delegates;
            // every later call reuses them.
            if ((this.onBeginListAllFamRecomendationTypesDelegate == null)) {
                this.onBeginListAllFamRecomendationTypesDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginListAllFamRecomendationTypes);
            }
            if ((this.onEndListAllFamRecomendationTypesDelegate == null)) {
                this.onEndListAllFamRecomendationTypesDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndListAllFamRecomendationTypes);
            }
            if ((this.onListAllFamRecomendationTypesCompletedDelegate == null)) {
                this.onListAllFamRecomendationTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllFamRecomendationTypesCompleted);
            }
            // vParm becomes inValues[0] for OnBeginListAllFamRecomendationTypes. The order of
            // values in this array must match the indexes that helper reads.
            base.InvokeAsync(this.onBeginListAllFamRecomendationTypesDelegate, new object[] {
                    vParm}, this.onEndListAllFamRecomendationTypesDelegate, this.onListAllFamRecomendationTypesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same forwarding pattern as the recommendation-type list, but keyed by a nullable decimal
        /// id and returning a single FamRecomendationTypes entity instead of a collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginFindFamRecomendationTypes(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindFamRecomendationTypes(vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.FAM.FamRecomendationTypes RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndFindFamRecomendationTypes(System.IAsyncResult result) {
            // The single entity comes from the channel as is; the client adds no check of whether
            // the id matched anything.
            return base.Channel.EndFindFamRecomendationTypes(result);
        }
        
        private System.IAsyncResult OnBeginFindFamRecomendationTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing to Nullable<decimal> accepts both shapes the array can hold. A boxed
            // decimal such as 12 becomes a vId of 12, and a null element becomes a vId with no
            // value, which is then sent to the channel unchanged.
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcFamily)(this)).BeginFindFamRecomendationTypes(vId, callback, asyncState);
        }
        
        private object[] OnEndFindFamRecomendationTypes(System.IAsyncResult result) {
            // The entity is boxed into the one-element results array just like the list results.
            RENVAREX.Entities.FAM.FamRecomendationTypes retVal = ((svcFamily)(this)).EndFindFamRecomendationTypes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured when FindFamRecomendationTypesAsync was called. e.UserState
        /// is the object the caller passed, or null when the one-argument overload was used.
        /// </summary>
        private void OnFindFamRecomendationTypesCompleted(object state) {
            if ((this.FindFamRecomendationTypesCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.FindFamRecomendationTypesCompleted(this, new FindFamRecomendationTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload below.
        /// </summary>
        public void FindFamRecomendationTypesAsync(System.Nullable<decimal> vId) {
            this.FindFamRecomendationTypesAsync(vId, null);
        }
        
        /// <summary>
        /// The delegate fields checked here belong only to the find operation, so they are separate
        /// from the list operation's cached delegates.
        /// </summary>
        public void FindFamRecomendationTypesAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBeginFindFamRecomendationTypesDelegate == null)) {
                this.onBeginFindFamRecomendationTypesDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginFindFamRecomendationTypes);
            }
            if ((this.onEndFindFamRecomendationTypesDelegate == null)) {
                this.onEndFindFamRecomendationTypesDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndFindFamRecomendationTypes);
            }
            if ((this.onFindFamRecomendationTypesCompletedDelegate == null)) {
                this.onFindFamRecomendationTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindFamRecomendationTypesCompleted);
            }
            // vId is boxed into the array. A null vId is stored as a null element, which the begin
            // helper turns back into an empty nullable.
            base.InvokeAsync(this.onBeginFindFamRecomendationTypesDelegate, new object[] {
                    vId}, this.onEndFindFamRecomendationTypesDelegate, this.onFindFamRecomendationTypesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Searcher list, forwarded to the channel with the caller's filter object, following the
        /// same chain as the recommendation-type list.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginListAllFamSearchers(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAllFamSearchers(vParm, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamSearchers> RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndListAllFamSearchers(System.IAsyncResult result) {
            // Returns the ObservableCollection built by the channel; the client neither copies it
            // nor filters it further.
            return base.Channel.EndListAllFamSearchers(result);
        }
        
        private System.IAsyncResult OnBeginListAllFamSearchers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must hold the ArgWhereOrderBy placed there by ListAllFamSearchersAsync; a
            // null element yields a null vParm.
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((svcFamily)(this)).BeginListAllFamSearchers(vParm, callback, asyncState);
        }
        
        private object[] OnEndListAllFamSearchers(System.IAsyncResult result) {
            // The collection is boxed as the only element, so position 0 of the results holds it.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamSearchers> retVal = ((svcFamily)(this)).EndListAllFamSearchers(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Dispatches the searcher-list completion. The null check means an unhandled completion,
        /// including a failed one, is silently dropped.
        /// </summary>
        private void OnListAllFamSearchersCompleted(object state) {
            if ((this.ListAllFamSearchersCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.ListAllFamSearchersCompleted(this, new ListAllFamSearchersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void ListAllFamSearchersAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            this.ListAllFamSearchersAsync(vParm, null);
        }
        
        /// <summary>
        /// Starts the searcher list without blocking; the result arrives only through
        /// ListAllFamSearchersCompleted.
        /// </summary>
        public void ListAllFamSearchersAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            if ((this.onBeginListAllFamSearchersDelegate == null)) {
                this.onBeginListAllFamSearchersDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginListAllFamSearchers);
            }
            if ((this.onEndListAllFamSearchersDelegate == null)) {
                this.onEndListAllFamSearchersDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndListAllFamSearchers);
            }
            if ((this.onListAllFamSearchersCompletedDelegate == null)) {
                this.onListAllFamSearchersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllFamSearchersCompleted);
            }
            // vParm is placed at index 0 to match the read in OnBeginListAllFamSearchers.
            base.InvokeAsync(this.onBeginListAllFamSearchersDelegate, new object[] {
                    vParm}, this.onEndListAllFamSearchersDelegate, this.onListAllFamSearchersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Lookup of one searcher by nullable decimal id, returning a FamSearchers entity.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginFindFamSearchers(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindFamSearchers(vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.FAM.FamSearchers RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndFindFamSearchers(System.IAsyncResult result) {
            return base.Channel.EndFindFamSearchers(result);
        }
        
        private System.IAsyncResult OnBeginFindFamSearchers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A boxed decimal unboxes to a nullable with that value; a null element unboxes to a
            // nullable without a value.
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcFamily)(this)).BeginFindFamSearchers(vId, callback, asyncState);
        }
        
        private object[] OnEndFindFamSearchers(System.IAsyncResult result) {
            // The returned entity, or null if the channel returns none, is boxed into the results
            // array.
            RENVAREX.Entities.FAM.FamSearchers retVal = ((svcFamily)(this)).EndFindFamSearchers(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Wraps the completion state into FindFamSearchersCompletedEventArgs only when a handler
        /// is attached.
        /// </summary>
        private void OnFindFamSearchersCompleted(object state) {
            if ((this.FindFamSearchersCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.FindFamSearchersCompleted(this, new FindFamSearchersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FindFamSearchersAsync(System.Nullable<decimal> vId) {
            this.FindFamSearchersAsync(vId, null);
        }
        
        /// <summary>
        /// Caches the find delegates on first use and reuses them on later calls from this client.
        /// </summary>
        public void FindFamSearchersAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBeginFindFamSearchersDelegate == null)) {
                this.onBeginFindFamSearchersDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginFindFamSearchers);
            }
            if ((this.onEndFindFamSearchersDelegate == null)) {
                this.onEndFindFamSearchersDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndFindFamSearchers);
            }
            if ((this.onFindFamSearchersCompletedDelegate == null)) {
                this.onFindFamSearchersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindFamSearchersCompleted);
            }
            // vId is carried at index 0 of the argument array.
            base.InvokeAsync(this.onBeginFindFamSearchersDelegate, new object[] {
                    vId}, this.onEndFindFamSearchersDelegate, this.onFindFamSearchersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Save operation. The whole FamSearchers entity is sent, and the End call returns a
        /// decimal produced by the service, which this client does not interpret.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginsaveFamSearchers(RENVAREX.Entities.FAM.FamSearchers vEntity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveFamSearchers(vEntity, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndsaveFamSearchers(System.IAsyncResult result) {
            // Any failure of the save surfaces here as an exception, which InvokeAsync then routes
            // into the completion's Error.
            return base.Channel.EndsaveFamSearchers(result);
        }
        
        private System.IAsyncResult OnBeginsaveFamSearchers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null entity at inValues[0] is passed on unchanged; the client does not validate
            // vEntity before it reaches the channel.
            RENVAREX.Entities.FAM.FamSearchers vEntity = ((RENVAREX.Entities.FAM.FamSearchers)(inValues[0]));
            return ((svcFamily)(this)).BeginsaveFamSearchers(vEntity, callback, asyncState);
        }
        
        private object[] OnEndsaveFamSearchers(System.IAsyncResult result) {
            // The decimal is boxed into the results array, and unboxing it later requires the
            // exact decimal type.
            decimal retVal = ((svcFamily)(this)).EndsaveFamSearchers(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises saveFamSearchersCompleted with the save outcome. Without a subscriber, the
        /// returned decimal and any error are discarded.
        /// </summary>
        private void OnsaveFamSearchersCompleted(object state) {
            if ((this.saveFamSearchersCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.saveFamSearchersCompleted(this, new saveFamSearchersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void saveFamSearchersAsync(RENVAREX.Entities.FAM.FamSearchers vEntity) {
            this.saveFamSearchersAsync(vEntity, null);
        }
        
        /// <summary>
        /// Save delegates are cached per client just like the list and find delegates, but in their
        /// own fields.
        /// </summary>
        public void saveFamSearchersAsync(RENVAREX.Entities.FAM.FamSearchers vEntity, object userState) {
            if ((this.onBeginsaveFamSearchersDelegate == null)) {
                this.onBeginsaveFamSearchersDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginsaveFamSearchers);
            }
            if ((this.onEndsaveFamSearchersDelegate == null)) {
                this.onEndsaveFamSearchersDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndsaveFamSearchers);
            }
            if ((this.onsaveFamSearchersCompletedDelegate == null)) {
                this.onsaveFamSearchersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveFamSearchersCompleted);
            }
            // vEntity is placed at index 0 for OnBeginsaveFamSearchers.
            base.InvokeAsync(this.onBeginsaveFamSearchersDelegate, new object[] {
                    vEntity}, this.onEndsaveFamSearchersDelegate, this.onsaveFamSearchersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Delete by nullable decimal id. The End call yields a bool from the service, which the
        /// client passes through without interpretation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BegindeleteFamSearchers(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteFamSearchers(vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.FamFamilyServices.svcFamily.EnddeleteFamSearchers(System.IAsyncResult result) {
            return base.Channel.EnddeleteFamSearchers(result);
        }
        
        private System.IAsyncResult OnBegindeleteFamSearchers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Same unboxing as the find operations: a null element reaches the channel as an id
            // without a value.
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcFamily)(this)).BegindeleteFamSearchers(vId, callback, asyncState);
        }
        
        private object[] OnEnddeleteFamSearchers(System.IAsyncResult result) {
            // The bool result is boxed into a one-element array for the completion state.
            bool retVal = ((svcFamily)(this)).EnddeleteFamSearchers(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteFamSearchersCompleted with the boxed bool. A failed delete shows up in
        /// Error rather than as a false result.
        /// </summary>
        private void OndeleteFamSearchersCompleted(object state) {
            if ((this.deleteFamSearchersCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteFamSearchersCompleted(this, new deleteFamSearchersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void deleteFamSearchersAsync(System.Nullable<decimal> vId) {
            this.deleteFamSearchersAsync(vId, null);
        }
        
        /// <summary>
        /// Starts the delete without blocking; nothing is reported until
        /// deleteFamSearchersCompleted fires.
        /// </summary>
        public void deleteFamSearchersAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBegindeleteFamSearchersDelegate == null)) {
                this.onBegindeleteFamSearchersDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBegindeleteFamSearchers);
            }
            if ((this.onEnddeleteFamSearchersDelegate == null)) {
                this.onEnddeleteFamSearchersDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEnddeleteFamSearchers);
            }
            if ((this.ondeleteFamSearchersCompletedDelegate == null)) {
                this.ondeleteFamSearchersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteFamSearchersCompleted);
            }
            // vId goes into index 0 of the argument array read by OnBegindeleteFamSearchers.
            base.InvokeAsync(this.onBegindeleteFamSearchersDelegate, new object[] {
                    vId}, this.onEnddeleteFamSearchersDelegate, this.ondeleteFamSearchersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Payment-history list, using the same filter-object pattern as the other list operations.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginListAllFamPaymentHis(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAllFamPaymentHis(vParm, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamPaymentHis> RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndListAllFamPaymentHis(System.IAsyncResult result) {
            // Returns the channel's ObservableCollection of FamPaymentHis unchanged.
            return base.Channel.EndListAllFamPaymentHis(result);
        }
        
        private System.IAsyncResult OnBeginListAllFamPaymentHis(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Expects the ArgWhereOrderBy at index 0, placed there by ListAllFamPaymentHisAsync.
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((svcFamily)(this)).BeginListAllFamPaymentHis(vParm, callback, asyncState);
        }
        
        private object[] OnEndListAllFamPaymentHis(System.IAsyncResult result) {
            // Boxes the collection as the only element of the results array.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamPaymentHis> retVal = ((svcFamily)(this)).EndListAllFamPaymentHis(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds ListAllFamPaymentHisCompletedEventArgs from the completion state and raises the
        /// event if anyone listens.
        /// </summary>
        private void OnListAllFamPaymentHisCompleted(object state) {
            if ((this.ListAllFamPaymentHisCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.ListAllFamPaymentHisCompleted(this, new ListAllFamPaymentHisCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void ListAllFamPaymentHisAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            this.ListAllFamPaymentHisAsync(vParm, null);
        }
        
        /// <summary>
        /// Lazily creates the payment-history delegates, then starts the call.
        /// </summary>
        public void ListAllFamPaymentHisAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            if ((this.onBeginListAllFamPaymentHisDelegate == null)) {
                this.onBeginListAllFamPaymentHisDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginListAllFamPaymentHis);
            }
            if ((this.onEndListAllFamPaymentHisDelegate == null)) {
                this.onEndListAllFamPaymentHisDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndListAllFamPaymentHis);
            }
            if ((this.onListAllFamPaymentHisCompletedDelegate == null)) {
                this.onListAllFamPaymentHisCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllFamPaymentHisCompleted);
            }
            // vParm becomes inValues[0].
            base.InvokeAsync(this.onBeginListAllFamPaymentHisDelegate, new object[] {
                    vParm}, this.onEndListAllFamPaymentHisDelegate, this.onListAllFamPaymentHisCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Payment-settings list, which returns FamPaymentSettings_O items rather than
        /// FamPaymentSettings entities.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginListAllFamPaymentSettings(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAllFamPaymentSettings(vParm, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.FamPaymentSettings_O> RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndListAllFamPaymentSettings(System.IAsyncResult result) {
            // The element type here is FamPaymentSettings_O, the same type the save operation
            // below accepts.
            return base.Channel.EndListAllFamPaymentSettings(result);
        }
        
        private System.IAsyncResult OnBeginListAllFamPaymentSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must hold the ArgWhereOrderBy from ListAllFamPaymentSettingsAsync.
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((svcFamily)(this)).BeginListAllFamPaymentSettings(vParm, callback, asyncState);
        }
        
        private object[] OnEndListAllFamPaymentSettings(System.IAsyncResult result) {
            // The FamPaymentSettings_O collection is boxed as the single result.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.FamPaymentSettings_O> retVal = ((svcFamily)(this)).EndListAllFamPaymentSettings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListAllFamPaymentSettingsCompleted only when subscribed, copying error,
        /// cancellation and user state along with the results.
        /// </summary>
        private void OnListAllFamPaymentSettingsCompleted(object state) {
            if ((this.ListAllFamPaymentSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.ListAllFamPaymentSettingsCompleted(this, new ListAllFamPaymentSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void ListAllFamPaymentSettingsAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            this.ListAllFamPaymentSettingsAsync(vParm, null);
        }
        
        /// <summary>
        /// Starts the payment-settings list; the outcome arrives only through the completion event.
        /// </summary>
        public void ListAllFamPaymentSettingsAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            if ((this.onBeginListAllFamPaymentSettingsDelegate == null)) {
                this.onBeginListAllFamPaymentSettingsDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginListAllFamPaymentSettings);
            }
            if ((this.onEndListAllFamPaymentSettingsDelegate == null)) {
                this.onEndListAllFamPaymentSettingsDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndListAllFamPaymentSettings);
            }
            if ((this.onListAllFamPaymentSettingsCompletedDelegate == null)) {
                this.onListAllFamPaymentSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllFamPaymentSettingsCompleted);
            }
            // vParm is carried at index 0 of the argument array.
            base.InvokeAsync(this.onBeginListAllFamPaymentSettingsDelegate, new object[] {
                    vParm}, this.onEndListAllFamPaymentSettingsDelegate, this.onListAllFamPaymentSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Lookup of payment settings by nullable decimal id. The list and save operations use
        /// FamPaymentSettings_O, but this find returns the FamPaymentSettings entity type, so code
        /// moving data between them has to handle both types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginFindFamPaymentSettings(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindFamPaymentSettings(vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.FAM.FamPaymentSettings RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndFindFamPaymentSettings(System.IAsyncResult result) {
            // Returns a FamPaymentSettings, not the _O type used by the list and save calls.
            return base.Channel.EndFindFamPaymentSettings(result);
        }
        
        private System.IAsyncResult OnBeginFindFamPaymentSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null element becomes an id without a value; a boxed decimal keeps its value.
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcFamily)(this)).BeginFindFamPaymentSettings(vId, callback, asyncState);
        }
        
        private object[] OnEndFindFamPaymentSettings(System.IAsyncResult result) {
            // The FamPaymentSettings entity is boxed into the one-element results array.
            RENVAREX.Entities.FAM.FamPaymentSettings retVal = ((svcFamily)(this)).EndFindFamPaymentSettings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FindFamPaymentSettingsCompleted on the captured context when a handler is
        /// attached.
        /// </summary>
        private void OnFindFamPaymentSettingsCompleted(object state) {
            if ((this.FindFamPaymentSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.FindFamPaymentSettingsCompleted(this, new FindFamPaymentSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FindFamPaymentSettingsAsync(System.Nullable<decimal> vId) {
            this.FindFamPaymentSettingsAsync(vId, null);
        }
        
        /// <summary>
        /// Caches the find-settings delegates on the first call and reuses them afterwards.
        /// </summary>
        public void FindFamPaymentSettingsAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBeginFindFamPaymentSettingsDelegate == null)) {
                this.onBeginFindFamPaymentSettingsDelegate = new System.ServiceModel.ClientBase<svcFamily>.BeginOperationDelegate(this.OnBeginFindFamPaymentSettings);
            }
            if ((this.onEndFindFamPaymentSettingsDelegate == null)) {
                this.onEndFindFamPaymentSettingsDelegate = new System.ServiceModel.ClientBase<svcFamily>.EndOperationDelegate(this.OnEndFindFamPaymentSettings);
            }
            if ((this.onFindFamPaymentSettingsCompletedDelegate == null)) {
                this.onFindFamPaymentSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindFamPaymentSettingsCompleted);
            }
            // vId is placed at index 0 for OnBeginFindFamPaymentSettings.
            base.InvokeAsync(this.onBeginFindFamPaymentSettingsDelegate, new object[] {
                    vId}, this.onEndFindFamPaymentSettingsDelegate, this.onFindFamPaymentSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Save for payment settings. It takes the FamPaymentSettings_O shape returned by the list
        /// operation, not the entity returned by the find, and yields a decimal from the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginsaveFamPaymentSettings(RENVAREX.Entities.OtherEntities.FamPaymentSettings_O vEntity_O, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveFamPaymentSettings(vEntity_O, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndsaveFamPaymentSettings(System.IAsyncResult result) {
            // Failures of the save surface here as an exception from the channel's End call.
            return base.Channel.EndsaveFamPaymentSettings(result);
        }
        
        private System.IAsyncResult OnBeginsaveFamPaymentSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must hold a FamPaymentSettings_O; any other type makes the cast throw, and a
            // null element passes through as null.
            RENVAREX.Entities.OtherEntities.FamPaymentSettings_O vEntity_O = ((RENVAREX.Entities.OtherEntities.FamPaymentSettings_O)(inValues[0]));
            return ((svcFamily)(this)).BeginsaveFamPaymentSettings(vEntity_O, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for the payment-settings save. The decimal result is boxed into the array
        /// that InvokeAsync places in the completion state's Results.
        /// </summary>
        private object[] OnEndsaveFamPaymentSettings(System.IAsyncResult result) {
            decimal retVal = ((svcFamily)(this)).EndsaveFamPaymentSettings(result);
            return new object[] {
                    retVal};
        }
    }
}

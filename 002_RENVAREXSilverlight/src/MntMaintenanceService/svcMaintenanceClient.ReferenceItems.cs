/*
 * Exposes a group of maintenance service operations as event-based asynchronous calls for a
 * Silverlight client. Each operation follows the same chain. The public ...Async method packs its
 * arguments into an object array and passes three cached delegates to ClientBase.InvokeAsync. The
 * OnBegin delegate unpacks that array and starts the call through the explicit svcMaintenance
 * Begin method, which forwards to base.Channel; when the reply arrives, OnEnd calls the matching
 * End method and wraps its return value in a one-element array. OnCompleted is then posted through
 * the synchronization context current when the call began, and it raises the ...Completed event.
 */
namespace RENVAREX.Silverlight.MntMaintenanceService {
    
    
    public partial class svcMaintenanceClient : System.ServiceModel.ClientBase<svcMaintenance>, svcMaintenance {
        
        /// <summary>
        /// Runs as the BeginOperationDelegate that InvokeAsync calls, and reads arguments by
        /// position, so index 0 must be the MntMaintenanceMXc and index 1 the nullable id, exactly
        /// as SaveAccFromMntMaintAsync builds the array. Swapping the order in either place makes
        /// the cast throw InvalidCastException when the call starts.
        /// </summary>
        private System.IAsyncResult OnBeginSaveAccFromMntMaint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.MNT.MntMaintenanceMXc vMntM = ((RENVAREX.Entities.MNT.MntMaintenanceMXc)(inValues[0]));
            // A decimal? with a value is boxed as a plain decimal and one without a value is boxed
            // as null, so this cast gives back 5 for a boxed 5m and null for null. A missing id
            // therefore reaches the service as null rather than 0.
            System.Nullable<decimal> vAccMainId = ((System.Nullable<decimal>)(inValues[1]));
            // The cast to svcMaintenance is needed because the Begin and End members are explicit
            // interface implementations and cannot be called directly on this. callback and
            // asyncState belong to InvokeAsync and are passed through unchanged, so the reply
            // returns to OnEndSaveAccFromMntMaint.
            return ((svcMaintenance)(this)).BeginSaveAccFromMntMaint(vMntM, vAccMainId, callback, asyncState);
        }
        
        /// <summary>
        /// Called by InvokeAsync once the channel signals completion. The string returned by the
        /// service becomes element 0 of the Results array that the completed event args carry. A
        /// fault thrown by EndSaveAccFromMntMaint leaves this method and is reported to the event
        /// as Error instead of a result.
        /// </summary>
        private object[] OnEndSaveAccFromMntMaint(System.IAsyncResult result) {
            string retVal = ((svcMaintenance)(this)).EndSaveAccFromMntMaint(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Used as the SendOrPostCallback, so in a Silverlight UI this runs on the thread that
        /// started the call and handlers may touch controls directly. state is the
        /// InvokeAsyncCompletedEventArgs that ClientBase builds from OnEnd's array or from the
        /// caught error.
        /// </summary>
        private void OnSaveAccFromMntMaintCompleted(object state) {
            // With no handler attached, the result and any error are dropped silently. Subscribe
            // before calling SaveAccFromMntMaintAsync, or the outcome is lost.
            if ((this.SaveAccFromMntMaintCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                // All four parts (the results array, Error, Cancelled, and the caller's userState)
                // are copied into the operation-specific args, so a handler should check Error
                // before reading the result.
                this.SaveAccFromMntMaintCompleted(this, new SaveAccFromMntMaintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with userState set to null, for callers that do not need to tell
        /// concurrent calls of this operation apart in the Completed handler.
        /// </summary>
        public void SaveAccFromMntMaintAsync(RENVAREX.Entities.MNT.MntMaintenanceMXc vMntM, System.Nullable<decimal> vAccMainId) {
            this.SaveAccFromMntMaintAsync(vMntM, vAccMainId, null);
        }
        
        /// <summary>
        /// The three delegates are created on the first call and kept in fields, so later calls
        /// reuse the same instances instead of allocating new ones. The null checks have no
        /// locking. userState travels untouched to the Completed event and lets a handler match a
        /// reply to its request.
        /// </summary>
        public void SaveAccFromMntMaintAsync(RENVAREX.Entities.MNT.MntMaintenanceMXc vMntM, System.Nullable<decimal> vAccMainId, object userState) {
            if ((this.onBeginSaveAccFromMntMaintDelegate == null)) {
                this.onBeginSaveAccFromMntMaintDelegate = new BeginOperationDelegate(this.OnBeginSaveAccFromMntMaint);
            }
            if ((this.onEndSaveAccFromMntMaintDelegate == null)) {
                this.onEndSaveAccFromMntMaintDelegate = new EndOperationDelegate(this.OnEndSaveAccFromMntMaint);
            }
            if ((this.onSaveAccFromMntMaintCompletedDelegate == null)) {
                this.onSaveAccFromMntMaintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveAccFromMntMaintCompleted);
            }
            // Argument order in this array is the contract with OnBeginSaveAccFromMntMaint.
            // InvokeAsync calls the begin delegate with it, the end delegate when the reply
            // arrives, and posts the completed delegate with the combined outcome.
            base.InvokeAsync(this.onBeginSaveAccFromMntMaintDelegate, new object[] {
                        vMntM,
                        vAccMainId}, this.onEndSaveAccFromMntMaintDelegate, this.onSaveAccFromMntMaintCompletedDelegate, userState);
        }

        /// <summary>
        /// An explicit interface member marked Advanced, so it is hidden from editor completion and
        /// reachable only through a svcMaintenance reference. It starts the asynchronous request on
        /// the underlying channel and takes no arguments of its own.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginFillComboesMntReferenceItems(System.AsyncCallback callback, object asyncState) {
            // base.Channel is the proxy channel that ClientBase creates for the configured
            // endpoint. The returned IAsyncResult is the token that
            // EndFillComboesMntReferenceItems must later receive.
            return base.Channel.BeginFillComboesMntReferenceItems(callback, asyncState);
        }

        /// <summary>
        /// Completes the request started by BeginFillComboesMntReferenceItems and returns the combo
        /// list collection sent by the service. It must receive the same IAsyncResult that Begin
        /// produced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndFillComboesMntReferenceItems(System.IAsyncResult result) {
            return base.Channel.EndFillComboesMntReferenceItems(result);
        }
        
        /// <summary>
        /// The operation has no parameters, so inValues is ignored;
        /// FillComboesMntReferenceItemsAsync passes null for it.
        /// </summary>
        private System.IAsyncResult OnBeginFillComboesMntReferenceItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcMaintenance)(this)).BeginFillComboesMntReferenceItems(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ObservableCollection of ListOfCombo in a one-element array so ClientBase can
        /// carry it generically to the completed callback. A null collection from the service stays
        /// null in element 0.
        /// </summary>
        private object[] OnEndFillComboesMntReferenceItems(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcMaintenance)(this)).EndFillComboesMntReferenceItems(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the synchronization context captured when the call began. No handler means the
        /// combo data is discarded.
        /// </summary>
        private void OnFillComboesMntReferenceItemsCompleted(object state) {
            if ((this.FillComboesMntReferenceItemsCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                // The typed args built here are what subscribers receive. Results, Error,
                // Cancelled and UserState come straight from ClientBase.
                this.FillComboesMntReferenceItemsCompleted(this, new FillComboesMntReferenceItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null userState, so handlers cannot use it to tell overlapping fill requests
        /// apart.
        /// </summary>
        public void FillComboesMntReferenceItemsAsync() {
            this.FillComboesMntReferenceItemsAsync(null);
        }
        
        /// <summary>
        /// Delegates are cached lazily in fields on first use, as for the other operations.
        /// Repeated calls reuse them.
        /// </summary>
        public void FillComboesMntReferenceItemsAsync(object userState) {
            if ((this.onBeginFillComboesMntReferenceItemsDelegate == null)) {
                this.onBeginFillComboesMntReferenceItemsDelegate = new BeginOperationDelegate(this.OnBeginFillComboesMntReferenceItems);
            }
            if ((this.onEndFillComboesMntReferenceItemsDelegate == null)) {
                this.onEndFillComboesMntReferenceItemsDelegate = new EndOperationDelegate(this.OnEndFillComboesMntReferenceItems);
            }
            if ((this.onFillComboesMntReferenceItemsCompletedDelegate == null)) {
                this.onFillComboesMntReferenceItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesMntReferenceItemsCompleted);
            }
            // null is passed as the argument array because OnBeginFillComboesMntReferenceItems
            // reads nothing from it.
            base.InvokeAsync(this.onBeginFillComboesMntReferenceItemsDelegate, null, this.onEndFillComboesMntReferenceItemsDelegate, this.onFillComboesMntReferenceItemsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a non-nullable decimal id and starts the channel request for the
        /// MntRefDItems_Itm_Unt list. Hidden from editor completion by the Advanced attribute.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetLstMntRefDItems_Itm_UntFromMntTypeRefDId(decimal mntTypeRefDItmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLstMntRefDItems_Itm_UntFromMntTypeRefDId(mntTypeRefDItmId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the collection of MntRefDItems_Itm_Unt from the service for the token produced
        /// by the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntRefDItems_Itm_Unt> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetLstMntRefDItems_Itm_UntFromMntTypeRefDId(System.IAsyncResult result) {
            return base.Channel.EndGetLstMntRefDItems_Itm_UntFromMntTypeRefDId(result);
        }
        
        private System.IAsyncResult OnBeginGetLstMntRefDItems_Itm_UntFromMntTypeRefDId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing requires the boxed value to be exactly a decimal. A boxed int 7 here would
            // throw, but the Async method's decimal parameter always boxes 7m, so the cast
            // succeeds.
            decimal mntTypeRefDItmId = ((decimal)(inValues[0]));
            return ((svcMaintenance)(this)).BeginGetLstMntRefDItems_Itm_UntFromMntTypeRefDId(mntTypeRefDItmId, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the returned collection as the single Results element for the completed event
        /// args.
        /// </summary>
        private object[] OnEndGetLstMntRefDItems_Itm_UntFromMntTypeRefDId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntRefDItems_Itm_Unt> retVal = ((svcMaintenance)(this)).EndGetLstMntRefDItems_Itm_UntFromMntTypeRefDId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the posted SendOrPostCallback. If nothing is subscribed to
        /// GetLstMntRefDItems_Itm_UntFromMntTypeRefDIdCompleted, the list is lost.
        /// </summary>
        private void OnGetLstMntRefDItems_Itm_UntFromMntTypeRefDIdCompleted(object state) {
            if ((this.GetLstMntRefDItems_Itm_UntFromMntTypeRefDIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLstMntRefDItems_Itm_UntFromMntTypeRefDIdCompleted(this, new GetLstMntRefDItems_Itm_UntFromMntTypeRefDIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without state that forwards with userState null.
        /// </summary>
        public void GetLstMntRefDItems_Itm_UntFromMntTypeRefDIdAsync(decimal mntTypeRefDItmId) {
            this.GetLstMntRefDItems_Itm_UntFromMntTypeRefDIdAsync(mntTypeRefDItmId, null);
        }
        
        /// <summary>
        /// First call creates and stores the begin, end and completed delegates. Later calls only
        /// check them against null.
        /// </summary>
        public void GetLstMntRefDItems_Itm_UntFromMntTypeRefDIdAsync(decimal mntTypeRefDItmId, object userState) {
            if ((this.onBeginGetLstMntRefDItems_Itm_UntFromMntTypeRefDIdDelegate == null)) {
                this.onBeginGetLstMntRefDItems_Itm_UntFromMntTypeRefDIdDelegate = new BeginOperationDelegate(this.OnBeginGetLstMntRefDItems_Itm_UntFromMntTypeRefDId);
            }
            if ((this.onEndGetLstMntRefDItems_Itm_UntFromMntTypeRefDIdDelegate == null)) {
                this.onEndGetLstMntRefDItems_Itm_UntFromMntTypeRefDIdDelegate = new EndOperationDelegate(this.OnEndGetLstMntRefDItems_Itm_UntFromMntTypeRefDId);
            }
            if ((this.onGetLstMntRefDItems_Itm_UntFromMntTypeRefDIdCompletedDelegate == null)) {
                this.onGetLstMntRefDItems_Itm_UntFromMntTypeRefDIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLstMntRefDItems_Itm_UntFromMntTypeRefDIdCompleted);
            }
            // The single-element array puts the id at index 0, which is where
            // OnBeginGetLstMntRefDItems_Itm_UntFromMntTypeRefDId reads it.
            base.InvokeAsync(this.onBeginGetLstMntRefDItems_Itm_UntFromMntTypeRefDIdDelegate, new object[] {
                        mntTypeRefDItmId}, this.onEndGetLstMntRefDItems_Itm_UntFromMntTypeRefDIdDelegate, this.onGetLstMntRefDItems_Itm_UntFromMntTypeRefDIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends two collections in one request: the MntTypeReferenceDItems to save and the
        /// DeletedEntityInfo entries, both passed on to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginSaveMntTypeReferenceDItems(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntTypeReferenceDItems> obsMntTypeReferenceDItems, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMntTypeReferenceDItems(obsMntTypeReferenceDItems, obsDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// The service answers with a nullable decimal, so a reply without a value is possible and
        /// reaches callers as null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndSaveMntTypeReferenceDItems(System.IAsyncResult result) {
            return base.Channel.EndSaveMntTypeReferenceDItems(result);
        }
        
        /// <summary>
        /// Index 0 must hold the items collection and index 1 the deleted-entities collection. Both
        /// casts fail with InvalidCastException if SaveMntTypeReferenceDItemsAsync ever builds the
        /// array in another order.
        /// </summary>
        private System.IAsyncResult OnBeginSaveMntTypeReferenceDItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntTypeReferenceDItems> obsMntTypeReferenceDItems = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntTypeReferenceDItems>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[1]));
            return ((svcMaintenance)(this)).BeginSaveMntTypeReferenceDItems(obsMntTypeReferenceDItems, obsDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// A null result is boxed as null, and a value such as 12m is boxed as decimal, so element
        /// 0 of Results is either null or a boxed decimal.
        /// </summary>
        private object[] OnEndSaveMntTypeReferenceDItems(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcMaintenance)(this)).EndSaveMntTypeReferenceDItems(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Invoked on the captured context. The event args built here get the boxed nullable
        /// result, or Error if the End call threw.
        /// </summary>
        private void OnSaveMntTypeReferenceDItemsCompleted(object state) {
            if ((this.SaveMntTypeReferenceDItemsCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMntTypeReferenceDItemsCompleted(this, new SaveMntTypeReferenceDItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards both collections with null userState.
        /// </summary>
        public void SaveMntTypeReferenceDItemsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntTypeReferenceDItems> obsMntTypeReferenceDItems, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo) {
            this.SaveMntTypeReferenceDItemsAsync(obsMntTypeReferenceDItems, obsDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching as the other operations. userState is held only for the
        /// Completed event and never sent to the service.
        /// </summary>
        public void SaveMntTypeReferenceDItemsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntTypeReferenceDItems> obsMntTypeReferenceDItems, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, object userState) {
            if ((this.onBeginSaveMntTypeReferenceDItemsDelegate == null)) {
                this.onBeginSaveMntTypeReferenceDItemsDelegate = new BeginOperationDelegate(this.OnBeginSaveMntTypeReferenceDItems);
            }
            if ((this.onEndSaveMntTypeReferenceDItemsDelegate == null)) {
                this.onEndSaveMntTypeReferenceDItemsDelegate = new EndOperationDelegate(this.OnEndSaveMntTypeReferenceDItems);
            }
            if ((this.onSaveMntTypeReferenceDItemsCompletedDelegate == null)) {
                this.onSaveMntTypeReferenceDItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMntTypeReferenceDItemsCompleted);
            }
            // The array order (items, then deleted entries) is what
            // OnBeginSaveMntTypeReferenceDItems relies on.
            base.InvokeAsync(this.onBeginSaveMntTypeReferenceDItemsDelegate, new object[] {
                        obsMntTypeReferenceDItems,
                        obsDeletedEntitiesInfo}, this.onEndSaveMntTypeReferenceDItemsDelegate, this.onSaveMntTypeReferenceDItemsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts a request that carries only DeletedEntityInfo entries. Like the save operation,
        /// it returns a nullable decimal through the End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginDeleteMntTypeReferenceDItems(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMntTypeReferenceDItems(obsDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null or a decimal value from the service for the given async token.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndDeleteMntTypeReferenceDItems(System.IAsyncResult result) {
            return base.Channel.EndDeleteMntTypeReferenceDItems(result);
        }
        
        /// <summary>
        /// Reads the single collection from index 0. An empty collection is passed through as is;
        /// no check is made here.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteMntTypeReferenceDItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcMaintenance)(this)).BeginDeleteMntTypeReferenceDItems(obsDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the nullable result into a one-element array for ClientBase.
        /// </summary>
        private object[] OnEndDeleteMntTypeReferenceDItems(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcMaintenance)(this)).EndDeleteMntTypeReferenceDItems(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// When no handler is attached, the outcome of the delete, including any error, is not
        /// reported anywhere.
        /// </summary>
        private void OnDeleteMntTypeReferenceDItemsCompleted(object state) {
            if ((this.DeleteMntTypeReferenceDItemsCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteMntTypeReferenceDItemsCompleted(this, new DeleteMntTypeReferenceDItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that supplies null as userState.
        /// </summary>
        public void DeleteMntTypeReferenceDItemsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo) {
            this.DeleteMntTypeReferenceDItemsAsync(obsDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Creates the three delegates on first use and stores them for reuse by every later delete
        /// call.
        /// </summary>
        public void DeleteMntTypeReferenceDItemsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteMntTypeReferenceDItemsDelegate == null)) {
                this.onBeginDeleteMntTypeReferenceDItemsDelegate = new BeginOperationDelegate(this.OnBeginDeleteMntTypeReferenceDItems);
            }
            if ((this.onEndDeleteMntTypeReferenceDItemsDelegate == null)) {
                this.onEndDeleteMntTypeReferenceDItemsDelegate = new EndOperationDelegate(this.OnEndDeleteMntTypeReferenceDItems);
            }
            if ((this.onDeleteMntTypeReferenceDItemsCompletedDelegate == null)) {
                this.onDeleteMntTypeReferenceDItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMntTypeReferenceDItemsCompleted);
            }
            // Puts the deleted-entities collection at index 0 for
            // OnBeginDeleteMntTypeReferenceDItems.
            base.InvokeAsync(this.onBeginDeleteMntTypeReferenceDItemsDelegate, new object[] {
                        obsDeletedEntitiesInfo}, this.onEndDeleteMntTypeReferenceDItemsDelegate, this.onDeleteMntTypeReferenceDItemsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts the channel request for the MntMntDItems_Itm_Unt list keyed by a decimal mntDId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetLstMntMntDItems_Itm_UntFromMntDId(decimal mntDId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLstMntMntDItems_Itm_UntFromMntDId(mntDId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same element type as the TypeRefDId lookup below. The two operations differ
        /// only in which id the service is given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntMntDItems_Itm_Unt> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetLstMntMntDItems_Itm_UntFromMntDId(System.IAsyncResult result) {
            return base.Channel.EndGetLstMntMntDItems_Itm_UntFromMntDId(result);
        }
        
        /// <summary>
        /// Unboxes the id from index 0. It is always a boxed decimal because the public Async
        /// method's parameter is decimal.
        /// </summary>
        private System.IAsyncResult OnBeginGetLstMntMntDItems_Itm_UntFromMntDId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal mntDId = ((decimal)(inValues[0]));
            return ((svcMaintenance)(this)).BeginGetLstMntMntDItems_Itm_UntFromMntDId(mntDId, callback, asyncState);
        }
        
        /// <summary>
        /// The list becomes the only element of the Results array.
        /// </summary>
        private object[] OnEndGetLstMntMntDItems_Itm_UntFromMntDId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntMntDItems_Itm_Unt> retVal = ((svcMaintenance)(this)).EndGetLstMntMntDItems_Itm_UntFromMntDId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs via the SendOrPostCallback on the originating context. A missing subscriber
        /// discards the list.
        /// </summary>
        private void OnGetLstMntMntDItems_Itm_UntFromMntDIdCompleted(object state) {
            if ((this.GetLstMntMntDItems_Itm_UntFromMntDIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLstMntMntDItems_Itm_UntFromMntDIdCompleted(this, new GetLstMntMntDItems_Itm_UntFromMntDIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the two-argument overload with null userState.
        /// </summary>
        public void GetLstMntMntDItems_Itm_UntFromMntDIdAsync(decimal mntDId) {
            this.GetLstMntMntDItems_Itm_UntFromMntDIdAsync(mntDId, null);
        }
        
        /// <summary>
        /// Lazy creation of the cached begin, end and completed delegates for this operation.
        /// </summary>
        public void GetLstMntMntDItems_Itm_UntFromMntDIdAsync(decimal mntDId, object userState) {
            if ((this.onBeginGetLstMntMntDItems_Itm_UntFromMntDIdDelegate == null)) {
                this.onBeginGetLstMntMntDItems_Itm_UntFromMntDIdDelegate = new BeginOperationDelegate(this.OnBeginGetLstMntMntDItems_Itm_UntFromMntDId);
            }
            if ((this.onEndGetLstMntMntDItems_Itm_UntFromMntDIdDelegate == null)) {
                this.onEndGetLstMntMntDItems_Itm_UntFromMntDIdDelegate = new EndOperationDelegate(this.OnEndGetLstMntMntDItems_Itm_UntFromMntDId);
            }
            if ((this.onGetLstMntMntDItems_Itm_UntFromMntDIdCompletedDelegate == null)) {
                this.onGetLstMntMntDItems_Itm_UntFromMntDIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLstMntMntDItems_Itm_UntFromMntDIdCompleted);
            }
            // mntDId at index 0 matches what OnBeginGetLstMntMntDItems_Itm_UntFromMntDId reads.
            base.InvokeAsync(this.onBeginGetLstMntMntDItems_Itm_UntFromMntDIdDelegate, new object[] {
                        mntDId}, this.onEndGetLstMntMntDItems_Itm_UntFromMntDIdDelegate, this.onGetLstMntMntDItems_Itm_UntFromMntDIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts the request for MntMntDItems_Itm_Unt entries selected by mntTypeRefDId instead of
        /// mntDId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetLstMntMntDItems_Itm_UntFromMntTypeRefDId(decimal mntTypeRefDId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLstMntMntDItems_Itm_UntFromMntTypeRefDId(mntTypeRefDId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request and returns the collection the service produced for the given
        /// token.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntMntDItems_Itm_Unt> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetLstMntMntDItems_Itm_UntFromMntTypeRefDId(System.IAsyncResult result) {
            return base.Channel.EndGetLstMntMntDItems_Itm_UntFromMntTypeRefDId(result);
        }
        
        /// <summary>
        /// Casts index 0 back to decimal. The array was filled by
        /// GetLstMntMntDItems_Itm_UntFromMntTypeRefDIdAsync, so the boxed type matches.
        /// </summary>
        private System.IAsyncResult OnBeginGetLstMntMntDItems_Itm_UntFromMntTypeRefDId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal mntTypeRefDId = ((decimal)(inValues[0]));
            return ((svcMaintenance)(this)).BeginGetLstMntMntDItems_Itm_UntFromMntTypeRefDId(mntTypeRefDId, callback, asyncState);
        }
        
        /// <summary>
        /// Places the returned collection at Results index 0 for the completed args.
        /// </summary>
        private object[] OnEndGetLstMntMntDItems_Itm_UntFromMntTypeRefDId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntMntDItems_Itm_Unt> retVal = ((svcMaintenance)(this)).EndGetLstMntMntDItems_Itm_UntFromMntTypeRefDId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds the typed args and raises the event on the context captured at call time, only
        /// when a handler exists.
        /// </summary>
        private void OnGetLstMntMntDItems_Itm_UntFromMntTypeRefDIdCompleted(object state) {
            if ((this.GetLstMntMntDItems_Itm_UntFromMntTypeRefDIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLstMntMntDItems_Itm_UntFromMntTypeRefDIdCompleted(this, new GetLstMntMntDItems_Itm_UntFromMntTypeRefDIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without state that passes userState null.
        /// </summary>
        public void GetLstMntMntDItems_Itm_UntFromMntTypeRefDIdAsync(decimal mntTypeRefDId) {
            this.GetLstMntMntDItems_Itm_UntFromMntTypeRefDIdAsync(mntTypeRefDId, null);
        }
        
        /// <summary>
        /// Caches the three delegates in fields on the first call. Subsequent calls only test them
        /// against null.
        /// </summary>
        public void GetLstMntMntDItems_Itm_UntFromMntTypeRefDIdAsync(decimal mntTypeRefDId, object userState) {
            if ((this.onBeginGetLstMntMntDItems_Itm_UntFromMntTypeRefDIdDelegate == null)) {
                this.onBeginGetLstMntMntDItems_Itm_UntFromMntTypeRefDIdDelegate = new BeginOperationDelegate(this.OnBeginGetLstMntMntDItems_Itm_UntFromMntTypeRefDId);
            }
            if ((this.onEndGetLstMntMntDItems_Itm_UntFromMntTypeRefDIdDelegate == null)) {
                this.onEndGetLstMntMntDItems_Itm_UntFromMntTypeRefDIdDelegate = new EndOperationDelegate(this.OnEndGetLstMntMntDItems_Itm_UntFromMntTypeRefDId);
            }
            if ((this.onGetLstMntMntDItems_Itm_UntFromMntTypeRefDIdCompletedDelegate == null)) {
                this.onGetLstMntMntDItems_Itm_UntFromMntTypeRefDIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLstMntMntDItems_Itm_UntFromMntTypeRefDIdCompleted);
            }
            // The id goes into a one-element array so InvokeAsync can hand it to the begin
            // delegate without knowing its type.
            base.InvokeAsync(this.onBeginGetLstMntMntDItems_Itm_UntFromMntTypeRefDIdDelegate, new object[] {
                        mntTypeRefDId}, this.onEndGetLstMntMntDItems_Itm_UntFromMntTypeRefDIdDelegate, this.onGetLstMntMntDItems_Itm_UntFromMntTypeRefDIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the MntMaintenanceDItems to save together with DeletedEntityInfo entries, in the
        /// same shape as the reference-items save.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginSaveMntMaintenanceDItems(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDItems> obsMntMaintenanceDItems, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMntMaintenanceDItems(obsMntMaintenanceDItems, obsDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's nullable decimal for the given token. null is a possible outcome.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndSaveMntMaintenanceDItems(System.IAsyncResult result) {
            return base.Channel.EndSaveMntMaintenanceDItems(result);
        }
        
        /// <summary>
        /// Index 0 is the items collection and index 1 the deleted-entities collection. The order
        /// must match the array that the public Async method builds.
        /// </summary>
        private System.IAsyncResult OnBeginSaveMntMaintenanceDItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDItems> obsMntMaintenanceDItems = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDItems>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[1]));
            return ((svcMaintenance)(this)).BeginSaveMntMaintenanceDItems(obsMntMaintenanceDItems, obsDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the nullable decimal (null, or a value such as 3m) into Results index 0.
        /// </summary>
        private object[] OnEndSaveMntMaintenanceDItems(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcMaintenance)(this)).EndSaveMntMaintenanceDItems(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// When SaveMntMaintenanceDItemsCompleted has subscribers, they get the result, any error,
        /// the cancellation flag and userState.
        /// </summary>
        private void OnSaveMntMaintenanceDItemsCompleted(object state) {
            if ((this.SaveMntMaintenanceDItemsCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMntMaintenanceDItemsCompleted(this, new SaveMntMaintenanceDItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards both collections with a null userState to the overload that starts the call.
        /// </summary>
        public void SaveMntMaintenanceDItemsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDItems> obsMntMaintenanceDItems, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo) {
            this.SaveMntMaintenanceDItemsAsync(obsMntMaintenanceDItems, obsDeletedEntitiesInfo, null);
        }
    }
}

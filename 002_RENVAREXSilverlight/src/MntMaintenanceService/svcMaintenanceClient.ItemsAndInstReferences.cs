/*
 * Gives Silverlight callers event-based asynchronous access to the maintenance service's
 * operations for item rows, deleted-row batches, item details, inventory-account rows, instrument
 * references and combo lists, plus handlers for opening and closing the client. Every operation
 * runs the same chain. A public XxxAsync method packs its arguments into an object array and
 * passes it to ClientBase.InvokeAsync with three cached delegates. InvokeAsync calls OnBeginXxx,
 * which unpacks the array and calls the explicit interface Begin method that forwards to the
 * channel. When the call finishes, OnEndXxx calls the End method and wraps the result in an array,
 * and OnXxxCompleted raises the public XxxCompleted event with typed arguments.
 */
namespace RENVAREX.Silverlight.MntMaintenanceService {
    
    
    public partial class svcMaintenanceClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>, RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance {
        
        /// <summary>
        /// Starts saving a batch of item rows together with the entities marked as deleted,
        /// returning at once. The outcome arrives later through the completed delegate, carrying
        /// userState back unchanged so the handler can match the reply to this call.
        /// </summary>
        public void SaveMntMaintenanceDItemsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDItems> obsMntMaintenanceDItems, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, object userState) {
            // The begin, end and completed delegates are created on the first call only and kept
            // in fields. Later calls on the same client reuse them, so repeated saves allocate no
            // new delegates.
            if ((this.onBeginSaveMntMaintenanceDItemsDelegate == null)) {
                this.onBeginSaveMntMaintenanceDItemsDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginSaveMntMaintenanceDItems);
            }
            if ((this.onEndSaveMntMaintenanceDItemsDelegate == null)) {
                this.onEndSaveMntMaintenanceDItemsDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndSaveMntMaintenanceDItems);
            }
            // InvokeAsync posts this callback through the operation context it captures when the
            // call starts. The completed handler therefore runs on the caller's synchronization
            // context, which is the UI thread when the call starts there.
            if ((this.onSaveMntMaintenanceDItemsCompletedDelegate == null)) {
                this.onSaveMntMaintenanceDItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMntMaintenanceDItemsCompleted);
            }
            // The two collections travel by position: items at index 0 and deleted-entity info at
            // index 1. The begin handler reads the array by index, so both sides must keep this
            // order.
            base.InvokeAsync(this.onBeginSaveMntMaintenanceDItemsDelegate, new object[] {
                        obsMntMaintenanceDItems,
                        obsDeletedEntitiesInfo}, this.onEndSaveMntMaintenanceDItemsDelegate, this.onSaveMntMaintenanceDItemsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation, reachable only through a cast to svcMaintenance. The
        /// EditorBrowsable Advanced attribute hides it from normal IntelliSense lists. It passes
        /// the deleted-entity collection to the channel untouched and returns the channel's
        /// IAsyncResult for the matching End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginDeleteobsMntMaintenanceDItems(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteobsMntMaintenanceDItems(obsDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks on nothing extra; it only collects the channel's reply for the given
        /// IAsyncResult. A fault raised by the service surfaces as an exception here, and
        /// InvokeAsync records it as the Error of the completed arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndDeleteobsMntMaintenanceDItems(System.IAsyncResult result) {
            return base.Channel.EndDeleteobsMntMaintenanceDItems(result);
        }
        
        /// <summary>
        /// Runs inside InvokeAsync with the array built by DeleteobsMntMaintenanceDItemsAsync. The
        /// cast of this to the interface is needed because the Begin method is implemented
        /// explicitly and is not visible on the class type.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteobsMntMaintenanceDItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginDeleteobsMntMaintenanceDItems(obsDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the nullable decimal reply in a one-element array. InvokeAsync exposes that array
        /// as Results, which is what the typed completed arguments receive.
        /// </summary>
        private object[] OnEndDeleteobsMntMaintenanceDItems(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndDeleteobsMntMaintenanceDItems(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured context after the call ends. If no handler is subscribed, nothing
        /// is raised and the result, including any error, is dropped. Error, Cancelled and
        /// UserState are copied through unchanged, so handlers should check Error before using the
        /// result.
        /// </summary>
        private void OnDeleteobsMntMaintenanceDItemsCompleted(object state) {
            if ((this.DeleteobsMntMaintenanceDItemsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteobsMntMaintenanceDItemsCompleted(this, new DeleteobsMntMaintenanceDItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Handlers that must tell overlapping
        /// delete calls apart should use the overload that takes a state object.
        /// </summary>
        public void DeleteobsMntMaintenanceDItemsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo) {
            this.DeleteobsMntMaintenanceDItemsAsync(obsDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Sends only the deleted-entity descriptions, with no item rows, unlike the save operation
        /// above. It reuses the same lazy delegate caching, so the first call creates three
        /// delegates and later calls create none.
        /// </summary>
        public void DeleteobsMntMaintenanceDItemsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteobsMntMaintenanceDItemsDelegate == null)) {
                this.onBeginDeleteobsMntMaintenanceDItemsDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginDeleteobsMntMaintenanceDItems);
            }
            if ((this.onEndDeleteobsMntMaintenanceDItemsDelegate == null)) {
                this.onEndDeleteobsMntMaintenanceDItemsDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndDeleteobsMntMaintenanceDItems);
            }
            if ((this.onDeleteobsMntMaintenanceDItemsCompletedDelegate == null)) {
                this.onDeleteobsMntMaintenanceDItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteobsMntMaintenanceDItemsCompleted);
            }
            // The single collection sits at index 0 of the array, which is where
            // OnBeginDeleteobsMntMaintenanceDItems reads it.
            base.InvokeAsync(this.onBeginDeleteobsMntMaintenanceDItemsDelegate, new object[] {
                        obsDeletedEntitiesInfo}, this.onEndDeleteobsMntMaintenanceDItemsDelegate, this.onDeleteobsMntMaintenanceDItemsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the item id to the channel as is. The reply is read later through
        /// EndGetItmDetails.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetItmDetails(decimal itmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmDetails(itmId, callback, asyncState);
        }
        
        /// <summary>
        /// The reply is a string-to-string dictionary. What keys it holds is decided by the
        /// service, not by this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, string> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetItmDetails(System.IAsyncResult result) {
            return base.Channel.EndGetItmDetails(result);
        }
        
        private System.IAsyncResult OnBeginGetItmDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing with a decimal cast needs the array element to be exactly a boxed decimal.
            // GetItmDetailsAsync takes a decimal parameter, so the value boxed into the array
            // always matches. A boxed int placed there instead would throw InvalidCastException.
            decimal itmId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginGetItmDetails(itmId, callback, asyncState);
        }
        
        /// <summary>
        /// Places the dictionary at index 0 of the results array handed back to InvokeAsync.
        /// </summary>
        private object[] OnEndGetItmDetails(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, string> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndGetItmDetails(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic completion state into GetItmDetailsCompletedEventArgs, carrying the
        /// results array, error, cancel flag and caller state through unchanged.
        /// </summary>
        private void OnGetItmDetailsCompleted(object state) {
            if ((this.GetItmDetailsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetItmDetailsCompleted(this, new GetItmDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without state; the handler will see a null UserState.
        /// </summary>
        public void GetItmDetailsAsync(decimal itmId) {
            this.GetItmDetailsAsync(itmId, null);
        }
        
        /// <summary>
        /// Starts the item-details lookup. Each of the three delegate fields is filled on first use
        /// and then reused by every later lookup on this client instance.
        /// </summary>
        public void GetItmDetailsAsync(decimal itmId, object userState) {
            if ((this.onBeginGetItmDetailsDelegate == null)) {
                this.onBeginGetItmDetailsDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginGetItmDetails);
            }
            if ((this.onEndGetItmDetailsDelegate == null)) {
                this.onEndGetItmDetailsDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndGetItmDetails);
            }
            if ((this.onGetItmDetailsCompletedDelegate == null)) {
                this.onGetItmDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmDetailsCompleted);
            }
            // The id is boxed into index 0 of the array; OnBeginGetItmDetails unboxes it from the
            // same position.
            base.InvokeAsync(this.onBeginGetItmDetailsDelegate, new object[] {
                        itmId}, this.onEndGetItmDetailsDelegate, this.onGetItmDetailsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes the id, type and both date strings to the channel in the same order as received.
        /// The dates stay strings on this side, and no format check happens in this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetLstMntMaintenanceDInvAccEntity(decimal id, string type, string fromDate, string toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLstMntMaintenanceDInvAccEntity(id, type, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// The reply is an observable collection of inventory-account rows, ready to bind to
        /// Silverlight controls.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntMaintenanceDInvAccEntity> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetLstMntMaintenanceDInvAccEntity(System.IAsyncResult result) {
            return base.Channel.EndGetLstMntMaintenanceDInvAccEntity(result);
        }
        
        /// <summary>
        /// Unpacks by fixed positions. For example, GetLstMntMaintenanceDInvAccEntityAsync(7m, "A",
        /// "01", "31") builds {7m, "A", "01", "31"}, so id becomes 7, type becomes "A", fromDate
        /// becomes "01" and toDate becomes "31". Swapping the array order would silently swap the
        /// dates.
        /// </summary>
        private System.IAsyncResult OnBeginGetLstMntMaintenanceDInvAccEntity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal id = ((decimal)(inValues[0]));
            string type = ((string)(inValues[1]));
            string fromDate = ((string)(inValues[2]));
            string toDate = ((string)(inValues[3]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginGetLstMntMaintenanceDInvAccEntity(id, type, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the collection as the only element of the results array, so the completed
        /// arguments read it at index 0.
        /// </summary>
        private object[] OnEndGetLstMntMaintenanceDInvAccEntity(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntMaintenanceDInvAccEntity> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndGetLstMntMaintenanceDInvAccEntity(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetLstMntMaintenanceDInvAccEntityCompleted only when a handler is attached.
        /// Otherwise the fetched rows are discarded.
        /// </summary>
        private void OnGetLstMntMaintenanceDInvAccEntityCompleted(object state) {
            if ((this.GetLstMntMaintenanceDInvAccEntityCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLstMntMaintenanceDInvAccEntityCompleted(this, new GetLstMntMaintenanceDInvAccEntityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the five-argument overload with a null userState.
        /// </summary>
        public void GetLstMntMaintenanceDInvAccEntityAsync(decimal id, string type, string fromDate, string toDate) {
            this.GetLstMntMaintenanceDInvAccEntityAsync(id, type, fromDate, toDate, null);
        }
        
        /// <summary>
        /// Starts the inventory-account query. The four arguments are boxed into an array whose
        /// order must match the indexes read in OnBeginGetLstMntMaintenanceDInvAccEntity.
        /// </summary>
        public void GetLstMntMaintenanceDInvAccEntityAsync(decimal id, string type, string fromDate, string toDate, object userState) {
            if ((this.onBeginGetLstMntMaintenanceDInvAccEntityDelegate == null)) {
                this.onBeginGetLstMntMaintenanceDInvAccEntityDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginGetLstMntMaintenanceDInvAccEntity);
            }
            if ((this.onEndGetLstMntMaintenanceDInvAccEntityDelegate == null)) {
                this.onEndGetLstMntMaintenanceDInvAccEntityDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndGetLstMntMaintenanceDInvAccEntity);
            }
            if ((this.onGetLstMntMaintenanceDInvAccEntityCompletedDelegate == null)) {
                this.onGetLstMntMaintenanceDInvAccEntityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLstMntMaintenanceDInvAccEntityCompleted);
            }
            // The order is id, type, fromDate, toDate, at indexes 0 to 3.
            base.InvokeAsync(this.onBeginGetLstMntMaintenanceDInvAccEntityDelegate, new object[] {
                        id,
                        type,
                        fromDate,
                        toDate}, this.onEndGetLstMntMaintenanceDInvAccEntityDelegate, this.onGetLstMntMaintenanceDInvAccEntityCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends one inventory-account entity to the channel for saving.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginSaveMntMaintenanceDInvAcc(RENVAREX.Entities.MNT.MntMaintenanceDInvAcc mntMaintenanceDInvAcc, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMntMaintenanceDInvAcc(mntMaintenanceDInvAcc, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a nullable decimal reply from the service. What a null or a number means is
        /// decided by the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndSaveMntMaintenanceDInvAcc(System.IAsyncResult result) {
            return base.Channel.EndSaveMntMaintenanceDInvAcc(result);
        }
        
        /// <summary>
        /// Casts index 0 back to the entity type. A null entity passes through the cast as null
        /// rather than failing here.
        /// </summary>
        private System.IAsyncResult OnBeginSaveMntMaintenanceDInvAcc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.MNT.MntMaintenanceDInvAcc mntMaintenanceDInvAcc = ((RENVAREX.Entities.MNT.MntMaintenanceDInvAcc)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginSaveMntMaintenanceDInvAcc(mntMaintenanceDInvAcc, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the save reply into the results array as its only element.
        /// </summary>
        private object[] OnEndSaveMntMaintenanceDInvAcc(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndSaveMntMaintenanceDInvAcc(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds SaveMntMaintenanceDInvAccCompletedEventArgs from the generic completion state and
        /// raises the event on the captured context.
        /// </summary>
        private void OnSaveMntMaintenanceDInvAccCompleted(object state) {
            if ((this.SaveMntMaintenanceDInvAccCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveMntMaintenanceDInvAccCompleted(this, new SaveMntMaintenanceDInvAccCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// State-free overload; it forwards a null userState.
        /// </summary>
        public void SaveMntMaintenanceDInvAccAsync(RENVAREX.Entities.MNT.MntMaintenanceDInvAcc mntMaintenanceDInvAcc) {
            this.SaveMntMaintenanceDInvAccAsync(mntMaintenanceDInvAcc, null);
        }
        
        /// <summary>
        /// Starts saving the entity and returns immediately. Subscribe to
        /// SaveMntMaintenanceDInvAccCompleted before calling, or the reply has nowhere to go.
        /// </summary>
        public void SaveMntMaintenanceDInvAccAsync(RENVAREX.Entities.MNT.MntMaintenanceDInvAcc mntMaintenanceDInvAcc, object userState) {
            if ((this.onBeginSaveMntMaintenanceDInvAccDelegate == null)) {
                this.onBeginSaveMntMaintenanceDInvAccDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginSaveMntMaintenanceDInvAcc);
            }
            if ((this.onEndSaveMntMaintenanceDInvAccDelegate == null)) {
                this.onEndSaveMntMaintenanceDInvAccDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndSaveMntMaintenanceDInvAcc);
            }
            if ((this.onSaveMntMaintenanceDInvAccCompletedDelegate == null)) {
                this.onSaveMntMaintenanceDInvAccCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMntMaintenanceDInvAccCompleted);
            }
            // The entity is the sole array element, at index 0.
            base.InvokeAsync(this.onBeginSaveMntMaintenanceDInvAccDelegate, new object[] {
                        mntMaintenanceDInvAcc}, this.onEndSaveMntMaintenanceDInvAccDelegate, this.onSaveMntMaintenanceDInvAccCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a nullable id, so a missing reference id can be sent to the service as null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetInstReferenceFromInstRefId(System.Nullable<decimal> instRefId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInstReferenceFromInstRefId(instRefId, callback, asyncState);
        }
        
        /// <summary>
        /// The reply is a single DTO result object rather than a collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.DtoModels.prcInstReference_GetInstReferenceFromInstRefIdResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetInstReferenceFromInstRefId(System.IAsyncResult result) {
            return base.Channel.EndGetInstReferenceFromInstRefId(result);
        }
        
        private System.IAsyncResult OnBeginGetInstReferenceFromInstRefId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null decimal? boxes to a null reference, and casting that null back to decimal?
            // yields an empty nullable. Both null and real ids therefore pass this cast without
            // error.
            System.Nullable<decimal> instRefId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginGetInstReferenceFromInstRefId(instRefId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the DTO in a one-element results array.
        /// </summary>
        private object[] OnEndGetInstReferenceFromInstRefId(System.IAsyncResult result) {
            RENVAREX.Entities.DtoModels.prcInstReference_GetInstReferenceFromInstRefIdResult retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndGetInstReferenceFromInstRefId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetInstReferenceFromInstRefIdCompleted with the wrapped results, or does nothing
        /// when no handler is attached.
        /// </summary>
        private void OnGetInstReferenceFromInstRefIdCompleted(object state) {
            if ((this.GetInstReferenceFromInstRefIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetInstReferenceFromInstRefIdCompleted(this, new GetInstReferenceFromInstRefIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that leaves userState null.
        /// </summary>
        public void GetInstReferenceFromInstRefIdAsync(System.Nullable<decimal> instRefId) {
            this.GetInstReferenceFromInstRefIdAsync(instRefId, null);
        }
        
        /// <summary>
        /// Starts the lookup. After the first call, the three cached delegates are reused instead
        /// of being rebuilt.
        /// </summary>
        public void GetInstReferenceFromInstRefIdAsync(System.Nullable<decimal> instRefId, object userState) {
            if ((this.onBeginGetInstReferenceFromInstRefIdDelegate == null)) {
                this.onBeginGetInstReferenceFromInstRefIdDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginGetInstReferenceFromInstRefId);
            }
            if ((this.onEndGetInstReferenceFromInstRefIdDelegate == null)) {
                this.onEndGetInstReferenceFromInstRefIdDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndGetInstReferenceFromInstRefId);
            }
            if ((this.onGetInstReferenceFromInstRefIdCompletedDelegate == null)) {
                this.onGetInstReferenceFromInstRefIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInstReferenceFromInstRefIdCompleted);
            }
            // The nullable id goes into index 0, matching the cast in
            // OnBeginGetInstReferenceFromInstRefId.
            base.InvokeAsync(this.onBeginGetInstReferenceFromInstRefIdDelegate, new object[] {
                        instRefId}, this.onEndGetInstReferenceFromInstRefIdDelegate, this.onGetInstReferenceFromInstRefIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the instrument reference entity to the channel for saving.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginSaveInstReference(RENVAREX.Entities.MNT.InstReference instReference, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveInstReference(instReference, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the nullable decimal reply of the save.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndSaveInstReference(System.IAsyncResult result) {
            return base.Channel.EndSaveInstReference(result);
        }
        
        /// <summary>
        /// Recovers the entity from index 0 of the array built by SaveInstReferenceAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveInstReference(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.MNT.InstReference instReference = ((RENVAREX.Entities.MNT.InstReference)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginSaveInstReference(instReference, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply as the only element of the results array.
        /// </summary>
        private object[] OnEndSaveInstReference(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndSaveInstReference(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the completion state into SaveInstReferenceCompletedEventArgs and raises the
        /// event if anyone listens.
        /// </summary>
        private void OnSaveInstReferenceCompleted(object state) {
            if ((this.SaveInstReferenceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveInstReferenceCompleted(this, new SaveInstReferenceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SaveInstReferenceAsync(RENVAREX.Entities.MNT.InstReference instReference) {
            this.SaveInstReferenceAsync(instReference, null);
        }
        
        /// <summary>
        /// Starts saving the instrument reference and returns immediately; the reply comes through
        /// SaveInstReferenceCompleted.
        /// </summary>
        public void SaveInstReferenceAsync(RENVAREX.Entities.MNT.InstReference instReference, object userState) {
            if ((this.onBeginSaveInstReferenceDelegate == null)) {
                this.onBeginSaveInstReferenceDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginSaveInstReference);
            }
            if ((this.onEndSaveInstReferenceDelegate == null)) {
                this.onEndSaveInstReferenceDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndSaveInstReference);
            }
            if ((this.onSaveInstReferenceCompletedDelegate == null)) {
                this.onSaveInstReferenceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveInstReferenceCompleted);
            }
            base.InvokeAsync(this.onBeginSaveInstReferenceDelegate, new object[] {
                        instReference}, this.onEndSaveInstReferenceDelegate, this.onSaveInstReferenceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the lookup, this id is a plain decimal, so callers must supply a value; null
        /// cannot be passed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginDeleteInstReference(decimal instRefId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteInstReference(instRefId, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the delete reply, a nullable decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndDeleteInstReference(System.IAsyncResult result) {
            return base.Channel.EndDeleteInstReference(result);
        }
        
        private System.IAsyncResult OnBeginDeleteInstReference(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes index 0 as a decimal; DeleteInstReferenceAsync's decimal parameter
            // guarantees the boxed type matches.
            decimal instRefId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginDeleteInstReference(instRefId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the delete reply into the results array.
        /// </summary>
        private object[] OnEndDeleteInstReference(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndDeleteInstReference(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteInstReferenceCompleted with the wrapped results when a handler exists.
        /// </summary>
        private void OnDeleteInstReferenceCompleted(object state) {
            if ((this.DeleteInstReferenceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteInstReferenceCompleted(this, new DeleteInstReferenceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-state overload of the delete call.
        /// </summary>
        public void DeleteInstReferenceAsync(decimal instRefId) {
            this.DeleteInstReferenceAsync(instRefId, null);
        }
        
        /// <summary>
        /// Starts the delete. Delegates are created once per client and reused for every later
        /// delete.
        /// </summary>
        public void DeleteInstReferenceAsync(decimal instRefId, object userState) {
            if ((this.onBeginDeleteInstReferenceDelegate == null)) {
                this.onBeginDeleteInstReferenceDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginDeleteInstReference);
            }
            if ((this.onEndDeleteInstReferenceDelegate == null)) {
                this.onEndDeleteInstReferenceDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndDeleteInstReference);
            }
            if ((this.onDeleteInstReferenceCompletedDelegate == null)) {
                this.onDeleteInstReferenceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteInstReferenceCompleted);
            }
            // The id is the single array element at index 0.
            base.InvokeAsync(this.onBeginDeleteInstReferenceDelegate, new object[] {
                        instRefId}, this.onEndDeleteInstReferenceDelegate, this.onDeleteInstReferenceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no service arguments, only the callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginFillComboesInstReference(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboesInstReference(callback, asyncState);
        }
        
        /// <summary>
        /// The reply is a collection of ListOfCombo entries.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndFillComboesInstReference(System.IAsyncResult result) {
            return base.Channel.EndFillComboesInstReference(result);
        }
        
        /// <summary>
        /// Ignores inValues entirely. FillComboesInstReferenceAsync passes null for it, so reading
        /// the array here would fail.
        /// </summary>
        private System.IAsyncResult OnBeginFillComboesInstReference(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginFillComboesInstReference(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the combo collection as the single result.
        /// </summary>
        private object[] OnEndFillComboesInstReference(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndFillComboesInstReference(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FillComboesInstReferenceCompleted with the wrapped combo lists.
        /// </summary>
        private void OnFillComboesInstReferenceCompleted(object state) {
            if ((this.FillComboesInstReferenceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesInstReferenceCompleted(this, new FillComboesInstReferenceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FillComboesInstReferenceAsync() {
            this.FillComboesInstReferenceAsync(null);
        }
        
        /// <summary>
        /// Starts the combo-list request, creating its three delegates on first use.
        /// </summary>
        public void FillComboesInstReferenceAsync(object userState) {
            if ((this.onBeginFillComboesInstReferenceDelegate == null)) {
                this.onBeginFillComboesInstReferenceDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginFillComboesInstReference);
            }
            if ((this.onEndFillComboesInstReferenceDelegate == null)) {
                this.onEndFillComboesInstReferenceDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndFillComboesInstReference);
            }
            if ((this.onFillComboesInstReferenceCompletedDelegate == null)) {
                this.onFillComboesInstReferenceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesInstReferenceCompleted);
            }
            // Passes null instead of an argument array because the operation has no inputs.
            base.InvokeAsync(this.onBeginFillComboesInstReferenceDelegate, null, this.onEndFillComboesInstReferenceDelegate, this.onFillComboesInstReferenceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Opens the client's communication object asynchronously through ICommunicationObject
        /// rather than calling a service operation.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// Opening yields no data, so it returns null. The completed handler then has no results to
        /// pass on.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs because there is no result to carry, only error,
        /// cancel flag and state.
        /// </summary>
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Starts opening the client without blocking the caller. OpenCompleted reports success or
        /// the error.
        /// </summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // No argument array is needed because OnBeginOpen reads nothing from it.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Closes the communication object asynchronously through ICommunicationObject.BeginClose.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// Closing returns no data, so the results array is null.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        /// <summary>
        /// Raises CloseCompleted with only error, cancel flag and state, mirroring OnOpenCompleted.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}

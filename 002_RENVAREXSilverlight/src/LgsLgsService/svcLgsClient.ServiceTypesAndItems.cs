/*
 * Wraps the svcLgs WCF contract for Silverlight callers by turning each Begin/End channel pair
 * into an event-based call. A caller starts an XAsync method, which lazily caches three delegates
 * and hands them, with the packed arguments, to ClientBase.InvokeAsync. That base method calls
 * OnBeginX, which unpacks the object array by position and calls the explicit interface Begin
 * method, which forwards to base.Channel. When the call finishes, OnEndX calls the matching End
 * method and boxes its return value into a one-element array. OnXCompleted then receives the
 * framework's completion args and raises the operation's typed Completed event, but only if a
 * handler is attached.
 */
namespace RENVAREX.Silverlight.LgsLgsService {
    using System;

    public partial class svcLgsClient : System.ServiceModel.ClientBase<svcLgs>, svcLgs {
        
        /// <summary>
        /// The End half of the service-type lookup is an explicit interface member marked Advanced,
        /// so it stays out of the class's own member list and editor suggestions. A failure of the
        /// remote call surfaces as an exception from this End call, and InvokeAsync reports it as
        /// the Completed event's Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.LGS.LgsServicesType svcLgs.EndGetLgsServicesTypeFromLgsSrvId(System.IAsyncResult result) {
            return base.Channel.EndGetLgsServicesTypeFromLgsSrvId(result);
        }
        /// <summary>
        /// InvokeAsync calls this with the array built in GetLgsServicesTypeFromLgsSrvIdAsync. The
        /// id is read from position 0, so that packing order and this index must agree.
        /// </summary>
        private System.IAsyncResult OnBeginGetLgsServicesTypeFromLgsSrvId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing a boxed null into Nullable<decimal> yields a null id rather than throwing,
            // so a null lgsSrvTypeId is forwarded to the service unchanged.
            System.Nullable<decimal> lgsSrvTypeId = ((System.Nullable<decimal>)(inValues[0]));
            // The callback and asyncState come from InvokeAsync and are passed on untouched, so
            // the base class can match the completion back to this call.
            return ((svcLgs)(this)).BeginGetLgsServicesTypeFromLgsSrvId(lgsSrvTypeId, callback, asyncState);
        }
        /// <summary>
        /// Runs after the channel call completes. Wrapping the single LgsServicesType in an object
        /// array is the shape InvokeAsync expects, and that array becomes e.Results in the
        /// completion callback.
        /// </summary>
        private object[] OnEndGetLgsServicesTypeFromLgsSrvId(System.IAsyncResult result) {
            RENVAREX.Entities.LGS.LgsServicesType retVal = ((svcLgs)(this)).EndGetLgsServicesTypeFromLgsSrvId(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// InvokeAsync posts this through the synchronization context captured when the call
        /// started, so in a Silverlight UI it runs on the thread that called the Async method. The
        /// state argument is the base class's InvokeAsyncCompletedEventArgs.
        /// </summary>
        private void OnGetLgsServicesTypeFromLgsSrvIdCompleted(object state) {
            // With no subscriber the completion is dropped without notice, including any error. A
            // caller that needs the result or the failure must attach a handler before the call
            // completes.
            if ((this.GetLgsServicesTypeFromLgsSrvIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied as they are into the typed
                // args. When Error is set, Results may be null, so handlers should check Error
                // before reading the result.
                this.GetLgsServicesTypeFromLgsSrvIdCompleted(this, new GetLgsServicesTypeFromLgsSrvIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passing a null userState leaves handlers unable to tell overlapping lookups of this
        /// operation apart.
        /// </summary>
        public void GetLgsServicesTypeFromLgsSrvIdAsync(System.Nullable<decimal> lgsSrvTypeId) {
            GetLgsServicesTypeFromLgsSrvIdAsync(lgsSrvTypeId, null);
        }
        /// <summary>
        /// userState is carried unchanged to the Completed event's UserState, which is how a
        /// handler tells apart several outstanding lookups sent from the same client.
        /// </summary>
        public void GetLgsServicesTypeFromLgsSrvIdAsync(System.Nullable<decimal> lgsSrvTypeId, object userState) {
            // Each of the three delegates is built on the first call only and kept in a field, so
            // later calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginGetLgsServicesTypeFromLgsSrvIdDelegate == null)) {
                this.onBeginGetLgsServicesTypeFromLgsSrvIdDelegate = new BeginOperationDelegate(this.OnBeginGetLgsServicesTypeFromLgsSrvId);
            }
            if ((this.onEndGetLgsServicesTypeFromLgsSrvIdDelegate == null)) {
                this.onEndGetLgsServicesTypeFromLgsSrvIdDelegate = new EndOperationDelegate(this.OnEndGetLgsServicesTypeFromLgsSrvId);
            }
            // The completion callback is a SendOrPostCallback because InvokeAsync posts it back to
            // the caller's context instead of running it on the thread that finished the request.
            if ((this.onGetLgsServicesTypeFromLgsSrvIdCompletedDelegate == null)) {
                this.onGetLgsServicesTypeFromLgsSrvIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsServicesTypeFromLgsSrvIdCompleted);
            }
            // Example: GetLgsServicesTypeFromLgsSrvIdAsync(5m, "row") packs {5m} here. OnBegin
            // reads 5m from index 0, OnEnd wraps the returned LgsServicesType as a one-element
            // array, and the handler receives that array as Results with UserState "row".
            base.InvokeAsync(this.onBeginGetLgsServicesTypeFromLgsSrvIdDelegate, new object[] {
                        lgsSrvTypeId}, this.onEndGetLgsServicesTypeFromLgsSrvIdDelegate, this.onGetLgsServicesTypeFromLgsSrvIdCompletedDelegate, userState);
        }
        /// <summary>
        /// Begin for the whole-list query. Like every explicit Begin in this class, it only
        /// forwards to the channel, passing on the callback and state that InvokeAsync supplied.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginGetLgsServicesTypeAll(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsServicesTypeAll(callback, asyncState);
        }
        /// <summary>
        /// Returns the full list as an ObservableCollection, so controls bound to it are notified
        /// of items the client later adds or removes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsServicesType> svcLgs.EndGetLgsServicesTypeAll(System.IAsyncResult result) {
            return base.Channel.EndGetLgsServicesTypeAll(result);
        }
        /// <summary>
        /// This operation takes no arguments, so inValues is null here (GetLgsServicesTypeAllAsync
        /// passes null) and is never indexed.
        /// </summary>
        private System.IAsyncResult OnBeginGetLgsServicesTypeAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast to svcLgs routes the call to the explicit interface implementation above,
            // which cannot be reached by name through the class type.
            return ((svcLgs)(this)).BeginGetLgsServicesTypeAll(callback, asyncState);
        }
        /// <summary>
        /// The collection instance from the End call is placed in the array as is, so the
        /// completion handler receives that same instance.
        /// </summary>
        private object[] OnEndGetLgsServicesTypeAll(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsServicesType> retVal = ((svcLgs)(this)).EndGetLgsServicesTypeAll(result);
            return new object[] {
                    retVal};
        }
        private void OnGetLgsServicesTypeAllCompleted(object state) {
            if ((this.GetLgsServicesTypeAllCompleted != null)) {
                // The cast relies on InvokeAsync passing its own completion args as the state
                // object.
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsServicesTypeAllCompleted(this, new GetLgsServicesTypeAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetLgsServicesTypeAllAsync() {
            GetLgsServicesTypeAllAsync(null);
        }
        /// <summary>
        /// This operation caches its delegates in fields separate from the other operations, so
        /// each operation's pipeline is independent of the rest.
        /// </summary>
        public void GetLgsServicesTypeAllAsync(object userState) {
            if ((this.onBeginGetLgsServicesTypeAllDelegate == null)) {
                this.onBeginGetLgsServicesTypeAllDelegate = new BeginOperationDelegate(this.OnBeginGetLgsServicesTypeAll);
            }
            if ((this.onEndGetLgsServicesTypeAllDelegate == null)) {
                this.onEndGetLgsServicesTypeAllDelegate = new EndOperationDelegate(this.OnEndGetLgsServicesTypeAll);
            }
            if ((this.onGetLgsServicesTypeAllCompletedDelegate == null)) {
                this.onGetLgsServicesTypeAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsServicesTypeAllCompleted);
            }
            // Passing null rather than an argument array works only because
            // OnBeginGetLgsServicesTypeAll never reads inValues.
            base.InvokeAsync(this.onBeginGetLgsServicesTypeAllDelegate, null, this.onEndGetLgsServicesTypeAllDelegate, this.onGetLgsServicesTypeAllCompletedDelegate, userState);
        }
        /// <summary>
        /// Sends the LgsServicesType entity to the channel to be saved. The End half returns a
        /// nullable decimal from the service, which the caller receives through
        /// SaveLgsServicesTypeCompleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginSaveLgsServicesType(RENVAREX.Entities.LGS.LgsServicesType lgsServicesType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLgsServicesType(lgsServicesType, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcLgs.EndSaveLgsServicesType(System.IAsyncResult result) {
            return base.Channel.EndSaveLgsServicesType(result);
        }
        /// <summary>
        /// The cast from position 0 cannot meet another type, because SaveLgsServicesTypeAsync only
        /// packs an LgsServicesType. A null entity passes through to the service as null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLgsServicesType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.LGS.LgsServicesType lgsServicesType = ((RENVAREX.Entities.LGS.LgsServicesType)(inValues[0]));
            return ((svcLgs)(this)).BeginSaveLgsServicesType(lgsServicesType, callback, asyncState);
        }
        /// <summary>
        /// The nullable decimal is boxed into the result array. A null return is boxed as null, so
        /// handlers see a null first element rather than a shorter array.
        /// </summary>
        private object[] OnEndSaveLgsServicesType(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcLgs)(this)).EndSaveLgsServicesType(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises SaveLgsServicesTypeCompleted with the service's result, or with Error set when
        /// the save's End call threw.
        /// </summary>
        private void OnSaveLgsServicesTypeCompleted(object state) {
            if ((this.SaveLgsServicesTypeCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLgsServicesTypeCompleted(this, new SaveLgsServicesTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveLgsServicesTypeAsync(RENVAREX.Entities.LGS.LgsServicesType lgsServicesType) {
            SaveLgsServicesTypeAsync(lgsServicesType, null);
        }
        /// <summary>
        /// userState lets a handler match each save result to the entity it sent when several saves
        /// are in flight at once.
        /// </summary>
        public void SaveLgsServicesTypeAsync(RENVAREX.Entities.LGS.LgsServicesType lgsServicesType, object userState) {
            if ((this.onBeginSaveLgsServicesTypeDelegate == null)) {
                this.onBeginSaveLgsServicesTypeDelegate = new BeginOperationDelegate(this.OnBeginSaveLgsServicesType);
            }
            if ((this.onEndSaveLgsServicesTypeDelegate == null)) {
                this.onEndSaveLgsServicesTypeDelegate = new EndOperationDelegate(this.OnEndSaveLgsServicesType);
            }
            if ((this.onSaveLgsServicesTypeCompletedDelegate == null)) {
                this.onSaveLgsServicesTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLgsServicesTypeCompleted);
            }
            base.InvokeAsync(this.onBeginSaveLgsServicesTypeDelegate, new object[] {
                        lgsServicesType}, this.onEndSaveLgsServicesTypeDelegate, this.onSaveLgsServicesTypeCompletedDelegate, userState);
        }
        /// <summary>
        /// Delete takes a collection of DeletedEntityInfo rather than a single id, so one request
        /// carries every entry in the collection. The nullable decimal result arrives through
        /// DeleteLgsServicesTypeCompleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginDeleteLgsServicesType(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLgsServicesType(deletedEntitiesInfo, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcLgs.EndDeleteLgsServicesType(System.IAsyncResult result) {
            return base.Channel.EndDeleteLgsServicesType(result);
        }
        /// <summary>
        /// The collection is read back from position 0 with the same type it was packed as, so a
        /// null collection is forwarded as null.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteLgsServicesType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcLgs)(this)).BeginDeleteLgsServicesType(deletedEntitiesInfo, callback, asyncState);
        }
        private object[] OnEndDeleteLgsServicesType(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcLgs)(this)).EndDeleteLgsServicesType(result);
            return new object[] {
                    retVal};
        }
        private void OnDeleteLgsServicesTypeCompleted(object state) {
            if ((this.DeleteLgsServicesTypeCompleted != null)) {
                // As in the other completion callbacks, the typed args are built only when a
                // DeleteLgsServicesTypeCompleted handler exists.
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLgsServicesTypeCompleted(this, new DeleteLgsServicesTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteLgsServicesTypeAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            DeleteLgsServicesTypeAsync(deletedEntitiesInfo, null);
        }
        /// <summary>
        /// The delete pipeline has its own three delegate fields, so starting a delete never
        /// replaces the cached delegates of the save or get operations.
        /// </summary>
        public void DeleteLgsServicesTypeAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteLgsServicesTypeDelegate == null)) {
                this.onBeginDeleteLgsServicesTypeDelegate = new BeginOperationDelegate(this.OnBeginDeleteLgsServicesType);
            }
            if ((this.onEndDeleteLgsServicesTypeDelegate == null)) {
                this.onEndDeleteLgsServicesTypeDelegate = new EndOperationDelegate(this.OnEndDeleteLgsServicesType);
            }
            if ((this.onDeleteLgsServicesTypeCompletedDelegate == null)) {
                this.onDeleteLgsServicesTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLgsServicesTypeCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteLgsServicesTypeDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteLgsServicesTypeDelegate, this.onDeleteLgsServicesTypeCompletedDelegate, userState);
        }
        /// <summary>
        /// Fetches an LgsItems_ItemsSub for a nullable trnsItmId. The reply type comes from the
        /// OtherEntities namespace rather than the LGS one used by the other entities here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginGetLgsItems(System.Nullable<decimal> trnsItmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsItems(trnsItmId, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.LgsItems_ItemsSub svcLgs.EndGetLgsItems(System.IAsyncResult result) {
            return base.Channel.EndGetLgsItems(result);
        }
        /// <summary>
        /// trnsItmId is unboxed from position 0, and a null id is forwarded as null.
        /// </summary>
        private System.IAsyncResult OnBeginGetLgsItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> trnsItmId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcLgs)(this)).BeginGetLgsItems(trnsItmId, callback, asyncState);
        }
        private object[] OnEndGetLgsItems(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.LgsItems_ItemsSub retVal = ((svcLgs)(this)).EndGetLgsItems(result);
            return new object[] {
                    retVal};
        }
        private void OnGetLgsItemsCompleted(object state) {
            if ((this.GetLgsItemsCompleted != null)) {
                // Only subscribers attached when the completion is posted are notified. Handlers
                // added after that see nothing for this call.
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsItemsCompleted(this, new GetLgsItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetLgsItemsAsync(System.Nullable<decimal> trnsItmId) {
            GetLgsItemsAsync(trnsItmId, null);
        }
        /// <summary>
        /// Example: GetLgsItemsAsync(null, ctx) packs {null}. OnBeginGetLgsItems unboxes it to a
        /// null decimal?, the service reply is wrapped as a one-element array, and
        /// GetLgsItemsCompleted fires with UserState ctx.
        /// </summary>
        public void GetLgsItemsAsync(System.Nullable<decimal> trnsItmId, object userState) {
            if ((this.onBeginGetLgsItemsDelegate == null)) {
                this.onBeginGetLgsItemsDelegate = new BeginOperationDelegate(this.OnBeginGetLgsItems);
            }
            if ((this.onEndGetLgsItemsDelegate == null)) {
                this.onEndGetLgsItemsDelegate = new EndOperationDelegate(this.OnEndGetLgsItems);
            }
            if ((this.onGetLgsItemsCompletedDelegate == null)) {
                this.onGetLgsItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsItemsCompleted);
            }
            base.InvokeAsync(this.onBeginGetLgsItemsDelegate, new object[] {
                        trnsItmId}, this.onEndGetLgsItemsDelegate, this.onGetLgsItemsCompletedDelegate, userState);
        }
        /// <summary>
        /// The only operation here with three arguments: the LgsItems header, its LgsItemsSub rows
        /// and the DeletedEntityInfo entries travel in one request, so the service receives them
        /// together.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginSaveLgsItems(RENVAREX.Entities.LGS.LgsItems lgsItems, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsItemsSub> obsLgsItemsSub, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLgsItems(lgsItems, obsLgsItemsSub, obsDeletedEntityInfo, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcLgs.EndSaveLgsItems(System.IAsyncResult result) {
            return base.Channel.EndSaveLgsItems(result);
        }
        /// <summary>
        /// Unpacks positions 0, 1 and 2 in the same order SaveLgsItemsAsync packs them. If either
        /// side were reordered, a collection would reach a cast for a different type and throw.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLgsItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.LGS.LgsItems lgsItems = ((RENVAREX.Entities.LGS.LgsItems)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsItemsSub> obsLgsItemsSub = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsItemsSub>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
            return ((svcLgs)(this)).BeginSaveLgsItems(lgsItems, obsLgsItemsSub, obsDeletedEntityInfo, callback, asyncState);
        }
        /// <summary>
        /// Only the service's nullable decimal comes back. The collections that were sent are not
        /// returned through Results.
        /// </summary>
        private object[] OnEndSaveLgsItems(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcLgs)(this)).EndSaveLgsItems(result);
            return new object[] {
                    retVal};
        }
        private void OnSaveLgsItemsCompleted(object state) {
            if ((this.SaveLgsItemsCompleted != null)) {
                // SaveLgsItemsCompleted is the only way a caller learns the outcome of the
                // combined save, since SaveLgsItemsAsync returns void.
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLgsItemsCompleted(this, new SaveLgsItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveLgsItemsAsync(RENVAREX.Entities.LGS.LgsItems lgsItems, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsItemsSub> obsLgsItemsSub, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo) {
            SaveLgsItemsAsync(lgsItems, obsLgsItemsSub, obsDeletedEntityInfo, null);
        }
        /// <summary>
        /// Example: SaveLgsItemsAsync(header, subs, deleted, tag) builds {header, subs, deleted}.
        /// OnBeginSaveLgsItems reads header from 0, subs from 1 and deleted from 2, and the
        /// nullable decimal from EndSaveLgsItems reaches the handler as the single element of
        /// Results.
        /// </summary>
        public void SaveLgsItemsAsync(RENVAREX.Entities.LGS.LgsItems lgsItems, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsItemsSub> obsLgsItemsSub, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, object userState) {
            if ((this.onBeginSaveLgsItemsDelegate == null)) {
                this.onBeginSaveLgsItemsDelegate = new BeginOperationDelegate(this.OnBeginSaveLgsItems);
            }
            if ((this.onEndSaveLgsItemsDelegate == null)) {
                this.onEndSaveLgsItemsDelegate = new EndOperationDelegate(this.OnEndSaveLgsItems);
            }
            if ((this.onSaveLgsItemsCompletedDelegate == null)) {
                this.onSaveLgsItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLgsItemsCompleted);
            }
            // This array order is the contract with OnBeginSaveLgsItems and must stay: header,
            // then sub rows, then deleted entries.
            base.InvokeAsync(this.onBeginSaveLgsItemsDelegate, new object[] {
                        lgsItems,
                        obsLgsItemsSub,
                        obsDeletedEntityInfo}, this.onEndSaveLgsItemsDelegate, this.onSaveLgsItemsCompletedDelegate, userState);
        }
        /// <summary>
        /// Deletes by a DeletedEntityInfo collection like the service-type delete, but through its
        /// own channel operation and its own Completed event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginDeleteLgsItems(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLgsItems(deletedEntitiesInfo, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcLgs.EndDeleteLgsItems(System.IAsyncResult result) {
            return base.Channel.EndDeleteLgsItems(result);
        }
        private System.IAsyncResult OnBeginDeleteLgsItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcLgs)(this)).BeginDeleteLgsItems(deletedEntitiesInfo, callback, asyncState);
        }
        private object[] OnEndDeleteLgsItems(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcLgs)(this)).EndDeleteLgsItems(result);
            return new object[] {
                    retVal};
        }
        private void OnDeleteLgsItemsCompleted(object state) {
            if ((this.DeleteLgsItemsCompleted != null)) {
                // Error, Cancelled and UserState pass through from the base class args unchanged.
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLgsItemsCompleted(this, new DeleteLgsItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteLgsItemsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            DeleteLgsItemsAsync(deletedEntitiesInfo, null);
        }
        public void DeleteLgsItemsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteLgsItemsDelegate == null)) {
                this.onBeginDeleteLgsItemsDelegate = new BeginOperationDelegate(this.OnBeginDeleteLgsItems);
            }
            if ((this.onEndDeleteLgsItemsDelegate == null)) {
                this.onEndDeleteLgsItemsDelegate = new EndOperationDelegate(this.OnEndDeleteLgsItems);
            }
            if ((this.onDeleteLgsItemsCompletedDelegate == null)) {
                this.onDeleteLgsItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLgsItemsCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteLgsItemsDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteLgsItemsDelegate, this.onDeleteLgsItemsCompletedDelegate, userState);
        }
        /// <summary>
        /// A parameterless query whose End returns a string from the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginGetMaxLgsItems(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxLgsItems(callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcLgs.EndGetMaxLgsItems(System.IAsyncResult result) {
            return base.Channel.EndGetMaxLgsItems(result);
        }
        /// <summary>
        /// Ignores inValues, which GetMaxLgsItemsAsync sets to null.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxLgsItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcLgs)(this)).BeginGetMaxLgsItems(callback, asyncState);
        }
        /// <summary>
        /// A null string from the service is boxed as a null element, so handlers must allow for a
        /// null result.
        /// </summary>
        private object[] OnEndGetMaxLgsItems(System.IAsyncResult result) {
            string retVal = ((svcLgs)(this)).EndGetMaxLgsItems(result);
            return new object[] {
                    retVal};
        }
        private void OnGetMaxLgsItemsCompleted(object state) {
            // Raised on the captured context like the other completions, so a UI handler can
            // update controls directly.
            if ((this.GetMaxLgsItemsCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxLgsItemsCompleted(this, new GetMaxLgsItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetMaxLgsItemsAsync() {
            GetMaxLgsItemsAsync(null);
        }
        public void GetMaxLgsItemsAsync(object userState) {
            if ((this.onBeginGetMaxLgsItemsDelegate == null)) {
                this.onBeginGetMaxLgsItemsDelegate = new BeginOperationDelegate(this.OnBeginGetMaxLgsItems);
            }
            if ((this.onEndGetMaxLgsItemsDelegate == null)) {
                this.onEndGetMaxLgsItemsDelegate = new EndOperationDelegate(this.OnEndGetMaxLgsItems);
            }
            if ((this.onGetMaxLgsItemsCompletedDelegate == null)) {
                this.onGetMaxLgsItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxLgsItemsCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxLgsItemsDelegate, null, this.onEndGetMaxLgsItemsDelegate, this.onGetMaxLgsItemsCompletedDelegate, userState);
        }
        /// <summary>
        /// Looks up an LgsTransferType by a nullable lgsTrnsId, with the same Begin/End forwarding
        /// as the other queries.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginGetLgsTransferType(System.Nullable<decimal> lgsTrnsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsTransferType(lgsTrnsId, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.LGS.LgsTransferType svcLgs.EndGetLgsTransferType(System.IAsyncResult result) {
            return base.Channel.EndGetLgsTransferType(result);
        }
        private System.IAsyncResult OnBeginGetLgsTransferType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> lgsTrnsId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcLgs)(this)).BeginGetLgsTransferType(lgsTrnsId, callback, asyncState);
        }
        private object[] OnEndGetLgsTransferType(System.IAsyncResult result) {
            RENVAREX.Entities.LGS.LgsTransferType retVal = ((svcLgs)(this)).EndGetLgsTransferType(result);
            return new object[] {
                    retVal};
        }
        private void OnGetLgsTransferTypeCompleted(object state) {
            if ((this.GetLgsTransferTypeCompleted != null)) {
                // The LgsTransferType result, or the error from EndGetLgsTransferType, reaches
                // handlers through the typed args built here.
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsTransferTypeCompleted(this, new GetLgsTransferTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetLgsTransferTypeAsync(System.Nullable<decimal> lgsTrnsId) {
            GetLgsTransferTypeAsync(lgsTrnsId, null);
        }
        public void GetLgsTransferTypeAsync(System.Nullable<decimal> lgsTrnsId, object userState) {
            if ((this.onBeginGetLgsTransferTypeDelegate == null)) {
                this.onBeginGetLgsTransferTypeDelegate = new BeginOperationDelegate(this.OnBeginGetLgsTransferType);
            }
            if ((this.onEndGetLgsTransferTypeDelegate == null)) {
                this.onEndGetLgsTransferTypeDelegate = new EndOperationDelegate(this.OnEndGetLgsTransferType);
            }
            if ((this.onGetLgsTransferTypeCompletedDelegate == null)) {
                this.onGetLgsTransferTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsTransferTypeCompleted);
            }
            base.InvokeAsync(this.onBeginGetLgsTransferTypeDelegate, new object[] {
                        lgsTrnsId}, this.onEndGetLgsTransferTypeDelegate, this.onGetLgsTransferTypeCompletedDelegate, userState);
        }
        /// <summary>
        /// Sends an LgsTransferType to the channel to be saved. Its End returns a nullable decimal,
        /// as the other save operations do.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginSaveLgsTransferType(RENVAREX.Entities.LGS.LgsTransferType lgsTransferType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLgsTransferType(lgsTransferType, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcLgs.EndSaveLgsTransferType(System.IAsyncResult result) {
            return base.Channel.EndSaveLgsTransferType(result);
        }
        /// <summary>
        /// Unpacks the entity from position 0 and calls the explicit Begin above through the svcLgs
        /// interface.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLgsTransferType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.LGS.LgsTransferType lgsTransferType = ((RENVAREX.Entities.LGS.LgsTransferType)(inValues[0]));
            return ((svcLgs)(this)).BeginSaveLgsTransferType(lgsTransferType, callback, asyncState);
        }
        /// <summary>
        /// Wraps the End result in a one-element array, the shape InvokeAsync expects from every
        /// OnEnd delegate in this client.
        /// </summary>
        private object[] OnEndSaveLgsTransferType(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcLgs)(this)).EndSaveLgsTransferType(result);
            return new object[] {
                    retVal};
        }
    }
}

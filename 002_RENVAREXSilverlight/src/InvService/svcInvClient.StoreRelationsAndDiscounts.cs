/*
 * Exposes the service's store-reference-relation, card-account and POS discount-percent operations
 * to Silverlight callers as event-based asynchronous calls. Each operation has four parts that
 * work together. Explicit svcInv Begin/End members forward to the channel. Private OnBegin/OnEnd
 * adapters unpack the argument array and repack the single result. An OnCompleted method raises
 * the public Completed event, and the public Async overloads connect all of these through
 * ClientBase.InvokeAsync. Control runs Async, then InvokeAsync, then OnBegin and the channel
 * Begin; when the reply arrives it runs OnEnd and the channel End, and finally OnCompleted on the
 * caller's synchronization context.
 */
namespace RENVAREX.Silverlight.InvService {
    
    
    public partial class svcInvClient : System.ServiceModel.ClientBase<svcInv>, svcInv {
        /// <summary>
        /// Completes a relation fetch by handing the IAsyncResult to the channel, so the result
        /// must come from the matching BeginGetInvStoreReferencesRelation on this same client. As
        /// an explicit interface member it is reachable only through a svcInv reference. The
        /// Advanced attribute keeps it out of default IntelliSense lists, which steers callers
        /// toward the event-based Async method.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.INV.InvStoreReferencesRelation> global::RENVAREX.Silverlight.InvService.svcInv.EndGetInvStoreReferencesRelation(global::System.IAsyncResult result) {
            // A fault or communication error from the service surfaces here as an exception. When
            // this runs through OnEnd under InvokeAsync, the exception is caught and reported as
            // the Error of the completed event instead of being thrown to the caller.
            return base.Channel.EndGetInvStoreReferencesRelation(result);
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate shape. InvokeAsync passes it the object array
        /// built in GetInvStoreReferencesRelationAsync, whose only element is the store id.
        /// </summary>
        private global::System.IAsyncResult OnBeginGetInvStoreReferencesRelation(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            // Casting to decimal? accepts both a boxed decimal and null, so a null store id
            // reaches the service unchanged. An element of any other type would throw
            // InvalidCastException here, before any request is sent.
            global::System.Nullable<decimal> storIdMain = ((global::System.Nullable<decimal>)(inValues[0]));
            // The cast of this to svcInv is needed because the Begin member is an explicit
            // interface implementation and cannot be called by name on the class itself.
            return ((global::RENVAREX.Silverlight.InvService.svcInv)(this)).BeginGetInvStoreReferencesRelation(storIdMain, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter with the EndOperationDelegate shape. InvokeAsync calls it once the channel
        /// signals completion and keeps the returned array as the Results of the completed event.
        /// </summary>
        private object[] OnEndGetInvStoreReferencesRelation(global::System.IAsyncResult result) {
            global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.INV.InvStoreReferencesRelation> retVal = ((global::RENVAREX.Silverlight.InvService.svcInv)(this)).EndGetInvStoreReferencesRelation(result);
            // The collection becomes element 0 of a one-element array, the layout the completed
            // event args are built from. A null collection from the service stays null at that
            // index.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts when the call finishes. Handlers
        /// therefore run on the synchronization context captured when the call started, which is
        /// the UI thread for calls started from it.
        /// </summary>
        private void OnGetInvStoreReferencesRelationCompleted(object state) {
            // With no subscriber attached, the outcome is dropped, including any error.
            if ((this.GetInvStoreReferencesRelationCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that InvokeAsync builds. It carries
                // the array from OnEnd, any caught exception, the cancel flag and the userState
                // given to the Async call.
                global::System.ServiceModel.ClientBase<global::RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<global::RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs)(state));
                // Copies the four values into the operation-specific args type so that subscribers
                // get a typed result; the sender is this client.
                this.GetInvStoreReferencesRelationCompleted(this, new GetInvStoreReferencesRelationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState. Completions of overlapping calls started this way
        /// cannot be told apart by token.
        /// </summary>
        public void GetInvStoreReferencesRelationAsync(global::System.Nullable<decimal> storIdMain) {
            this.GetInvStoreReferencesRelationAsync(storIdMain, null);
        }
        
        /// <summary>
        /// Starts the fetch without blocking, and the result arrives later through
        /// GetInvStoreReferencesRelationCompleted. For example, a call with 7m and a tag builds
        /// {7m}, OnBegin reads 7m back out and sends it, and the handler later sees the tag as
        /// UserState.
        /// </summary>
        public void GetInvStoreReferencesRelationAsync(global::System.Nullable<decimal> storIdMain, object userState) {
            // The three delegates are created on the first call and cached in fields. Later calls,
            // including overlapping ones, reuse the same instances instead of allocating new ones.
            if ((this.onBeginGetInvStoreReferencesRelationDelegate == null)) {
                this.onBeginGetInvStoreReferencesRelationDelegate = new BeginOperationDelegate(this.OnBeginGetInvStoreReferencesRelation);
            }
            if ((this.onEndGetInvStoreReferencesRelationDelegate == null)) {
                this.onEndGetInvStoreReferencesRelationDelegate = new EndOperationDelegate(this.OnEndGetInvStoreReferencesRelation);
            }
            if ((this.onGetInvStoreReferencesRelationCompletedDelegate == null)) {
                this.onGetInvStoreReferencesRelationCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnGetInvStoreReferencesRelationCompleted);
            }
            // InvokeAsync calls the begin delegate with the argument array and the end delegate
            // when the reply arrives. It then posts the completed callback with userState, and
            // that callback is the only point where results reach callers.
            base.InvokeAsync(this.onBeginGetInvStoreReferencesRelationDelegate, new object[] {
                        storIdMain}, this.onEndGetInvStoreReferencesRelationDelegate, this.onGetInvStoreReferencesRelationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the save of one relation entity to the channel. When reached through
        /// SaveInvStoreReferencesRelationAsync, the callback and asyncState are supplied by
        /// InvokeAsync.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult global::RENVAREX.Silverlight.InvService.svcInv.BeginSaveInvStoreReferencesRelation(global::RENVAREX.Entities.INV.InvStoreReferencesRelation invStoreReferencesRelation, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveInvStoreReferencesRelation(invStoreReferencesRelation, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's nullable decimal reply for the save. What the number denotes is
        /// decided by the service, and a null reply passes through to subscribers as is.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Nullable<decimal> global::RENVAREX.Silverlight.InvService.svcInv.EndSaveInvStoreReferencesRelation(global::System.IAsyncResult result) {
            return base.Channel.EndSaveInvStoreReferencesRelation(result);
        }
        
        /// <summary>
        /// Unpacks the entity that SaveInvStoreReferencesRelationAsync placed at index 0. A null
        /// entity casts to null and is sent as such.
        /// </summary>
        private global::System.IAsyncResult OnBeginSaveInvStoreReferencesRelation(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            global::RENVAREX.Entities.INV.InvStoreReferencesRelation invStoreReferencesRelation = ((global::RENVAREX.Entities.INV.InvStoreReferencesRelation)(inValues[0]));
            // Goes through the svcInv cast to reach the explicit Begin member, which forwards to
            // the channel.
            return ((global::RENVAREX.Silverlight.InvService.svcInv)(this)).BeginSaveInvStoreReferencesRelation(invStoreReferencesRelation, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the decimal? reply in a one-element array. Boxing a null decimal? gives a null
        /// element, not a boxed empty value.
        /// </summary>
        private object[] OnEndSaveInvStoreReferencesRelation(global::System.IAsyncResult result) {
            global::System.Nullable<decimal> retVal = ((global::RENVAREX.Silverlight.InvService.svcInv)(this)).EndSaveInvStoreReferencesRelation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveInvStoreReferencesRelationCompleted on the captured context, and does nothing
        /// when no handler is attached.
        /// </summary>
        private void OnSaveInvStoreReferencesRelationCompleted(object state) {
            if ((this.SaveInvStoreReferencesRelationCompleted != null)) {
                global::System.ServiceModel.ClientBase<global::RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<global::RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs)(state));
                // The reply sits in e.Results as the one-element array from
                // OnEndSaveInvStoreReferencesRelation, and e.Error holds any exception from the
                // End call.
                this.SaveInvStoreReferencesRelationCompleted(this, new SaveInvStoreReferencesRelationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument overload with a null userState.
        /// </summary>
        public void SaveInvStoreReferencesRelationAsync(global::RENVAREX.Entities.INV.InvStoreReferencesRelation invStoreReferencesRelation) {
            this.SaveInvStoreReferencesRelationAsync(invStoreReferencesRelation, null);
        }
        
        /// <summary>
        /// Overlapping saves share the cached delegates and the one Completed event, so the only
        /// way to match a completion to its entity is a distinct userState per call.
        /// </summary>
        public void SaveInvStoreReferencesRelationAsync(global::RENVAREX.Entities.INV.InvStoreReferencesRelation invStoreReferencesRelation, object userState) {
            if ((this.onBeginSaveInvStoreReferencesRelationDelegate == null)) {
                this.onBeginSaveInvStoreReferencesRelationDelegate = new BeginOperationDelegate(this.OnBeginSaveInvStoreReferencesRelation);
            }
            if ((this.onEndSaveInvStoreReferencesRelationDelegate == null)) {
                this.onEndSaveInvStoreReferencesRelationDelegate = new EndOperationDelegate(this.OnEndSaveInvStoreReferencesRelation);
            }
            if ((this.onSaveInvStoreReferencesRelationCompletedDelegate == null)) {
                this.onSaveInvStoreReferencesRelationCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnSaveInvStoreReferencesRelationCompleted);
            }
            // The entity reference goes in as the sole argument;
            // OnBeginSaveInvStoreReferencesRelation expects exactly this position.
            base.InvokeAsync(this.onBeginSaveInvStoreReferencesRelationDelegate, new object[] {
                        invStoreReferencesRelation}, this.onEndSaveInvStoreReferencesRelationDelegate, this.onSaveInvStoreReferencesRelationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a whole collection of DeletedEntityInfo items in one request, so several relations
        /// can be removed by a single call. The collection is forwarded as given, whether it is
        /// empty or null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult global::RENVAREX.Silverlight.InvService.svcInv.BeginDeleteInvStoreReferencesRelation(global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteInvStoreReferencesRelation(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's nullable decimal reply for the delete. Its meaning is set on the
        /// service side.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Nullable<decimal> global::RENVAREX.Silverlight.InvService.svcInv.EndDeleteInvStoreReferencesRelation(global::System.IAsyncResult result) {
            return base.Channel.EndDeleteInvStoreReferencesRelation(result);
        }
        
        /// <summary>
        /// The cast must match ObservableCollection of DeletedEntityInfo exactly. A List or array
        /// placed in the argument array would throw here instead of being converted.
        /// </summary>
        private global::System.IAsyncResult OnBeginDeleteInvStoreReferencesRelation(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((global::RENVAREX.Silverlight.InvService.svcInv)(this)).BeginDeleteInvStoreReferencesRelation(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the decimal? reply as the single element of the results array read by the
        /// completed event.
        /// </summary>
        private object[] OnEndDeleteInvStoreReferencesRelation(global::System.IAsyncResult result) {
            global::System.Nullable<decimal> retVal = ((global::RENVAREX.Silverlight.InvService.svcInv)(this)).EndDeleteInvStoreReferencesRelation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteInvStoreReferencesRelationCompleted on the captured context. A delete
        /// failure is visible only through the Error of this event, so a caller with no handler
        /// never learns of it.
        /// </summary>
        private void OnDeleteInvStoreReferencesRelationCompleted(object state) {
            if ((this.DeleteInvStoreReferencesRelationCompleted != null)) {
                global::System.ServiceModel.ClientBase<global::RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<global::RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteInvStoreReferencesRelationCompleted(this, new DeleteInvStoreReferencesRelationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument overload with a null userState.
        /// </summary>
        public void DeleteInvStoreReferencesRelationAsync(global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteInvStoreReferencesRelationAsync(deletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Starts the delete without blocking. The collection is stored in the argument array by
        /// reference and read back by OnBeginDeleteInvStoreReferencesRelation when InvokeAsync
        /// starts the call.
        /// </summary>
        public void DeleteInvStoreReferencesRelationAsync(global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteInvStoreReferencesRelationDelegate == null)) {
                this.onBeginDeleteInvStoreReferencesRelationDelegate = new BeginOperationDelegate(this.OnBeginDeleteInvStoreReferencesRelation);
            }
            if ((this.onEndDeleteInvStoreReferencesRelationDelegate == null)) {
                this.onEndDeleteInvStoreReferencesRelationDelegate = new EndOperationDelegate(this.OnEndDeleteInvStoreReferencesRelation);
            }
            if ((this.onDeleteInvStoreReferencesRelationCompletedDelegate == null)) {
                this.onDeleteInvStoreReferencesRelationCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnDeleteInvStoreReferencesRelationCompleted);
            }
            // One element, the collection itself, not one element per deleted item.
            base.InvokeAsync(this.onBeginDeleteInvStoreReferencesRelationDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteInvStoreReferencesRelationDelegate, this.onDeleteInvStoreReferencesRelationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no operation arguments, only the callback and state, and forwards the request for
        /// the relation combo lists to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult global::RENVAREX.Silverlight.InvService.svcInv.BeginFillComboesStoreReferencesRelation(global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboesStoreReferencesRelation(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ListOfCombo collection sent by the service; exceptions from the channel End
        /// propagate from here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.OtherEntities.ListOfCombo> global::RENVAREX.Silverlight.InvService.svcInv.EndFillComboesStoreReferencesRelation(global::System.IAsyncResult result) {
            return base.Channel.EndFillComboesStoreReferencesRelation(result);
        }
        
        /// <summary>
        /// inValues is not read, because FillComboesStoreReferencesRelationAsync passes null as the
        /// argument array.
        /// </summary>
        private global::System.IAsyncResult OnBeginFillComboesStoreReferencesRelation(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            return ((global::RENVAREX.Silverlight.InvService.svcInv)(this)).BeginFillComboesStoreReferencesRelation(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the combo collection as element 0 so the completed event args find it in the same
        /// place as for the other operations.
        /// </summary>
        private object[] OnEndFillComboesStoreReferencesRelation(global::System.IAsyncResult result) {
            global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((global::RENVAREX.Silverlight.InvService.svcInv)(this)).EndFillComboesStoreReferencesRelation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FillComboesStoreReferencesRelationCompleted on the captured context when a
        /// handler is attached.
        /// </summary>
        private void OnFillComboesStoreReferencesRelationCompleted(object state) {
            if ((this.FillComboesStoreReferencesRelationCompleted != null)) {
                global::System.ServiceModel.ClientBase<global::RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<global::RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesStoreReferencesRelationCompleted(this, new FillComboesStoreReferencesRelationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the userState overload with null.
        /// </summary>
        public void FillComboesStoreReferencesRelationAsync() {
            this.FillComboesStoreReferencesRelationAsync(null);
        }
        
        /// <summary>
        /// Uses the same lazy caching of its three delegates as the other Async methods.
        /// </summary>
        public void FillComboesStoreReferencesRelationAsync(object userState) {
            if ((this.onBeginFillComboesStoreReferencesRelationDelegate == null)) {
                this.onBeginFillComboesStoreReferencesRelationDelegate = new BeginOperationDelegate(this.OnBeginFillComboesStoreReferencesRelation);
            }
            if ((this.onEndFillComboesStoreReferencesRelationDelegate == null)) {
                this.onEndFillComboesStoreReferencesRelationDelegate = new EndOperationDelegate(this.OnEndFillComboesStoreReferencesRelation);
            }
            if ((this.onFillComboesStoreReferencesRelationCompletedDelegate == null)) {
                this.onFillComboesStoreReferencesRelationCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnFillComboesStoreReferencesRelationCompleted);
            }
            // null is passed instead of an argument array. This works because
            // OnBeginFillComboesStoreReferencesRelation never reads it.
            base.InvokeAsync(this.onBeginFillComboesStoreReferencesRelationDelegate, null, this.onEndFillComboesStoreReferencesRelationDelegate, this.onFillComboesStoreReferencesRelationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the ChangCardAccEntity to the channel as the single request argument.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult global::RENVAREX.Silverlight.InvService.svcInv.BeginUpdateCardAcc(global::RENVAREX.Entities.OtherEntities.ChangCardAccEntity changCardAccEntity, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateCardAcc(changCardAccEntity, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the nullable decimal reply of the card-account update exactly as the channel
        /// returns it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Nullable<decimal> global::RENVAREX.Silverlight.InvService.svcInv.EndUpdateCardAcc(global::System.IAsyncResult result) {
            return base.Channel.EndUpdateCardAcc(result);
        }
        
        /// <summary>
        /// Unpacks the entity placed at index 0 by UpdateCardAccAsync; null is passed on unchanged.
        /// </summary>
        private global::System.IAsyncResult OnBeginUpdateCardAcc(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            global::RENVAREX.Entities.OtherEntities.ChangCardAccEntity changCardAccEntity = ((global::RENVAREX.Entities.OtherEntities.ChangCardAccEntity)(inValues[0]));
            return ((global::RENVAREX.Silverlight.InvService.svcInv)(this)).BeginUpdateCardAcc(changCardAccEntity, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the decimal? reply in a one-element array for the completed event.
        /// </summary>
        private object[] OnEndUpdateCardAcc(global::System.IAsyncResult result) {
            global::System.Nullable<decimal> retVal = ((global::RENVAREX.Silverlight.InvService.svcInv)(this)).EndUpdateCardAcc(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises UpdateCardAccCompleted on the captured context. With no handler, both the reply
        /// and any error are dropped.
        /// </summary>
        private void OnUpdateCardAccCompleted(object state) {
            if ((this.UpdateCardAccCompleted != null)) {
                global::System.ServiceModel.ClientBase<global::RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<global::RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateCardAccCompleted(this, new UpdateCardAccCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument overload with a null userState.
        /// </summary>
        public void UpdateCardAccAsync(global::RENVAREX.Entities.OtherEntities.ChangCardAccEntity changCardAccEntity) {
            this.UpdateCardAccAsync(changCardAccEntity, null);
        }
        
        /// <summary>
        /// Starts the update without blocking and returns before any request is sent. The outcome
        /// arrives through UpdateCardAccCompleted.
        /// </summary>
        public void UpdateCardAccAsync(global::RENVAREX.Entities.OtherEntities.ChangCardAccEntity changCardAccEntity, object userState) {
            if ((this.onBeginUpdateCardAccDelegate == null)) {
                this.onBeginUpdateCardAccDelegate = new BeginOperationDelegate(this.OnBeginUpdateCardAcc);
            }
            if ((this.onEndUpdateCardAccDelegate == null)) {
                this.onEndUpdateCardAccDelegate = new EndOperationDelegate(this.OnEndUpdateCardAcc);
            }
            if ((this.onUpdateCardAccCompletedDelegate == null)) {
                this.onUpdateCardAccCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnUpdateCardAccCompleted);
            }
            // The entity is the only element of the argument array, matching the index
            // OnBeginUpdateCardAcc reads.
            base.InvokeAsync(this.onBeginUpdateCardAccDelegate, new object[] {
                        changCardAccEntity}, this.onEndUpdateCardAccDelegate, this.onUpdateCardAccCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The id here is a non-nullable decimal, unlike the nullable store id of the relation
        /// fetch, so a missing id cannot be sent through this operation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult global::RENVAREX.Silverlight.InvService.svcInv.BeginGetInvPosDiscountPercentFromPosDisPerId(decimal posDisPerId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvPosDiscountPercentFromPosDisPerId(posDisPerId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a single InvPosDiscountPercent entity, or whatever null the channel yields when
        /// the service sends none.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::RENVAREX.Entities.INV.InvPosDiscountPercent global::RENVAREX.Silverlight.InvService.svcInv.EndGetInvPosDiscountPercentFromPosDisPerId(global::System.IAsyncResult result) {
            return base.Channel.EndGetInvPosDiscountPercentFromPosDisPerId(result);
        }
        
        /// <summary>
        /// Reads the id that GetInvPosDiscountPercentFromPosDisPerIdAsync boxed into the argument
        /// array.
        /// </summary>
        private global::System.IAsyncResult OnBeginGetInvPosDiscountPercentFromPosDisPerId(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            // Unboxing to decimal needs a boxed decimal at index 0. The Async method's decimal
            // parameter ensures this: 12m is boxed going in and unboxed back to 12m here. A null
            // or a boxed int at this index would throw.
            decimal posDisPerId = ((decimal)(inValues[0]));
            return ((global::RENVAREX.Silverlight.InvService.svcInv)(this)).BeginGetInvPosDiscountPercentFromPosDisPerId(posDisPerId, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the single entity at index 0 of the results array; a null entity stays null there.
        /// </summary>
        private object[] OnEndGetInvPosDiscountPercentFromPosDisPerId(global::System.IAsyncResult result) {
            global::RENVAREX.Entities.INV.InvPosDiscountPercent retVal = ((global::RENVAREX.Silverlight.InvService.svcInv)(this)).EndGetInvPosDiscountPercentFromPosDisPerId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetInvPosDiscountPercentFromPosDisPerIdCompleted on the captured context when a
        /// handler is attached.
        /// </summary>
        private void OnGetInvPosDiscountPercentFromPosDisPerIdCompleted(object state) {
            if ((this.GetInvPosDiscountPercentFromPosDisPerIdCompleted != null)) {
                global::System.ServiceModel.ClientBase<global::RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<global::RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvPosDiscountPercentFromPosDisPerIdCompleted(this, new GetInvPosDiscountPercentFromPosDisPerIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument overload with a null userState.
        /// </summary>
        public void GetInvPosDiscountPercentFromPosDisPerIdAsync(decimal posDisPerId) {
            this.GetInvPosDiscountPercentFromPosDisPerIdAsync(posDisPerId, null);
        }
        
        /// <summary>
        /// Starts the lookup without blocking. Caching the delegates means only the first call of
        /// this operation allocates them.
        /// </summary>
        public void GetInvPosDiscountPercentFromPosDisPerIdAsync(decimal posDisPerId, object userState) {
            if ((this.onBeginGetInvPosDiscountPercentFromPosDisPerIdDelegate == null)) {
                this.onBeginGetInvPosDiscountPercentFromPosDisPerIdDelegate = new BeginOperationDelegate(this.OnBeginGetInvPosDiscountPercentFromPosDisPerId);
            }
            if ((this.onEndGetInvPosDiscountPercentFromPosDisPerIdDelegate == null)) {
                this.onEndGetInvPosDiscountPercentFromPosDisPerIdDelegate = new EndOperationDelegate(this.OnEndGetInvPosDiscountPercentFromPosDisPerId);
            }
            if ((this.onGetInvPosDiscountPercentFromPosDisPerIdCompletedDelegate == null)) {
                this.onGetInvPosDiscountPercentFromPosDisPerIdCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnGetInvPosDiscountPercentFromPosDisPerIdCompleted);
            }
            // The decimal id is boxed as the only element.
            // OnBeginGetInvPosDiscountPercentFromPosDisPerId depends on this type and position.
            base.InvokeAsync(this.onBeginGetInvPosDiscountPercentFromPosDisPerIdDelegate, new object[] {
                        posDisPerId}, this.onEndGetInvPosDiscountPercentFromPosDisPerIdDelegate, this.onGetInvPosDiscountPercentFromPosDisPerIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the save of one discount-percent entity to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult global::RENVAREX.Silverlight.InvService.svcInv.BeginSaveInvPosDiscountPercent(global::RENVAREX.Entities.INV.InvPosDiscountPercent invPosDiscountPercent, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveInvPosDiscountPercent(invPosDiscountPercent, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's nullable decimal reply for the save unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Nullable<decimal> global::RENVAREX.Silverlight.InvService.svcInv.EndSaveInvPosDiscountPercent(global::System.IAsyncResult result) {
            return base.Channel.EndSaveInvPosDiscountPercent(result);
        }
        
        /// <summary>
        /// Unpacks the entity from index 0; a null entity is forwarded as null.
        /// </summary>
        private global::System.IAsyncResult OnBeginSaveInvPosDiscountPercent(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            global::RENVAREX.Entities.INV.InvPosDiscountPercent invPosDiscountPercent = ((global::RENVAREX.Entities.INV.InvPosDiscountPercent)(inValues[0]));
            return ((global::RENVAREX.Silverlight.InvService.svcInv)(this)).BeginSaveInvPosDiscountPercent(invPosDiscountPercent, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the decimal? reply in a one-element array for the completed event.
        /// </summary>
        private object[] OnEndSaveInvPosDiscountPercent(global::System.IAsyncResult result) {
            global::System.Nullable<decimal> retVal = ((global::RENVAREX.Silverlight.InvService.svcInv)(this)).EndSaveInvPosDiscountPercent(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveInvPosDiscountPercentCompleted on the captured context, and skips it when
        /// nobody subscribed.
        /// </summary>
        private void OnSaveInvPosDiscountPercentCompleted(object state) {
            if ((this.SaveInvPosDiscountPercentCompleted != null)) {
                global::System.ServiceModel.ClientBase<global::RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<global::RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveInvPosDiscountPercentCompleted(this, new SaveInvPosDiscountPercentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument overload with a null userState.
        /// </summary>
        public void SaveInvPosDiscountPercentAsync(global::RENVAREX.Entities.INV.InvPosDiscountPercent invPosDiscountPercent) {
            this.SaveInvPosDiscountPercentAsync(invPosDiscountPercent, null);
        }
        
        /// <summary>
        /// Overlapping saves reuse the cached delegates and share one Completed event. A distinct
        /// userState per call is what lets a handler tell them apart.
        /// </summary>
        public void SaveInvPosDiscountPercentAsync(global::RENVAREX.Entities.INV.InvPosDiscountPercent invPosDiscountPercent, object userState) {
            if ((this.onBeginSaveInvPosDiscountPercentDelegate == null)) {
                this.onBeginSaveInvPosDiscountPercentDelegate = new BeginOperationDelegate(this.OnBeginSaveInvPosDiscountPercent);
            }
            if ((this.onEndSaveInvPosDiscountPercentDelegate == null)) {
                this.onEndSaveInvPosDiscountPercentDelegate = new EndOperationDelegate(this.OnEndSaveInvPosDiscountPercent);
            }
            if ((this.onSaveInvPosDiscountPercentCompletedDelegate == null)) {
                this.onSaveInvPosDiscountPercentCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnSaveInvPosDiscountPercentCompleted);
            }
            // The entity is stored as the sole argument, at the index
            // OnBeginSaveInvPosDiscountPercent reads.
            base.InvokeAsync(this.onBeginSaveInvPosDiscountPercentDelegate, new object[] {
                        invPosDiscountPercent}, this.onEndSaveInvPosDiscountPercentDelegate, this.onSaveInvPosDiscountPercentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a collection of DeletedEntityInfo items in one request, so several
        /// discount-percent records can go in a single call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult global::RENVAREX.Silverlight.InvService.svcInv.BeginDeleteInvPosDiscountPercent(global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteInvPosDiscountPercent(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's nullable decimal reply for the delete as the channel gives it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Nullable<decimal> global::RENVAREX.Silverlight.InvService.svcInv.EndDeleteInvPosDiscountPercent(global::System.IAsyncResult result) {
            return base.Channel.EndDeleteInvPosDiscountPercent(result);
        }
        
        /// <summary>
        /// The cast requires the exact ObservableCollection of DeletedEntityInfo type that
        /// DeleteInvPosDiscountPercentAsync accepts.
        /// </summary>
        private global::System.IAsyncResult OnBeginDeleteInvPosDiscountPercent(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((global::RENVAREX.Silverlight.InvService.svcInv)(this)).BeginDeleteInvPosDiscountPercent(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the decimal? reply as element 0 of the results array.
        /// </summary>
        private object[] OnEndDeleteInvPosDiscountPercent(global::System.IAsyncResult result) {
            global::System.Nullable<decimal> retVal = ((global::RENVAREX.Silverlight.InvService.svcInv)(this)).EndDeleteInvPosDiscountPercent(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteInvPosDiscountPercentCompleted on the captured context. Errors from the
        /// delete reach callers only through this event's Error.
        /// </summary>
        private void OnDeleteInvPosDiscountPercentCompleted(object state) {
            if ((this.DeleteInvPosDiscountPercentCompleted != null)) {
                global::System.ServiceModel.ClientBase<global::RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<global::RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteInvPosDiscountPercentCompleted(this, new DeleteInvPosDiscountPercentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument overload with a null userState.
        /// </summary>
        public void DeleteInvPosDiscountPercentAsync(global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteInvPosDiscountPercentAsync(deletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Starts the delete without blocking, and the result is reported later through
        /// DeleteInvPosDiscountPercentCompleted.
        /// </summary>
        public void DeleteInvPosDiscountPercentAsync(global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteInvPosDiscountPercentDelegate == null)) {
                this.onBeginDeleteInvPosDiscountPercentDelegate = new BeginOperationDelegate(this.OnBeginDeleteInvPosDiscountPercent);
            }
            if ((this.onEndDeleteInvPosDiscountPercentDelegate == null)) {
                this.onEndDeleteInvPosDiscountPercentDelegate = new EndOperationDelegate(this.OnEndDeleteInvPosDiscountPercent);
            }
            if ((this.onDeleteInvPosDiscountPercentCompletedDelegate == null)) {
                this.onDeleteInvPosDiscountPercentCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnDeleteInvPosDiscountPercentCompleted);
            }
            // The collection itself is the single element, not its items.
            base.InvokeAsync(this.onBeginDeleteInvPosDiscountPercentDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteInvPosDiscountPercentDelegate, this.onDeleteInvPosDiscountPercentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no operation arguments and forwards the request to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult global::RENVAREX.Silverlight.InvService.svcInv.BeginGetMaxPosDisPerNum(global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxPosDisPerNum(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply from the channel. A null string from the service is passed on
        /// as null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string global::RENVAREX.Silverlight.InvService.svcInv.EndGetMaxPosDisPerNum(global::System.IAsyncResult result) {
            return base.Channel.EndGetMaxPosDisPerNum(result);
        }
        
        /// <summary>
        /// inValues is not read, because GetMaxPosDisPerNumAsync passes null for the argument
        /// array.
        /// </summary>
        private global::System.IAsyncResult OnBeginGetMaxPosDisPerNum(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            return ((global::RENVAREX.Silverlight.InvService.svcInv)(this)).BeginGetMaxPosDisPerNum(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply as element 0 so the completed event args read it from the usual
        /// position.
        /// </summary>
        private object[] OnEndGetMaxPosDisPerNum(global::System.IAsyncResult result) {
            string retVal = ((global::RENVAREX.Silverlight.InvService.svcInv)(this)).EndGetMaxPosDisPerNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMaxPosDisPerNumCompleted on the captured context when a handler is attached.
        /// </summary>
        private void OnGetMaxPosDisPerNumCompleted(object state) {
            if ((this.GetMaxPosDisPerNumCompleted != null)) {
                global::System.ServiceModel.ClientBase<global::RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<global::RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxPosDisPerNumCompleted(this, new GetMaxPosDisPerNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the userState overload with null.
        /// </summary>
        public void GetMaxPosDisPerNumAsync() {
            this.GetMaxPosDisPerNumAsync(null);
        }
        
        /// <summary>
        /// Caches its three delegates on first use, like every other Async method here.
        /// </summary>
        public void GetMaxPosDisPerNumAsync(object userState) {
            if ((this.onBeginGetMaxPosDisPerNumDelegate == null)) {
                this.onBeginGetMaxPosDisPerNumDelegate = new BeginOperationDelegate(this.OnBeginGetMaxPosDisPerNum);
            }
            if ((this.onEndGetMaxPosDisPerNumDelegate == null)) {
                this.onEndGetMaxPosDisPerNumDelegate = new EndOperationDelegate(this.OnEndGetMaxPosDisPerNum);
            }
            if ((this.onGetMaxPosDisPerNumCompletedDelegate == null)) {
                this.onGetMaxPosDisPerNumCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnGetMaxPosDisPerNumCompleted);
            }
            // Passing null as the argument array works because OnBeginGetMaxPosDisPerNum ignores
            // it.
            base.InvokeAsync(this.onBeginGetMaxPosDisPerNumDelegate, null, this.onEndGetMaxPosDisPerNumDelegate, this.onGetMaxPosDisPerNumCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the insurance combo request to the channel with only the callback and state,
        /// and no operation arguments.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult global::RENVAREX.Silverlight.InvService.svcInv.BeginFillComboesInsurances(global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboesInsurances(callback, asyncState);
        }
        
        /// <summary>
        /// Completes the insurance combo request and returns the ListOfCombo collection from the
        /// channel. The IAsyncResult must come from BeginFillComboesInsurances on this client.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Entities.OtherEntities.ListOfCombo> global::RENVAREX.Silverlight.InvService.svcInv.EndFillComboesInsurances(global::System.IAsyncResult result) {
            return base.Channel.EndFillComboesInsurances(result);
        }
    }
}

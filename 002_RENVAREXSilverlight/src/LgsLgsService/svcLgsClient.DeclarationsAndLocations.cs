/*
 * Exposes the svcLgs operations for transfer types, declaration closes, locations and
 * consolidators as event-based calls on a ClientBase<svcLgs> proxy. Every operation follows one
 * chain: the public XAsync method caches three delegates and hands them, with a one-element
 * argument array, to ClientBase.InvokeAsync. The begin delegate unpacks that array and calls the
 * explicit Begin method, which forwards to the channel. The end delegate calls the explicit End
 * method and wraps its return value in a one-element array, and the completion callback converts
 * ClientBase's completion arguments into the operation's own event arguments and raises its
 * Completed event. Get calls take a nullable decimal id and return an entity, Save calls take an
 * entity and Delete calls take a DeletedEntityInfo collection, and both of those return a nullable
 * decimal.
 */
namespace RENVAREX.Silverlight.LgsLgsService {
    using System;
    
    public partial class svcLgsClient : System.ServiceModel.ClientBase<svcLgs>, svcLgs {
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts once the save has finished. state
        /// carries the results array, any error, the cancelled flag and the caller's userState.
        /// When nothing is subscribed to SaveLgsTransferTypeCompleted, the outcome is dropped
        /// without being read, including any error.
        /// </summary>
        private void OnSaveLgsTransferTypeCompleted(object state) {
            if ((this.SaveLgsTransferTypeCompleted != null)) {
                // The cast holds because this method is reached only through
                // onSaveLgsTransferTypeCompletedDelegate, which InvokeAsync calls with its own
                // completion arguments.
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                // All four values are copied unchanged, so a subscriber should check Error and
                // Cancelled before using the result taken from e.Results.
                this.SaveLgsTransferTypeCompleted(this, new SaveLgsTransferTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes null as userState. Handlers then receive a null
        /// UserState and cannot use it to tell overlapping calls apart.
        /// </summary>
        public void SaveLgsTransferTypeAsync(RENVAREX.Entities.LGS.LgsTransferType lgsTransferType) {
            this.SaveLgsTransferTypeAsync(lgsTransferType, null);
        }
        
        /// <summary>
        /// Returns at once without blocking, and the saved outcome arrives only through
        /// SaveLgsTransferTypeCompleted. Each of the three delegates is created on first use and
        /// kept in its field, so later calls on the same client reuse those instances. Each field
        /// is checked on its own, so a partly filled set is completed rather than rebuilt.
        /// </summary>
        public void SaveLgsTransferTypeAsync(RENVAREX.Entities.LGS.LgsTransferType lgsTransferType, object userState) {
            if ((this.onBeginSaveLgsTransferTypeDelegate == null)) {
                this.onBeginSaveLgsTransferTypeDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginSaveLgsTransferType);
            }
            if ((this.onEndSaveLgsTransferTypeDelegate == null)) {
                this.onEndSaveLgsTransferTypeDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndSaveLgsTransferType);
            }
            if ((this.onSaveLgsTransferTypeCompletedDelegate == null)) {
                this.onSaveLgsTransferTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLgsTransferTypeCompleted);
            }
            // InvokeAsync calls the begin delegate with the packed array, calls the end delegate
            // when the channel completes, and then posts the completed delegate with userState.
            // For example, SaveLgsTransferTypeAsync(t, "row1") ends in
            // SaveLgsTransferTypeCompleted with UserState "row1".
            base.InvokeAsync(this.onBeginSaveLgsTransferTypeDelegate, new object[] {
                        lgsTransferType}, this.onEndSaveLgsTransferTypeDelegate, this.onSaveLgsTransferTypeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation that only forwards to the channel, which sends
        /// deletedEntitiesInfo and later invokes callback. EditorBrowsable Advanced hides it from
        /// default IntelliSense lists, which leaves DeleteLgsTransferTypeAsync as the visible entry
        /// point.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginDeleteLgsTransferType(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLgsTransferType(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult that the matching Begin call returned. It yields the
        /// service's nullable decimal reply, or rethrows the error of the call, which InvokeAsync
        /// then reports through Error.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcLgs.EndDeleteLgsTransferType(System.IAsyncResult result) {
            return base.Channel.EndDeleteLgsTransferType(result);
        }
        
        /// <summary>
        /// Begin delegate for InvokeAsync. inValues is the array built in
        /// DeleteLgsTransferTypeAsync, so index 0 is its only element and holds the collection, and
        /// a null collection passes through the cast as null.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteLgsTransferType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            // The cast to svcLgs is required because the Begin method is an explicit interface
            // implementation and is not reachable as a plain member of this class.
            return ((svcLgs)(this)).BeginDeleteLgsTransferType(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for InvokeAsync that returns the reply as a one-element array, which
        /// becomes Results on the completion arguments. A null reply gives an array holding null,
        /// not an empty array.
        /// </summary>
        private object[] OnEndDeleteLgsTransferType(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcLgs)(this)).EndDeleteLgsTransferType(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for transfer type deletes. It raises DeleteLgsTransferTypeCompleted
        /// with the four values from ClientBase, and does nothing when no handler is attached.
        /// </summary>
        private void OnDeleteLgsTransferTypeCompleted(object state) {
            if ((this.DeleteLgsTransferTypeCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLgsTransferTypeCompleted(this, new DeleteLgsTransferTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteLgsTransferTypeAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteLgsTransferTypeAsync(deletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Uses its own three delegate fields, so a delete call never shares delegates with the
        /// save call for the same entity type.
        /// </summary>
        public void DeleteLgsTransferTypeAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteLgsTransferTypeDelegate == null)) {
                this.onBeginDeleteLgsTransferTypeDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginDeleteLgsTransferType);
            }
            if ((this.onEndDeleteLgsTransferTypeDelegate == null)) {
                this.onEndDeleteLgsTransferTypeDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndDeleteLgsTransferType);
            }
            if ((this.onDeleteLgsTransferTypeCompletedDelegate == null)) {
                this.onDeleteLgsTransferTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLgsTransferTypeCompleted);
            }
            // The collection goes to the service as given. Nothing here checks it for null, for
            // emptiness or for duplicate entries before the call.
            base.InvokeAsync(this.onBeginDeleteLgsTransferTypeDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteLgsTransferTypeDelegate, this.onDeleteLgsTransferTypeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Get calls take a nullable decimal id. A null id is a legal argument at this level and is
        /// sent unchanged, and what the service returns for it is decided on the service side.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginGetLgsDeclarationClose(System.Nullable<decimal> lgsDecClsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsDeclarationClose(lgsDecClsId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the LgsDeclarationClose entity from the reply to the matching Begin call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.LGS.LgsDeclarationClose svcLgs.EndGetLgsDeclarationClose(System.IAsyncResult result) {
            return base.Channel.EndGetLgsDeclarationClose(result);
        }
        
        /// <summary>
        /// Worked example: GetLgsDeclarationCloseAsync(12m) stores 12 boxed as a decimal in
        /// inValues[0], and this cast turns it back into a decimal? holding 12. With null,
        /// inValues[0] is null and the cast yields an empty decimal? rather than throwing.
        /// </summary>
        private System.IAsyncResult OnBeginGetLgsDeclarationClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> lgsDecClsId = ((System.Nullable<decimal>)(inValues[0]));
            // Goes through the interface so the explicit Begin method, and thus the channel, is
            // used.
            return ((svcLgs)(this)).BeginGetLgsDeclarationClose(lgsDecClsId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the entity so ClientBase can carry it as Results[0] to the completion callback.
        /// </summary>
        private object[] OnEndGetLgsDeclarationClose(System.IAsyncResult result) {
            RENVAREX.Entities.LGS.LgsDeclarationClose retVal = ((svcLgs)(this)).EndGetLgsDeclarationClose(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetLgsDeclarationCloseCompleted on the context InvokeAsync captured, and only
        /// when a handler is attached.
        /// </summary>
        private void OnGetLgsDeclarationCloseCompleted(object state) {
            if ((this.GetLgsDeclarationCloseCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsDeclarationCloseCompleted(this, new GetLgsDeclarationCloseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState, which passes null.
        /// </summary>
        public void GetLgsDeclarationCloseAsync(System.Nullable<decimal> lgsDecClsId) {
            this.GetLgsDeclarationCloseAsync(lgsDecClsId, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the begin, end and completed delegates for this operation,
        /// then starts the call. The method returns before the service answers.
        /// </summary>
        public void GetLgsDeclarationCloseAsync(System.Nullable<decimal> lgsDecClsId, object userState) {
            if ((this.onBeginGetLgsDeclarationCloseDelegate == null)) {
                this.onBeginGetLgsDeclarationCloseDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginGetLgsDeclarationClose);
            }
            if ((this.onEndGetLgsDeclarationCloseDelegate == null)) {
                this.onEndGetLgsDeclarationCloseDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndGetLgsDeclarationClose);
            }
            if ((this.onGetLgsDeclarationCloseCompletedDelegate == null)) {
                this.onGetLgsDeclarationCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsDeclarationCloseCompleted);
            }
            // The id is boxed into the one-element array that OnBeginGetLgsDeclarationClose reads
            // at index 0. The order of the array and the delegate pair must match, or the cast
            // there fails.
            base.InvokeAsync(this.onBeginGetLgsDeclarationCloseDelegate, new object[] {
                        lgsDecClsId}, this.onEndGetLgsDeclarationCloseDelegate, this.onGetLgsDeclarationCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the entity to the channel. The entity is sent as passed and is not copied or
        /// checked here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginSaveLgsDeclarationClose(RENVAREX.Entities.LGS.LgsDeclarationClose lgsDeclarationClose, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLgsDeclarationClose(lgsDeclarationClose, callback, asyncState);
        }
        
        /// <summary>
        /// Save calls return a nullable decimal from the service, and this proxy passes it on
        /// without interpreting it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcLgs.EndSaveLgsDeclarationClose(System.IAsyncResult result) {
            return base.Channel.EndSaveLgsDeclarationClose(result);
        }
        
        /// <summary>
        /// Reads the entity back from index 0 of the array built by SaveLgsDeclarationCloseAsync. A
        /// null entity stays null through the cast.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLgsDeclarationClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.LGS.LgsDeclarationClose lgsDeclarationClose = ((RENVAREX.Entities.LGS.LgsDeclarationClose)(inValues[0]));
            return ((svcLgs)(this)).BeginSaveLgsDeclarationClose(lgsDeclarationClose, callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array, which becomes e.Results in OnSaveLgsDeclarationCloseCompleted.
        /// </summary>
        private object[] OnEndSaveLgsDeclarationClose(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcLgs)(this)).EndSaveLgsDeclarationClose(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts ClientBase's completion arguments into
        /// SaveLgsDeclarationCloseCompletedEventArgs. It skips the work when
        /// SaveLgsDeclarationCloseCompleted has no subscribers.
        /// </summary>
        private void OnSaveLgsDeclarationCloseCompleted(object state) {
            if ((this.SaveLgsDeclarationCloseCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLgsDeclarationCloseCompleted(this, new SaveLgsDeclarationCloseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SaveLgsDeclarationCloseAsync(RENVAREX.Entities.LGS.LgsDeclarationClose lgsDeclarationClose) {
            this.SaveLgsDeclarationCloseAsync(lgsDeclarationClose, null);
        }
        
        /// <summary>
        /// Starts an asynchronous save of a declaration close. The delegate fields are filled on
        /// the first call and reused on every later call on this instance.
        /// </summary>
        public void SaveLgsDeclarationCloseAsync(RENVAREX.Entities.LGS.LgsDeclarationClose lgsDeclarationClose, object userState) {
            if ((this.onBeginSaveLgsDeclarationCloseDelegate == null)) {
                this.onBeginSaveLgsDeclarationCloseDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginSaveLgsDeclarationClose);
            }
            if ((this.onEndSaveLgsDeclarationCloseDelegate == null)) {
                this.onEndSaveLgsDeclarationCloseDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndSaveLgsDeclarationClose);
            }
            if ((this.onSaveLgsDeclarationCloseCompletedDelegate == null)) {
                this.onSaveLgsDeclarationCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLgsDeclarationCloseCompleted);
            }
            // Hands InvokeAsync the begin delegate, the single argument, the end delegate, the
            // completion callback and userState, in that order.
            base.InvokeAsync(this.onBeginSaveLgsDeclarationCloseDelegate, new object[] {
                        lgsDeclarationClose}, this.onEndSaveLgsDeclarationCloseDelegate, this.onSaveLgsDeclarationCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for deleting declaration closes, which passes the DeletedEntityInfo
        /// collection straight to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginDeleteLgsDeclarationClose(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLgsDeclarationClose(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete and returns the service's nullable decimal, or rethrows the error
        /// of the call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcLgs.EndDeleteLgsDeclarationClose(System.IAsyncResult result) {
            return base.Channel.EndDeleteLgsDeclarationClose(result);
        }
        
        /// <summary>
        /// Index 0 of inValues holds the collection packed by DeleteLgsDeclarationCloseAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteLgsDeclarationClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcLgs)(this)).BeginDeleteLgsDeclarationClose(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the delete reply so it can travel as Results to the completion callback.
        /// </summary>
        private object[] OnEndDeleteLgsDeclarationClose(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcLgs)(this)).EndDeleteLgsDeclarationClose(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteLgsDeclarationCloseCompleted with results, error, cancellation flag and
        /// userState. Without a subscriber the outcome is discarded.
        /// </summary>
        private void OnDeleteLgsDeclarationCloseCompleted(object state) {
            if ((this.DeleteLgsDeclarationCloseCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLgsDeclarationCloseCompleted(this, new DeleteLgsDeclarationCloseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteLgsDeclarationCloseAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteLgsDeclarationCloseAsync(deletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Caches the three delete delegates on first use and starts the call, returning before the
        /// service replies.
        /// </summary>
        public void DeleteLgsDeclarationCloseAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteLgsDeclarationCloseDelegate == null)) {
                this.onBeginDeleteLgsDeclarationCloseDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginDeleteLgsDeclarationClose);
            }
            if ((this.onEndDeleteLgsDeclarationCloseDelegate == null)) {
                this.onEndDeleteLgsDeclarationCloseDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndDeleteLgsDeclarationClose);
            }
            if ((this.onDeleteLgsDeclarationCloseCompletedDelegate == null)) {
                this.onDeleteLgsDeclarationCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLgsDeclarationCloseCompleted);
            }
            // An empty collection is still sent, since nothing here checks its count.
            base.InvokeAsync(this.onBeginDeleteLgsDeclarationCloseDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteLgsDeclarationCloseDelegate, this.onDeleteLgsDeclarationCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for reading a location by nullable id, forwarded straight to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginGetLgsLocation(System.Nullable<decimal> lgsLctnId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsLocation(lgsLctnId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the LgsLocation from the reply to the matching Begin call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.LGS.LgsLocation svcLgs.EndGetLgsLocation(System.IAsyncResult result) {
            return base.Channel.EndGetLgsLocation(result);
        }
        
        /// <summary>
        /// Unboxes the id from inValues[0]. For example, 7m comes back as a decimal? holding 7, and
        /// null comes back as an empty decimal?.
        /// </summary>
        private System.IAsyncResult OnBeginGetLgsLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> lgsLctnId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcLgs)(this)).BeginGetLgsLocation(lgsLctnId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the location for InvokeAsync, so the entity ends up at index 0 of e.Results.
        /// </summary>
        private object[] OnEndGetLgsLocation(System.IAsyncResult result) {
            RENVAREX.Entities.LGS.LgsLocation retVal = ((svcLgs)(this)).EndGetLgsLocation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetLgsLocationCompleted only when it has handlers, passing the caller's userState
        /// through unchanged.
        /// </summary>
        private void OnGetLgsLocationCompleted(object state) {
            if ((this.GetLgsLocationCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsLocationCompleted(this, new GetLgsLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetLgsLocationAsync(System.Nullable<decimal> lgsLctnId) {
            this.GetLgsLocationAsync(lgsLctnId, null);
        }
        
        /// <summary>
        /// Each of the three fields is filled only when still null, so the delegates are built once
        /// per client instance.
        /// </summary>
        public void GetLgsLocationAsync(System.Nullable<decimal> lgsLctnId, object userState) {
            if ((this.onBeginGetLgsLocationDelegate == null)) {
                this.onBeginGetLgsLocationDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginGetLgsLocation);
            }
            if ((this.onEndGetLgsLocationDelegate == null)) {
                this.onEndGetLgsLocationDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndGetLgsLocation);
            }
            if ((this.onGetLgsLocationCompletedDelegate == null)) {
                this.onGetLgsLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsLocationCompleted);
            }
            // Packs the id into a one-element array matching what OnBeginGetLgsLocation reads.
            base.InvokeAsync(this.onBeginGetLgsLocationDelegate, new object[] {
                        lgsLctnId}, this.onEndGetLgsLocationDelegate, this.onGetLgsLocationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for saving a location. The entity goes to the channel unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginSaveLgsLocation(RENVAREX.Entities.LGS.LgsLocation lgsLocation, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLgsLocation(lgsLocation, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the nullable decimal that the service sends back for the save.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcLgs.EndSaveLgsLocation(System.IAsyncResult result) {
            return base.Channel.EndSaveLgsLocation(result);
        }
        
        /// <summary>
        /// Takes the location from the only element of inValues.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLgsLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.LGS.LgsLocation lgsLocation = ((RENVAREX.Entities.LGS.LgsLocation)(inValues[0]));
            return ((svcLgs)(this)).BeginSaveLgsLocation(lgsLocation, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the save reply into a one-element array for ClientBase.
        /// </summary>
        private object[] OnEndSaveLgsLocation(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcLgs)(this)).EndSaveLgsLocation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveLgsLocationCompleted with ClientBase's results, error, cancellation flag and
        /// userState.
        /// </summary>
        private void OnSaveLgsLocationCompleted(object state) {
            if ((this.SaveLgsLocationCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLgsLocationCompleted(this, new SaveLgsLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SaveLgsLocationAsync(RENVAREX.Entities.LGS.LgsLocation lgsLocation) {
            this.SaveLgsLocationAsync(lgsLocation, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching as the other operations, using the location save fields.
        /// </summary>
        public void SaveLgsLocationAsync(RENVAREX.Entities.LGS.LgsLocation lgsLocation, object userState) {
            if ((this.onBeginSaveLgsLocationDelegate == null)) {
                this.onBeginSaveLgsLocationDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginSaveLgsLocation);
            }
            if ((this.onEndSaveLgsLocationDelegate == null)) {
                this.onEndSaveLgsLocationDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndSaveLgsLocation);
            }
            if ((this.onSaveLgsLocationCompletedDelegate == null)) {
                this.onSaveLgsLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLgsLocationCompleted);
            }
            // Begins the save through InvokeAsync and returns immediately.
            base.InvokeAsync(this.onBeginSaveLgsLocationDelegate, new object[] {
                        lgsLocation}, this.onEndSaveLgsLocationDelegate, this.onSaveLgsLocationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for deleting locations, which forwards the collection to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginDeleteLgsLocation(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLgsLocation(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the location delete and returns the service's nullable decimal.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcLgs.EndDeleteLgsLocation(System.IAsyncResult result) {
            return base.Channel.EndDeleteLgsLocation(result);
        }
        
        /// <summary>
        /// Reads the collection from inValues[0], where DeleteLgsLocationAsync placed it.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteLgsLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcLgs)(this)).BeginDeleteLgsLocation(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the delete reply so it reaches DeleteLgsLocationCompleted through e.Results.
        /// </summary>
        private object[] OnEndDeleteLgsLocation(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcLgs)(this)).EndDeleteLgsLocation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteLgsLocationCompleted when subscribed, otherwise drops the result and any
        /// error.
        /// </summary>
        private void OnDeleteLgsLocationCompleted(object state) {
            if ((this.DeleteLgsLocationCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLgsLocationCompleted(this, new DeleteLgsLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteLgsLocationAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteLgsLocationAsync(deletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Creates the location delete delegates on first call and reuses them afterwards.
        /// </summary>
        public void DeleteLgsLocationAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteLgsLocationDelegate == null)) {
                this.onBeginDeleteLgsLocationDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginDeleteLgsLocation);
            }
            if ((this.onEndDeleteLgsLocationDelegate == null)) {
                this.onEndDeleteLgsLocationDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndDeleteLgsLocation);
            }
            if ((this.onDeleteLgsLocationCompletedDelegate == null)) {
                this.onDeleteLgsLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLgsLocationCompleted);
            }
            // Starts the delete. Its completion is posted through the delegate cached above.
            base.InvokeAsync(this.onBeginDeleteLgsLocationDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteLgsLocationDelegate, this.onDeleteLgsLocationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for reading a consolidator by nullable id, which only forwards to the
        /// channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginGetLgsConsolidator(System.Nullable<decimal> lgsCnsdrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsConsolidator(lgsCnsdrId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the LgsConsolidator from the reply to the matching Begin call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.LGS.LgsConsolidator svcLgs.EndGetLgsConsolidator(System.IAsyncResult result) {
            return base.Channel.EndGetLgsConsolidator(result);
        }
        
        /// <summary>
        /// Unboxes the id from inValues[0]. A null id stays null, and a value such as 3m comes back
        /// as a decimal? holding 3.
        /// </summary>
        private System.IAsyncResult OnBeginGetLgsConsolidator(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> lgsCnsdrId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcLgs)(this)).BeginGetLgsConsolidator(lgsCnsdrId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the consolidator in a one-element array for ClientBase.
        /// </summary>
        private object[] OnEndGetLgsConsolidator(System.IAsyncResult result) {
            RENVAREX.Entities.LGS.LgsConsolidator retVal = ((svcLgs)(this)).EndGetLgsConsolidator(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetLgsConsolidatorCompleted with the four values from ClientBase, and only when a
        /// handler exists.
        /// </summary>
        private void OnGetLgsConsolidatorCompleted(object state) {
            if ((this.GetLgsConsolidatorCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsConsolidatorCompleted(this, new GetLgsConsolidatorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetLgsConsolidatorAsync(System.Nullable<decimal> lgsCnsdrId) {
            this.GetLgsConsolidatorAsync(lgsCnsdrId, null);
        }
        
        /// <summary>
        /// Caches the consolidator read delegates on first use and starts the call without waiting.
        /// </summary>
        public void GetLgsConsolidatorAsync(System.Nullable<decimal> lgsCnsdrId, object userState) {
            if ((this.onBeginGetLgsConsolidatorDelegate == null)) {
                this.onBeginGetLgsConsolidatorDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginGetLgsConsolidator);
            }
            if ((this.onEndGetLgsConsolidatorDelegate == null)) {
                this.onEndGetLgsConsolidatorDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndGetLgsConsolidator);
            }
            if ((this.onGetLgsConsolidatorCompletedDelegate == null)) {
                this.onGetLgsConsolidatorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsConsolidatorCompleted);
            }
            // The argument array and delegate pair must match OnBeginGetLgsConsolidator and
            // OnEndGetLgsConsolidator, which read and write index 0.
            base.InvokeAsync(this.onBeginGetLgsConsolidatorDelegate, new object[] {
                        lgsCnsdrId}, this.onEndGetLgsConsolidatorDelegate, this.onGetLgsConsolidatorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for saving a consolidator, forwarded to the channel with the entity as
        /// passed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginSaveLgsConsolidator(RENVAREX.Entities.LGS.LgsConsolidator lgsConsolidator, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLgsConsolidator(lgsConsolidator, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the nullable decimal reply of the consolidator save.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcLgs.EndSaveLgsConsolidator(System.IAsyncResult result) {
            return base.Channel.EndSaveLgsConsolidator(result);
        }
        
        /// <summary>
        /// Casts the only element of inValues back to LgsConsolidator. A null entity stays null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLgsConsolidator(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.LGS.LgsConsolidator lgsConsolidator = ((RENVAREX.Entities.LGS.LgsConsolidator)(inValues[0]));
            return ((svcLgs)(this)).BeginSaveLgsConsolidator(lgsConsolidator, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the save reply as Results for the completion callback.
        /// </summary>
        private object[] OnEndSaveLgsConsolidator(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcLgs)(this)).EndSaveLgsConsolidator(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveLgsConsolidatorCompleted with ClientBase's values when a handler is attached.
        /// </summary>
        private void OnSaveLgsConsolidatorCompleted(object state) {
            if ((this.SaveLgsConsolidatorCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLgsConsolidatorCompleted(this, new SaveLgsConsolidatorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes the consolidator on with a null userState, so handlers of
        /// SaveLgsConsolidatorCompleted get a null UserState.
        /// </summary>
        public void SaveLgsConsolidatorAsync(RENVAREX.Entities.LGS.LgsConsolidator lgsConsolidator) {
            this.SaveLgsConsolidatorAsync(lgsConsolidator, null);
        }
    }
}

/*
 * Client proxy for the svcShipping service, built on ClientBase. Operations can be called two
 * ways: through the contract's Begin/End pair, or through an event-based ...Async method. The
 * explicit Begin and End members only forward to base.Channel. An ...Async call packs its
 * arguments into an object array and hands three lazily created delegates to InvokeAsync. The
 * OnBegin delegate unpacks the array by index and calls Begin through the interface. The OnEnd
 * delegate calls End and wraps the reply in a one-element array. The completed delegate then
 * raises the operation's Completed event with typed arguments, so handlers must be attached before
 * the call.
 */
namespace RENVAREX.Silverlight.ShippingShippingService {
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ServiceModel;
    
    
    /// <remarks/>
    public partial class svcShippingClient : System.ServiceModel.ClientBase<svcShipping>, svcShipping {
        
        /// <summary>
        /// Explicit interface members sit behind the svcShipping contract and are hidden from
        /// normal IntelliSense by EditorBrowsable Advanced. Callers use the ...Async methods and
        /// Completed events instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Manifest_H> svcShipping.EndGetManifestHistory(System.IAsyncResult result) {
            // Must receive the same IAsyncResult that the matching Begin call returned. Any
            // exception thrown by the service or the channel is raised here and reaches the caller
            // as e.Error.
            return base.Channel.EndGetManifestHistory(result);
        }
        
        /// <summary>
        /// Unpacks the argument array built in GetManifestHistoryAsync. The indexes must match the
        /// order there: slot 0 is vHId and slot 1 is vMnfstId. Swapping them still compiles and
        /// casts, but sends the ids to the wrong parameters.
        /// </summary>
        private System.IAsyncResult OnBeginGetManifestHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact type. A value stored as an int or double throws
            // InvalidCastException here instead of converting, so callers must pass decimal?
            // values.
            System.Nullable<decimal> vHId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vMnfstId = ((System.Nullable<decimal>)(inValues[1]));
            // The cast to svcShipping is needed because BeginGetManifestHistory is implemented
            // explicitly and can't be reached as a member of this class. The callback and
            // asyncState come from InvokeAsync and are passed on as received, so InvokeAsync can
            // finish the call with them.
            return ((svcShipping)(this)).BeginGetManifestHistory(vHId, vMnfstId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single return value in an array, because InvokeAsync carries results as
        /// object[]. The completed handler reads it back from e.Results.
        /// </summary>
        private object[] OnEndGetManifestHistory(System.IAsyncResult result) {
            // Runs after the reply arrives. It goes through the interface to the explicit End
            // member, which is where a faulted call turns into an exception.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Manifest_H> retVal = ((svcShipping)(this)).EndGetManifestHistory(result);
            // A null collection from the service stays a null element, so a handler can get a null
            // result together with no error.
            return new object[] {
                    retVal};
        }
        
        private void OnGetManifestHistoryCompleted(object state) {
            // With no subscriber the result is dropped, and so is any error, because e.Error is
            // only surfaced through the event. Subscribe before calling GetManifestHistoryAsync.
            if ((this.GetManifestHistoryCompleted != null)) {
                // The state is the InvokeAsyncCompletedEventArgs built by ClientBase. Results is
                // the one-element array returned by OnEndGetManifestHistory.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied across unchanged, and this proxy is
                // the sender. A handler should check Error and Cancelled before reading the
                // result, because a failed call has no usable reply.
                this.GetManifestHistoryCompleted(this, new GetManifestHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetManifestHistoryAsync(System.Nullable<decimal> vHId, System.Nullable<decimal> vMnfstId) {
            // Passes a null userState. Use the overload with userState to tell apart several calls
            // that are still in flight on the same event.
            this.GetManifestHistoryAsync(vHId, vMnfstId, null);
        }
        
        /// <remarks/>
        public void GetManifestHistoryAsync(System.Nullable<decimal> vHId, System.Nullable<decimal> vMnfstId, object userState) {
            // Each delegate is created on the first call and reused afterward, so repeated calls
            // don't allocate new delegates. The checks are not locked, so concurrent first calls
            // may each create one; either copy works.
            if ((this.onBeginGetManifestHistoryDelegate == null)) {
                this.onBeginGetManifestHistoryDelegate = new BeginOperationDelegate(this.OnBeginGetManifestHistory);
            }
            if ((this.onEndGetManifestHistoryDelegate == null)) {
                this.onEndGetManifestHistoryDelegate = new EndOperationDelegate(this.OnEndGetManifestHistory);
            }
            // SendOrPostCallback is the delegate shape a synchronization context posts, which is
            // why OnGetManifestHistoryCompleted takes a single object state.
            if ((this.onGetManifestHistoryCompletedDelegate == null)) {
                this.onGetManifestHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetManifestHistoryCompleted);
            }
            // InvokeAsync calls the begin delegate with this array, then the end delegate, then
            // posts the completed delegate to the synchronization context captured here. When this
            // is called from the UI thread, the handler runs on the UI thread and may touch
            // controls.
            base.InvokeAsync(this.onBeginGetManifestHistoryDelegate, new object[] {
                        vHId,
                        vMnfstId}, this.onEndGetManifestHistoryDelegate, this.onGetManifestHistoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts the call on the channel and returns at once. The IAsyncResult it returns is the
        /// one EndGetManifestScreenHistory must receive, and the callback is invoked once the reply
        /// or a fault arrives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcShipping.BeginGetManifestScreenHistory(System.Nullable<decimal> vMnfstId, System.Nullable<decimal> vMnfstHistoryId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetManifestScreenHistory(vMnfstId, vMnfstHistoryId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ManifestHistory_User collection built from the reply. A service fault
        /// surfaces here as an exception, not in the Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ManifestHistory_User> svcShipping.EndGetManifestScreenHistory(System.IAsyncResult result) {
            return base.Channel.EndGetManifestScreenHistory(result);
        }
        
        /// <summary>
        /// Slot 0 is vMnfstId and slot 1 is vMnfstHistoryId. This is the reverse of the order used
        /// by NavigationManifestScreenHistory, so keep each method's array order as it is.
        /// </summary>
        private System.IAsyncResult OnBeginGetManifestScreenHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vMnfstId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vMnfstHistoryId = ((System.Nullable<decimal>)(inValues[1]));
            // The interface cast selects the explicit Begin member above. Without it the call
            // would not compile, because that member is not public on the class.
            return ((svcShipping)(this)).BeginGetManifestScreenHistory(vMnfstId, vMnfstHistoryId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ManifestHistory_User collection as the only element of the array that
        /// InvokeAsync stores as e.Results.
        /// </summary>
        private object[] OnEndGetManifestScreenHistory(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ManifestHistory_User> retVal = ((svcShipping)(this)).EndGetManifestScreenHistory(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetManifestScreenHistoryCompleted(object state) {
            // A null event field means nobody subscribed, and the reply and any error are dropped
            // without notice.
            if ((this.GetManifestScreenHistoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The typed args receive the whole results array, along with the error,
                // cancellation flag and user state from ClientBase.
                this.GetManifestScreenHistoryCompleted(this, new GetManifestScreenHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetManifestScreenHistoryAsync(System.Nullable<decimal> vMnfstId, System.Nullable<decimal> vMnfstHistoryId) {
            // Passes a null userState to the full overload.
            this.GetManifestScreenHistoryAsync(vMnfstId, vMnfstHistoryId, null);
        }
        
        /// <remarks/>
        public void GetManifestScreenHistoryAsync(System.Nullable<decimal> vMnfstId, System.Nullable<decimal> vMnfstHistoryId, object userState) {
            // These three fields belong only to GetManifestScreenHistory. Other operations keep
            // their own fields, so their completions never reach this operation's handler.
            if ((this.onBeginGetManifestScreenHistoryDelegate == null)) {
                this.onBeginGetManifestScreenHistoryDelegate = new BeginOperationDelegate(this.OnBeginGetManifestScreenHistory);
            }
            if ((this.onEndGetManifestScreenHistoryDelegate == null)) {
                this.onEndGetManifestScreenHistoryDelegate = new EndOperationDelegate(this.OnEndGetManifestScreenHistory);
            }
            if ((this.onGetManifestScreenHistoryCompletedDelegate == null)) {
                // Posting through the captured context means the completed handler does not run on
                // the thread that received the reply.
                this.onGetManifestScreenHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetManifestScreenHistoryCompleted);
            }
            // The argument order here must match the indexes read in
            // OnBeginGetManifestScreenHistory.
            base.InvokeAsync(this.onBeginGetManifestScreenHistoryDelegate, new object[] {
                        vMnfstId,
                        vMnfstHistoryId}, this.onEndGetManifestScreenHistoryDelegate, this.onGetManifestScreenHistoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the history id, the manifest id and the vNvValue string. Unlike the two history
        /// queries above, the reply is a single nullable decimal rather than a collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcShipping.BeginNavigationManifestScreenHistory(System.Nullable<decimal> vMnfstHistoryId, System.Nullable<decimal> vMnfstId, string vNvValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigationManifestScreenHistory(vMnfstHistoryId, vMnfstId, vNvValue, callback, asyncState);
        }
        
        /// <summary>
        /// The return type allows null, and a null reply is passed through as null without
        /// conversion.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcShipping.EndNavigationManifestScreenHistory(System.IAsyncResult result) {
            return base.Channel.EndNavigationManifestScreenHistory(result);
        }
        
        /// <summary>
        /// Slots are 0 = vMnfstHistoryId, 1 = vMnfstId, 2 = vNvValue. A null element unboxes to a
        /// null Nullable&lt;decimal&gt; or a null string without throwing. An element of any other
        /// type throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginNavigationManifestScreenHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vMnfstHistoryId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vMnfstId = ((System.Nullable<decimal>)(inValues[1]));
            string vNvValue = ((string)(inValues[2]));
            // Note the parameter order vMnfstHistoryId then vMnfstId, which matches the contract
            // signature above, not GetManifestScreenHistory.
            return ((svcShipping)(this)).BeginNavigationManifestScreenHistory(vMnfstHistoryId, vMnfstId, vNvValue, callback, asyncState);
        }
        
        private object[] OnEndNavigationManifestScreenHistory(System.IAsyncResult result) {
            // The returned Nullable<decimal> is boxed into the result array. A null return becomes
            // a null element, not an empty array.
            System.Nullable<decimal> retVal = ((svcShipping)(this)).EndNavigationManifestScreenHistory(result);
            return new object[] {
                    retVal};
        }
        
        private void OnNavigationManifestScreenHistoryCompleted(object state) {
            if ((this.NavigationManifestScreenHistoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Slot 0 of e.Results holds the boxed decimal or null, and it reaches subscribers
                // unchanged in the typed args.
                this.NavigationManifestScreenHistoryCompleted(this, new NavigationManifestScreenHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void NavigationManifestScreenHistoryAsync(System.Nullable<decimal> vMnfstHistoryId, System.Nullable<decimal> vMnfstId, string vNvValue) {
            // Forwards with a null userState, so handlers can't tell this call apart from another
            // call in flight on the same event.
            this.NavigationManifestScreenHistoryAsync(vMnfstHistoryId, vMnfstId, vNvValue, null);
        }
        
        /// <remarks/>
        public void NavigationManifestScreenHistoryAsync(System.Nullable<decimal> vMnfstHistoryId, System.Nullable<decimal> vMnfstId, string vNvValue, object userState) {
            // The null checks make the first call create the delegates. Later calls skip straight
            // to InvokeAsync with the stored instances.
            if ((this.onBeginNavigationManifestScreenHistoryDelegate == null)) {
                this.onBeginNavigationManifestScreenHistoryDelegate = new BeginOperationDelegate(this.OnBeginNavigationManifestScreenHistory);
            }
            if ((this.onEndNavigationManifestScreenHistoryDelegate == null)) {
                this.onEndNavigationManifestScreenHistoryDelegate = new EndOperationDelegate(this.OnEndNavigationManifestScreenHistory);
            }
            if ((this.onNavigationManifestScreenHistoryCompletedDelegate == null)) {
                this.onNavigationManifestScreenHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigationManifestScreenHistoryCompleted);
            }
            // Three arguments are passed here, and they must stay in the index order read by
            // OnBeginNavigationManifestScreenHistory.
            base.InvokeAsync(this.onBeginNavigationManifestScreenHistoryDelegate, new object[] {
                        vMnfstHistoryId,
                        vMnfstId,
                        vNvValue}, this.onEndNavigationManifestScreenHistoryDelegate, this.onNavigationManifestScreenHistoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the Containers entity with the manifest id and the BlInfNum string. The service
        /// answers with a nullable decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcShipping.BeginSaveContainers(RENVAREX.Entities.Shipping.Containers vContainers, System.Nullable<decimal> vMnfstId, string BlInfNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveContainers(vContainers, vMnfstId, BlInfNum, callback, asyncState);
        }
        
        /// <summary>
        /// A fault raised by the service during the save surfaces here. A null reply passes through
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcShipping.EndSaveContainers(System.IAsyncResult result) {
            return base.Channel.EndSaveContainers(result);
        }
        
        /// <summary>
        /// Slots are 0 = vContainers, 1 = vMnfstId, 2 = BlInfNum. The reference-type casts pass
        /// null through unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginSaveContainers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Shipping.Containers vContainers = ((RENVAREX.Entities.Shipping.Containers)(inValues[0]));
            System.Nullable<decimal> vMnfstId = ((System.Nullable<decimal>)(inValues[1]));
            string BlInfNum = ((string)(inValues[2]));
            // The three unpacked values go to the contract in the same order they were read. A
            // mismatch in SaveContainersAsync would still compile but send the wrong values.
            return ((svcShipping)(this)).BeginSaveContainers(vContainers, vMnfstId, BlInfNum, callback, asyncState);
        }
        
        /// <summary>
        /// If End throws, this method does not return. InvokeAsync records the exception and it
        /// reaches subscribers as e.Error.
        /// </summary>
        private object[] OnEndSaveContainers(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcShipping)(this)).EndSaveContainers(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a SaveContainersCompleted subscriber, the saved id and any save error are
        /// discarded.
        /// </summary>
        private void OnSaveContainersCompleted(object state) {
            if ((this.SaveContainersCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Subscribers read the saved value from the typed args, which receive the
                // one-element results array built by OnEndSaveContainers.
                this.SaveContainersCompleted(this, new SaveContainersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveContainersAsync(RENVAREX.Entities.Shipping.Containers vContainers, System.Nullable<decimal> vMnfstId, string BlInfNum) {
            // Forwards with a null userState to the full overload.
            this.SaveContainersAsync(vContainers, vMnfstId, BlInfNum, null);
        }
        
        /// <remarks/>
        public void SaveContainersAsync(RENVAREX.Entities.Shipping.Containers vContainers, System.Nullable<decimal> vMnfstId, string BlInfNum, object userState) {
            // SaveContainers keeps its own three delegate fields, created on the first call and
            // reused on every later call.
            if ((this.onBeginSaveContainersDelegate == null)) {
                this.onBeginSaveContainersDelegate = new BeginOperationDelegate(this.OnBeginSaveContainers);
            }
            if ((this.onEndSaveContainersDelegate == null)) {
                this.onEndSaveContainersDelegate = new EndOperationDelegate(this.OnEndSaveContainers);
            }
            if ((this.onSaveContainersCompletedDelegate == null)) {
                this.onSaveContainersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveContainersCompleted);
            }
            // Keep this order in step with the casts in OnBeginSaveContainers.
            base.InvokeAsync(this.onBeginSaveContainersDelegate, new object[] {
                        vContainers,
                        vMnfstId,
                        BlInfNum}, this.onEndSaveContainersDelegate, this.onSaveContainersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Asks the channel for the containers of one bill id. The reply is a collection of
        /// Containers_Place.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcShipping.BeginGetAllContainers(System.Nullable<decimal> vBlInfId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllContainers(vBlInfId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Containers_Place collection, or throws if the call faulted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Containers_Place> svcShipping.EndGetAllContainers(System.IAsyncResult result) {
            return base.Channel.EndGetAllContainers(result);
        }
        
        /// <summary>
        /// This operation takes a single argument, so only slot 0 is read.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllContainers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null element unboxes to a null id, and that null is passed to the service
            // unchanged.
            System.Nullable<decimal> vBlInfId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcShipping)(this)).BeginGetAllContainers(vBlInfId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the Containers_Place collection, null included, as slot 0 of the results array.
        /// </summary>
        private object[] OnEndGetAllContainers(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Containers_Place> retVal = ((svcShipping)(this)).EndGetAllContainers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllContainersCompleted(object state) {
            if ((this.GetAllContainersCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Raised only when a handler is attached. Otherwise the containers and any error
                // are dropped.
                this.GetAllContainersCompleted(this, new GetAllContainersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAllContainersAsync(System.Nullable<decimal> vBlInfId) {
            // Passes a null userState to the full overload.
            this.GetAllContainersAsync(vBlInfId, null);
        }
        
        /// <remarks/>
        public void GetAllContainersAsync(System.Nullable<decimal> vBlInfId, object userState) {
            // The same lazy set-up as the other operations, using GetAllContainers' own three
            // fields.
            if ((this.onBeginGetAllContainersDelegate == null)) {
                this.onBeginGetAllContainersDelegate = new BeginOperationDelegate(this.OnBeginGetAllContainers);
            }
            if ((this.onEndGetAllContainersDelegate == null)) {
                this.onEndGetAllContainersDelegate = new EndOperationDelegate(this.OnEndGetAllContainers);
            }
            if ((this.onGetAllContainersCompletedDelegate == null)) {
                this.onGetAllContainersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllContainersCompleted);
            }
            // A one-element array matches the single index that OnBeginGetAllContainers reads. A
            // longer array would not fail, but the extra slots would be ignored.
            base.InvokeAsync(this.onBeginGetAllContainersDelegate, new object[] {
                        vBlInfId}, this.onEndGetAllContainersDelegate, this.onGetAllContainersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes one manifest id. The reply is a dictionary of string keys to string values.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcShipping.BeginCalculateMnfstInfo(System.Nullable<decimal> vMnfstId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCalculateMnfstInfo(vMnfstId, callback, asyncState);
        }
        
        /// <summary>
        /// The dictionary is rebuilt from the service reply on each call, so its keys depend
        /// entirely on the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, string> svcShipping.EndCalculateMnfstInfo(System.IAsyncResult result) {
            return base.Channel.EndCalculateMnfstInfo(result);
        }
        
        /// <summary>
        /// Slot 0 is the manifest id, and no other slot is read.
        /// </summary>
        private System.IAsyncResult OnBeginCalculateMnfstInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vMnfstId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcShipping)(this)).BeginCalculateMnfstInfo(vMnfstId, callback, asyncState);
        }
        
        /// <summary>
        /// The dictionary is kept as one element, and a null reply stays a null element rather than
        /// an empty dictionary.
        /// </summary>
        private object[] OnEndCalculateMnfstInfo(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, string> retVal = ((svcShipping)(this)).EndCalculateMnfstInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber, the computed totals and any error are discarded.
        /// </summary>
        private void OnCalculateMnfstInfoCompleted(object state) {
            if ((this.CalculateMnfstInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The typed args carry the results array, so subscribers read the dictionary from
                // there after checking Error.
                this.CalculateMnfstInfoCompleted(this, new CalculateMnfstInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CalculateMnfstInfoAsync(System.Nullable<decimal> vMnfstId) {
            // Passes a null userState to the full overload.
            this.CalculateMnfstInfoAsync(vMnfstId, null);
        }
        
        /// <remarks/>
        public void CalculateMnfstInfoAsync(System.Nullable<decimal> vMnfstId, object userState) {
            // CalculateMnfstInfo's delegates are created on the first call and kept for later
            // calls on this proxy.
            if ((this.onBeginCalculateMnfstInfoDelegate == null)) {
                this.onBeginCalculateMnfstInfoDelegate = new BeginOperationDelegate(this.OnBeginCalculateMnfstInfo);
            }
            if ((this.onEndCalculateMnfstInfoDelegate == null)) {
                this.onEndCalculateMnfstInfoDelegate = new EndOperationDelegate(this.OnEndCalculateMnfstInfo);
            }
            if ((this.onCalculateMnfstInfoCompletedDelegate == null)) {
                this.onCalculateMnfstInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCalculateMnfstInfoCompleted);
            }
            // The single manifest id goes in slot 0, the only slot OnBeginCalculateMnfstInfo
            // reads.
            base.InvokeAsync(this.onBeginCalculateMnfstInfoDelegate, new object[] {
                        vMnfstId}, this.onEndCalculateMnfstInfoDelegate, this.onCalculateMnfstInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the bill, the deleted-entity list, the containers and the year string together in
        /// one call. The reply is a dictionary of string keys to object values.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcShipping.BeginSaveBillScreen(RENVAREX.Entities.Shipping.BillInfo vBillInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.Containers> vObsContainers, string vMnfstYear, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveBillScreen(vBillInfo, vDeletedEntitiesInfo, vObsContainers, vMnfstYear, callback, asyncState);
        }
        
        /// <summary>
        /// Values come back typed as object, so callers must cast each entry to the type they
        /// expect. A wrong cast fails in the caller, not here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> svcShipping.EndSaveBillScreen(System.IAsyncResult result) {
            return base.Channel.EndSaveBillScreen(result);
        }
        
        /// <summary>
        /// Slots are 0 = vBillInfo, 1 = vDeletedEntitiesInfo, 2 = vObsContainers, 3 = vMnfstYear.
        /// Both collections are serialized as they stand at the time the begin call runs. Changes
        /// the caller makes after that point are not sent.
        /// </summary>
        private System.IAsyncResult OnBeginSaveBillScreen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Shipping.BillInfo vBillInfo = ((RENVAREX.Entities.Shipping.BillInfo)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.Containers> vObsContainers = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.Containers>)(inValues[2]));
            string vMnfstYear = ((string)(inValues[3]));
            // All four values are passed to the contract in the order they were read from slots 0
            // to 3.
            return ((svcShipping)(this)).BeginSaveBillScreen(vBillInfo, vDeletedEntitiesInfo, vObsContainers, vMnfstYear, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply dictionary in slot 0 of the results array. A faulted call throws before
        /// this return.
        /// </summary>
        private object[] OnEndSaveBillScreen(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((svcShipping)(this)).EndSaveBillScreen(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a SaveBillScreenCompleted subscriber, the reply dictionary and any error are
        /// lost.
        /// </summary>
        private void OnSaveBillScreenCompleted(object state) {
            if ((this.SaveBillScreenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveBillScreenCompleted(this, new SaveBillScreenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveBillScreenAsync(RENVAREX.Entities.Shipping.BillInfo vBillInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.Containers> vObsContainers, string vMnfstYear) {
            // Forwards with a null userState.
            this.SaveBillScreenAsync(vBillInfo, vDeletedEntitiesInfo, vObsContainers, vMnfstYear, null);
        }
        
        /// <remarks/>
        public void SaveBillScreenAsync(RENVAREX.Entities.Shipping.BillInfo vBillInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.Containers> vObsContainers, string vMnfstYear, object userState) {
            // SaveBillScreen keeps its own delegate fields, so a save completion never reaches
            // another operation's handler.
            if ((this.onBeginSaveBillScreenDelegate == null)) {
                this.onBeginSaveBillScreenDelegate = new BeginOperationDelegate(this.OnBeginSaveBillScreen);
            }
            if ((this.onEndSaveBillScreenDelegate == null)) {
                this.onEndSaveBillScreenDelegate = new EndOperationDelegate(this.OnEndSaveBillScreen);
            }
            if ((this.onSaveBillScreenCompletedDelegate == null)) {
                this.onSaveBillScreenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveBillScreenCompleted);
            }
            // The four arguments must stay in the order that OnBeginSaveBillScreen reads them.
            base.InvokeAsync(this.onBeginSaveBillScreenDelegate, new object[] {
                        vBillInfo,
                        vDeletedEntitiesInfo,
                        vObsContainers,
                        vMnfstYear}, this.onEndSaveBillScreenDelegate, this.onSaveBillScreenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Loads one bill by id. The reply is a single BillInfo_DecCompany object, not a
        /// collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcShipping.BeginGetBillScreen(System.Nullable<decimal> vBlInfId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBillScreen(vBlInfId, callback, asyncState);
        }
        
        /// <summary>
        /// Throws here if the service faulted. Otherwise it returns the deserialized object, which
        /// may be null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.BillInfo_DecCompany svcShipping.EndGetBillScreen(System.IAsyncResult result) {
            return base.Channel.EndGetBillScreen(result);
        }
        
        /// <summary>
        /// Slot 0 is vBlInfId. A null id is passed to the service unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginGetBillScreen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vBlInfId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcShipping)(this)).BeginGetBillScreen(vBlInfId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the BillInfo_DecCompany reply as slot 0 for e.Results.
        /// </summary>
        private object[] OnEndGetBillScreen(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.BillInfo_DecCompany retVal = ((svcShipping)(this)).EndGetBillScreen(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBillScreenCompleted(object state) {
            if ((this.GetBillScreenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Raises GetBillScreenCompleted with the results, error, cancellation flag and
                // user state carried over from ClientBase.
                this.GetBillScreenCompleted(this, new GetBillScreenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetBillScreenAsync(System.Nullable<decimal> vBlInfId) {
            // Passes a null userState to the full overload.
            this.GetBillScreenAsync(vBlInfId, null);
        }
        
        /// <remarks/>
        public void GetBillScreenAsync(System.Nullable<decimal> vBlInfId, object userState) {
            // GetBillScreen's three delegates are created on the first call and reused after that.
            if ((this.onBeginGetBillScreenDelegate == null)) {
                this.onBeginGetBillScreenDelegate = new BeginOperationDelegate(this.OnBeginGetBillScreen);
            }
            if ((this.onEndGetBillScreenDelegate == null)) {
                this.onEndGetBillScreenDelegate = new EndOperationDelegate(this.OnEndGetBillScreen);
            }
            if ((this.onGetBillScreenCompletedDelegate == null)) {
                this.onGetBillScreenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBillScreenCompleted);
            }
            // The single bill id is sent as a one-element array to match OnBeginGetBillScreen.
            base.InvokeAsync(this.onBeginGetBillScreenDelegate, new object[] {
                        vBlInfId}, this.onEndGetBillScreenDelegate, this.onGetBillScreenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the deletion list as the only argument. The service answers with a nullable
        /// decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcShipping.BeginDeleteBillScreen(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteBillScreen(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// A fault raised by the delete surfaces here as an exception. Otherwise the nullable
        /// decimal is returned as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcShipping.EndDeleteBillScreen(System.IAsyncResult result) {
            return base.Channel.EndDeleteBillScreen(result);
        }
        
        /// <summary>
        /// The deletion list is the only argument. It is sent as a whole in one call.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteBillScreen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null list is passed through to the service as null, because the reference cast
            // does not throw on null.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcShipping)(this)).BeginDeleteBillScreen(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the nullable decimal into slot 0, so a null reply becomes a null element.
        /// </summary>
        private object[] OnEndDeleteBillScreen(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcShipping)(this)).EndDeleteBillScreen(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber, the delete result and any error are discarded.
        /// </summary>
        private void OnDeleteBillScreenCompleted(object state) {
            if ((this.DeleteBillScreenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteBillScreenCompleted(this, new DeleteBillScreenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteBillScreenAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            // Forwards with a null userState, so concurrent deletes can't be told apart in the
            // handler.
            this.DeleteBillScreenAsync(vDeletedEntitiesInfo, null);
        }
        
        /// <remarks/>
        public void DeleteBillScreenAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            // DeleteBillScreen keeps its own delegate fields, created on the first call.
            if ((this.onBeginDeleteBillScreenDelegate == null)) {
                this.onBeginDeleteBillScreenDelegate = new BeginOperationDelegate(this.OnBeginDeleteBillScreen);
            }
            if ((this.onEndDeleteBillScreenDelegate == null)) {
                this.onEndDeleteBillScreenDelegate = new EndOperationDelegate(this.OnEndDeleteBillScreen);
            }
            if ((this.onDeleteBillScreenCompletedDelegate == null)) {
                this.onDeleteBillScreenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteBillScreenCompleted);
            }
            // The deletion list is passed as the only element, matching the single index read in
            // OnBeginDeleteBillScreen.
            base.InvokeAsync(this.onBeginDeleteBillScreenDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteBillScreenDelegate, this.onDeleteBillScreenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes only the year string and starts the call on the channel. The reply is an int.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcShipping.BeginGetMaxBillScreen(string vMnfstYear, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxBillScreen(vMnfstYear, callback, asyncState);
        }
        
        /// <summary>
        /// The return type is a non-nullable int, so the reply always carries a number.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcShipping.EndGetMaxBillScreen(System.IAsyncResult result) {
            return base.Channel.EndGetMaxBillScreen(result);
        }
        
        /// <summary>
        /// Slot 0 is the year string, which is passed to the service unchanged, null included.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxBillScreen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vMnfstYear = ((string)(inValues[0]));
            // Goes through the interface cast so the explicit BeginGetMaxBillScreen member runs
            // with the callback and state that InvokeAsync supplied.
            return ((svcShipping)(this)).BeginGetMaxBillScreen(vMnfstYear, callback, asyncState);
        }
    }
}

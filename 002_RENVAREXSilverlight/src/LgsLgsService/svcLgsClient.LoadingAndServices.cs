/*
 * Applies the same two-layer proxy to more svcLgs operations: explicit Begin/End members pass
 * straight to base.Channel, and each Async method runs through ClientBase.InvokeAsync with cached
 * OnBegin, OnEnd and OnCompleted delegates. Arguments cross from the Async method to OnBegin as a
 * boxed object array read by index. Results cross from OnEnd to the completion callback as a
 * one-element array. The completion runs on the synchronization context captured at call start and
 * raises a typed event only if a handler is attached. The delete operations take collections of
 * DeletedEntityInfo, and the save operations answer with decimal?.
 */
namespace RENVAREX.Silverlight.LgsLgsService {
    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using RENVAREX.BasicEntities;
    using System.Collections.ObjectModel;
    using RENVAREX.Entities.LGS;
    using System.Windows.Browser;
    using System.Windows.Controls;
    using System.Windows.Threading;
    using System.CodeDom.Compiler;
    
    
    public partial class svcLgsClient : System.ServiceModel.ClientBase<svcLgs>, svcLgs {
        
        /// <summary>
        /// Creates its three delegates once and starts the call with the whole collection as the
        /// only in-value, so any number of deletions travel in one request; userState rides through
        /// to the completion unchanged.
        /// </summary>
        public void DeleteLgsReferencesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteLgsReferencesDelegate == null)) {
                // Qualifying with ClientBase<svcLgs> names the same nested delegate type that is
                // written unqualified as BeginOperationDelegate elsewhere in this class; both
                // spellings compile to the same type.
                this.onBeginDeleteLgsReferencesDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginDeleteLgsReferences);
            }
            if ((this.onEndDeleteLgsReferencesDelegate == null)) {
                this.onEndDeleteLgsReferencesDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndDeleteLgsReferences);
            }
            if ((this.onDeleteLgsReferencesCompletedDelegate == null)) {
                this.onDeleteLgsReferencesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLgsReferencesCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteLgsReferencesDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteLgsReferencesDelegate, this.onDeleteLgsReferencesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the string to the channel; the int reply is retrieved by
        /// EndGetLgsRefDecNumCount with the IAsyncResult returned here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginGetLgsRefDecNumCount(string lgsRefDecNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsRefDecNumCount(lgsRefDecNum, callback, asyncState);
        }
        
        /// <summary>
        /// Returns int, a value type, so there is no null result; failures arrive only as
        /// exceptions thrown from this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcLgs.EndGetLgsRefDecNumCount(System.IAsyncResult result) {
            return base.Channel.EndGetLgsRefDecNumCount(result);
        }
        
        /// <summary>
        /// Rebuilds the typed call from the boxed in-values and reaches the explicit
        /// BeginGetLgsRefDecNumCount through an svcLgs cast, since an explicit implementation has
        /// no name on the class itself.
        /// </summary>
        private System.IAsyncResult OnBeginGetLgsRefDecNumCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reference cast of slot 0: a null lgsRefDecNum passes through and reaches the channel
            // as null.
            string lgsRefDecNum = ((string)(inValues[0]));
            return ((svcLgs)(this)).BeginGetLgsRefDecNumCount(lgsRefDecNum, callback, asyncState);
        }
        
        private object[] OnEndGetLgsRefDecNumCount(System.IAsyncResult result) {
            // The int is boxed into element 0; whatever reads e.Results must unbox it as int
            // exactly, since unboxing it directly to long or decimal would throw
            // InvalidCastException.
            int retVal = ((svcLgs)(this)).EndGetLgsRefDecNumCount(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies Results, Error, Cancelled and UserState into
        /// GetLgsRefDecNumCountCompletedEventArgs; when Error is set there is no result to read, so
        /// handlers check Error before using the count.
        /// </summary>
        private void OnGetLgsRefDecNumCountCompleted(object state) {
            if ((this.GetLgsRefDecNumCountCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsRefDecNumCountCompleted(this, new GetLgsRefDecNumCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLgsRefDecNumCountAsync(string lgsRefDecNum) {
            this.GetLgsRefDecNumCountAsync(lgsRefDecNum, null);
        }
        
        /// <summary>
        /// A non-null userState, for example a row object, comes back by reference as UserState in
        /// the handler, letting one handler serve several pending checks.
        /// </summary>
        public void GetLgsRefDecNumCountAsync(string lgsRefDecNum, object userState) {
            if ((this.onBeginGetLgsRefDecNumCountDelegate == null)) {
                this.onBeginGetLgsRefDecNumCountDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginGetLgsRefDecNumCount);
            }
            if ((this.onEndGetLgsRefDecNumCountDelegate == null)) {
                this.onEndGetLgsRefDecNumCountDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndGetLgsRefDecNumCount);
            }
            if ((this.onGetLgsRefDecNumCountCompletedDelegate == null)) {
                this.onGetLgsRefDecNumCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsRefDecNumCountCompleted);
            }
            // lgsRefDecNum sits at index 0, the slot OnBeginGetLgsRefDecNumCount reads back.
            base.InvokeAsync(this.onBeginGetLgsRefDecNumCountDelegate, new object[] {
                        lgsRefDecNum}, this.onEndGetLgsRefDecNumCountDelegate, this.onGetLgsRefDecNumCountCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes nothing besides the callback and state, so the request carries no parameters.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginGetMaxLgsRef(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxLgsRef(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcLgs.EndGetMaxLgsRef(System.IAsyncResult result) {
            return base.Channel.EndGetMaxLgsRef(result);
        }
        
        /// <summary>
        /// Ignores inValues entirely, which is what lets GetMaxLgsRefAsync pass null instead of an
        /// array. If a parameter is ever added, the Async method must start passing an array and
        /// this method must read it by index.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxLgsRef(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcLgs)(this)).BeginGetMaxLgsRef(callback, asyncState);
        }
        
        private object[] OnEndGetMaxLgsRef(System.IAsyncResult result) {
            string retVal = ((svcLgs)(this)).EndGetMaxLgsRef(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// GetMaxLgsRefCompletedEventArgs is built from the same four base fields; the string
        /// result sits in Results[0] when the call succeeded.
        /// </summary>
        private void OnGetMaxLgsRefCompleted(object state) {
            if ((this.GetMaxLgsRefCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxLgsRefCompleted(this, new GetMaxLgsRefCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxLgsRefAsync() {
            this.GetMaxLgsRefAsync(null);
        }
        
        public void GetMaxLgsRefAsync(object userState) {
            if ((this.onBeginGetMaxLgsRefDelegate == null)) {
                this.onBeginGetMaxLgsRefDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginGetMaxLgsRef);
            }
            if ((this.onEndGetMaxLgsRefDelegate == null)) {
                this.onEndGetMaxLgsRefDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndGetMaxLgsRef);
            }
            if ((this.onGetMaxLgsRefCompletedDelegate == null)) {
                this.onGetMaxLgsRefCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxLgsRefCompleted);
            }
            // Passes null instead of an empty array for the in-values, which works only because
            // OnBeginGetMaxLgsRef never touches them.
            base.InvokeAsync(this.onBeginGetMaxLgsRefDelegate, null, this.onEndGetMaxLgsRefDelegate, this.onGetMaxLgsRefCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a plain decimal, so unlike the nullable-id lookups a value must always be
        /// supplied; the reply is a collection of decimals.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginGetVchrIdLgsRef(decimal lgsRefId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVchrIdLgsRef(lgsRefId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<decimal> svcLgs.EndGetVchrIdLgsRef(System.IAsyncResult result) {
            return base.Channel.EndGetVchrIdLgsRef(result);
        }
        
        private System.IAsyncResult OnBeginGetVchrIdLgsRef(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 always holds a boxed decimal because GetVchrIdLgsRefAsync takes a
            // non-nullable decimal; a null here would make the unboxing throw
            // NullReferenceException, which the typed parameter rules out.
            decimal lgsRefId = ((decimal)(inValues[0]));
            return ((svcLgs)(this)).BeginGetVchrIdLgsRef(lgsRefId, callback, asyncState);
        }
        
        private object[] OnEndGetVchrIdLgsRef(System.IAsyncResult result) {
            // The ObservableCollection<decimal> is stored by reference, so null and empty results
            // reach the handler unchanged.
            System.Collections.ObjectModel.ObservableCollection<decimal> retVal = ((svcLgs)(this)).EndGetVchrIdLgsRef(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// GetVchrIdLgsRefCompletedEventArgs receives the whole Results array, whose element 0
        /// holds the collection produced by OnEndGetVchrIdLgsRef.
        /// </summary>
        private void OnGetVchrIdLgsRefCompleted(object state) {
            if ((this.GetVchrIdLgsRefCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVchrIdLgsRefCompleted(this, new GetVchrIdLgsRefCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVchrIdLgsRefAsync(decimal lgsRefId) {
            this.GetVchrIdLgsRefAsync(lgsRefId, null);
        }
        
        /// <summary>
        /// The three delegates for this operation are its own fields, so creating them here touches
        /// no other operation's routing.
        /// </summary>
        public void GetVchrIdLgsRefAsync(decimal lgsRefId, object userState) {
            if ((this.onBeginGetVchrIdLgsRefDelegate == null)) {
                this.onBeginGetVchrIdLgsRefDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginGetVchrIdLgsRef);
            }
            if ((this.onEndGetVchrIdLgsRefDelegate == null)) {
                this.onEndGetVchrIdLgsRefDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndGetVchrIdLgsRef);
            }
            if ((this.onGetVchrIdLgsRefCompletedDelegate == null)) {
                this.onGetVchrIdLgsRefCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVchrIdLgsRefCompleted);
            }
            base.InvokeAsync(this.onBeginGetVchrIdLgsRefDelegate, new object[] {
                        lgsRefId}, this.onEndGetVchrIdLgsRefDelegate, this.onGetVchrIdLgsRefCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns one LgsLoadingUnloading entity rather than a collection; the nullable id is
        /// passed through as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginGetLgsLoadingUnloading(System.Nullable<decimal> lgsLdUnldId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsLoadingUnloading(lgsLdUnldId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.LGS.LgsLoadingUnloading svcLgs.EndGetLgsLoadingUnloading(System.IAsyncResult result) {
            return base.Channel.EndGetLgsLoadingUnloading(result);
        }
        
        private System.IAsyncResult OnBeginGetLgsLoadingUnloading(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null id arrives as a null reference and converts back to an empty decimal? without
            // throwing; GetLgsLoadingUnloadingAsync(3m) gives lgsLdUnldId 3 here.
            System.Nullable<decimal> lgsLdUnldId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcLgs)(this)).BeginGetLgsLoadingUnloading(lgsLdUnldId, callback, asyncState);
        }
        
        private object[] OnEndGetLgsLoadingUnloading(System.IAsyncResult result) {
            // The entity is stored as returned, so a null entity reaches the handler as null.
            RENVAREX.Entities.LGS.LgsLoadingUnloading retVal = ((svcLgs)(this)).EndGetLgsLoadingUnloading(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Reached only through the SendOrPostCallback field created below; InvokeAsync passes its
        /// own completion arguments as state, so the cast to InvokeAsyncCompletedEventArgs holds.
        /// </summary>
        private void OnGetLgsLoadingUnloadingCompleted(object state) {
            if ((this.GetLgsLoadingUnloadingCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsLoadingUnloadingCompleted(this, new GetLgsLoadingUnloadingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLgsLoadingUnloadingAsync(System.Nullable<decimal> lgsLdUnldId) {
            this.GetLgsLoadingUnloadingAsync(lgsLdUnldId, null);
        }
        
        public void GetLgsLoadingUnloadingAsync(System.Nullable<decimal> lgsLdUnldId, object userState) {
            if ((this.onBeginGetLgsLoadingUnloadingDelegate == null)) {
                this.onBeginGetLgsLoadingUnloadingDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginGetLgsLoadingUnloading);
            }
            if ((this.onEndGetLgsLoadingUnloadingDelegate == null)) {
                this.onEndGetLgsLoadingUnloadingDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndGetLgsLoadingUnloading);
            }
            if ((this.onGetLgsLoadingUnloadingCompletedDelegate == null)) {
                this.onGetLgsLoadingUnloadingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsLoadingUnloadingCompleted);
            }
            base.InvokeAsync(this.onBeginGetLgsLoadingUnloadingDelegate, new object[] {
                        lgsLdUnldId}, this.onEndGetLgsLoadingUnloadingDelegate, this.onGetLgsLoadingUnloadingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends one LgsLoadingUnloading entity; the service answers with a decimal? read by
        /// EndSaveLgsLoadingUnloading.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginSaveLgsLoadingUnloading(RENVAREX.Entities.LGS.LgsLoadingUnloading lgsLoadingUnloading, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLgsLoadingUnloading(lgsLoadingUnloading, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcLgs.EndSaveLgsLoadingUnloading(System.IAsyncResult result) {
            return base.Channel.EndSaveLgsLoadingUnloading(result);
        }
        
        private System.IAsyncResult OnBeginSaveLgsLoadingUnloading(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null entity passes the reference cast and is handed to the channel as null.
            RENVAREX.Entities.LGS.LgsLoadingUnloading lgsLoadingUnloading = ((RENVAREX.Entities.LGS.LgsLoadingUnloading)(inValues[0]));
            return ((svcLgs)(this)).BeginSaveLgsLoadingUnloading(lgsLoadingUnloading, callback, asyncState);
        }
        
        private object[] OnEndSaveLgsLoadingUnloading(System.IAsyncResult result) {
            // The decimal? from the service is boxed here: null stays null, and 15m becomes a
            // boxed 15.
            System.Nullable<decimal> retVal = ((svcLgs)(this)).EndSaveLgsLoadingUnloading(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Subscribers are checked when the reply arrives, not when the call starts, so a handler
        /// attached after SaveLgsLoadingUnloadingAsync but before the reply still runs.
        /// </summary>
        private void OnSaveLgsLoadingUnloadingCompleted(object state) {
            if ((this.SaveLgsLoadingUnloadingCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLgsLoadingUnloadingCompleted(this, new SaveLgsLoadingUnloadingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveLgsLoadingUnloadingAsync(RENVAREX.Entities.LGS.LgsLoadingUnloading lgsLoadingUnloading) {
            this.SaveLgsLoadingUnloadingAsync(lgsLoadingUnloading, null);
        }
        
        public void SaveLgsLoadingUnloadingAsync(RENVAREX.Entities.LGS.LgsLoadingUnloading lgsLoadingUnloading, object userState) {
            if ((this.onBeginSaveLgsLoadingUnloadingDelegate == null)) {
                this.onBeginSaveLgsLoadingUnloadingDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginSaveLgsLoadingUnloading);
            }
            if ((this.onEndSaveLgsLoadingUnloadingDelegate == null)) {
                this.onEndSaveLgsLoadingUnloadingDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndSaveLgsLoadingUnloading);
            }
            if ((this.onSaveLgsLoadingUnloadingCompletedDelegate == null)) {
                this.onSaveLgsLoadingUnloadingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLgsLoadingUnloadingCompleted);
            }
            // The entity reference itself goes into the array, not a copy.
            base.InvokeAsync(this.onBeginSaveLgsLoadingUnloadingDelegate, new object[] {
                        lgsLoadingUnloading}, this.onEndSaveLgsLoadingUnloadingDelegate, this.onSaveLgsLoadingUnloadingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletes by a collection of DeletedEntityInfo, unlike BeginDeleteLgsCodes, which takes
        /// one; the result type is decimal?.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginDeleteLgsLoadingUnloading(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLgsLoadingUnloading(deletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcLgs.EndDeleteLgsLoadingUnloading(System.IAsyncResult result) {
            return base.Channel.EndDeleteLgsLoadingUnloading(result);
        }
        
        private System.IAsyncResult OnBeginDeleteLgsLoadingUnloading(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null collection passes the reference cast and reaches the channel as null.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcLgs)(this)).BeginDeleteLgsLoadingUnloading(deletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteLgsLoadingUnloading(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcLgs)(this)).EndDeleteLgsLoadingUnloading(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers run on the captured context, so updating bound collections after a delete needs
        /// no extra dispatching when the call began on the UI thread.
        /// </summary>
        private void OnDeleteLgsLoadingUnloadingCompleted(object state) {
            if ((this.DeleteLgsLoadingUnloadingCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLgsLoadingUnloadingCompleted(this, new DeleteLgsLoadingUnloadingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteLgsLoadingUnloadingAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteLgsLoadingUnloadingAsync(deletedEntitiesInfo, null);
        }
        
        public void DeleteLgsLoadingUnloadingAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteLgsLoadingUnloadingDelegate == null)) {
                this.onBeginDeleteLgsLoadingUnloadingDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginDeleteLgsLoadingUnloading);
            }
            if ((this.onEndDeleteLgsLoadingUnloadingDelegate == null)) {
                this.onEndDeleteLgsLoadingUnloadingDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndDeleteLgsLoadingUnloading);
            }
            if ((this.onDeleteLgsLoadingUnloadingCompletedDelegate == null)) {
                this.onDeleteLgsLoadingUnloadingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLgsLoadingUnloadingCompleted);
            }
            // Starts the call and returns before the service replies, so the delete has not
            // happened yet when control returns to the caller.
            base.InvokeAsync(this.onBeginDeleteLgsLoadingUnloadingDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteLgsLoadingUnloadingDelegate, this.onDeleteLgsLoadingUnloadingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Looks up a single LgsServices entity by nullable id; like the LgsCodAccounts lookups, it
        /// passes null ids on unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginGetLgsServicesFromLgsSrvId(System.Nullable<decimal> lgsSrvId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsServicesFromLgsSrvId(lgsSrvId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.LGS.LgsServices svcLgs.EndGetLgsServicesFromLgsSrvId(System.IAsyncResult result) {
            return base.Channel.EndGetLgsServicesFromLgsSrvId(result);
        }
        
        /// <summary>
        /// Unboxes slot 0 into decimal?; this is the only conversion between the caller's id and
        /// the channel call.
        /// </summary>
        private System.IAsyncResult OnBeginGetLgsServicesFromLgsSrvId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> lgsSrvId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcLgs)(this)).BeginGetLgsServicesFromLgsSrvId(lgsSrvId, callback, asyncState);
        }
        
        private object[] OnEndGetLgsServicesFromLgsSrvId(System.IAsyncResult result) {
            RENVAREX.Entities.LGS.LgsServices retVal = ((svcLgs)(this)).EndGetLgsServicesFromLgsSrvId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted to the context captured when GetLgsServicesFromLgsSrvIdAsync was called; a call
        /// started on a thread with no synchronization context has its handler run on a thread-pool
        /// thread instead.
        /// </summary>
        private void OnGetLgsServicesFromLgsSrvIdCompleted(object state) {
            if ((this.GetLgsServicesFromLgsSrvIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsServicesFromLgsSrvIdCompleted(this, new GetLgsServicesFromLgsSrvIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLgsServicesFromLgsSrvIdAsync(System.Nullable<decimal> lgsSrvId) {
            this.GetLgsServicesFromLgsSrvIdAsync(lgsSrvId, null);
        }
        
        public void GetLgsServicesFromLgsSrvIdAsync(System.Nullable<decimal> lgsSrvId, object userState) {
            if ((this.onBeginGetLgsServicesFromLgsSrvIdDelegate == null)) {
                this.onBeginGetLgsServicesFromLgsSrvIdDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginGetLgsServicesFromLgsSrvId);
            }
            if ((this.onEndGetLgsServicesFromLgsSrvIdDelegate == null)) {
                this.onEndGetLgsServicesFromLgsSrvIdDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndGetLgsServicesFromLgsSrvId);
            }
            if ((this.onGetLgsServicesFromLgsSrvIdCompletedDelegate == null)) {
                this.onGetLgsServicesFromLgsSrvIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsServicesFromLgsSrvIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetLgsServicesFromLgsSrvIdDelegate, new object[] {
                        lgsSrvId}, this.onEndGetLgsServicesFromLgsSrvIdDelegate, this.onGetLgsServicesFromLgsSrvIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends one LgsServices entity; the decimal? answer comes from EndSaveLgsServices.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginSaveLgsServices(RENVAREX.Entities.LGS.LgsServices lgsServices, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLgsServices(lgsServices, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcLgs.EndSaveLgsServices(System.IAsyncResult result) {
            return base.Channel.EndSaveLgsServices(result);
        }
        
        /// <summary>
        /// Reference cast of the LgsServices in-value; the entity passed to SaveLgsServicesAsync
        /// comes back out here unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLgsServices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.LGS.LgsServices lgsServices = ((RENVAREX.Entities.LGS.LgsServices)(inValues[0]));
            return ((svcLgs)(this)).BeginSaveLgsServices(lgsServices, callback, asyncState);
        }
        
        private object[] OnEndSaveLgsServices(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcLgs)(this)).EndSaveLgsServices(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds SaveLgsServicesCompletedEventArgs from the base arguments and hands UserState
        /// back, so the caller can match each reply to the SaveLgsServicesAsync call that sent it.
        /// </summary>
        private void OnSaveLgsServicesCompleted(object state) {
            if ((this.SaveLgsServicesCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLgsServicesCompleted(this, new SaveLgsServicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveLgsServicesAsync(RENVAREX.Entities.LGS.LgsServices lgsServices) {
            this.SaveLgsServicesAsync(lgsServices, null);
        }
        
        /// <summary>
        /// Repeated saves reuse the cached delegates, while each InvokeAsync still gets its own
        /// userState and its own completion.
        /// </summary>
        public void SaveLgsServicesAsync(RENVAREX.Entities.LGS.LgsServices lgsServices, object userState) {
            if ((this.onBeginSaveLgsServicesDelegate == null)) {
                this.onBeginSaveLgsServicesDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginSaveLgsServices);
            }
            if ((this.onEndSaveLgsServicesDelegate == null)) {
                this.onEndSaveLgsServicesDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndSaveLgsServices);
            }
            if ((this.onSaveLgsServicesCompletedDelegate == null)) {
                this.onSaveLgsServicesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLgsServicesCompleted);
            }
            base.InvokeAsync(this.onBeginSaveLgsServicesDelegate, new object[] {
                        lgsServices}, this.onEndSaveLgsServicesDelegate, this.onSaveLgsServicesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Collection delete with the same shape as BeginDeleteLgsLoadingUnloading, but routed to
        /// the services operation on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginDeleteLgsServices(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLgsServices(deletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcLgs.EndDeleteLgsServices(System.IAsyncResult result) {
            return base.Channel.EndDeleteLgsServices(result);
        }
        
        /// <summary>
        /// Reads back the collection stored by DeleteLgsServicesAsync; a null reference passes the
        /// cast.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteLgsServices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcLgs)(this)).BeginDeleteLgsServices(deletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteLgsServices(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcLgs)(this)).EndDeleteLgsServices(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteLgsServicesCompleted(object state) {
            if ((this.DeleteLgsServicesCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLgsServicesCompleted(this, new DeleteLgsServicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteLgsServicesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteLgsServicesAsync(deletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Starts the delete and returns at once; the outcome is known only in
        /// DeleteLgsServicesCompleted.
        /// </summary>
        public void DeleteLgsServicesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteLgsServicesDelegate == null)) {
                this.onBeginDeleteLgsServicesDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginDeleteLgsServices);
            }
            if ((this.onEndDeleteLgsServicesDelegate == null)) {
                this.onEndDeleteLgsServicesDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndDeleteLgsServices);
            }
            if ((this.onDeleteLgsServicesCompletedDelegate == null)) {
                this.onDeleteLgsServicesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLgsServicesCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteLgsServicesDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteLgsServicesDelegate, this.onDeleteLgsServicesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards lgsSrvTypeId to the channel's BeginGetLgsServicesTypeFromLgsSrvId; the argument
        /// is nullable and passed as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginGetLgsServicesTypeFromLgsSrvId(System.Nullable<decimal> lgsSrvTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsServicesTypeFromLgsSrvId(lgsSrvTypeId, callback, asyncState);
        }
    }
}

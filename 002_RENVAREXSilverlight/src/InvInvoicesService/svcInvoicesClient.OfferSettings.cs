/*
 * Asynchronous client calls for an invoice service: offer settings, group items, item store
 * prices, single values looked up by invoice id, invoice show lists, and POS user-admin and
 * account records. The operations share one pattern built on ClientBase.InvokeAsync. A public
 * XAsync overload packs its arguments into an object array, or passes null when there are none,
 * and hands InvokeAsync three cached delegates. OnBeginX unpacks the array and starts the call
 * through the explicit interface method, which forwards to the channel; OnEndX finishes the call
 * and wraps its result in a one-element array. OnXCompleted is a SendOrPostCallback that
 * ClientBase posts through the synchronization context captured at call time; it turns the outcome
 * into typed args and raises XCompleted, or drops it when nothing is subscribed.
 */
namespace RENVAREX.Silverlight.InvInvoicesService {
    
    
    public partial class svcInvoicesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>, RENVAREX.Silverlight.InvInvoicesService.svcInvoices {
        
        /// <summary>
        /// Completion callback for SaveInvOfferSettings, run after the call ends. ClientBase passes
        /// an InvokeAsyncCompletedEventArgs as state, and its Results, Error, Cancelled and
        /// UserState go into the typed SaveInvOfferSettingsCompletedEventArgs. Handlers should
        /// check Error before reading the result, because a failed call arrives here too.
        /// </summary>
        private void OnSaveInvOfferSettingsCompleted(object state) {
            // With no subscriber, invoking the event would throw NullReferenceException. This
            // guard avoids that, but it also means the outcome, including any service error, is
            // silently discarded.
            if ((this.SaveInvOfferSettingsCompleted != null)) {
                // The cast is valid because InvokeAsync always passes its own completed-args
                // object as the state for this callback.
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveInvOfferSettingsCompleted(this, new SaveInvOfferSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload: forwards with a null userState, so the UserState handlers see is
        /// null and cannot tell overlapping calls apart.
        /// </summary>
        public void SaveInvOfferSettingsAsync(RENVAREX.Entities.INV.InvOfferSettings vInvOfferSetting) {
            this.SaveInvOfferSettingsAsync(vInvOfferSetting, null);
        }
        
        /// <summary>
        /// The three delegate fields are created on the first call and reused by later calls, so
        /// repeated saves do not allocate new delegates. The userState travels untouched to the
        /// completed event's UserState.
        /// </summary>
        public void SaveInvOfferSettingsAsync(RENVAREX.Entities.INV.InvOfferSettings vInvOfferSetting, object userState) {
            if ((this.onBeginSaveInvOfferSettingsDelegate == null)) {
                this.onBeginSaveInvOfferSettingsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginSaveInvOfferSettings);
            }
            if ((this.onEndSaveInvOfferSettingsDelegate == null)) {
                this.onEndSaveInvOfferSettingsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndSaveInvOfferSettings);
            }
            if ((this.onSaveInvOfferSettingsCompletedDelegate == null)) {
                this.onSaveInvOfferSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveInvOfferSettingsCompleted);
            }
            // The one-element array is what OnBeginSaveInvOfferSettings receives as inValues. Its
            // position 0 must hold the settings object, or the cast there fails with
            // InvalidCastException.
            base.InvokeAsync(this.onBeginSaveInvOfferSettingsDelegate, new object[] {
                        vInvOfferSetting}, this.onEndSaveInvOfferSettingsDelegate, this.onSaveInvOfferSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation of the service contract's Begin method; EditorBrowsable Advanced
        /// hides it from default IntelliSense so callers use DeleteInvOfferSettingsAsync instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginDeleteInvOfferSettings(RENVAREX.Entities.INV.InvOfferSettings vInvOfferSetting, System.AsyncCallback callback, object asyncState) {
            // Channel is the contract proxy ClientBase creates; the callback and asyncState go
            // through so the End call can be matched to this Begin.
            return base.Channel.BeginDeleteInvOfferSettings(vInvOfferSetting, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete on the channel and returns the service's string reply. A fault or
        /// communication error from the service is thrown here, and InvokeAsync then reports it
        /// through Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndDeleteInvOfferSettings(System.IAsyncResult result) {
            return base.Channel.EndDeleteInvOfferSettings(result);
        }
        
        /// <summary>
        /// Begin delegate that InvokeAsync calls with the array built in
        /// DeleteInvOfferSettingsAsync; it restores the typed argument from position 0.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteInvOfferSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvOfferSettings vInvOfferSetting = ((RENVAREX.Entities.INV.InvOfferSettings)(inValues[0]));
            // The Begin method is an explicit interface member, so it can only be reached by
            // casting this to svcInvoices.
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginDeleteInvOfferSettings(vInvOfferSetting, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate: InvokeAsync expects the outcome as an object array, so the single string
        /// result is wrapped. Handlers later read it back as Results[0] through the typed args.
        /// </summary>
        private object[] OnEndDeleteInvOfferSettings(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndDeleteInvOfferSettings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for DeleteInvOfferSettings. It builds
        /// DeleteInvOfferSettingsCompletedEventArgs from ClientBase's args and raises the event on
        /// the context the call was started from.
        /// </summary>
        private void OnDeleteInvOfferSettingsCompleted(object state) {
            // Without this check a missing subscriber would cause a NullReferenceException; with
            // it, an unobserved delete result or error is simply lost.
            if ((this.DeleteInvOfferSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteInvOfferSettingsCompleted(this, new DeleteInvOfferSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteInvOfferSettingsAsync(RENVAREX.Entities.INV.InvOfferSettings vInvOfferSetting) {
            this.DeleteInvOfferSettingsAsync(vInvOfferSetting, null);
        }
        
        /// <summary>
        /// Starts a delete without blocking. The begin, end and completion delegates are created
        /// lazily, once per client instance, and shared by all later delete calls.
        /// </summary>
        public void DeleteInvOfferSettingsAsync(RENVAREX.Entities.INV.InvOfferSettings vInvOfferSetting, object userState) {
            if ((this.onBeginDeleteInvOfferSettingsDelegate == null)) {
                this.onBeginDeleteInvOfferSettingsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginDeleteInvOfferSettings);
            }
            if ((this.onEndDeleteInvOfferSettingsDelegate == null)) {
                this.onEndDeleteInvOfferSettingsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndDeleteInvOfferSettings);
            }
            if ((this.onDeleteInvOfferSettingsCompletedDelegate == null)) {
                this.onDeleteInvOfferSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteInvOfferSettingsCompleted);
            }
            // The settings object goes into position 0 of the input array, matching the read in
            // OnBeginDeleteInvOfferSettings.
            base.InvokeAsync(this.onBeginDeleteInvOfferSettingsDelegate, new object[] {
                        vInvOfferSetting}, this.onEndDeleteInvOfferSettingsDelegate, this.onDeleteInvOfferSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit contract member that starts GetGroupItems on the channel with both decimal ids
        /// in contract order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetGroupItems(decimal vGroupItemId, decimal storeIdOrDepartId, System.AsyncCallback callback, object asyncState) {
            // Argument order matters: both ids are decimals, so swapping them would compile but
            // query with the wrong values.
            return base.Channel.BeginGetGroupItems(vGroupItemId, storeIdOrDepartId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes GetGroupItems and returns the ObservableCollection of InvOfferSettings the
        /// channel deserialized.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetGroupItems(System.IAsyncResult result) {
            return base.Channel.EndGetGroupItems(result);
        }
        
        /// <summary>
        /// Begin delegate: position 0 is vGroupItemId and position 1 is storeIdOrDepartId, the same
        /// order GetGroupItemsAsync uses to build the array.
        /// </summary>
        private System.IAsyncResult OnBeginGetGroupItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing with (decimal) needs a boxed decimal exactly. This holds because
            // GetGroupItemsAsync boxes its decimal parameters directly. For example, calling it
            // with 7 and 3 gives inValues {7m, 3m}, and this line reads 7.
            decimal vGroupItemId = ((decimal)(inValues[0]));
            decimal storeIdOrDepartId = ((decimal)(inValues[1]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetGroupItems(vGroupItemId, storeIdOrDepartId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned collection, which may be empty or null depending on the service, in
        /// the one-element array InvokeAsync expects.
        /// </summary>
        private object[] OnEndGetGroupItems(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetGroupItems(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that raises GetGroupItemsCompleted with typed args built from
        /// ClientBase's Results, Error, Cancelled and UserState.
        /// </summary>
        private void OnGetGroupItemsCompleted(object state) {
            if ((this.GetGroupItemsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetGroupItemsCompleted(this, new GetGroupItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetGroupItemsAsync(decimal vGroupItemId, decimal storeIdOrDepartId) {
            this.GetGroupItemsAsync(vGroupItemId, storeIdOrDepartId, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the three GetGroupItems delegates before handing the call to
        /// ClientBase.
        /// </summary>
        public void GetGroupItemsAsync(decimal vGroupItemId, decimal storeIdOrDepartId, object userState) {
            if ((this.onBeginGetGroupItemsDelegate == null)) {
                this.onBeginGetGroupItemsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginGetGroupItems);
            }
            if ((this.onEndGetGroupItemsDelegate == null)) {
                this.onEndGetGroupItemsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndGetGroupItems);
            }
            if ((this.onGetGroupItemsCompletedDelegate == null)) {
                this.onGetGroupItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGroupItemsCompleted);
            }
            // Array order here, group item id then store or department id, is the order
            // OnBeginGetGroupItems reads by index.
            base.InvokeAsync(this.onBeginGetGroupItemsDelegate, new object[] {
                        vGroupItemId,
                        storeIdOrDepartId}, this.onEndGetGroupItemsDelegate, this.onGetGroupItemsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit contract member that starts GetInvItemById with three decimal ids; all three
        /// share a type, so only position keeps them apart.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetInvItemById(decimal vItmId, decimal storeIdOrDepartId, decimal vUnitId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvItemById(vItmId, storeIdOrDepartId, vUnitId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns a single InvItemStorePrices object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.INV.InvItemStorePrices RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetInvItemById(System.IAsyncResult result) {
            return base.Channel.EndGetInvItemById(result);
        }
        
        /// <summary>
        /// Restores the three decimals by position from the array built in GetInvItemByIdAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvItemById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Worked example: GetInvItemByIdAsync(5, 2, 1) builds {5m, 2m, 1m}, so vItmId is 5,
            // storeIdOrDepartId is 2 and vUnitId is 1. Reordering either the array or these reads
            // would silently swap ids.
            decimal vItmId = ((decimal)(inValues[0]));
            decimal storeIdOrDepartId = ((decimal)(inValues[1]));
            decimal vUnitId = ((decimal)(inValues[2]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetInvItemById(vItmId, storeIdOrDepartId, vUnitId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single InvItemStorePrices result in the one-element array InvokeAsync expects.
        /// </summary>
        private object[] OnEndGetInvItemById(System.IAsyncResult result) {
            RENVAREX.Entities.INV.InvItemStorePrices retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetInvItemById(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that raises GetInvItemByIdCompleted with typed args, skipping the
        /// event when nobody subscribes.
        /// </summary>
        private void OnGetInvItemByIdCompleted(object state) {
            if ((this.GetInvItemByIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvItemByIdCompleted(this, new GetInvItemByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetInvItemByIdAsync(decimal vItmId, decimal storeIdOrDepartId, decimal vUnitId) {
            this.GetInvItemByIdAsync(vItmId, storeIdOrDepartId, vUnitId, null);
        }
        
        /// <summary>
        /// Caches the three GetInvItemById delegates on first use, then starts the call without
        /// blocking.
        /// </summary>
        public void GetInvItemByIdAsync(decimal vItmId, decimal storeIdOrDepartId, decimal vUnitId, object userState) {
            if ((this.onBeginGetInvItemByIdDelegate == null)) {
                this.onBeginGetInvItemByIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginGetInvItemById);
            }
            if ((this.onEndGetInvItemByIdDelegate == null)) {
                this.onEndGetInvItemByIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndGetInvItemById);
            }
            if ((this.onGetInvItemByIdCompletedDelegate == null)) {
                this.onGetInvItemByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvItemByIdCompleted);
            }
            // The array order is item id, store or department id, then unit id.
            // OnBeginGetInvItemById reads those positions in the same order.
            base.InvokeAsync(this.onBeginGetInvItemByIdDelegate, new object[] {
                        vItmId,
                        storeIdOrDepartId,
                        vUnitId}, this.onEndGetInvItemByIdDelegate, this.onGetInvItemByIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit contract member that starts GetValueFromInvId. vColumnVame is passed through
        /// unchanged, so its meaning is set by the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetValueFromInvId(decimal vInvId, string vColumnVame, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetValueFromInvId(vInvId, vColumnVame, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call with a decimal result. The contract type is a non-nullable decimal,
        /// so the client always receives a number when the call succeeds.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetValueFromInvId(System.IAsyncResult result) {
            return base.Channel.EndGetValueFromInvId(result);
        }
        
        /// <summary>
        /// Begin delegate: position 0 is the decimal invoice id and position 1 is the string.
        /// </summary>
        private System.IAsyncResult OnBeginGetValueFromInvId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vInvId = ((decimal)(inValues[0]));
            // Casting a null element to string gives null rather than throwing, so a null
            // vColumnVame reaches the channel as null.
            string vColumnVame = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetValueFromInvId(vInvId, vColumnVame, callback, asyncState);
        }
        
        /// <summary>
        /// The decimal result is boxed into the one-element array; typed args later unbox it from
        /// Results[0].
        /// </summary>
        private object[] OnEndGetValueFromInvId(System.IAsyncResult result) {
            decimal retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetValueFromInvId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that raises GetValueFromInvIdCompleted with typed args built from
        /// ClientBase's outcome.
        /// </summary>
        private void OnGetValueFromInvIdCompleted(object state) {
            if ((this.GetValueFromInvIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetValueFromInvIdCompleted(this, new GetValueFromInvIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetValueFromInvIdAsync(decimal vInvId, string vColumnVame) {
            this.GetValueFromInvIdAsync(vInvId, vColumnVame, null);
        }
        
        /// <summary>
        /// Caches the GetValueFromInvId delegates on first call and starts the request
        /// asynchronously.
        /// </summary>
        public void GetValueFromInvIdAsync(decimal vInvId, string vColumnVame, object userState) {
            if ((this.onBeginGetValueFromInvIdDelegate == null)) {
                this.onBeginGetValueFromInvIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginGetValueFromInvId);
            }
            if ((this.onEndGetValueFromInvIdDelegate == null)) {
                this.onEndGetValueFromInvIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndGetValueFromInvId);
            }
            if ((this.onGetValueFromInvIdCompletedDelegate == null)) {
                this.onGetValueFromInvIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetValueFromInvIdCompleted);
            }
            // The id is at position 0 and the string at position 1, matching the index reads in
            // OnBeginGetValueFromInvId.
            base.InvokeAsync(this.onBeginGetValueFromInvIdDelegate, new object[] {
                        vInvId,
                        vColumnVame}, this.onEndGetValueFromInvIdDelegate, this.onGetValueFromInvIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit contract member that starts UpdateOfferPriceInDataBase with one
        /// InvOfferSettings object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginUpdateOfferPriceInDataBase(RENVAREX.Entities.INV.InvOfferSettings vInvOffers, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateOfferPriceInDataBase(vInvOffers, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the update and returns the service's string reply. Service faults are thrown
        /// here and end up in the completed event's Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndUpdateOfferPriceInDataBase(System.IAsyncResult result) {
            return base.Channel.EndUpdateOfferPriceInDataBase(result);
        }
        
        /// <summary>
        /// Restores the InvOfferSettings argument from position 0 of the InvokeAsync input array.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateOfferPriceInDataBase(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvOfferSettings vInvOffers = ((RENVAREX.Entities.INV.InvOfferSettings)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginUpdateOfferPriceInDataBase(vInvOffers, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply for InvokeAsync.
        /// </summary>
        private object[] OnEndUpdateOfferPriceInDataBase(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndUpdateOfferPriceInDataBase(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that raises UpdateOfferPriceInDataBaseCompleted; with no subscriber
        /// the reply and any error are discarded.
        /// </summary>
        private void OnUpdateOfferPriceInDataBaseCompleted(object state) {
            if ((this.UpdateOfferPriceInDataBaseCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateOfferPriceInDataBaseCompleted(this, new UpdateOfferPriceInDataBaseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdateOfferPriceInDataBaseAsync(RENVAREX.Entities.INV.InvOfferSettings vInvOffers) {
            this.UpdateOfferPriceInDataBaseAsync(vInvOffers, null);
        }
        
        /// <summary>
        /// Caches the three UpdateOfferPriceInDataBase delegates on first call before starting the
        /// call.
        /// </summary>
        public void UpdateOfferPriceInDataBaseAsync(RENVAREX.Entities.INV.InvOfferSettings vInvOffers, object userState) {
            if ((this.onBeginUpdateOfferPriceInDataBaseDelegate == null)) {
                this.onBeginUpdateOfferPriceInDataBaseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginUpdateOfferPriceInDataBase);
            }
            if ((this.onEndUpdateOfferPriceInDataBaseDelegate == null)) {
                this.onEndUpdateOfferPriceInDataBaseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndUpdateOfferPriceInDataBase);
            }
            if ((this.onUpdateOfferPriceInDataBaseCompletedDelegate == null)) {
                this.onUpdateOfferPriceInDataBaseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateOfferPriceInDataBaseCompleted);
            }
            // One-element input array whose position 0 is read back in
            // OnBeginUpdateOfferPriceInDataBase.
            base.InvokeAsync(this.onBeginUpdateOfferPriceInDataBaseDelegate, new object[] {
                        vInvOffers}, this.onEndUpdateOfferPriceInDataBaseDelegate, this.onUpdateOfferPriceInDataBaseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit contract member that starts GetInvInvoiceShowListByInvIdPrime with a single
        /// string key, passed through unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetInvInvoiceShowListByInvIdPrime(string invKeyPraime, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvInvoiceShowListByInvIdPrime(invKeyPraime, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns an ObservableCollection of InvInvoiceShowList entries.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvInvoiceShowList> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetInvInvoiceShowListByInvIdPrime(System.IAsyncResult result) {
            return base.Channel.EndGetInvInvoiceShowListByInvIdPrime(result);
        }
        
        /// <summary>
        /// Restores the string key from position 0; a null key casts to null without error.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvInvoiceShowListByInvIdPrime(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string invKeyPraime = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetInvInvoiceShowListByInvIdPrime(invKeyPraime, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned collection in the one-element array InvokeAsync expects.
        /// </summary>
        private object[] OnEndGetInvInvoiceShowListByInvIdPrime(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvInvoiceShowList> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetInvInvoiceShowListByInvIdPrime(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that raises GetInvInvoiceShowListByInvIdPrimeCompleted with typed
        /// args from ClientBase's outcome.
        /// </summary>
        private void OnGetInvInvoiceShowListByInvIdPrimeCompleted(object state) {
            if ((this.GetInvInvoiceShowListByInvIdPrimeCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvInvoiceShowListByInvIdPrimeCompleted(this, new GetInvInvoiceShowListByInvIdPrimeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetInvInvoiceShowListByInvIdPrimeAsync(string invKeyPraime) {
            this.GetInvInvoiceShowListByInvIdPrimeAsync(invKeyPraime, null);
        }
        
        /// <summary>
        /// Caches the three delegates on the first call and starts the list request.
        /// </summary>
        public void GetInvInvoiceShowListByInvIdPrimeAsync(string invKeyPraime, object userState) {
            if ((this.onBeginGetInvInvoiceShowListByInvIdPrimeDelegate == null)) {
                this.onBeginGetInvInvoiceShowListByInvIdPrimeDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginGetInvInvoiceShowListByInvIdPrime);
            }
            if ((this.onEndGetInvInvoiceShowListByInvIdPrimeDelegate == null)) {
                this.onEndGetInvInvoiceShowListByInvIdPrimeDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndGetInvInvoiceShowListByInvIdPrime);
            }
            if ((this.onGetInvInvoiceShowListByInvIdPrimeCompletedDelegate == null)) {
                this.onGetInvInvoiceShowListByInvIdPrimeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvInvoiceShowListByInvIdPrimeCompleted);
            }
            // The key goes into position 0, which OnBeginGetInvInvoiceShowListByInvIdPrime reads.
            base.InvokeAsync(this.onBeginGetInvInvoiceShowListByInvIdPrimeDelegate, new object[] {
                        invKeyPraime}, this.onEndGetInvInvoiceShowListByInvIdPrimeDelegate, this.onGetInvInvoiceShowListByInvIdPrimeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit contract member for an operation with no inputs, so only the callback and
        /// asyncState reach the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetInvPosUserAdmin(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvPosUserAdmin(callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns an ObservableCollection of InvPosUserAdmin records.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosUserAdmin> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetInvPosUserAdmin(System.IAsyncResult result) {
            return base.Channel.EndGetInvPosUserAdmin(result);
        }
        
        /// <summary>
        /// The inValues parameter is never read here, which is why GetInvPosUserAdminAsync can pass
        /// null instead of an array.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvPosUserAdmin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetInvPosUserAdmin(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned collection in the one-element array InvokeAsync expects.
        /// </summary>
        private object[] OnEndGetInvPosUserAdmin(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosUserAdmin> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetInvPosUserAdmin(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that raises GetInvPosUserAdminCompleted with typed args, or drops
        /// the outcome when nobody listens.
        /// </summary>
        private void OnGetInvPosUserAdminCompleted(object state) {
            if ((this.GetInvPosUserAdminCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvPosUserAdminCompleted(this, new GetInvPosUserAdminCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetInvPosUserAdminAsync() {
            this.GetInvPosUserAdminAsync(null);
        }
        
        /// <summary>
        /// Caches the three GetInvPosUserAdmin delegates on the first call before invoking.
        /// </summary>
        public void GetInvPosUserAdminAsync(object userState) {
            if ((this.onBeginGetInvPosUserAdminDelegate == null)) {
                this.onBeginGetInvPosUserAdminDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginGetInvPosUserAdmin);
            }
            if ((this.onEndGetInvPosUserAdminDelegate == null)) {
                this.onEndGetInvPosUserAdminDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndGetInvPosUserAdmin);
            }
            if ((this.onGetInvPosUserAdminCompletedDelegate == null)) {
                this.onGetInvPosUserAdminCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvPosUserAdminCompleted);
            }
            // Null stands in for the input array because the operation takes no arguments and
            // OnBeginGetInvPosUserAdmin ignores inValues.
            base.InvokeAsync(this.onBeginGetInvPosUserAdminDelegate, null, this.onEndGetInvPosUserAdminDelegate, this.onGetInvPosUserAdminCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit contract member that starts SaveInvPosUserAdmin with one InvPosUserAdmin
        /// object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginSaveInvPosUserAdmin(RENVAREX.Entities.INV.InvPosUserAdmin invPosUserAdmin, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveInvPosUserAdmin(invPosUserAdmin, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the save with a nullable decimal result, so a successful call can still yield
        /// no value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndSaveInvPosUserAdmin(System.IAsyncResult result) {
            return base.Channel.EndSaveInvPosUserAdmin(result);
        }
        
        /// <summary>
        /// Restores the InvPosUserAdmin argument from position 0 of the input array.
        /// </summary>
        private System.IAsyncResult OnBeginSaveInvPosUserAdmin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvPosUserAdmin invPosUserAdmin = ((RENVAREX.Entities.INV.InvPosUserAdmin)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginSaveInvPosUserAdmin(invPosUserAdmin, callback, asyncState);
        }
        
        /// <summary>
        /// If the result is null, boxing stores a plain null in the array, so Results[0] is null
        /// rather than an empty nullable.
        /// </summary>
        private object[] OnEndSaveInvPosUserAdmin(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndSaveInvPosUserAdmin(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that raises SaveInvPosUserAdminCompleted with typed args built from
        /// ClientBase's outcome.
        /// </summary>
        private void OnSaveInvPosUserAdminCompleted(object state) {
            if ((this.SaveInvPosUserAdminCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveInvPosUserAdminCompleted(this, new SaveInvPosUserAdminCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SaveInvPosUserAdminAsync(RENVAREX.Entities.INV.InvPosUserAdmin invPosUserAdmin) {
            this.SaveInvPosUserAdminAsync(invPosUserAdmin, null);
        }
        
        /// <summary>
        /// Caches the three SaveInvPosUserAdmin delegates on the first call, then starts the save
        /// asynchronously.
        /// </summary>
        public void SaveInvPosUserAdminAsync(RENVAREX.Entities.INV.InvPosUserAdmin invPosUserAdmin, object userState) {
            if ((this.onBeginSaveInvPosUserAdminDelegate == null)) {
                this.onBeginSaveInvPosUserAdminDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginSaveInvPosUserAdmin);
            }
            if ((this.onEndSaveInvPosUserAdminDelegate == null)) {
                this.onEndSaveInvPosUserAdminDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndSaveInvPosUserAdmin);
            }
            if ((this.onSaveInvPosUserAdminCompletedDelegate == null)) {
                this.onSaveInvPosUserAdminCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveInvPosUserAdminCompleted);
            }
            // The record goes into position 0, matching OnBeginSaveInvPosUserAdmin.
            base.InvokeAsync(this.onBeginSaveInvPosUserAdminDelegate, new object[] {
                        invPosUserAdmin}, this.onEndSaveInvPosUserAdminDelegate, this.onSaveInvPosUserAdminCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit contract member that starts GetInvPosAccOther with a nullable invoice id, so
        /// null is passed to the service as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetInvPosAccOther(System.Nullable<decimal> invId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvPosAccOther(invId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns an ObservableCollection of InvPosAccOtherEntity records.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvPosAccOtherEntity> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetInvPosAccOther(System.IAsyncResult result) {
            return base.Channel.EndGetInvPosAccOther(result);
        }
        
        /// <summary>
        /// Begin delegate that reads the nullable id from position 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvPosAccOther(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Casting to decimal? accepts both a boxed decimal and a null element. For example, a
            // null invId is stored as null and read back as a null nullable without throwing.
            System.Nullable<decimal> invId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetInvPosAccOther(invId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned collection for InvokeAsync.
        /// </summary>
        private object[] OnEndGetInvPosAccOther(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvPosAccOtherEntity> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetInvPosAccOther(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that raises GetInvPosAccOtherCompleted with typed args, or discards
        /// the outcome without a subscriber.
        /// </summary>
        private void OnGetInvPosAccOtherCompleted(object state) {
            if ((this.GetInvPosAccOtherCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvPosAccOtherCompleted(this, new GetInvPosAccOtherCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes the nullable id on with a null userState.
        /// </summary>
        public void GetInvPosAccOtherAsync(System.Nullable<decimal> invId) {
            this.GetInvPosAccOtherAsync(invId, null);
        }
    }
}

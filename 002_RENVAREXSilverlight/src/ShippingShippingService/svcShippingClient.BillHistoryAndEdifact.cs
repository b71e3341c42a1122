/*
 * Turns operations of the shipping service contract into event-based asynchronous calls for the
 * Silverlight client. Each public XxxAsync method creates three delegates on first use, packs its
 * arguments into an object array in a fixed order and hands everything to ClientBase.InvokeAsync.
 * The begin delegate reads that array back by position and calls the explicit interface Begin
 * method, which forwards to the channel. When the channel completes, the end delegate calls the
 * matching End method and wraps its reply in a one-element array, and ClientBase posts the
 * completion callback, which raises the XxxCompleted event with results, error, cancel flag and
 * user state.
 */
namespace RENVAREX.Silverlight.ShippingShippingService {
    using System;

    public partial class svcShippingClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>, RENVAREX.Silverlight.ShippingShippingService.svcShipping {
        /// <summary>
        /// End delegate for GetMaxBillScreen: InvokeAsync runs it once the channel reports
        /// completion, and the array it returns becomes the Results handed to
        /// OnGetMaxBillScreenCompleted.
        /// </summary>
        private object[] OnEndGetMaxBillScreen(System.IAsyncResult result) {
            // The cast to the contract interface is needed because the End method is implemented
            // explicitly and is reachable only through an interface reference; a fault thrown by
            // the End call is caught by InvokeAsync and surfaces as the event's Error instead of
            // propagating from here.
            int retVal = ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).EndGetMaxBillScreen(result);
            // The int reply is boxed into a single-slot array; a reply of 42 travels as new
            // object[] { 42 }.
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback given to InvokeAsync as a SendOrPostCallback; ClientBase posts it
        /// through the synchronization context captured when the call was started, so handlers run
        /// on that context.
        /// </summary>
        private void OnGetMaxBillScreenCompleted(object state) {
            // With no handler attached the reply is dropped; the service call has still run.
            if ((this.GetMaxBillScreenCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase builds for this
                // operation, carrying the end delegate's array as Results.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Handlers get the client as sender and the caller's userState back unchanged,
                // which is how several pending GetMaxBillScreen calls can be told apart.
                this.GetMaxBillScreenCompleted(this, new GetMaxBillScreenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the call with a null user state, so completions of several such calls carry
        /// nothing to tell them apart.
        /// </summary>
        public void GetMaxBillScreenAsync(string vMnfstYear) {
            this.GetMaxBillScreenAsync(vMnfstYear, null);
        }

        /// <summary>
        /// Returns at once; the reply, or the error, arrives later through
        /// GetMaxBillScreenCompleted.
        /// </summary>
        public void GetMaxBillScreenAsync(string vMnfstYear, object userState) {
            // Each of the three delegates is created on the first call and kept in its field, so
            // later calls reuse the same instances.
            if ((this.onBeginGetMaxBillScreenDelegate == null)) {
                this.onBeginGetMaxBillScreenDelegate = new BeginOperationDelegate(this.OnBeginGetMaxBillScreen);
            }
            if ((this.onEndGetMaxBillScreenDelegate == null)) {
                this.onEndGetMaxBillScreenDelegate = new EndOperationDelegate(this.OnEndGetMaxBillScreen);
            }
            if ((this.onGetMaxBillScreenCompletedDelegate == null)) {
                this.onGetMaxBillScreenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxBillScreenCompleted);
            }
            // InvokeAsync hands this argument array to the begin delegate, runs the end delegate
            // when the channel completes, then posts the completion callback with userState
            // attached.
            base.InvokeAsync(this.onBeginGetMaxBillScreenDelegate, new object[] {
                        vMnfstYear}, this.onEndGetMaxBillScreenDelegate, this.onGetMaxBillScreenCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface implementation marked Advanced so editors may hide it from completion
        /// lists; it starts the service call and returns the IAsyncResult that
        /// EndUpdateBlInfTransNotify needs later.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.ShippingShippingService.svcShipping.BeginUpdateBlInfTransNotify(System.Collections.Generic.Dictionary<decimal, int> dicBlInfId, System.AsyncCallback callback, object asyncState) {
            // callback and asyncState come from InvokeAsync, which uses them to learn when to run
            // the end delegate.
            return base.Channel.BeginUpdateBlInfTransNotify(dicBlInfId, callback, asyncState);
        }

        /// <summary>
        /// Must receive the IAsyncResult returned by BeginUpdateBlInfTransNotify; the channel
        /// either returns the decimal reply or rethrows the call's fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.ShippingShippingService.svcShipping.EndUpdateBlInfTransNotify(System.IAsyncResult result) {
            return base.Channel.EndUpdateBlInfTransNotify(result);
        }

        /// <summary>
        /// Begin delegate: receives the inValues array built in UpdateBlInfTransNotifyAsync
        /// together with the callback and state supplied by InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateBlInfTransNotify(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Position 0 holds the dictionary; a null dictionary stays null through the cast,
            // since a reference cast of null succeeds.
            System.Collections.Generic.Dictionary<decimal, int> dicBlInfId = ((System.Collections.Generic.Dictionary<decimal, int>)(inValues[0]));
            return ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).BeginUpdateBlInfTransNotify(dicBlInfId, callback, asyncState);
        }

        /// <summary>
        /// The decimal reply is boxed as the sole element of Results.
        /// </summary>
        private object[] OnEndUpdateBlInfTransNotify(System.IAsyncResult result) {
            decimal retVal = ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).EndUpdateBlInfTransNotify(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises UpdateBlInfTransNotifyCompleted only when a handler is attached, wrapping the
        /// InvokeAsync results in the operation's own event args.
        /// </summary>
        private void OnUpdateBlInfTransNotifyCompleted(object state) {
            if ((this.UpdateBlInfTransNotifyCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateBlInfTransNotifyCompleted(this, new UpdateBlInfTransNotifyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes a null user state.
        /// </summary>
        public void UpdateBlInfTransNotifyAsync(System.Collections.Generic.Dictionary<decimal, int> dicBlInfId) {
            this.UpdateBlInfTransNotifyAsync(dicBlInfId, null);
        }

        /// <summary>
        /// Same lazy delegate setup as the other XxxAsync methods; only the first call allocates
        /// the three delegates.
        /// </summary>
        public void UpdateBlInfTransNotifyAsync(System.Collections.Generic.Dictionary<decimal, int> dicBlInfId, object userState) {
            if ((this.onBeginUpdateBlInfTransNotifyDelegate == null)) {
                this.onBeginUpdateBlInfTransNotifyDelegate = new BeginOperationDelegate(this.OnBeginUpdateBlInfTransNotify);
            }
            if ((this.onEndUpdateBlInfTransNotifyDelegate == null)) {
                this.onEndUpdateBlInfTransNotifyDelegate = new EndOperationDelegate(this.OnEndUpdateBlInfTransNotify);
            }
            if ((this.onUpdateBlInfTransNotifyCompletedDelegate == null)) {
                this.onUpdateBlInfTransNotifyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateBlInfTransNotifyCompleted);
            }
            // The single-element array must stay in step with index 0 read by
            // OnBeginUpdateBlInfTransNotify.
            base.InvokeAsync(this.onBeginUpdateBlInfTransNotifyDelegate, new object[] {
                        dicBlInfId}, this.onEndUpdateBlInfTransNotifyDelegate, this.onUpdateBlInfTransNotifyCompletedDelegate, userState);
        }

        /// <summary>
        /// vMnfstId is a nullable decimal, so a request can be made with no manifest id; the
        /// arguments go to the channel in the order they arrive.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.ShippingShippingService.svcShipping.BeginNavigationBillScreen(string vBlInfMnfstNum, decimal? vMnfstId, string vNvValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigationBillScreen(vBlInfMnfstNum, vMnfstId, vNvValue, callback, asyncState);
        }

        /// <summary>
        /// The reply is a decimal? and may come back without a value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal? RENVAREX.Silverlight.ShippingShippingService.svcShipping.EndNavigationBillScreen(System.IAsyncResult result) {
            return base.Channel.EndNavigationBillScreen(result);
        }

        /// <summary>
        /// Begin delegate for NavigationBillScreen; it relies on the array order vBlInfMnfstNum,
        /// vMnfstId, vNvValue set in NavigationBillScreenAsync.
        /// </summary>
        private System.IAsyncResult OnBeginNavigationBillScreen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vBlInfMnfstNum = ((string)(inValues[0]));
            // A value-less vMnfstId was boxed as a null reference, and unboxing null to
            // Nullable<decimal> gives an empty decimal?, so no exception arises; e.g. arguments
            // ("A", null, "N") give inValues { "A", null, "N" } and vMnfstId.HasValue is false.
            System.Nullable<decimal> vMnfstId = ((System.Nullable<decimal>)(inValues[1]));
            string vNvValue = ((string)(inValues[2]));
            return ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).BeginNavigationBillScreen(vBlInfMnfstNum, vMnfstId, vNvValue, callback, asyncState);
        }

        private object[] OnEndNavigationBillScreen(System.IAsyncResult result) {
            // An empty decimal? boxes to null, so Results can be new object[] { null } on a
            // successful call; handlers must check the value, not only Error.
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).EndNavigationBillScreen(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Posted back by ClientBase; skips event creation entirely when no handler listens.
        /// </summary>
        private void OnNavigationBillScreenCompleted(object state) {
            if ((this.NavigationBillScreenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.NavigationBillScreenCompleted(this, new NavigationBillScreenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void NavigationBillScreenAsync(string vBlInfMnfstNum, decimal? vMnfstId, string vNvValue) {
            this.NavigationBillScreenAsync(vBlInfMnfstNum, vMnfstId, vNvValue, null);
        }

        /// <summary>
        /// Moving, adding or removing an argument here means changing the indices in
        /// OnBeginNavigationBillScreen to match.
        /// </summary>
        public void NavigationBillScreenAsync(string vBlInfMnfstNum, decimal? vMnfstId, string vNvValue, object userState) {
            if ((this.onBeginNavigationBillScreenDelegate == null)) {
                this.onBeginNavigationBillScreenDelegate = new BeginOperationDelegate(this.OnBeginNavigationBillScreen);
            }
            if ((this.onEndNavigationBillScreenDelegate == null)) {
                this.onEndNavigationBillScreenDelegate = new EndOperationDelegate(this.OnEndNavigationBillScreen);
            }
            if ((this.onNavigationBillScreenCompletedDelegate == null)) {
                this.onNavigationBillScreenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigationBillScreenCompleted);
            }
            // Three elements at positions 0, 1 and 2, read back by the begin delegate in the same
            // order.
            base.InvokeAsync(this.onBeginNavigationBillScreenDelegate, new object[] {
                        vBlInfMnfstNum,
                        vMnfstId,
                        vNvValue}, this.onEndNavigationBillScreenDelegate, this.onNavigationBillScreenCompletedDelegate, userState);
        }

        /// <summary>
        /// Both ids are nullable decimals; vBlInfId is passed before vBlInfHistoryId, and the
        /// channel receives them in that order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.ShippingShippingService.svcShipping.BeginGetAllContainersHistory(System.Nullable<decimal> vBlInfId, System.Nullable<decimal> vBlInfHistoryId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllContainersHistory(vBlInfId, vBlInfHistoryId, callback, asyncState);
        }

        /// <summary>
        /// The reply is an ObservableCollection of Containers_Place taken straight from the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Containers_Place> RENVAREX.Silverlight.ShippingShippingService.svcShipping.EndGetAllContainersHistory(System.IAsyncResult result) {
            return base.Channel.EndGetAllContainersHistory(result);
        }

        /// <summary>
        /// Begin delegate for GetAllContainersHistory; index 0 is vBlInfId and index 1 is
        /// vBlInfHistoryId.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllContainersHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null slot unboxes to an empty decimal?, so either id may be missing without
            // failing here.
            System.Nullable<decimal> vBlInfId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vBlInfHistoryId = ((System.Nullable<decimal>)(inValues[1]));
            return ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).BeginGetAllContainersHistory(vBlInfId, vBlInfHistoryId, callback, asyncState);
        }

        /// <summary>
        /// The collection returned by the channel is stored as the only element of Results.
        /// </summary>
        private object[] OnEndGetAllContainersHistory(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Containers_Place> retVal = ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).EndGetAllContainersHistory(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetAllContainersHistoryCompleted with the results and error recorded by
        /// InvokeAsync.
        /// </summary>
        private void OnGetAllContainersHistoryCompleted(object state) {
            if ((this.GetAllContainersHistoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllContainersHistoryCompleted(this, new GetAllContainersHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void GetAllContainersHistoryAsync(System.Nullable<decimal> vBlInfId, System.Nullable<decimal> vBlInfHistoryId) {
            this.GetAllContainersHistoryAsync(vBlInfId, vBlInfHistoryId, null);
        }

        /// <summary>
        /// Returns at once; the container history arrives through GetAllContainersHistoryCompleted.
        /// </summary>
        public void GetAllContainersHistoryAsync(System.Nullable<decimal> vBlInfId, System.Nullable<decimal> vBlInfHistoryId, object userState) {
            if ((this.onBeginGetAllContainersHistoryDelegate == null)) {
                this.onBeginGetAllContainersHistoryDelegate = new BeginOperationDelegate(this.OnBeginGetAllContainersHistory);
            }
            if ((this.onEndGetAllContainersHistoryDelegate == null)) {
                this.onEndGetAllContainersHistoryDelegate = new EndOperationDelegate(this.OnEndGetAllContainersHistory);
            }
            if ((this.onGetAllContainersHistoryCompletedDelegate == null)) {
                this.onGetAllContainersHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllContainersHistoryCompleted);
            }
            // Argument order vBlInfId then vBlInfHistoryId must match the indices read in
            // OnBeginGetAllContainersHistory.
            base.InvokeAsync(this.onBeginGetAllContainersHistoryDelegate, new object[] {
                        vBlInfId,
                        vBlInfHistoryId}, this.onEndGetAllContainersHistoryDelegate, this.onGetAllContainersHistoryCompletedDelegate, userState);
        }

        /// <summary>
        /// Same parameter list as BeginGetAllContainersHistory, but a different channel operation
        /// and reply type, so the two must not be swapped.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.ShippingShippingService.svcShipping.BeginGetBillScreenHistory(System.Nullable<decimal> vBlInfId, System.Nullable<decimal> vBlInfHistoryId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBillScreenHistory(vBlInfId, vBlInfHistoryId, callback, asyncState);
        }

        /// <summary>
        /// Replies with a collection of BillInfoHistory_DecCompany.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.BillInfoHistory_DecCompany> RENVAREX.Silverlight.ShippingShippingService.svcShipping.EndGetBillScreenHistory(System.IAsyncResult result) {
            return base.Channel.EndGetBillScreenHistory(result);
        }

        /// <summary>
        /// Begin delegate for GetBillScreenHistory; index 0 is vBlInfId and index 1 is
        /// vBlInfHistoryId, each unboxed as a nullable decimal.
        /// </summary>
        private System.IAsyncResult OnBeginGetBillScreenHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vBlInfId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vBlInfHistoryId = ((System.Nullable<decimal>)(inValues[1]));
            return ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).BeginGetBillScreenHistory(vBlInfId, vBlInfHistoryId, callback, asyncState);
        }

        /// <summary>
        /// The history collection becomes the single element of Results.
        /// </summary>
        private object[] OnEndGetBillScreenHistory(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.BillInfoHistory_DecCompany> retVal = ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).EndGetBillScreenHistory(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs through the posted callback; does nothing when no handler is attached.
        /// </summary>
        private void OnGetBillScreenHistoryCompleted(object state) {
            if ((this.GetBillScreenHistoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetBillScreenHistoryCompleted(this, new GetBillScreenHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes a null user state.
        /// </summary>
        public void GetBillScreenHistoryAsync(System.Nullable<decimal> vBlInfId, System.Nullable<decimal> vBlInfHistoryId) {
            this.GetBillScreenHistoryAsync(vBlInfId, vBlInfHistoryId, null);
        }

        /// <summary>
        /// The three delegate fields for this operation are filled on first use and reused
        /// afterwards.
        /// </summary>
        public void GetBillScreenHistoryAsync(System.Nullable<decimal> vBlInfId, System.Nullable<decimal> vBlInfHistoryId, object userState) {
            if ((this.onBeginGetBillScreenHistoryDelegate == null)) {
                this.onBeginGetBillScreenHistoryDelegate = new BeginOperationDelegate(this.OnBeginGetBillScreenHistory);
            }
            if ((this.onEndGetBillScreenHistoryDelegate == null)) {
                this.onEndGetBillScreenHistoryDelegate = new EndOperationDelegate(this.OnEndGetBillScreenHistory);
            }
            if ((this.onGetBillScreenHistoryCompletedDelegate == null)) {
                this.onGetBillScreenHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBillScreenHistoryCompleted);
            }
            // Keep this order in step with the indices read in OnBeginGetBillScreenHistory.
            base.InvokeAsync(this.onBeginGetBillScreenHistoryDelegate, new object[] {
                        vBlInfId,
                        vBlInfHistoryId}, this.onEndGetBillScreenHistoryDelegate, this.onGetBillScreenHistoryCompletedDelegate, userState);
        }

        /// <summary>
        /// Unlike the two history queries above, the history id comes first and the bill id second
        /// here, followed by vNvValue.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.ShippingShippingService.svcShipping.BeginNavigationBillScreenHistory(System.Nullable<decimal> vBlInfHitoryId, System.Nullable<decimal> vBlInfId, string vNvValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigationBillScreenHistory(vBlInfHitoryId, vBlInfId, vNvValue, callback, asyncState);
        }

        /// <summary>
        /// The reply is a nullable decimal and may have no value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.ShippingShippingService.svcShipping.EndNavigationBillScreenHistory(System.IAsyncResult result) {
            return base.Channel.EndNavigationBillScreenHistory(result);
        }

        /// <summary>
        /// Begin delegate for NavigationBillScreenHistory; it reads three slots in the order set by
        /// NavigationBillScreenHistoryAsync.
        /// </summary>
        private System.IAsyncResult OnBeginNavigationBillScreenHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the history id; a null slot gives an empty decimal? instead of an error.
            System.Nullable<decimal> vBlInfHitoryId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vBlInfId = ((System.Nullable<decimal>)(inValues[1]));
            string vNvValue = ((string)(inValues[2]));
            return ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).BeginNavigationBillScreenHistory(vBlInfHitoryId, vBlInfId, vNvValue, callback, asyncState);
        }

        /// <summary>
        /// An empty reply boxes to null, giving Results of new object[] { null }.
        /// </summary>
        private object[] OnEndNavigationBillScreenHistory(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).EndNavigationBillScreenHistory(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises NavigationBillScreenHistoryCompleted with the results, error, cancel flag and
        /// user state from InvokeAsync.
        /// </summary>
        private void OnNavigationBillScreenHistoryCompleted(object state) {
            if ((this.NavigationBillScreenHistoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.NavigationBillScreenHistoryCompleted(this, new NavigationBillScreenHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void NavigationBillScreenHistoryAsync(System.Nullable<decimal> vBlInfHitoryId, System.Nullable<decimal> vBlInfId, string vNvValue) {
            this.NavigationBillScreenHistoryAsync(vBlInfHitoryId, vBlInfId, vNvValue, null);
        }

        /// <summary>
        /// Same lazy delegate setup as the other operations; only the first call allocates.
        /// </summary>
        public void NavigationBillScreenHistoryAsync(System.Nullable<decimal> vBlInfHitoryId, System.Nullable<decimal> vBlInfId, string vNvValue, object userState) {
            if ((this.onBeginNavigationBillScreenHistoryDelegate == null)) {
                this.onBeginNavigationBillScreenHistoryDelegate = new BeginOperationDelegate(this.OnBeginNavigationBillScreenHistory);
            }
            if ((this.onEndNavigationBillScreenHistoryDelegate == null)) {
                this.onEndNavigationBillScreenHistoryDelegate = new EndOperationDelegate(this.OnEndNavigationBillScreenHistory);
            }
            if ((this.onNavigationBillScreenHistoryCompletedDelegate == null)) {
                this.onNavigationBillScreenHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigationBillScreenHistoryCompleted);
            }
            // Order history id, bill id, vNvValue must match indices 0, 1 and 2 in
            // OnBeginNavigationBillScreenHistory.
            base.InvokeAsync(this.onBeginNavigationBillScreenHistoryDelegate, new object[] {
                        vBlInfHitoryId,
                        vBlInfId,
                        vNvValue}, this.onEndNavigationBillScreenHistoryDelegate, this.onNavigationBillScreenHistoryCompletedDelegate, userState);
        }

        /// <summary>
        /// vYearId is a plain decimal, not nullable, and is sent together with vMnfstCarrierNum.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.ShippingShippingService.svcShipping.BeginGetMaxControlNum(decimal vYearId, string vMnfstCarrierNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxControlNum(vYearId, vMnfstCarrierNum, callback, asyncState);
        }

        /// <summary>
        /// Replies with a non-nullable decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.ShippingShippingService.svcShipping.EndGetMaxControlNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxControlNum(result);
        }

        /// <summary>
        /// Begin delegate for GetMaxControlNum; index 0 is vYearId and index 1 is vMnfstCarrierNum.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxControlNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // vYearId was boxed from a non-nullable decimal parameter, so its slot is never null
            // and the unboxing cast succeeds for arrays built by GetMaxControlNumAsync.
            decimal vYearId = ((decimal)(inValues[0]));
            string vMnfstCarrierNum = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).BeginGetMaxControlNum(vYearId, vMnfstCarrierNum, callback, asyncState);
        }

        /// <summary>
        /// The decimal reply is boxed into the single-slot Results array.
        /// </summary>
        private object[] OnEndGetMaxControlNum(System.IAsyncResult result) {
            decimal retVal = ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).EndGetMaxControlNum(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetMaxControlNumCompleted only when a handler is attached.
        /// </summary>
        private void OnGetMaxControlNumCompleted(object state) {
            if ((this.GetMaxControlNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxControlNumCompleted(this, new GetMaxControlNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes a null user state.
        /// </summary>
        public void GetMaxControlNumAsync(decimal vYearId, string vMnfstCarrierNum) {
            this.GetMaxControlNumAsync(vYearId, vMnfstCarrierNum, null);
        }

        /// <summary>
        /// Returns at once; the reply arrives through GetMaxControlNumCompleted.
        /// </summary>
        public void GetMaxControlNumAsync(decimal vYearId, string vMnfstCarrierNum, object userState) {
            if ((this.onBeginGetMaxControlNumDelegate == null)) {
                this.onBeginGetMaxControlNumDelegate = new BeginOperationDelegate(this.OnBeginGetMaxControlNum);
            }
            if ((this.onEndGetMaxControlNumDelegate == null)) {
                this.onEndGetMaxControlNumDelegate = new EndOperationDelegate(this.OnEndGetMaxControlNum);
            }
            if ((this.onGetMaxControlNumCompletedDelegate == null)) {
                this.onGetMaxControlNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxControlNumCompleted);
            }
            // Two elements, vYearId then vMnfstCarrierNum, read back by position in
            // OnBeginGetMaxControlNum.
            base.InvokeAsync(this.onBeginGetMaxControlNumDelegate, new object[] {
                        vYearId,
                        vMnfstCarrierNum}, this.onEndGetMaxControlNumDelegate, this.onGetMaxControlNumCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes six service arguments; vMnfstId may be null while vBillIndex is a plain decimal,
        /// and vDicParameters goes to the channel as received.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.ShippingShippingService.svcShipping.BeginGetEDIFACT(string vFileType, string vShipName, System.Nullable<decimal> vMnfstId, decimal vBillIndex, string vImpMnfstId, System.Collections.Generic.Dictionary<string, string> vDicParameters, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEDIFACT(vFileType, vShipName, vMnfstId, vBillIndex, vImpMnfstId, vDicParameters, callback, asyncState);
        }

        /// <summary>
        /// Replies with a string-to-string dictionary from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, string> RENVAREX.Silverlight.ShippingShippingService.svcShipping.EndGetEDIFACT(System.IAsyncResult result) {
            return base.Channel.EndGetEDIFACT(result);
        }

        /// <summary>
        /// Begin delegate for GetEDIFACT; it unpacks six slots in the order set by GetEDIFACTAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetEDIFACT(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vFileType = ((string)(inValues[0]));
            string vShipName = ((string)(inValues[1]));
            System.Nullable<decimal> vMnfstId = ((System.Nullable<decimal>)(inValues[2]));
            // Slot 3 was boxed from the non-nullable vBillIndex, so the unboxing cast succeeds;
            // moving an argument ahead of it without updating these indices would make this cast
            // throw InvalidCastException.
            decimal vBillIndex = ((decimal)(inValues[3]));
            string vImpMnfstId = ((string)(inValues[4]));
            // Slot 5 is the parameter dictionary; a null dictionary stays null through the cast.
            System.Collections.Generic.Dictionary<string, string> vDicParameters = ((System.Collections.Generic.Dictionary<string, string>)(inValues[5]));
            return ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).BeginGetEDIFACT(vFileType, vShipName, vMnfstId, vBillIndex, vImpMnfstId, vDicParameters, callback, asyncState);
        }

        /// <summary>
        /// The dictionary reply is stored as the only element of Results.
        /// </summary>
        private object[] OnEndGetEDIFACT(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, string> retVal = ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).EndGetEDIFACT(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetEDIFACTCompleted with the results and error gathered by InvokeAsync.
        /// </summary>
        private void OnGetEDIFACTCompleted(object state) {
            if ((this.GetEDIFACTCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetEDIFACTCompleted(this, new GetEDIFACTCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void GetEDIFACTAsync(string vFileType, string vShipName, System.Nullable<decimal> vMnfstId, decimal vBillIndex, string vImpMnfstId, System.Collections.Generic.Dictionary<string, string> vDicParameters) {
            this.GetEDIFACTAsync(vFileType, vShipName, vMnfstId, vBillIndex, vImpMnfstId, vDicParameters, null);
        }

        /// <summary>
        /// The three delegates are created on the first call and reused afterwards.
        /// </summary>
        public void GetEDIFACTAsync(string vFileType, string vShipName, System.Nullable<decimal> vMnfstId, decimal vBillIndex, string vImpMnfstId, System.Collections.Generic.Dictionary<string, string> vDicParameters, object userState) {
            if ((this.onBeginGetEDIFACTDelegate == null)) {
                this.onBeginGetEDIFACTDelegate = new BeginOperationDelegate(this.OnBeginGetEDIFACT);
            }
            if ((this.onEndGetEDIFACTDelegate == null)) {
                this.onEndGetEDIFACTDelegate = new EndOperationDelegate(this.OnEndGetEDIFACT);
            }
            if ((this.onGetEDIFACTCompletedDelegate == null)) {
                this.onGetEDIFACTCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEDIFACTCompleted);
            }
            // Six elements at positions 0 to 5; each must keep its place to match the casts in
            // OnBeginGetEDIFACT.
            base.InvokeAsync(this.onBeginGetEDIFACTDelegate, new object[] {
                        vFileType,
                        vShipName,
                        vMnfstId,
                        vBillIndex,
                        vImpMnfstId,
                        vDicParameters}, this.onEndGetEDIFACTDelegate, this.onGetEDIFACTCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a Manifest, three observable collections and a year string to the channel in that
        /// order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.ShippingShippingService.svcShipping.BeginReadXml(RENVAREX.Entities.Shipping.Manifest vManifest, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.BillInfo> vObsBillInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.Containers> vObsContainers, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.Ports> vObsPorts, string vYear, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReadXml(vManifest, vObsBillInfo, vObsContainers, vObsPorts, vYear, callback, asyncState);
        }

        /// <summary>
        /// The reply is a nullable decimal and may have no value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.ShippingShippingService.svcShipping.EndReadXml(System.IAsyncResult result) {
            return base.Channel.EndReadXml(result);
        }

        /// <summary>
        /// Begin delegate for ReadXml; it reads five slots, index 0 being the manifest and index 4
        /// the year string.
        /// </summary>
        private System.IAsyncResult OnBeginReadXml(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Shipping.Manifest vManifest = ((RENVAREX.Entities.Shipping.Manifest)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.BillInfo> vObsBillInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.BillInfo>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.Containers> vObsContainers = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.Containers>)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.Ports> vObsPorts = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.Ports>)(inValues[3]));
            // Every slot here is a reference type, so a wrong index would not fail on a null slot
            // but would throw InvalidCastException on a non-null one of another type.
            string vYear = ((string)(inValues[4]));
            return ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).BeginReadXml(vManifest, vObsBillInfo, vObsContainers, vObsPorts, vYear, callback, asyncState);
        }

        /// <summary>
        /// An empty decimal? reply boxes to null, so Results may be new object[] { null } on
        /// success.
        /// </summary>
        private object[] OnEndReadXml(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).EndReadXml(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises ReadXmlCompleted with the results, error, cancel flag and user state from
        /// InvokeAsync.
        /// </summary>
        private void OnReadXmlCompleted(object state) {
            if ((this.ReadXmlCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ReadXmlCompleted(this, new ReadXmlCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes a null user state.
        /// </summary>
        public void ReadXmlAsync(RENVAREX.Entities.Shipping.Manifest vManifest, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.BillInfo> vObsBillInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.Containers> vObsContainers, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.Ports> vObsPorts, string vYear) {
            this.ReadXmlAsync(vManifest, vObsBillInfo, vObsContainers, vObsPorts, vYear, null);
        }

        /// <summary>
        /// Returns at once; the reply arrives through ReadXmlCompleted on the captured context.
        /// </summary>
        public void ReadXmlAsync(RENVAREX.Entities.Shipping.Manifest vManifest, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.BillInfo> vObsBillInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Shipping.Containers> vObsContainers, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.Ports> vObsPorts, string vYear, object userState) {
            if ((this.onBeginReadXmlDelegate == null)) {
                this.onBeginReadXmlDelegate = new BeginOperationDelegate(this.OnBeginReadXml);
            }
            if ((this.onEndReadXmlDelegate == null)) {
                this.onEndReadXmlDelegate = new EndOperationDelegate(this.OnEndReadXml);
            }
            if ((this.onReadXmlCompletedDelegate == null)) {
                this.onReadXmlCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReadXmlCompleted);
            }
            // Order manifest, bill infos, containers, ports, year must match indices 0 to 4 in
            // OnBeginReadXml.
            base.InvokeAsync(this.onBeginReadXmlDelegate, new object[] {
                        vManifest,
                        vObsBillInfo,
                        vObsContainers,
                        vObsPorts,
                        vYear}, this.onEndReadXmlDelegate, this.onReadXmlCompletedDelegate, userState);
        }
    }
}

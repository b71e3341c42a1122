/*
 * Asynchronous client plumbing for a set of invoice-history, price, unit and offer queries on a
 * WCF service, built on ClientBase's event-based pattern. Each public XAsync method creates and
 * caches three delegates on first use, then hands them to ClientBase.InvokeAsync together with its
 * arguments packed into an object array. InvokeAsync calls the OnBeginX delegate, which unpacks
 * the array by position and starts the call through the svcInvoices Begin method; that method
 * forwards to the channel. The OnEndX delegate wraps the End result in a one-element array, and
 * the OnXCompleted callback is posted back to the caller's synchronization context, where it
 * raises the typed XCompleted event.
 */
namespace RENVAREX.Silverlight.InvInvoicesService {
    using RENVAREX.Entities.OtherEntities;
    using RENVAREX.Entities.Reference;
    using RENVAREX.Entities.INV;

    public partial class svcInvoicesClient : System.ServiceModel.ClientBase<svcInvoices>, svcInvoices {
        
        #region GetHistoryInvDVoidLastDay

        /// <summary>
        /// Called by InvokeAsync with null inValues because this operation takes no arguments, so
        /// the array is never read. The cast to svcInvoices is needed because interface members
        /// implemented explicitly, as the other Begin methods in this class are, can only be called
        /// through an interface reference.
        /// </summary>
        private System.IAsyncResult OnBeginGetHistoryInvDVoidLastDay(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcInvoices)(this)).BeginGetHistoryInvDVoidLastDay(callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync expects the End step to return an object array. The collection goes into
        /// slot 0, and the completed event receives this array as e.Results.
        /// </summary>
        private object[] OnEndGetHistoryInvDVoidLastDay(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Void> retVal = ((svcInvoices)(this)).EndGetHistoryInvDVoidLastDay(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase hands this callback an InvokeAsyncCompletedEventArgs as its state, so the
        /// cast matches what InvokeAsync produces. When no handler is attached, the result is
        /// dropped, and so is any error. Otherwise the results, error, cancellation flag and user
        /// state are copied into the typed event args.
        /// </summary>
        private void OnGetHistoryInvDVoidLastDayCompleted(object state) {
            if ((this.GetHistoryInvDVoidLastDayCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetHistoryInvDVoidLastDayCompleted(this, new GetHistoryInvDVoidLastDayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState. With no state, a handler can't tell this
        /// call's completion apart from other overlapping calls of the same operation.
        /// </summary>
        public void GetHistoryInvDVoidLastDayAsync() {
            this.GetHistoryInvDVoidLastDayAsync(null);
        }
        
        public void GetHistoryInvDVoidLastDayAsync(object userState) {
            // The three delegates are built once and reused by every later call. They carry no
            // per-call data: arguments travel in the object array and userState travels
            // separately, so overlapping calls can share them.
            if ((this.onBeginGetHistoryInvDVoidLastDayDelegate == null)) {
                this.onBeginGetHistoryInvDVoidLastDayDelegate = new BeginOperationDelegate(this.OnBeginGetHistoryInvDVoidLastDay);
            }
            if ((this.onEndGetHistoryInvDVoidLastDayDelegate == null)) {
                this.onEndGetHistoryInvDVoidLastDayDelegate = new EndOperationDelegate(this.OnEndGetHistoryInvDVoidLastDay);
            }
            if ((this.onGetHistoryInvDVoidLastDayCompletedDelegate == null)) {
                this.onGetHistoryInvDVoidLastDayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHistoryInvDVoidLastDayCompleted);
            }
            // inValues is null because the operation has no parameters. userState is handed back
            // unchanged as e.UserState in the completed event.
            base.InvokeAsync(this.onBeginGetHistoryInvDVoidLastDayDelegate, null, this.onEndGetHistoryInvDVoidLastDayDelegate, this.onGetHistoryInvDVoidLastDayCompletedDelegate, userState);
        }
        #endregion

        #region GetHistoryInvDVoidAsync

        /// <param name="vFromNum">رقم الفاتورة من</param>
        /// <param name="vToNum">رقم الفاتورة الى</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginGetHistoryInvDVoid(string vFromNum, string vToNum, string vFromDate, string vToDate, System.Nullable<decimal> vUserId, System.AsyncCallback callback, object asyncState) {
            // Forwards all five filter values to the channel exactly as given. Invoice numbers and
            // dates stay strings, and no parsing or checking happens on this side.
            return base.Channel.BeginGetHistoryInvDVoid(vFromNum, vToNum, vFromDate, vToDate, vUserId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Void> svcInvoices.EndGetHistoryInvDVoid(System.IAsyncResult result) {
            // Completes the call started by the Begin method above. When the call was started
            // through GetHistoryInvDVoidAsync, a fault thrown here is caught by InvokeAsync and
            // delivered as e.Error instead of propagating.
            return base.Channel.EndGetHistoryInvDVoid(result);
        }
        
        /// <summary>
        /// Reads arguments by index, so the order must match the array built in
        /// GetHistoryInvDVoidAsync: 0 from-number, 1 to-number, 2 from-date, 3 to-date, 4 user id.
        /// If the two dates were swapped on one side only, no cast would fail, because both are
        /// strings; the service would just receive a reversed range.
        /// </summary>
        private System.IAsyncResult OnBeginGetHistoryInvDVoid(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vFromNum = ((string)(inValues[0]));
            string vToNum = ((string)(inValues[1]));
            string vFromDate = ((string)(inValues[2]));
            string vToDate = ((string)(inValues[3]));
            // A boxed decimal such as 7m comes back as a decimal? holding 7. A null vUserId was
            // boxed as a null reference, and this cast turns it back into a decimal? without a
            // value instead of throwing.
            System.Nullable<decimal> vUserId = ((System.Nullable<decimal>)(inValues[4]));
            return ((svcInvoices)(this)).BeginGetHistoryInvDVoid(vFromNum, vToNum, vFromDate, vToDate, vUserId, callback, asyncState);
        }
        
        /// <summary>
        /// The collection goes into slot 0 of the array that becomes e.Results for
        /// GetHistoryInvDVoidCompleted.
        /// </summary>
        private object[] OnEndGetHistoryInvDVoid(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Void> retVal = ((svcInvoices)(this)).EndGetHistoryInvDVoid(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Works like the last-day relay: it does nothing without a subscriber. Otherwise it wraps
        /// the ClientBase args in GetHistoryInvDVoidCompletedEventArgs, keeping the error and
        /// userState for the handler.
        /// </summary>
        private void OnGetHistoryInvDVoidCompleted(object state) {
            if ((this.GetHistoryInvDVoidCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetHistoryInvDVoidCompleted(this, new GetHistoryInvDVoidCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState. It passes null, so completions of overlapping calls are
        /// distinguishable only by their results.
        /// </summary>
        public void GetHistoryInvDVoidAsync(string vFromNum, string vToNum, string vFromDate, string vToDate, System.Nullable<decimal> vUserId) {
            this.GetHistoryInvDVoidAsync(vFromNum, vToNum, vFromDate, vToDate, vUserId, null);
        }
        
        /// <summary>
        /// The array built below is the contract with OnBeginGetHistoryInvDVoid. Adding or
        /// reordering a parameter means changing both the array and the index reads together.
        /// </summary>
        public void GetHistoryInvDVoidAsync(string vFromNum, string vToNum, string vFromDate, string vToDate, System.Nullable<decimal> vUserId, object userState) {
            if ((this.onBeginGetHistoryInvDVoidDelegate == null)) {
                this.onBeginGetHistoryInvDVoidDelegate = new BeginOperationDelegate(this.OnBeginGetHistoryInvDVoid);
            }
            if ((this.onEndGetHistoryInvDVoidDelegate == null)) {
                this.onEndGetHistoryInvDVoidDelegate = new EndOperationDelegate(this.OnEndGetHistoryInvDVoid);
            }
            if ((this.onGetHistoryInvDVoidCompletedDelegate == null)) {
                this.onGetHistoryInvDVoidCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHistoryInvDVoidCompleted);
            }
            // vUserId is boxed here. A null value becomes a null element at index 4, which the
            // unpacking cast turns back into an empty decimal?.
            base.InvokeAsync(this.onBeginGetHistoryInvDVoidDelegate, new object[] {
                        vFromNum,
                        vToNum,
                        vFromDate,
                        vToDate,
                        vUserId}, this.onEndGetHistoryInvDVoidDelegate, this.onGetHistoryInvDVoidCompletedDelegate, userState);
        }

        #endregion 

        #region FillPriceComboes

        /// <summary>
        /// Parameterless call forwarded straight to the channel. Its result is a collection of
        /// ComboEntity items.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginFillPriceComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillPriceComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<ComboEntity> svcInvoices.EndFillPriceComboes(System.IAsyncResult result) {
            return base.Channel.EndFillPriceComboes(result);
        }
        
        /// <summary>
        /// FillPriceComboesAsync passes null for inValues, and this method never reads it. It only
        /// relays the callback and the async state that InvokeAsync supplies.
        /// </summary>
        private System.IAsyncResult OnBeginFillPriceComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcInvoices)(this)).BeginFillPriceComboes(callback, asyncState);
        }
        
        /// <summary>
        /// Packs the ComboEntity collection into slot 0, which FillPriceComboesCompleted handlers
        /// receive through e.Results.
        /// </summary>
        private object[] OnEndFillPriceComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<ComboEntity> retVal = ((svcInvoices)(this)).EndFillPriceComboes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FillPriceComboesCompleted only when a handler is attached. Otherwise the returned
        /// collection and any error are discarded.
        /// </summary>
        private void OnFillPriceComboesCompleted(object state) {
            if ((this.FillPriceComboesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillPriceComboesCompleted(this, new FillPriceComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillPriceComboesAsync() {
            this.FillPriceComboesAsync(null);
        }
        
        /// <summary>
        /// The delegates are built on the first call and cached for later calls. The null inValues
        /// matches the operation's empty parameter list.
        /// </summary>
        public void FillPriceComboesAsync(object userState) {
            if ((this.onBeginFillPriceComboesDelegate == null)) {
                this.onBeginFillPriceComboesDelegate = new BeginOperationDelegate(this.OnBeginFillPriceComboes);
            }
            if ((this.onEndFillPriceComboesDelegate == null)) {
                this.onEndFillPriceComboesDelegate = new EndOperationDelegate(this.OnEndFillPriceComboes);
            }
            if ((this.onFillPriceComboesCompletedDelegate == null)) {
                this.onFillPriceComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillPriceComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillPriceComboesDelegate, null, this.onEndFillPriceComboesDelegate, this.onFillPriceComboesCompletedDelegate, userState);
        }

        #endregion

        #region ListInvItemStorePrices

        /// <summary>
        /// Both decimals go to the channel unchanged. ListInvItemsUnits below takes the same
        /// argument shape and returns the same InvItemStorePrices element type, but it is a
        /// separate service operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginListInvItemStorePrices(decimal vStore_Id,decimal refCardIdApplication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListInvItemStorePrices(vStore_Id,refCardIdApplication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<InvItemStorePrices> svcInvoices.EndListInvItemStorePrices(System.IAsyncResult result) {
            return base.Channel.EndListInvItemStorePrices(result);
        }
        
        private System.IAsyncResult OnBeginListInvItemStorePrices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs each element to be exactly a boxed decimal. The public overloads take
            // decimal parameters, so an int argument such as 3 is converted to 3m before boxing
            // and the cast succeeds. Any other boxed type placed in the array would throw
            // InvalidCastException here.
            decimal vStore_Id = ((decimal)(inValues[0]));
            decimal refCardIdApplication = ((decimal)(inValues[1]));
            return ((svcInvoices)(this)).BeginListInvItemStorePrices(vStore_Id,refCardIdApplication, callback, asyncState);
        }
        
        /// <summary>
        /// The InvInvoiceStorePrices result is not reshaped; the collection is passed through as
        /// slot 0 of e.Results.
        /// </summary>
        private object[] OnEndListInvItemStorePrices(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<InvItemStorePrices> retVal = ((svcInvoices)(this)).EndListInvItemStorePrices(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skips all work when ListInvItemStorePricesCompleted has no subscriber. Otherwise it
        /// copies the ClientBase results, error, cancellation flag and user state into the typed
        /// args.
        /// </summary>
        private void OnListInvItemStorePricesCompleted(object state) {
            if ((this.ListInvItemStorePricesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListInvItemStorePricesCompleted(this, new ListInvItemStorePricesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListInvItemStorePricesAsync(decimal vStore_Id,decimal refCardIdApplication) {
            this.ListInvItemStorePricesAsync(vStore_Id,refCardIdApplication, null);
        }
        
        /// <summary>
        /// Index order in the array below is store id, then refCardIdApplication, matching the
        /// reads in OnBeginListInvItemStorePrices. Both values are decimals, so swapping them would
        /// not fail a cast; it would silently send the wrong ids.
        /// </summary>
        public void ListInvItemStorePricesAsync(decimal vStore_Id, decimal refCardIdApplication, object userState) {
            if ((this.onBeginListInvItemStorePricesDelegate == null)) {
                this.onBeginListInvItemStorePricesDelegate = new BeginOperationDelegate(this.OnBeginListInvItemStorePrices);
            }
            if ((this.onEndListInvItemStorePricesDelegate == null)) {
                this.onEndListInvItemStorePricesDelegate = new EndOperationDelegate(this.OnEndListInvItemStorePrices);
            }
            if ((this.onListInvItemStorePricesCompletedDelegate == null)) {
                this.onListInvItemStorePricesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListInvItemStorePricesCompleted);
            }
            base.InvokeAsync(this.onBeginListInvItemStorePricesDelegate, new object[] { vStore_Id, refCardIdApplication }, this.onEndListInvItemStorePricesDelegate, this.onListInvItemStorePricesCompletedDelegate, userState);
        }
        #endregion

        #region ListInvItemsUnits

        /// <summary>
        /// Forwards the store id and refCardIdApplication in the same order the channel method
        /// declares them. The reply is an InvItemStorePrices collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginListInvItemsUnits(decimal vStoreId,decimal refCardIdApplication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListInvItemsUnits(vStoreId, refCardIdApplication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<InvItemStorePrices> svcInvoices.EndListInvItemsUnits(System.IAsyncResult result) {
            return base.Channel.EndListInvItemsUnits(result);
        }

        /// <summary>
        /// Index 0 is the store id and index 1 is refCardIdApplication, as packed by
        /// ListInvItemsUnitsAsync. Both are decimals, so a mismatch in order would go unnoticed at
        /// the cast.
        /// </summary>
        private System.IAsyncResult OnBeginListInvItemsUnits(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vStoreId = ((decimal)(inValues[0]));
            decimal refCardIdApplication = ((decimal)(inValues[1]));
            return ((svcInvoices)(this)).BeginListInvItemsUnits(vStoreId,refCardIdApplication, callback, asyncState);
        }
        
        /// <summary>
        /// Places the collection in slot 0 of the array that ListInvItemsUnitsCompleted handlers
        /// see as e.Results.
        /// </summary>
        private object[] OnEndListInvItemsUnits(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<InvItemStorePrices> retVal = ((svcInvoices)(this)).EndListInvItemsUnits(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Relays completion to ListInvItemsUnitsCompleted on the caller's context. With no handler
        /// attached, results and errors are dropped.
        /// </summary>
        private void OnListInvItemsUnitsCompleted(object state) {
            if ((this.ListInvItemsUnitsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListInvItemsUnitsCompleted(this, new ListInvItemsUnitsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListInvItemsUnitsAsync(decimal vStoreId,decimal refCardIdApplication) {
            this.ListInvItemsUnitsAsync(vStoreId,refCardIdApplication, null);
        }
        
        /// <summary>
        /// Creates the cached delegates if this is the first call, then starts the call through
        /// InvokeAsync with the two ids boxed in order.
        /// </summary>
        public void ListInvItemsUnitsAsync(decimal vStoreId,decimal refCardIdApplication, object userState) {
            if ((this.onBeginListInvItemsUnitsDelegate == null)) {
                this.onBeginListInvItemsUnitsDelegate = new BeginOperationDelegate(this.OnBeginListInvItemsUnits);
            }
            if ((this.onEndListInvItemsUnitsDelegate == null)) {
                this.onEndListInvItemsUnitsDelegate = new EndOperationDelegate(this.OnEndListInvItemsUnits);
            }
            if ((this.onListInvItemsUnitsCompletedDelegate == null)) {
                this.onListInvItemsUnitsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListInvItemsUnitsCompleted);
            }
            base.InvokeAsync(this.onBeginListInvItemsUnitsDelegate, new object[] { vStoreId, refCardIdApplication }, this.onEndListInvItemsUnitsDelegate, this.onListInvItemsUnitsCompletedDelegate, userState);
        }

        #endregion

        #region GetListInvItemsUnitsFromDepartId

        /// <summary>
        /// Same argument shape as ListInvItemsUnits, but the first value is passed as departId. The
        /// reply is again an InvItemStorePrices collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginGetListInvItemsUnitsFromDepartId(decimal departId,decimal refCardIdApplication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListInvItemsUnitsFromDepartId(departId, refCardIdApplication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<InvItemStorePrices> svcInvoices.EndGetListInvItemsUnitsFromDepartId(System.IAsyncResult result) {
            return base.Channel.EndGetListInvItemsUnitsFromDepartId(result);
        }

        /// <summary>
        /// Index 0 is departId and index 1 is refCardIdApplication, matching the array in
        /// GetListInvItemsUnitsFromDepartIdAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetListInvItemsUnitsFromDepartId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal departId = ((decimal)(inValues[0]));
            decimal refCardIdApplication = ((decimal)(inValues[1]));
            return ((svcInvoices)(this)).BeginGetListInvItemsUnitsFromDepartId(departId, refCardIdApplication, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned collection as the single element of e.Results.
        /// </summary>
        private object[] OnEndGetListInvItemsUnitsFromDepartId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<InvItemStorePrices> retVal = ((svcInvoices)(this)).EndGetListInvItemsUnitsFromDepartId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetListInvItemsUnitsFromDepartIdCompleted when subscribed, carrying the error and
        /// userState through unchanged.
        /// </summary>
        private void OnGetListInvItemsUnitsFromDepartIdCompleted(object state) {
            if ((this.GetListInvItemsUnitsFromDepartIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetListInvItemsUnitsFromDepartIdCompleted(this, new GetListInvItemsUnitsFromDepartIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetListInvItemsUnitsFromDepartIdAsync(decimal departId, decimal refCardIdApplication) {
            this.GetListInvItemsUnitsFromDepartIdAsync(departId, refCardIdApplication, null);
        }
        
        /// <summary>
        /// Delegates are created once and reused. The object array fixes the argument order that
        /// OnBeginGetListInvItemsUnitsFromDepartId unpacks.
        /// </summary>
        public void GetListInvItemsUnitsFromDepartIdAsync(decimal departId, decimal refCardIdApplication, object userState) {
            if ((this.onBeginGetListInvItemsUnitsFromDepartIdDelegate == null)) {
                this.onBeginGetListInvItemsUnitsFromDepartIdDelegate = new BeginOperationDelegate(this.OnBeginGetListInvItemsUnitsFromDepartId);
            }
            if ((this.onEndGetListInvItemsUnitsFromDepartIdDelegate == null)) {
                this.onEndGetListInvItemsUnitsFromDepartIdDelegate = new EndOperationDelegate(this.OnEndGetListInvItemsUnitsFromDepartId);
            }
            if ((this.onGetListInvItemsUnitsFromDepartIdCompletedDelegate == null)) {
                this.onGetListInvItemsUnitsFromDepartIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListInvItemsUnitsFromDepartIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetListInvItemsUnitsFromDepartIdDelegate, new object[] {
                        departId, refCardIdApplication }, this.onEndGetListInvItemsUnitsFromDepartIdDelegate, this.onGetListInvItemsUnitsFromDepartIdCompletedDelegate, userState);
        }

        #endregion

        #region GetListInvOfferSettingsDateFromDepartId

        /// <summary>
        /// Four values go to the channel in order: start date, end date, department id, account id.
        /// The two dates are strings and pass through unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginGetListInvOfferSettingsDateFromDepartId(string startDate, string endDate, decimal departId, decimal accId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListInvOfferSettingsDateFromDepartId(startDate, endDate, departId, accId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<InvOfferSettings> svcInvoices.EndGetListInvOfferSettingsDateFromDepartId(System.IAsyncResult result) {
            return base.Channel.EndGetListInvOfferSettingsDateFromDepartId(result);
        }

        /// <summary>
        /// Indexes 0 and 1 are strings and indexes 2 and 3 are decimals. Moving a string into a
        /// decimal slot fails here with InvalidCastException. Swapping the two dates, or the two
        /// ids, passes the casts and only changes what the service receives.
        /// </summary>
        private System.IAsyncResult OnBeginGetListInvOfferSettingsDateFromDepartId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string startDate = ((string)(inValues[0]));
            string endDate = ((string)(inValues[1]));
            decimal departId = ((decimal)(inValues[2]));
            decimal accId = ((decimal)(inValues[3]));
            return ((svcInvoices)(this)).BeginGetListInvOfferSettingsDateFromDepartId(startDate, endDate, departId, accId, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the InvOfferSettings collection into slot 0 for the completed event's Results.
        /// </summary>
        private object[] OnEndGetListInvOfferSettingsDateFromDepartId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<InvOfferSettings> retVal = ((svcInvoices)(this)).EndGetListInvOfferSettingsDateFromDepartId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Does nothing without a GetListInvOfferSettingsDateFromDepartIdCompleted subscriber.
        /// Otherwise it forwards results, error, cancellation flag and user state in the typed
        /// args.
        /// </summary>
        private void OnGetListInvOfferSettingsDateFromDepartIdCompleted(object state) {
            if ((this.GetListInvOfferSettingsDateFromDepartIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetListInvOfferSettingsDateFromDepartIdCompleted(this, new GetListInvOfferSettingsDateFromDepartIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetListInvOfferSettingsDateFromDepartIdAsync(string startDate, string endDate, decimal departId, decimal accId) {
            this.GetListInvOfferSettingsDateFromDepartIdAsync(startDate, endDate, departId, accId, null);
        }
        
        /// <summary>
        /// Delegates are cached after the first call. The array order startDate, endDate, departId,
        /// accId is what the unpacking in OnBegin depends on.
        /// </summary>
        public void GetListInvOfferSettingsDateFromDepartIdAsync(string startDate, string endDate, decimal departId, decimal accId, object userState) {
            if ((this.onBeginGetListInvOfferSettingsDateFromDepartIdDelegate == null)) {
                this.onBeginGetListInvOfferSettingsDateFromDepartIdDelegate = new BeginOperationDelegate(this.OnBeginGetListInvOfferSettingsDateFromDepartId);
            }
            if ((this.onEndGetListInvOfferSettingsDateFromDepartIdDelegate == null)) {
                this.onEndGetListInvOfferSettingsDateFromDepartIdDelegate = new EndOperationDelegate(this.OnEndGetListInvOfferSettingsDateFromDepartId);
            }
            if ((this.onGetListInvOfferSettingsDateFromDepartIdCompletedDelegate == null)) {
                this.onGetListInvOfferSettingsDateFromDepartIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListInvOfferSettingsDateFromDepartIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetListInvOfferSettingsDateFromDepartIdDelegate, new object[] {startDate,endDate, departId, accId }, this.onEndGetListInvOfferSettingsDateFromDepartIdDelegate, this.onGetListInvOfferSettingsDateFromDepartIdCompletedDelegate, userState);
        }

        #endregion

        #region GetListInvOfferSettingsFromDepartId

        /// <summary>
        /// Forwards offerGroupId, departId and accId in order. The reply shares the
        /// InvOfferSettings element type with the date-based query above.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginGetListInvOfferSettingsFromDepartId(decimal offerGroupId, decimal departId, decimal accId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListInvOfferSettingsFromDepartId(offerGroupId, departId, accId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<InvOfferSettings> svcInvoices.EndGetListInvOfferSettingsFromDepartId(System.IAsyncResult result) {
            return base.Channel.EndGetListInvOfferSettingsFromDepartId(result);
        }

        /// <summary>
        /// Index 0 is offerGroupId, 1 is departId and 2 is accId. All three are decimals, so only
        /// the packing order in GetListInvOfferSettingsFromDepartIdAsync keeps them apart.
        /// </summary>
        private System.IAsyncResult OnBeginGetListInvOfferSettingsFromDepartId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal offerGroupId = ((decimal)(inValues[0]));
            decimal departId = ((decimal)(inValues[1]));
            decimal accId = ((decimal)(inValues[2]));
            return ((svcInvoices)(this)).BeginGetListInvOfferSettingsFromDepartId(offerGroupId, departId, accId, callback, asyncState);
        }
        
        /// <summary>
        /// Places the InvOfferSettings collection in slot 0 of e.Results.
        /// </summary>
        private object[] OnEndGetListInvOfferSettingsFromDepartId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<InvOfferSettings> retVal = ((svcInvoices)(this)).EndGetListInvOfferSettingsFromDepartId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Relays completion only when GetListInvOfferSettingsFromDepartIdCompleted has handlers
        /// attached.
        /// </summary>
        private void OnGetListInvOfferSettingsFromDepartIdCompleted(object state) {
            if ((this.GetListInvOfferSettingsFromDepartIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetListInvOfferSettingsFromDepartIdCompleted(this, new GetListInvOfferSettingsFromDepartIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetListInvOfferSettingsFromDepartIdAsync(decimal offerGroupId, decimal departId, decimal accId) {
            this.GetListInvOfferSettingsFromDepartIdAsync(offerGroupId, departId, accId, null);
        }
        
        /// <summary>
        /// Builds the three cached delegates if needed, then boxes the three ids in the order
        /// OnBeginGetListInvOfferSettingsFromDepartId reads them.
        /// </summary>
        public void GetListInvOfferSettingsFromDepartIdAsync(decimal offerGroupId, decimal departId, decimal accId, object userState) {
            if ((this.onBeginGetListInvOfferSettingsFromDepartIdDelegate == null)) {
                this.onBeginGetListInvOfferSettingsFromDepartIdDelegate = new BeginOperationDelegate(this.OnBeginGetListInvOfferSettingsFromDepartId);
            }
            if ((this.onEndGetListInvOfferSettingsFromDepartIdDelegate == null)) {
                this.onEndGetListInvOfferSettingsFromDepartIdDelegate = new EndOperationDelegate(this.OnEndGetListInvOfferSettingsFromDepartId);
            }
            if ((this.onGetListInvOfferSettingsFromDepartIdCompletedDelegate == null)) {
                this.onGetListInvOfferSettingsFromDepartIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListInvOfferSettingsFromDepartIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetListInvOfferSettingsFromDepartIdDelegate, new object[] {
                        offerGroupId,
                        departId, accId }, this.onEndGetListInvOfferSettingsFromDepartIdDelegate, this.onGetListInvOfferSettingsFromDepartIdCompletedDelegate, userState);
        }

        #endregion

        #region ListInvUnits

        /// <summary>
        /// Parameterless channel call. Its result is an InvUnits collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginListInvUnits(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListInvUnits(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvUnits> svcInvoices.EndListInvUnits(System.IAsyncResult result) {
            return base.Channel.EndListInvUnits(result);
        }

        /// <summary>
        /// inValues is null for this operation and is not read.
        /// </summary>
        private System.IAsyncResult OnBeginListInvUnits(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcInvoices)(this)).BeginListInvUnits(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the InvUnits collection as the only element of e.Results.
        /// </summary>
        private object[] OnEndListInvUnits(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvUnits> retVal = ((svcInvoices)(this)).EndListInvUnits(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListInvUnitsCompleted when subscribed. Otherwise the returned units and any error
        /// are discarded.
        /// </summary>
        private void OnListInvUnitsCompleted(object state) {
            if ((this.ListInvUnitsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListInvUnitsCompleted(this, new ListInvUnitsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListInvUnitsAsync() {
            this.ListInvUnitsAsync(null);
        }
        
        /// <summary>
        /// Delegate setup follows the same create-once pattern as the other operations. The null
        /// argument array matches the empty parameter list.
        /// </summary>
        public void ListInvUnitsAsync(object userState) {
            if ((this.onBeginListInvUnitsDelegate == null)) {
                this.onBeginListInvUnitsDelegate = new BeginOperationDelegate(this.OnBeginListInvUnits);
            }
            if ((this.onEndListInvUnitsDelegate == null)) {
                this.onEndListInvUnitsDelegate = new EndOperationDelegate(this.OnEndListInvUnits);
            }
            if ((this.onListInvUnitsCompletedDelegate == null)) {
                this.onListInvUnitsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListInvUnitsCompleted);
            }
            base.InvokeAsync(this.onBeginListInvUnitsDelegate, null, this.onEndListInvUnitsDelegate, this.onListInvUnitsCompletedDelegate, userState);
        }

        #endregion

        #region SaveInvItemStorePrices

        /// <summary>
        /// Sends the id and the whole InvItemStorePrices collection to the channel in one request.
        /// Because the method is implemented explicitly, callers reach it through an svcInvoices
        /// reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginSaveInvItemStorePrices(decimal storeIdOrDepartId, System.Collections.ObjectModel.ObservableCollection<InvItemStorePrices> vList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveInvItemStorePrices(storeIdOrDepartId, vList, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string reply unchanged. A service fault surfaces as an exception
        /// thrown from this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcInvoices.EndSaveInvItemStorePrices(System.IAsyncResult result) {
            return base.Channel.EndSaveInvItemStorePrices(result);
        }
        

        #endregion 
        
    }
}

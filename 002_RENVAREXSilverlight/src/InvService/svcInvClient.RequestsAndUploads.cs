/*
 * Lets callers invoke inventory-service operations either through Begin/End pairs that forward
 * straight to the WCF channel, or through event-based XxxAsync methods that report back with a
 * Completed event. Each XxxAsync method creates three delegates the first time it runs and keeps
 * them in instance fields. It then passes them to ClientBase.InvokeAsync, together with the call's
 * arguments packed into an object array. InvokeAsync runs the OnBegin helper, which unpacks that
 * array by position and calls the explicit Begin method. When the reply arrives, OnEnd calls the
 * explicit End method and wraps its result in an array, and OnXxxCompleted raises the typed
 * Completed event. The order in which an XxxAsync method packs its arguments must match the
 * indexes its OnBegin helper reads back.
 */
namespace RENVAREX.Silverlight.InvService {
    public partial class svcInvClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>, RENVAREX.Silverlight.InvService.svcInv {
        
        /// <summary>
        /// Begin GetSalesmanCashierReportEntity
        /// </summary>
        public void GetSalesmanCashierReportEntityAsync(string type, string fromDate, string toDate, decimal salesManId, int invType, object userState) {
            // The begin delegate is created only when the field is still null, so every later call
            // to this operation on the same client reuses the same instance instead of allocating
            // a new one.
            if ((this.onBeginGetSalesmanCashierReportEntityDelegate == null)) {
                // The delegate wraps the OnBegin helper, which InvokeAsync calls with the packed
                // argument array, the internal callback and the async state.
                this.onBeginGetSalesmanCashierReportEntityDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginGetSalesmanCashierReportEntity);
            }
            // This is the same lazy caching, applied to the delegate InvokeAsync calls once the
            // channel signals completion, in order to collect the result.
            if ((this.onEndGetSalesmanCashierReportEntityDelegate == null)) {
                // The end delegate returns the operation's results as an object array, and
                // InvokeAsync later hands that array to the completion callback inside
                // InvokeAsyncCompletedEventArgs.
                this.onEndGetSalesmanCashierReportEntityDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndGetSalesmanCashierReportEntity);
            }
            // The completion callback is a SendOrPostCallback because InvokeAsync posts it through
            // the synchronization context captured when the call started, so handlers attached
            // from the UI thread run back on that thread.
            if ((this.onGetSalesmanCashierReportEntityCompletedDelegate == null)) {
                // The callback unpacks the InvokeAsyncCompletedEventArgs it receives and raises
                // this operation's Completed event.
                this.onGetSalesmanCashierReportEntityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSalesmanCashierReportEntityCompleted);
            }
            // The five arguments are packed in parameter order: type at index 0, fromDate at 1,
            // toDate at 2, salesManId at 3 and invType at 4. The OnBegin helper must read them
            // back at the same indexes and cast them to the same types. userState is not part of
            // the array; it travels separately and comes back as UserState on the event args.
            base.InvokeAsync(this.onBeginGetSalesmanCashierReportEntityDelegate, new object[] {
                        type,
                        fromDate,
                        toDate,
                        salesManId,
                        invType}, this.onEndGetSalesmanCashierReportEntityDelegate, this.onGetSalesmanCashierReportEntityCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin DeleteNotRelatedSalesmanCash
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginDeleteNotRelatedSalesmanCash(System.AsyncCallback callback, object asyncState) {
            // This forwards the call unchanged to the channel proxy, which sends the request; no
            // argument besides the callback and state is needed because the operation takes no
            // parameters.
            return base.Channel.BeginDeleteNotRelatedSalesmanCash(callback, asyncState);
        }
        
        /// <summary>
        /// End DeleteNotRelatedSalesmanCash
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvService.svcInv.EndDeleteNotRelatedSalesmanCash(System.IAsyncResult result) {
            // It must be given the IAsyncResult produced by the matching Begin call. The service
            // result is nullable, so a null here is passed through as is rather than being turned
            // into zero.
            return base.Channel.EndDeleteNotRelatedSalesmanCash(result);
        }
        
        private System.IAsyncResult OnBeginDeleteNotRelatedSalesmanCash(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Because the Begin method is implemented explicitly, it can only be reached through a
            // cast to the service interface. inValues is ignored here, since
            // DeleteNotRelatedSalesmanCashAsync passes null for the arguments.
            return ((RENVAREX.Silverlight.InvService.svcInv)(this)).BeginDeleteNotRelatedSalesmanCash(callback, asyncState);
        }
        
        private object[] OnEndDeleteNotRelatedSalesmanCash(System.IAsyncResult result) {
            // If the remote call failed, End throws at this point. InvokeAsync then reports the
            // exception through the Error property of the completion args instead of letting it
            // escape.
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvService.svcInv)(this)).EndDeleteNotRelatedSalesmanCash(result);
            // The single nullable decimal is boxed into a one-element array, and that array
            // becomes the Results of the completion args.
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteNotRelatedSalesmanCashCompleted(object state) {
            // If no handler is subscribed, the finished result is silently dropped; nothing is
            // stored for later retrieval.
            if ((this.DeleteNotRelatedSalesmanCashCompleted != null)) {
                // The state object is the InvokeAsyncCompletedEventArgs that InvokeAsync builds
                // from the end delegate's results, or from the exception it caught.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args type. This lets handlers read them alongside a typed result without knowing
                // the array layout.
                this.DeleteNotRelatedSalesmanCashCompleted(this, new RENVAREX.Silverlight.InvService.DeleteNotRelatedSalesmanCashCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin DeleteNotRelatedSalesmanCash
        /// </summary>
        public void DeleteNotRelatedSalesmanCashAsync() {
            // The convenience overload passes a null userState, so a handler cannot tell two
            // overlapping calls made this way apart by their state.
            this.DeleteNotRelatedSalesmanCashAsync(null);
        }
        
        /// <summary>
        /// Begin DeleteNotRelatedSalesmanCash
        /// </summary>
        public void DeleteNotRelatedSalesmanCashAsync(object userState) {
            // Same lazy creation as in the other Async methods; these fields belong to this
            // operation only and are not shared with other operations.
            if ((this.onBeginDeleteNotRelatedSalesmanCashDelegate == null)) {
                this.onBeginDeleteNotRelatedSalesmanCashDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginDeleteNotRelatedSalesmanCash);
            }
            if ((this.onEndDeleteNotRelatedSalesmanCashDelegate == null)) {
                this.onEndDeleteNotRelatedSalesmanCashDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndDeleteNotRelatedSalesmanCash);
            }
            if ((this.onDeleteNotRelatedSalesmanCashCompletedDelegate == null)) {
                this.onDeleteNotRelatedSalesmanCashCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteNotRelatedSalesmanCashCompleted);
            }
            // Null is passed as the argument array because the operation has no inputs.
            // OnBeginDeleteNotRelatedSalesmanCash never reads inValues, so this is consistent.
            base.InvokeAsync(this.onBeginDeleteNotRelatedSalesmanCashDelegate, null, this.onEndDeleteNotRelatedSalesmanCashDelegate, this.onDeleteNotRelatedSalesmanCashCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin GetSalesmanReceiptFromCashierD
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginGetSalesmanReceiptFromCashierD(decimal salesmanCshBoxId, System.AsyncCallback callback, object asyncState) {
            // The cash-box id is sent as a decimal exactly as given; no range or zero check is
            // made on the client side.
            return base.Channel.BeginGetSalesmanReceiptFromCashierD(salesmanCshBoxId, callback, asyncState);
        }
        
        /// <summary>
        /// End GetSalesmanReceiptFromCashierD
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReceiptFromCashierD> RENVAREX.Silverlight.InvService.svcInv.EndGetSalesmanReceiptFromCashierD(System.IAsyncResult result) {
            // The result is an ObservableCollection of receipt rows that can be bound directly to
            // list controls. Whether an empty result arrives as an empty collection or as null
            // depends on the channel's deserialisation.
            return base.Channel.EndGetSalesmanReceiptFromCashierD(result);
        }
        
        private System.IAsyncResult OnBeginGetSalesmanReceiptFromCashierD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must hold a boxed decimal. Unboxing requires the exact type, so a boxed int
            // placed here would throw InvalidCastException; the typed Async overload guarantees
            // the packed value is a decimal.
            decimal salesmanCshBoxId = ((decimal)(inValues[0]));
            // The unpacked id and the InvokeAsync-supplied callback and state are forwarded
            // through the interface to the explicit Begin method above.
            return ((RENVAREX.Silverlight.InvService.svcInv)(this)).BeginGetSalesmanReceiptFromCashierD(salesmanCshBoxId, callback, asyncState);
        }
        
        private object[] OnEndGetSalesmanReceiptFromCashierD(System.IAsyncResult result) {
            // The End call returns the collection for the request identified by result. An
            // exception raised here becomes the Error on the completion args.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReceiptFromCashierD> retVal = ((RENVAREX.Silverlight.InvService.svcInv)(this)).EndGetSalesmanReceiptFromCashierD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSalesmanReceiptFromCashierDCompleted(object state) {
            // The event is checked for subscribers before the state is cast, so an unsubscribed
            // client does no further work when a reply arrives.
            if ((this.GetSalesmanReceiptFromCashierDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSalesmanReceiptFromCashierDCompleted(this, new RENVAREX.Silverlight.InvService.GetSalesmanReceiptFromCashierDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin GetSalesmanReceiptFromCashierD
        /// </summary>
        public void GetSalesmanReceiptFromCashierDAsync(decimal salesmanCshBoxId) {
            // This delegates to the full overload with a null userState, keeping one code path for
            // delegate setup and invocation.
            this.GetSalesmanReceiptFromCashierDAsync(salesmanCshBoxId, null);
        }
        
        /// <summary>
        /// Begin GetSalesmanReceiptFromCashierD
        /// </summary>
        public void GetSalesmanReceiptFromCashierDAsync(decimal salesmanCshBoxId, object userState) {
            // The delegates are checked and created in the same order as in the other operations;
            // all three must exist before InvokeAsync is called, because it uses each of them.
            if ((this.onBeginGetSalesmanReceiptFromCashierDDelegate == null)) {
                this.onBeginGetSalesmanReceiptFromCashierDDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginGetSalesmanReceiptFromCashierD);
            }
            if ((this.onEndGetSalesmanReceiptFromCashierDDelegate == null)) {
                this.onEndGetSalesmanReceiptFromCashierDDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndGetSalesmanReceiptFromCashierD);
            }
            if ((this.onGetSalesmanReceiptFromCashierDCompletedDelegate == null)) {
                this.onGetSalesmanReceiptFromCashierDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSalesmanReceiptFromCashierDCompleted);
            }
            // Only one argument is packed, at index 0, which is where
            // OnBeginGetSalesmanReceiptFromCashierD reads it.
            base.InvokeAsync(this.onBeginGetSalesmanReceiptFromCashierDDelegate, new object[] {
                        salesmanCshBoxId}, this.onEndGetSalesmanReceiptFromCashierDDelegate, this.onGetSalesmanReceiptFromCashierDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin FillComboesPrepareRequest
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginFillComboesPrepareRequest(System.AsyncCallback callback, object asyncState) {
            // This parameterless request returns the data for the prepare-request combo lists; the
            // channel call is made as is.
            return base.Channel.BeginFillComboesPrepareRequest(callback, asyncState);
        }
        
        /// <summary>
        /// End FillComboesPrepareRequest
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.InvService.svcInv.EndFillComboesPrepareRequest(System.IAsyncResult result) {
            // It returns ListOfCombo entries in an ObservableCollection. The same element type is
            // also used by the other FillComboes operations in this class.
            return base.Channel.EndFillComboesPrepareRequest(result);
        }
        
        private System.IAsyncResult OnBeginFillComboesPrepareRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is unused because FillComboesPrepareRequestAsync passes null for the
            // arguments.
            return ((RENVAREX.Silverlight.InvService.svcInv)(this)).BeginFillComboesPrepareRequest(callback, asyncState);
        }
        
        private object[] OnEndFillComboesPrepareRequest(System.IAsyncResult result) {
            // The collection is captured before wrapping, so that any fault from End surfaces
            // through InvokeAsync's error handling rather than while the array is being built.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.InvService.svcInv)(this)).EndFillComboesPrepareRequest(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesPrepareRequestCompleted(object state) {
            // This follows the same guard-then-raise pattern as the other completion handlers.
            // Subscribers receive FillComboesPrepareRequestCompletedEventArgs built from the
            // shared completion state.
            if ((this.FillComboesPrepareRequestCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesPrepareRequestCompleted(this, new RENVAREX.Silverlight.InvService.FillComboesPrepareRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin FillComboesPrepareRequest
        /// </summary>
        public void FillComboesPrepareRequestAsync() {
            // The short overload supplies a null userState.
            this.FillComboesPrepareRequestAsync(null);
        }
        
        /// <summary>
        /// Begin FillComboesPrepareRequest
        /// </summary>
        public void FillComboesPrepareRequestAsync(object userState) {
            // This delegate cache is separate from the other FillComboes operations, even though
            // those operations return the same element type.
            if ((this.onBeginFillComboesPrepareRequestDelegate == null)) {
                this.onBeginFillComboesPrepareRequestDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginFillComboesPrepareRequest);
            }
            if ((this.onEndFillComboesPrepareRequestDelegate == null)) {
                this.onEndFillComboesPrepareRequestDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndFillComboesPrepareRequest);
            }
            if ((this.onFillComboesPrepareRequestCompletedDelegate == null)) {
                this.onFillComboesPrepareRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesPrepareRequestCompleted);
            }
            // No argument array is needed, so null is passed and only userState identifies the
            // call.
            base.InvokeAsync(this.onBeginFillComboesPrepareRequestDelegate, null, this.onEndFillComboesPrepareRequestDelegate, this.onFillComboesPrepareRequestCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin GetPrepareRequest
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginGetPrepareRequest(string dateFrom, string dateTo, decimal storId, string minMaxFlag, int status, System.AsyncCallback callback, object asyncState) {
            // All five filter values are sent in the order the channel contract declares them.
            // Dates travel as strings, so their format is whatever the caller supplies; no parsing
            // or validation is done here.
            return base.Channel.BeginGetPrepareRequest(dateFrom, dateTo, storId, minMaxFlag, status, callback, asyncState);
        }
        
        /// <summary>
        /// End GetPrepareRequest
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrepareRequest> RENVAREX.Silverlight.InvService.svcInv.EndGetPrepareRequest(System.IAsyncResult result) {
            // The End call returns PrepareRequest rows matching the filters given to the paired
            // Begin call.
            return base.Channel.EndGetPrepareRequest(result);
        }
        
        private System.IAsyncResult OnBeginGetPrepareRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is dateFrom. A null string casts without error, so a missing date reaches
            // the service as null.
            string dateFrom = ((string)(inValues[0]));
            // Index 1 is dateTo; as with dateFrom, a null value passes through to the service
            // unchanged.
            string dateTo = ((string)(inValues[1]));
            // Index 2 is the store id, unboxed as a decimal to match the type packed by
            // GetPrepareRequestAsync.
            decimal storId = ((decimal)(inValues[2]));
            // Index 3 is minMaxFlag, passed on as an opaque string; its allowed values are set by
            // the service, not checked here.
            string minMaxFlag = ((string)(inValues[3]));
            // Index 4 is status, unboxed as an int. If a long or a decimal were packed here
            // instead, the cast would throw.
            int status = ((int)(inValues[4]));
            // For example, GetPrepareRequestAsync("a", "b", 7m, "f", 1) yields inValues {"a", "b",
            // 7m, "f", 1}, and the lines above rebuild exactly those five values before this Begin
            // call.
            return ((RENVAREX.Silverlight.InvService.svcInv)(this)).BeginGetPrepareRequest(dateFrom, dateTo, storId, minMaxFlag, status, callback, asyncState);
        }
        
        private object[] OnEndGetPrepareRequest(System.IAsyncResult result) {
            // The filtered collection is read back through the explicit End implementation, which
            // is the only route to it, because End is not public on the class.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrepareRequest> retVal = ((RENVAREX.Silverlight.InvService.svcInv)(this)).EndGetPrepareRequest(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPrepareRequestCompleted(object state) {
            // Without a subscriber the PrepareRequest results are discarded once the completion
            // callback runs.
            if ((this.GetPrepareRequestCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPrepareRequestCompleted(this, new RENVAREX.Silverlight.InvService.GetPrepareRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin GetPrepareRequest
        /// </summary>
        public void GetPrepareRequestAsync(string dateFrom, string dateTo, decimal storId, string minMaxFlag, int status) {
            // This overload forwards all five filters and a null userState to the full overload.
            this.GetPrepareRequestAsync(dateFrom, dateTo, storId, minMaxFlag, status, null);
        }
        
        /// <summary>
        /// Begin GetPrepareRequest
        /// </summary>
        public void GetPrepareRequestAsync(string dateFrom, string dateTo, decimal storId, string minMaxFlag, int status, object userState) {
            // The delegates are cached per client instance, so concurrent GetPrepareRequest calls
            // share them. Each call still carries its own argument array and userState.
            if ((this.onBeginGetPrepareRequestDelegate == null)) {
                this.onBeginGetPrepareRequestDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginGetPrepareRequest);
            }
            if ((this.onEndGetPrepareRequestDelegate == null)) {
                this.onEndGetPrepareRequestDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndGetPrepareRequest);
            }
            if ((this.onGetPrepareRequestCompletedDelegate == null)) {
                this.onGetPrepareRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrepareRequestCompleted);
            }
            // The packing order dateFrom, dateTo, storId, minMaxFlag, status is the contract with
            // OnBeginGetPrepareRequest. Reordering either side without the other would pass values
            // into the wrong parameters, or fail on the casts.
            base.InvokeAsync(this.onBeginGetPrepareRequestDelegate, new object[] {
                        dateFrom,
                        dateTo,
                        storId,
                        minMaxFlag,
                        status}, this.onEndGetPrepareRequestDelegate, this.onGetPrepareRequestCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin ReadExcelFileForInvItemPriceList
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginReadExcelFileForInvItemPriceList(RENVAREX.Entities.DtoModels.prcInvItemPriceList_ReadExcelFileForInvItemPriceList arg, System.AsyncCallback callback, object asyncState) {
            // The DTO object is handed to the channel, which serialises it into the request. The
            // client applies no size or content checks.
            return base.Channel.BeginReadExcelFileForInvItemPriceList(arg, callback, asyncState);
        }
        
        /// <summary>
        /// End ReadExcelFileForInvItemPriceList
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.InvService.svcInv.EndReadExcelFileForInvItemPriceList(System.IAsyncResult result) {
            // The service replies with a single string, returned as is; its meaning is defined by
            // the service operation.
            return base.Channel.EndReadExcelFileForInvItemPriceList(result);
        }
        
        private System.IAsyncResult OnBeginReadExcelFileForInvItemPriceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The DTO is recovered from index 0 by a reference cast. A null argument casts without
            // error and is sent to the service as null.
            RENVAREX.Entities.DtoModels.prcInvItemPriceList_ReadExcelFileForInvItemPriceList arg = ((RENVAREX.Entities.DtoModels.prcInvItemPriceList_ReadExcelFileForInvItemPriceList)(inValues[0]));
            // The recovered DTO is forwarded to the explicit Begin, together with the callback and
            // state that InvokeAsync supplied.
            return ((RENVAREX.Silverlight.InvService.svcInv)(this)).BeginReadExcelFileForInvItemPriceList(arg, callback, asyncState);
        }
        
        private object[] OnEndReadExcelFileForInvItemPriceList(System.IAsyncResult result) {
            // An exception from End here, such as a fault while the service processes the file
            // data, is surfaced through Error on the completion args.
            string retVal = ((RENVAREX.Silverlight.InvService.svcInv)(this)).EndReadExcelFileForInvItemPriceList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnReadExcelFileForInvItemPriceListCompleted(object state) {
            // The string result reaches handlers only through
            // ReadExcelFileForInvItemPriceListCompletedEventArgs; without a subscriber it is lost.
            if ((this.ReadExcelFileForInvItemPriceListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ReadExcelFileForInvItemPriceListCompleted(this, new RENVAREX.Silverlight.InvService.ReadExcelFileForInvItemPriceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin ReadExcelFileForInvItemPriceList
        /// </summary>
        public void ReadExcelFileForInvItemPriceListAsync(RENVAREX.Entities.DtoModels.prcInvItemPriceList_ReadExcelFileForInvItemPriceList arg) {
            // Calls the full overload with the DTO and a null userState.
            this.ReadExcelFileForInvItemPriceListAsync(arg, null);
        }
        
        /// <summary>
        /// Begin ReadExcelFileForInvItemPriceList
        /// </summary>
        public void ReadExcelFileForInvItemPriceListAsync(RENVAREX.Entities.DtoModels.prcInvItemPriceList_ReadExcelFileForInvItemPriceList arg, object userState) {
            // Creates the begin delegate once per client, the same as for every other operation
            // here.
            if ((this.onBeginReadExcelFileForInvItemPriceListDelegate == null)) {
                this.onBeginReadExcelFileForInvItemPriceListDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginReadExcelFileForInvItemPriceList);
            }
            if ((this.onEndReadExcelFileForInvItemPriceListDelegate == null)) {
                this.onEndReadExcelFileForInvItemPriceListDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndReadExcelFileForInvItemPriceList);
            }
            if ((this.onReadExcelFileForInvItemPriceListCompletedDelegate == null)) {
                this.onReadExcelFileForInvItemPriceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReadExcelFileForInvItemPriceListCompleted);
            }
            // The DTO is packed as the sole element at index 0 of the array.
            base.InvokeAsync(this.onBeginReadExcelFileForInvItemPriceListDelegate, new object[] {
                        arg}, this.onEndReadExcelFileForInvItemPriceListDelegate, this.onReadExcelFileForInvItemPriceListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin FillComboesUploadDataToElectronicSys
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginFillComboesUploadDataToElectronicSys(System.AsyncCallback callback, object asyncState) {
            // This is a parameterless lookup that supplies the combo data for the upload screen;
            // it forwards directly to the channel.
            return base.Channel.BeginFillComboesUploadDataToElectronicSys(callback, asyncState);
        }
        
        /// <summary>
        /// End FillComboesUploadDataToElectronicSys
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.InvService.svcInv.EndFillComboesUploadDataToElectronicSys(System.IAsyncResult result) {
            // Returns ListOfCombo items in an ObservableCollection.
            return base.Channel.EndFillComboesUploadDataToElectronicSys(result);
        }
        
        private System.IAsyncResult OnBeginFillComboesUploadDataToElectronicSys(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is null for this operation and is not touched.
            return ((RENVAREX.Silverlight.InvService.svcInv)(this)).BeginFillComboesUploadDataToElectronicSys(callback, asyncState);
        }
        
        private object[] OnEndFillComboesUploadDataToElectronicSys(System.IAsyncResult result) {
            // The collection from End is kept in retVal so that it can be boxed as the single
            // result.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.InvService.svcInv)(this)).EndFillComboesUploadDataToElectronicSys(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesUploadDataToElectronicSysCompleted(object state) {
            // Checks for subscribers before doing any casting or allocation for the completed
            // event.
            if ((this.FillComboesUploadDataToElectronicSysCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesUploadDataToElectronicSysCompleted(this, new RENVAREX.Silverlight.InvService.FillComboesUploadDataToElectronicSysCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin FillComboesUploadDataToElectronicSys
        /// </summary>
        public void FillComboesUploadDataToElectronicSysAsync() {
            // The short form passes a null userState.
            this.FillComboesUploadDataToElectronicSysAsync(null);
        }
        
        /// <summary>
        /// Begin FillComboesUploadDataToElectronicSys
        /// </summary>
        public void FillComboesUploadDataToElectronicSysAsync(object userState) {
            // This cache is dedicated to FillComboesUploadDataToElectronicSys.
            if ((this.onBeginFillComboesUploadDataToElectronicSysDelegate == null)) {
                this.onBeginFillComboesUploadDataToElectronicSysDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginFillComboesUploadDataToElectronicSys);
            }
            if ((this.onEndFillComboesUploadDataToElectronicSysDelegate == null)) {
                this.onEndFillComboesUploadDataToElectronicSysDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndFillComboesUploadDataToElectronicSys);
            }
            if ((this.onFillComboesUploadDataToElectronicSysCompletedDelegate == null)) {
                this.onFillComboesUploadDataToElectronicSysCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesUploadDataToElectronicSysCompleted);
            }
            // No inputs are sent, so the argument array is null.
            base.InvokeAsync(this.onBeginFillComboesUploadDataToElectronicSysDelegate, null, this.onEndFillComboesUploadDataToElectronicSysDelegate, this.onFillComboesUploadDataToElectronicSysCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin GetInvAfterUpdateToGovData
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginGetInvAfterUpdateToGovData(string invIds, System.AsyncCallback callback, object asyncState) {
            // invIds is a single string rather than a collection, so any list of ids must already
            // be joined into the format the service expects before this call.
            return base.Channel.BeginGetInvAfterUpdateToGovData(invIds, callback, asyncState);
        }
        
        /// <summary>
        /// End GetInvAfterUpdateToGovData
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.DtoModels.GetInvAfterUpdateToGovDataResult> RENVAREX.Silverlight.InvService.svcInv.EndGetInvAfterUpdateToGovData(System.IAsyncResult result) {
            // Returns GetInvAfterUpdateToGovDataResult rows for the requested ids.
            return base.Channel.EndGetInvAfterUpdateToGovData(result);
        }
        
        private System.IAsyncResult OnBeginGetInvAfterUpdateToGovData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the id string back from index 0, where GetInvAfterUpdateToGovDataAsync placed
            // it.
            string invIds = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.InvService.svcInv)(this)).BeginGetInvAfterUpdateToGovData(invIds, callback, asyncState);
        }
        
        private object[] OnEndGetInvAfterUpdateToGovData(System.IAsyncResult result) {
            // The typed collection comes from the explicit End implementation; a failure here
            // becomes the Error on the completion args.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.DtoModels.GetInvAfterUpdateToGovDataResult> retVal = ((RENVAREX.Silverlight.InvService.svcInv)(this)).EndGetInvAfterUpdateToGovData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvAfterUpdateToGovDataCompleted(object state) {
            // Guard against an unsubscribed event; results that arrive with no handler attached
            // are dropped.
            if ((this.GetInvAfterUpdateToGovDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetInvAfterUpdateToGovDataCompleted(this, new RENVAREX.Silverlight.InvService.GetInvAfterUpdateToGovDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin GetInvAfterUpdateToGovData
        /// </summary>
        public void GetInvAfterUpdateToGovDataAsync(string invIds) {
            // Forwards invIds with a null userState.
            this.GetInvAfterUpdateToGovDataAsync(invIds, null);
        }
        
        /// <summary>
        /// Begin GetInvAfterUpdateToGovData
        /// </summary>
        public void GetInvAfterUpdateToGovDataAsync(string invIds, object userState) {
            // The delegates for this operation are created once and then reused on every later
            // call.
            if ((this.onBeginGetInvAfterUpdateToGovDataDelegate == null)) {
                this.onBeginGetInvAfterUpdateToGovDataDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginGetInvAfterUpdateToGovData);
            }
            if ((this.onEndGetInvAfterUpdateToGovDataDelegate == null)) {
                this.onEndGetInvAfterUpdateToGovDataDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndGetInvAfterUpdateToGovData);
            }
            if ((this.onGetInvAfterUpdateToGovDataCompletedDelegate == null)) {
                this.onGetInvAfterUpdateToGovDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvAfterUpdateToGovDataCompleted);
            }
            // invIds is the only packed value, at index 0.
            base.InvokeAsync(this.onBeginGetInvAfterUpdateToGovDataDelegate, new object[] {
                        invIds}, this.onEndGetInvAfterUpdateToGovDataDelegate, this.onGetInvAfterUpdateToGovDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin FillComboesApprovedDraft
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginFillComboesApprovedDraft(System.AsyncCallback callback, object asyncState) {
            // This is a parameterless request for the combo lists used with approved drafts.
            return base.Channel.BeginFillComboesApprovedDraft(callback, asyncState);
        }
        
        /// <summary>
        /// End FillComboesApprovedDraft
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.InvService.svcInv.EndFillComboesApprovedDraft(System.IAsyncResult result) {
            // Returns ListOfCombo items, the same element type as the other FillComboes
            // operations.
            return base.Channel.EndFillComboesApprovedDraft(result);
        }
        
        private System.IAsyncResult OnBeginFillComboesApprovedDraft(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The argument array is ignored, because it is null for this operation.
            return ((RENVAREX.Silverlight.InvService.svcInv)(this)).BeginFillComboesApprovedDraft(callback, asyncState);
        }
        
        private object[] OnEndFillComboesApprovedDraft(System.IAsyncResult result) {
            // Fetches the collection through the interface cast, because End is implemented
            // explicitly.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.InvService.svcInv)(this)).EndFillComboesApprovedDraft(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesApprovedDraftCompleted(object state) {
            // Raises FillComboesApprovedDraftCompleted only when at least one handler is attached.
            if ((this.FillComboesApprovedDraftCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesApprovedDraftCompleted(this, new RENVAREX.Silverlight.InvService.FillComboesApprovedDraftCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin FillComboesApprovedDraft
        /// </summary>
        public void FillComboesApprovedDraftAsync() {
            // Passes a null userState to the full overload.
            this.FillComboesApprovedDraftAsync(null);
        }
        
        /// <summary>
        /// Begin FillComboesApprovedDraft
        /// </summary>
        public void FillComboesApprovedDraftAsync(object userState) {
            // Lazily builds and caches this operation's begin delegate.
            if ((this.onBeginFillComboesApprovedDraftDelegate == null)) {
                this.onBeginFillComboesApprovedDraftDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginFillComboesApprovedDraft);
            }
            if ((this.onEndFillComboesApprovedDraftDelegate == null)) {
                this.onEndFillComboesApprovedDraftDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndFillComboesApprovedDraft);
            }
            if ((this.onFillComboesApprovedDraftCompletedDelegate == null)) {
                this.onFillComboesApprovedDraftCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesApprovedDraftCompleted);
            }
            // The argument array is null because the operation takes no inputs.
            base.InvokeAsync(this.onBeginFillComboesApprovedDraftDelegate, null, this.onEndFillComboesApprovedDraftDelegate, this.onFillComboesApprovedDraftCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin GetGenVoucherTypes
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginGetGenVoucherTypes(string where, System.AsyncCallback callback, object asyncState) {
            // The where string is sent verbatim to the service; the client does not inspect,
            // escape or validate it.
            return base.Channel.BeginGetGenVoucherTypes(where, callback, asyncState);
        }
        
        /// <summary>
        /// End GetGenVoucherTypes
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenVoucherTypes> RENVAREX.Silverlight.InvService.svcInv.EndGetGenVoucherTypes(System.IAsyncResult result) {
            // Returns GenVoucherTypes reference entries in an ObservableCollection.
            return base.Channel.EndGetGenVoucherTypes(result);
        }
        
        private System.IAsyncResult OnBeginGetGenVoucherTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the where string; null is allowed by the cast and is passed on
            // unchanged.
            string where = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.InvService.svcInv)(this)).BeginGetGenVoucherTypes(where, callback, asyncState);
        }
        
        private object[] OnEndGetGenVoucherTypes(System.IAsyncResult result) {
            // Reads the voucher types back through the explicit End implementation.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenVoucherTypes> retVal = ((RENVAREX.Silverlight.InvService.svcInv)(this)).EndGetGenVoucherTypes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetGenVoucherTypesCompleted(object state) {
            // Without a subscriber the voucher types are discarded once the completion callback
            // runs.
            if ((this.GetGenVoucherTypesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetGenVoucherTypesCompleted(this, new RENVAREX.Silverlight.InvService.GetGenVoucherTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin GetGenVoucherTypes
        /// </summary>
        public void GetGenVoucherTypesAsync(string where) {
            // Passes the filter string on with a null userState.
            this.GetGenVoucherTypesAsync(where, null);
        }
        
        /// <summary>
        /// Begin GetGenVoucherTypes
        /// </summary>
        public void GetGenVoucherTypesAsync(string where, object userState) {
            // This cache is specific to GetGenVoucherTypes; the other operations keep their own
            // fields.
            if ((this.onBeginGetGenVoucherTypesDelegate == null)) {
                this.onBeginGetGenVoucherTypesDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginGetGenVoucherTypes);
            }
            if ((this.onEndGetGenVoucherTypesDelegate == null)) {
                this.onEndGetGenVoucherTypesDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndGetGenVoucherTypes);
            }
            if ((this.onGetGenVoucherTypesCompletedDelegate == null)) {
                this.onGetGenVoucherTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGenVoucherTypesCompleted);
            }
            // The where string is packed at index 0, which is where OnBeginGetGenVoucherTypes
            // reads it back.
            base.InvokeAsync(this.onBeginGetGenVoucherTypesDelegate, new object[] {
                        where}, this.onEndGetGenVoucherTypesDelegate, this.onGetGenVoucherTypesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin GetCurentUserId
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginGetCurentUserId(System.AsyncCallback callback, object asyncState) {
            // This forwards the parameterless user-id request straight to the channel, with the
            // caller's callback and state.
            return base.Channel.BeginGetCurentUserId(callback, asyncState);
        }
    }
}

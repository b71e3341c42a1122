/*
 * Wraps the invoice-detail operations of the svcInvoices contract in the event-based async pattern
 * that Silverlight callers use. Most operations here follow the same chain. An explicit Begin/End
 * interface pair forwards straight to the WCF channel. A private OnBegin unpacks a boxed argument
 * array by fixed position and calls that Begin through the interface. OnEnd calls End and boxes
 * the single result into a one-element array, and OnCompleted turns ClientBase's completion state
 * into a typed event. The public Async methods create and cache the three delegates in
 * per-operation fields, then hand them with the boxed arguments to ClientBase.InvokeAsync, which
 * runs begin, then end, then posts the completion; the positions used when boxing and unboxing the
 * arguments must agree.
 */
namespace RENVAREX.Silverlight.InvInvoicesService {
    using System;
    
    
    public partial class svcInvoicesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>, RENVAREX.Silverlight.InvInvoicesService.svcInvoices {
        
        /// <summary>
        /// Runs inside InvokeAsync on the begin side. inValues is the array built by
        /// GetInvoiceDFromMainItmAsync, so index 0 is itmMainId, 1 is taxId and 2 is
        /// dicGetItemsOption. The call goes through a cast to svcInvoices because Begin is
        /// implemented explicitly on the interface and cannot be reached as a plain instance
        /// method.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvoiceDFromMainItm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing to decimal needs the element to be a boxed decimal exactly; a boxed int or
            // double here would throw InvalidCastException, which is why the Async overloads take
            // typed decimal parameters and box them themselves.
            decimal itmMainId = ((decimal)(inValues[0]));
            decimal taxId = ((decimal)(inValues[1]));
            System.Collections.Generic.Dictionary<string, string> dicGetItemsOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[2]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetInvoiceDFromMainItm(itmMainId, taxId, dicGetItemsOption, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync calls this once the channel's async call finishes. If End throws, no array
        /// is returned and ClientBase reports the exception as the completion's Error instead of a
        /// result. The collection is boxed into a one-element array because InvokeAsync carries
        /// results as object[].
        /// </summary>
        private object[] OnEndGetInvoiceDFromMainItm(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetInvoiceDFromMainItm(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback, which InvokeAsync posts through the async operation it created when
        /// the call started, so a call begun on the Silverlight UI thread has this run back on that
        /// thread. state is ClientBase's InvokeAsyncCompletedEventArgs holding OnEnd's array as
        /// Results plus Error, Cancelled and the caller's UserState; all four are copied unchanged
        /// into the typed args. With no subscriber, nothing is raised and the outcome is dropped.
        /// </summary>
        private void OnGetInvoiceDFromMainItmCompleted(object state) {
            if ((this.GetInvoiceDFromMainItmCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceDFromMainItmCompleted(this, new GetInvoiceDFromMainItmCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState. Callers running several lookups at once and
        /// needing to tell their completions apart should use the overload below, whose userState
        /// comes back as UserState on the event args.
        /// </summary>
        public void GetInvoiceDFromMainItmAsync(decimal itmMainId, decimal taxId, System.Collections.Generic.Dictionary<string, string> dicGetItemsOption) {
            this.GetInvoiceDFromMainItmAsync(itmMainId, taxId, dicGetItemsOption, null);
        }
        
        /// <summary>
        /// Returns at once without waiting. The result arrives only through
        /// GetInvoiceDFromMainItmCompleted, so a handler must be attached before completion for the
        /// result to be seen.
        /// </summary>
        public void GetInvoiceDFromMainItmAsync(decimal itmMainId, decimal taxId, System.Collections.Generic.Dictionary<string, string> dicGetItemsOption, object userState) {
            // Each of the three delegates is built on the first call and kept in a field, so later
            // calls on the same client instance reuse it instead of allocating a new one.
            if ((this.onBeginGetInvoiceDFromMainItmDelegate == null)) {
                this.onBeginGetInvoiceDFromMainItmDelegate = new BeginOperationDelegate(this.OnBeginGetInvoiceDFromMainItm);
            }
            if ((this.onEndGetInvoiceDFromMainItmDelegate == null)) {
                this.onEndGetInvoiceDFromMainItmDelegate = new EndOperationDelegate(this.OnEndGetInvoiceDFromMainItm);
            }
            if ((this.onGetInvoiceDFromMainItmCompletedDelegate == null)) {
                this.onGetInvoiceDFromMainItmCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceDFromMainItmCompleted);
            }
            // This array order is what OnBeginGetInvoiceDFromMainItm reads back: itmMainId at 0,
            // taxId at 1, dicGetItemsOption at 2. Both ids box as decimal, so the unboxing casts
            // there succeed.
            base.InvokeAsync(this.onBeginGetInvoiceDFromMainItmDelegate, new object[] {
                        itmMainId,
                        taxId,
                        dicGetItemsOption}, this.onEndGetInvoiceDFromMainItmDelegate, this.onGetInvoiceDFromMainItmCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation hidden from default IntelliSense by
        /// EditorBrowsable(Advanced). It passes vTaxId, the nullable vInvId and the option
        /// dictionary unchanged to the channel proxy and returns its pending IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetInvoiceDFromRevenue(decimal vTaxId, System.Nullable<decimal> vInvId, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoiceDFromRevenue(vTaxId, vInvId, vDicGetItemsOption, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the revenue-detail request for the IAsyncResult from the matching Begin,
        /// giving the InvoiceExcelItem collection or rethrowing the call's failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetInvoiceDFromRevenue(System.IAsyncResult result) {
            return base.Channel.EndGetInvoiceDFromRevenue(result);
        }
        
        /// <summary>
        /// Reads back the three arguments GetInvoiceDFromRevenueAsync boxed, by the same positions,
        /// and issues the begin call through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvoiceDFromRevenue(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vTaxId = ((decimal)(inValues[0]));
            // vInvId may be empty. A Nullable<decimal> with no value boxes to a null reference,
            // and casting null back gives a Nullable with no value, so a missing invoice id
            // survives the round trip. A boxed 5 comes back as a Nullable holding 5.
            System.Nullable<decimal> vInvId = ((System.Nullable<decimal>)(inValues[1]));
            System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[2]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetInvoiceDFromRevenue(vTaxId, vInvId, vDicGetItemsOption, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the collection as element 0 of the results array that becomes Results on the
        /// completion state.
        /// </summary>
        private object[] OnEndGetInvoiceDFromRevenue(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetInvoiceDFromRevenue(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetInvoiceDFromRevenueCompleted with results, error, cancellation flag and user
        /// state taken from ClientBase's completion object; skipped when no handler is attached.
        /// </summary>
        private void OnGetInvoiceDFromRevenueCompleted(object state) {
            if ((this.GetInvoiceDFromRevenueCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceDFromRevenueCompleted(this, new GetInvoiceDFromRevenueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the four-argument overload with a null userState.
        /// </summary>
        public void GetInvoiceDFromRevenueAsync(decimal vTaxId, System.Nullable<decimal> vInvId, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption) {
            this.GetInvoiceDFromRevenueAsync(vTaxId, vInvId, vDicGetItemsOption, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate caching as the other Async methods, then gives InvokeAsync
        /// the boxed arguments and the begin, end and completion delegates.
        /// </summary>
        public void GetInvoiceDFromRevenueAsync(decimal vTaxId, System.Nullable<decimal> vInvId, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, object userState) {
            if ((this.onBeginGetInvoiceDFromRevenueDelegate == null)) {
                this.onBeginGetInvoiceDFromRevenueDelegate = new BeginOperationDelegate(this.OnBeginGetInvoiceDFromRevenue);
            }
            if ((this.onEndGetInvoiceDFromRevenueDelegate == null)) {
                this.onEndGetInvoiceDFromRevenueDelegate = new EndOperationDelegate(this.OnEndGetInvoiceDFromRevenue);
            }
            if ((this.onGetInvoiceDFromRevenueCompletedDelegate == null)) {
                this.onGetInvoiceDFromRevenueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceDFromRevenueCompleted);
            }
            // Positions must match OnBeginGetInvoiceDFromRevenue: vTaxId 0, vInvId 1,
            // vDicGetItemsOption 2. A value-less vInvId is stored as null here.
            base.InvokeAsync(this.onBeginGetInvoiceDFromRevenueDelegate, new object[] {
                        vTaxId,
                        vInvId,
                        vDicGetItemsOption}, this.onEndGetInvoiceDFromRevenueDelegate, this.onGetInvoiceDFromRevenueCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes the six TransInvoices arguments to the channel in declaration order: the vInvIds
        /// string, three int flags, the option dictionary and costCaltId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginTransInvoices(string vInvIds, int vInOutInWordAutoFillPrice, int vInOutInWordAutoFillPrice62, int vExpDateFlage, System.Collections.Generic.Dictionary<string, object> vDicOption, decimal costCaltId, System.AsyncCallback callback, object asyncState) {
            // No conversion or checking happens here; whatever the caller supplied is what the
            // channel receives.
            return base.Channel.BeginTransInvoices(vInvIds, vInOutInWordAutoFillPrice, vInOutInWordAutoFillPrice62, vExpDateFlage, vDicOption, costCaltId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndTransInvoices(System.IAsyncResult result) {
            return base.Channel.EndTransInvoices(result);
        }
        
        /// <summary>
        /// Unpacks six values. Position is the only thing linking each array element to its
        /// parameter.
        /// </summary>
        private System.IAsyncResult OnBeginTransInvoices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vInvIds = ((string)(inValues[0]));
            // vInOutInWordAutoFillPrice and vInOutInWordAutoFillPrice62 are both ints at indexes 1
            // and 2. If TransInvoicesAsync listed them the other way round, both casts would still
            // succeed and the service would get the two values swapped. Only a type mismatch
            // throws, such as an int at index 5 where costCaltId's decimal is expected.
            int vInOutInWordAutoFillPrice = ((int)(inValues[1]));
            int vInOutInWordAutoFillPrice62 = ((int)(inValues[2]));
            int vExpDateFlage = ((int)(inValues[3]));
            // A reference cast: a null dictionary passes through as null, and an element of any
            // other type would throw InvalidCastException.
            System.Collections.Generic.Dictionary<string, object> vDicOption = ((System.Collections.Generic.Dictionary<string, object>)(inValues[4]));
            decimal costCaltId = ((decimal)(inValues[5]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginTransInvoices(vInvIds, vInOutInWordAutoFillPrice, vInOutInWordAutoFillPrice62, vExpDateFlage, vDicOption, costCaltId, callback, asyncState);
        }
        
        /// <summary>
        /// The TransInvoices result is a Dictionary&lt;string, object&gt;, boxed as the single
        /// element of the results array.
        /// </summary>
        private object[] OnEndTransInvoices(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndTransInvoices(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Sends the completion to TransInvoicesCompleted subscribers as
        /// TransInvoicesCompletedEventArgs. When none are attached, neither the result nor any
        /// error is surfaced.
        /// </summary>
        private void OnTransInvoicesCompleted(object state) {
            if ((this.TransInvoicesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.TransInvoicesCompleted(this, new TransInvoicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no userState; passes null.
        /// </summary>
        public void TransInvoicesAsync(string vInvIds, int vInOutInWordAutoFillPrice, int vInOutInWordAutoFillPrice62, int vExpDateFlage, System.Collections.Generic.Dictionary<string, object> vDicOption, decimal costCaltId) {
            this.TransInvoicesAsync(vInvIds, vInOutInWordAutoFillPrice, vInOutInWordAutoFillPrice62, vExpDateFlage, vDicOption, costCaltId, null);
        }
        
        /// <summary>
        /// Returns immediately and reports through TransInvoicesCompleted, where Error is set
        /// instead of a result when the service call fails.
        /// </summary>
        public void TransInvoicesAsync(string vInvIds, int vInOutInWordAutoFillPrice, int vInOutInWordAutoFillPrice62, int vExpDateFlage, System.Collections.Generic.Dictionary<string, object> vDicOption, decimal costCaltId, object userState) {
            if ((this.onBeginTransInvoicesDelegate == null)) {
                this.onBeginTransInvoicesDelegate = new BeginOperationDelegate(this.OnBeginTransInvoices);
            }
            if ((this.onEndTransInvoicesDelegate == null)) {
                this.onEndTransInvoicesDelegate = new EndOperationDelegate(this.OnEndTransInvoices);
            }
            if ((this.onTransInvoicesCompletedDelegate == null)) {
                this.onTransInvoicesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTransInvoicesCompleted);
            }
            // Six elements in the order OnBeginTransInvoices reads them. The int arguments box as
            // int and costCaltId as decimal, matching the casts there.
            base.InvokeAsync(this.onBeginTransInvoicesDelegate, new object[] {
                        vInvIds,
                        vInOutInWordAutoFillPrice,
                        vInOutInWordAutoFillPrice62,
                        vExpDateFlage,
                        vDicOption,
                        costCaltId}, this.onEndTransInvoicesDelegate, this.onTransInvoicesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the current-quantity request to the channel: the nullable vInvId, a collection
        /// of decimal ids, vStorId_Details and vInvVchrDate as a string, which is not parsed here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetCurrentQuantity(System.Nullable<decimal> vInvId, System.Collections.ObjectModel.ObservableCollection<decimal> vLstInvdId, decimal vStorId_Details, string vInvVchrDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCurrentQuantity(vInvId, vLstInvdId, vStorId_Details, vInvVchrDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, double> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetCurrentQuantity(System.IAsyncResult result) {
            return base.Channel.EndGetCurrentQuantity(result);
        }
        
        /// <summary>
        /// Unpacks the four GetCurrentQuantity arguments in the order GetCurrentQuantityAsync boxed
        /// them.
        /// </summary>
        private System.IAsyncResult OnBeginGetCurrentQuantity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vInvId = ((System.Nullable<decimal>)(inValues[0]));
            // The cast neither copies the collection nor checks its contents, so the instance the
            // caller passed to GetCurrentQuantityAsync is the one handed to the begin call.
            System.Collections.ObjectModel.ObservableCollection<decimal> vLstInvdId = ((System.Collections.ObjectModel.ObservableCollection<decimal>)(inValues[1]));
            decimal vStorId_Details = ((decimal)(inValues[2]));
            string vInvVchrDate = ((string)(inValues[3]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetCurrentQuantity(vInvId, vLstInvdId, vStorId_Details, vInvVchrDate, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the quantity dictionary into element 0 of the results array.
        /// </summary>
        private object[] OnEndGetCurrentQuantity(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, double> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetCurrentQuantity(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetCurrentQuantityCompleted with typed args built from the completion state, only
        /// when a handler is attached.
        /// </summary>
        private void OnGetCurrentQuantityCompleted(object state) {
            if ((this.GetCurrentQuantityCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCurrentQuantityCompleted(this, new GetCurrentQuantityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetCurrentQuantityAsync(System.Nullable<decimal> vInvId, System.Collections.ObjectModel.ObservableCollection<decimal> vLstInvdId, decimal vStorId_Details, string vInvVchrDate) {
            this.GetCurrentQuantityAsync(vInvId, vLstInvdId, vStorId_Details, vInvVchrDate, null);
        }
        
        /// <summary>
        /// Caches the three GetCurrentQuantity delegates on first use, then starts the call through
        /// InvokeAsync.
        /// </summary>
        public void GetCurrentQuantityAsync(System.Nullable<decimal> vInvId, System.Collections.ObjectModel.ObservableCollection<decimal> vLstInvdId, decimal vStorId_Details, string vInvVchrDate, object userState) {
            if ((this.onBeginGetCurrentQuantityDelegate == null)) {
                this.onBeginGetCurrentQuantityDelegate = new BeginOperationDelegate(this.OnBeginGetCurrentQuantity);
            }
            if ((this.onEndGetCurrentQuantityDelegate == null)) {
                this.onEndGetCurrentQuantityDelegate = new EndOperationDelegate(this.OnEndGetCurrentQuantity);
            }
            if ((this.onGetCurrentQuantityCompletedDelegate == null)) {
                this.onGetCurrentQuantityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCurrentQuantityCompleted);
            }
            // Order expected by OnBeginGetCurrentQuantity: vInvId 0, vLstInvdId 1, vStorId_Details
            // 2, vInvVchrDate 3.
            base.InvokeAsync(this.onBeginGetCurrentQuantityDelegate, new object[] {
                        vInvId,
                        vLstInvdId,
                        vStorId_Details,
                        vInvVchrDate}, this.onEndGetCurrentQuantityDelegate, this.onGetCurrentQuantityCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards three decimal ids for the single-detail lookup straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetOneInvoiceD(decimal vInvId, decimal vItmId, decimal vStorId_Details, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetOneInvoiceD(vInvId, vItmId, vStorId_Details, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetOneInvoiceD(System.IAsyncResult result) {
            return base.Channel.EndGetOneInvoiceD(result);
        }
        
        /// <summary>
        /// All three arguments are non-nullable decimals, so a null or a different numeric type in
        /// any slot would throw when unboxed; GetOneInvoiceDAsync's typed parameters prevent that.
        /// </summary>
        private System.IAsyncResult OnBeginGetOneInvoiceD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vInvId = ((decimal)(inValues[0]));
            decimal vItmId = ((decimal)(inValues[1]));
            decimal vStorId_Details = ((decimal)(inValues[2]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetOneInvoiceD(vInvId, vItmId, vStorId_Details, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the Dictionary&lt;string, object&gt; from EndGetOneInvoiceD as the single result
        /// element.
        /// </summary>
        private object[] OnEndGetOneInvoiceD(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetOneInvoiceD(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetOneInvoiceDCompleted from the completion state when a subscriber exists.
        /// </summary>
        private void OnGetOneInvoiceDCompleted(object state) {
            if ((this.GetOneInvoiceDCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetOneInvoiceDCompleted(this, new GetOneInvoiceDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetOneInvoiceDAsync(decimal vInvId, decimal vItmId, decimal vStorId_Details) {
            this.GetOneInvoiceDAsync(vInvId, vItmId, vStorId_Details, null);
        }
        
        /// <summary>
        /// Lazily creates and reuses the three GetOneInvoiceD delegates, then starts the call
        /// without waiting.
        /// </summary>
        public void GetOneInvoiceDAsync(decimal vInvId, decimal vItmId, decimal vStorId_Details, object userState) {
            if ((this.onBeginGetOneInvoiceDDelegate == null)) {
                this.onBeginGetOneInvoiceDDelegate = new BeginOperationDelegate(this.OnBeginGetOneInvoiceD);
            }
            if ((this.onEndGetOneInvoiceDDelegate == null)) {
                this.onEndGetOneInvoiceDDelegate = new EndOperationDelegate(this.OnEndGetOneInvoiceD);
            }
            if ((this.onGetOneInvoiceDCompletedDelegate == null)) {
                this.onGetOneInvoiceDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOneInvoiceDCompleted);
            }
            // Order expected by OnBeginGetOneInvoiceD: vInvId 0, vItmId 1, vStorId_Details 2.
            base.InvokeAsync(this.onBeginGetOneInvoiceDDelegate, new object[] {
                        vInvId,
                        vItmId,
                        vStorId_Details}, this.onEndGetOneInvoiceDDelegate, this.onGetOneInvoiceDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes invId and the three nullable ids (salesManId, brnchId, storId) unchanged to the
        /// channel, including any with no value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginReflectInOutInvEdit(decimal invId, System.Nullable<decimal> salesManId, System.Nullable<decimal> brnchId, System.Nullable<decimal> storId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReflectInOutInvEdit(invId, salesManId, brnchId, storId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndReflectInOutInvEdit(System.IAsyncResult result) {
            return base.Channel.EndReflectInOutInvEdit(result);
        }
        
        /// <summary>
        /// Unpacks the four ReflectInOutInvEdit arguments by position.
        /// </summary>
        private System.IAsyncResult OnBeginReflectInOutInvEdit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal invId = ((decimal)(inValues[0]));
            // Each of these three Nullable<decimal> casts accepts either a null element or a boxed
            // decimal, so callers may leave any of salesManId, brnchId and storId unset. invId at
            // index 0 is the only one that must hold a value.
            System.Nullable<decimal> salesManId = ((System.Nullable<decimal>)(inValues[1]));
            System.Nullable<decimal> brnchId = ((System.Nullable<decimal>)(inValues[2]));
            System.Nullable<decimal> storId = ((System.Nullable<decimal>)(inValues[3]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginReflectInOutInvEdit(invId, salesManId, brnchId, storId, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the Dictionary&lt;string, object&gt; result as element 0.
        /// </summary>
        private object[] OnEndReflectInOutInvEdit(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndReflectInOutInvEdit(result);
            return new object[] {
                    retVal};
        }

        
        /// <summary>
        /// Raises ReflectInOutInvEditCompleted with typed args, only when a handler is attached.
        /// </summary>
        private void OnReflectInOutInvEditCompleted(object state) {
            if ((this.ReflectInOutInvEditCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.ReflectInOutInvEditCompleted(this, new ReflectInOutInvEditCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void ReflectInOutInvEditAsync(decimal invId, System.Nullable<decimal> salesManId, System.Nullable<decimal> brnchId, System.Nullable<decimal> storId) {
            this.ReflectInOutInvEditAsync(invId, salesManId, brnchId, storId, null);
        }
        
        /// <summary>
        /// Caches the three ReflectInOutInvEdit delegates on first use, then hands everything to
        /// InvokeAsync.
        /// </summary>
        public void ReflectInOutInvEditAsync(decimal invId, System.Nullable<decimal> salesManId, System.Nullable<decimal> brnchId, System.Nullable<decimal> storId, object userState) {
            if ((this.onBeginReflectInOutInvEditDelegate == null)) {
                this.onBeginReflectInOutInvEditDelegate = new BeginOperationDelegate(this.OnBeginReflectInOutInvEdit);
            }
            if ((this.onEndReflectInOutInvEditDelegate == null)) {
                this.onEndReflectInOutInvEditDelegate = new EndOperationDelegate(this.OnEndReflectInOutInvEdit);
            }
            if ((this.onReflectInOutInvEditCompletedDelegate == null)) {
                this.onReflectInOutInvEditCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReflectInOutInvEditCompleted);
            }
            // Order expected by OnBeginReflectInOutInvEdit: invId 0, salesManId 1, brnchId 2,
            // storId 3. Empty nullables become null elements.
            base.InvokeAsync(this.onBeginReflectInOutInvEditDelegate, new object[] {
                        invId,
                        salesManId,
                        brnchId,
                        storId}, this.onEndReflectInOutInvEditDelegate, this.onReflectInOutInvEditCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the single decimal vInvId to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginDeleteReflectInOutInv(decimal vInvId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteReflectInOutInv(vInvId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndDeleteReflectInOutInv(System.IAsyncResult result) {
            // The result type is Nullable<decimal>, so the service can complete without returning
            // a value.
            return base.Channel.EndDeleteReflectInOutInv(result);
        }
        
        /// <summary>
        /// Single-element array: vInvId at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteReflectInOutInv(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vInvId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginDeleteReflectInOutInv(vInvId, callback, asyncState);
        }
        
        /// <summary>
        /// With no value, the boxed Nullable&lt;decimal&gt; is a null reference; with a value it is
        /// a boxed decimal. Element 0 is therefore either null or a decimal.
        /// </summary>
        private object[] OnEndDeleteReflectInOutInv(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndDeleteReflectInOutInv(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteReflectInOutInvCompleted from the completion state when a handler exists.
        /// </summary>
        private void OnDeleteReflectInOutInvCompleted(object state) {
            if ((this.DeleteReflectInOutInvCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteReflectInOutInvCompleted(this, new DeleteReflectInOutInvCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void DeleteReflectInOutInvAsync(decimal vInvId) {
            this.DeleteReflectInOutInvAsync(vInvId, null);
        }
        
        /// <summary>
        /// Caches the three DeleteReflectInOutInv delegates on first use, then starts the call.
        /// </summary>
        public void DeleteReflectInOutInvAsync(decimal vInvId, object userState) {
            if ((this.onBeginDeleteReflectInOutInvDelegate == null)) {
                this.onBeginDeleteReflectInOutInvDelegate = new BeginOperationDelegate(this.OnBeginDeleteReflectInOutInv);
            }
            if ((this.onEndDeleteReflectInOutInvDelegate == null)) {
                this.onEndDeleteReflectInOutInvDelegate = new EndOperationDelegate(this.OnEndDeleteReflectInOutInv);
            }
            if ((this.onDeleteReflectInOutInvCompletedDelegate == null)) {
                this.onDeleteReflectInOutInvCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteReflectInOutInvCompleted);
            }
            // The only argument, vInvId, goes at index 0, where OnBeginDeleteReflectInOutInv reads
            // it.
            base.InvokeAsync(this.onBeginDeleteReflectInOutInvDelegate, new object[] {
                        vInvId}, this.onEndDeleteReflectInOutInvDelegate, this.onDeleteReflectInOutInvCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards vQueryString to the channel as given; nothing here encodes or checks it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginSentInvoiceByMail(string vQueryString, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSentInvoiceByMail(vQueryString, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndSentInvoiceByMail(System.IAsyncResult result) {
            return base.Channel.EndSentInvoiceByMail(result);
        }
        
        /// <summary>
        /// Reads the string back from index 0; a null string passes through the reference cast as
        /// null.
        /// </summary>
        private System.IAsyncResult OnBeginSentInvoiceByMail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vQueryString = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginSentInvoiceByMail(vQueryString, callback, asyncState);
        }
        
        /// <summary>
        /// Like DeleteReflectInOutInv, the result is a Nullable&lt;decimal&gt;, boxed to null when
        /// it has no value.
        /// </summary>
        private object[] OnEndSentInvoiceByMail(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndSentInvoiceByMail(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SentInvoiceByMailCompleted with the completion's results, error, cancellation and
        /// user state, only when subscribed.
        /// </summary>
        private void OnSentInvoiceByMailCompleted(object state) {
            if ((this.SentInvoiceByMailCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.SentInvoiceByMailCompleted(this, new SentInvoiceByMailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void SentInvoiceByMailAsync(string vQueryString) {
            this.SentInvoiceByMailAsync(vQueryString, null);
        }
        
        /// <summary>
        /// Lazily creates and reuses the three SentInvoiceByMail delegates, then calls InvokeAsync.
        /// </summary>
        public void SentInvoiceByMailAsync(string vQueryString, object userState) {
            if ((this.onBeginSentInvoiceByMailDelegate == null)) {
                this.onBeginSentInvoiceByMailDelegate = new BeginOperationDelegate(this.OnBeginSentInvoiceByMail);
            }
            if ((this.onEndSentInvoiceByMailDelegate == null)) {
                this.onEndSentInvoiceByMailDelegate = new EndOperationDelegate(this.OnEndSentInvoiceByMail);
            }
            if ((this.onSentInvoiceByMailCompletedDelegate == null)) {
                this.onSentInvoiceByMailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSentInvoiceByMailCompleted);
            }
            // One-element argument array with vQueryString at index 0.
            base.InvokeAsync(this.onBeginSentInvoiceByMailDelegate, new object[] {
                        vQueryString}, this.onEndSentInvoiceByMailDelegate, this.onSentInvoiceByMailCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards invVchrNum, vchrTypeId and the Dictionary&lt;string, object&gt; of options to
        /// the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetInvoiceDFromInvVchrNum(string invVchrNum, string vchrTypeId, System.Collections.Generic.Dictionary<string, object> dicOption, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoiceDFromInvVchrNum(invVchrNum, vchrTypeId, dicOption, callback, asyncState);
        }
        
        /// <summary>
        /// Returns InvoicesD_Items elements, a different element type from the InvoiceExcelItem
        /// collections returned by the MainItm and Revenue lookups.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetInvoiceDFromInvVchrNum(System.IAsyncResult result) {
            return base.Channel.EndGetInvoiceDFromInvVchrNum(result);
        }
        
        /// <summary>
        /// Unpacks the three arguments: both strings and the dictionary use reference casts, so
        /// null in any slot passes through as null.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvoiceDFromInvVchrNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string invVchrNum = ((string)(inValues[0]));
            string vchrTypeId = ((string)(inValues[1]));
            System.Collections.Generic.Dictionary<string, object> dicOption = ((System.Collections.Generic.Dictionary<string, object>)(inValues[2]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetInvoiceDFromInvVchrNum(invVchrNum, vchrTypeId, dicOption, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the InvoicesD_Items collection as element 0 of the results array.
        /// </summary>
        private object[] OnEndGetInvoiceDFromInvVchrNum(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetInvoiceDFromInvVchrNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetInvoiceDFromInvVchrNumCompleted with typed args from the completion state when
        /// a handler is attached.
        /// </summary>
        private void OnGetInvoiceDFromInvVchrNumCompleted(object state) {
            if ((this.GetInvoiceDFromInvVchrNumCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceDFromInvVchrNumCompleted(this, new GetInvoiceDFromInvVchrNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState to the overload that takes one.
        /// </summary>
        public void GetInvoiceDFromInvVchrNumAsync(string invVchrNum, string vchrTypeId, System.Collections.Generic.Dictionary<string, object> dicOption) {
            this.GetInvoiceDFromInvVchrNumAsync(invVchrNum, vchrTypeId, dicOption, null);
        }
    }
}

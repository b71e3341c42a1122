/*
 * Wraps the invoices service operations for callers that use the event-based asynchronous pattern
 * on top of the channel's Begin/End pairs. For each operation, a public Async method creates its
 * three delegates on first use, caches them, and passes them to ClientBase.InvokeAsync along with
 * the arguments packed into a positional object array. The begin delegate unpacks that array by
 * index and calls the explicit svcInvoices Begin member, which forwards to the channel. The end
 * delegate calls the matching End member and wraps the result in a one-element array. The
 * completion callback then repackages ClientBase's completed arguments into an operation-specific
 * event args object and raises the matching Completed event.
 */
namespace RENVAREX.Silverlight.InvInvoicesService {
    using System.ServiceModel;
    
    
    public partial class svcInvoicesClient : System.ServiceModel.ClientBase<svcInvoices>, svcInvoices {
        /// <summary>
        /// The nullable id is boxed into the argument array as-is, so an id with no value travels
        /// as a null element rather than failing here.
        /// </summary>
        public void GetInvPosAccOtherAsync(System.Nullable<decimal> invId, object userState) {
            // Each delegate field is filled only on the first call and reused afterwards, so
            // repeated calls on one client instance allocate no new delegates.
            if ((this.onBeginGetInvPosAccOtherDelegate == null)) {
                this.onBeginGetInvPosAccOtherDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginGetInvPosAccOther);
            }
            if ((this.onEndGetInvPosAccOtherDelegate == null)) {
                this.onEndGetInvPosAccOtherDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndGetInvPosAccOther);
            }
            if ((this.onGetInvPosAccOtherCompletedDelegate == null)) {
                this.onGetInvPosAccOtherCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvPosAccOtherCompleted);
            }
            // InvokeAsync runs the begin delegate, then the end delegate when the channel
            // completes, and then posts the completed callback to the synchronization context
            // captured at call time, so in a UI application the event handlers run on the thread
            // that started the call.
            base.InvokeAsync(this.onBeginGetInvPosAccOtherDelegate, new object[] {
                        invId}, this.onEndGetInvPosAccOtherDelegate, this.onGetInvPosAccOtherCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The explicit interface implementation hides Begin/End from the class's public surface;
        /// code must cast to svcInvoices to reach it, which the private OnBegin methods do.
        /// EditorBrowsable Advanced additionally keeps it out of default IntelliSense lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginSaveInvPosAccOther(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosAccOther> obsInvPosAccOther, decimal invdId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveInvPosAccOther(obsInvPosAccOther, invdId, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the save on the channel and returns the entity collection the service sends
        /// back; any fault raised by the service surfaces from this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvPosAccOtherEntity> svcInvoices.EndSaveInvPosAccOther(System.IAsyncResult result) {
            return base.Channel.EndSaveInvPosAccOther(result);
        }
        
        /// <summary>
        /// Reads the arguments back by position from the array built in SaveInvPosAccOtherAsync:
        /// index 0 is the collection and index 1 is the id, so both places must keep the same
        /// order.
        /// </summary>
        private System.IAsyncResult OnBeginSaveInvPosAccOther(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosAccOther> obsInvPosAccOther = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosAccOther>)(inValues[0]));
            // Unboxing requires the boxed value to be exactly a decimal; the array is built from a
            // decimal parameter, so this holds, but a boxed int placed here would throw
            // InvalidCastException.
            decimal invdId = ((decimal)(inValues[1]));
            return ((svcInvoices)(this)).BeginSaveInvPosAccOther(obsInvPosAccOther, invdId, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync expects results as an object array; the single returned collection becomes
        /// element 0 and reaches the completed handler through e.Results.
        /// </summary>
        private object[] OnEndSaveInvPosAccOther(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvPosAccOtherEntity> retVal = ((svcInvoices)(this)).EndSaveInvPosAccOther(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the posted completion; if no handler is attached to SaveInvPosAccOtherCompleted,
        /// the result and any error are discarded without being reported anywhere.
        /// </summary>
        private void OnSaveInvPosAccOtherCompleted(object state) {
            if ((this.SaveInvPosAccOtherCompleted != null)) {
                // The state passed to a SendOrPostCallback is typed as object; ClientBase supplies
                // its InvokeAsyncCompletedEventArgs here, so the cast recovers the results, error,
                // cancellation flag and user state.
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveInvPosAccOtherCompleted(this, new SaveInvPosAccOtherCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state, for callers that do not need to tell
        /// overlapping completions of this operation apart.
        /// </summary>
        public void SaveInvPosAccOtherAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosAccOther> obsInvPosAccOther, decimal invdId) {
            this.SaveInvPosAccOtherAsync(obsInvPosAccOther, invdId, null);
        }
        
        /// <summary>
        /// userState is carried through unchanged to the completed event args, so a caller can tag
        /// each request and recognise which completion belongs to which call.
        /// </summary>
        public void SaveInvPosAccOtherAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosAccOther> obsInvPosAccOther, decimal invdId, object userState) {
            if ((this.onBeginSaveInvPosAccOtherDelegate == null)) {
                this.onBeginSaveInvPosAccOtherDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginSaveInvPosAccOther);
            }
            if ((this.onEndSaveInvPosAccOtherDelegate == null)) {
                this.onEndSaveInvPosAccOtherDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndSaveInvPosAccOther);
            }
            if ((this.onSaveInvPosAccOtherCompletedDelegate == null)) {
                this.onSaveInvPosAccOtherCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveInvPosAccOtherCompleted);
            }
            // The element order here defines the indexes OnBeginSaveInvPosAccOther reads:
            // collection at 0, invdId at 1.
            base.InvokeAsync(this.onBeginSaveInvPosAccOtherDelegate, new object[] {
                        obsInvPosAccOther,
                        invdId}, this.onEndSaveInvPosAccOtherDelegate, this.onSaveInvPosAccOtherCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts the invoice-to-XML operation on the channel with a single argument object; the
        /// paired End member yields a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginInvoiceToXmlList(RENVAREX.Entities.DtoModels.prcInvoices_InvoiceToXmlListArg arg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInvoiceToXmlList(arg, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string result produced by the service; errors from the call are thrown from
        /// here and end up as e.Error in the completed event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcInvoices.EndInvoiceToXmlList(System.IAsyncResult result) {
            return base.Channel.EndInvoiceToXmlList(result);
        }
        
        /// <summary>
        /// Only one argument travels in the array for this operation, so index 0 is the argument
        /// object passed to InvoiceToXmlListAsync.
        /// </summary>
        private System.IAsyncResult OnBeginInvoiceToXmlList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.DtoModels.prcInvoices_InvoiceToXmlListArg arg = ((RENVAREX.Entities.DtoModels.prcInvoices_InvoiceToXmlListArg)(inValues[0]));
            return ((svcInvoices)(this)).BeginInvoiceToXmlList(arg, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string as element 0 of the results array that InvokeAsync hands on to
        /// the completion callback.
        /// </summary>
        private object[] OnEndInvoiceToXmlList(System.IAsyncResult result) {
            string retVal = ((svcInvoices)(this)).EndInvoiceToXmlList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises InvoiceToXmlListCompleted with typed args built from ClientBase's completed
        /// state; without subscribers nothing is raised.
        /// </summary>
        private void OnInvoiceToXmlListCompleted(object state) {
            if ((this.InvoiceToXmlListCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.InvoiceToXmlListCompleted(this, new InvoiceToXmlListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the two-argument overload with a null user state.
        /// </summary>
        public void InvoiceToXmlListAsync(RENVAREX.Entities.DtoModels.prcInvoices_InvoiceToXmlListArg arg) {
            this.InvoiceToXmlListAsync(arg, null);
        }
        
        public void InvoiceToXmlListAsync(RENVAREX.Entities.DtoModels.prcInvoices_InvoiceToXmlListArg arg, object userState) {
            if ((this.onBeginInvoiceToXmlListDelegate == null)) {
                this.onBeginInvoiceToXmlListDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginInvoiceToXmlList);
            }
            if ((this.onEndInvoiceToXmlListDelegate == null)) {
                this.onEndInvoiceToXmlListDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndInvoiceToXmlList);
            }
            if ((this.onInvoiceToXmlListCompletedDelegate == null)) {
                this.onInvoiceToXmlListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInvoiceToXmlListCompleted);
            }
            // The one-element array must stay in step with OnBeginInvoiceToXmlList, which reads
            // index 0 as the argument object.
            base.InvokeAsync(this.onBeginInvoiceToXmlListDelegate, new object[] {
                        arg}, this.onEndInvoiceToXmlListDelegate, this.onInvoiceToXmlListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts the bill-to-XML operation on the channel; it follows the same single-argument,
        /// string-result shape as InvoiceToXmlList but with its own argument type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginClrBillToXmlList(RENVAREX.Entities.DtoModels.prcInvoices_ClrBillToXmlListArg arg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClrBillToXmlList(arg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcInvoices.EndClrBillToXmlList(System.IAsyncResult result) {
            return base.Channel.EndClrBillToXmlList(result);
        }
        
        /// <summary>
        /// Casts index 0 back to the bill argument type; passing the invoice argument type here by
        /// mistake would throw InvalidCastException during the begin step.
        /// </summary>
        private System.IAsyncResult OnBeginClrBillToXmlList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.DtoModels.prcInvoices_ClrBillToXmlListArg arg = ((RENVAREX.Entities.DtoModels.prcInvoices_ClrBillToXmlListArg)(inValues[0]));
            return ((svcInvoices)(this)).BeginClrBillToXmlList(arg, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string so the completed handler can read it from the results array.
        /// </summary>
        private object[] OnEndClrBillToXmlList(System.IAsyncResult result) {
            string retVal = ((svcInvoices)(this)).EndClrBillToXmlList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ClrBillToXmlListCompleted only when a handler is attached; the event args also
        /// carry the error and cancellation flag, so handlers should check those before reading the
        /// result.
        /// </summary>
        private void OnClrBillToXmlListCompleted(object state) {
            if ((this.ClrBillToXmlListCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.ClrBillToXmlListCompleted(this, new ClrBillToXmlListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state through to the full overload.
        /// </summary>
        public void ClrBillToXmlListAsync(RENVAREX.Entities.DtoModels.prcInvoices_ClrBillToXmlListArg arg) {
            this.ClrBillToXmlListAsync(arg, null);
        }
        
        /// <summary>
        /// Creates the begin, end and completion delegates once for this operation and then starts
        /// it through InvokeAsync.
        /// </summary>
        public void ClrBillToXmlListAsync(RENVAREX.Entities.DtoModels.prcInvoices_ClrBillToXmlListArg arg, object userState) {
            if ((this.onBeginClrBillToXmlListDelegate == null)) {
                this.onBeginClrBillToXmlListDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginClrBillToXmlList);
            }
            if ((this.onEndClrBillToXmlListDelegate == null)) {
                this.onEndClrBillToXmlListDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndClrBillToXmlList);
            }
            if ((this.onClrBillToXmlListCompletedDelegate == null)) {
                this.onClrBillToXmlListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClrBillToXmlListCompleted);
            }
            base.InvokeAsync(this.onBeginClrBillToXmlListDelegate, new object[] {
                        arg}, this.onEndClrBillToXmlListDelegate, this.onClrBillToXmlListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the upload result object to the service through the channel; the paired End member
        /// returns a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginSaveSubmitedXmlGovResult(RENVAREX.Entities.INV.InvInvoicesUploadXmlGovResult invInvoicesUxgResult, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveSubmitedXmlGovResult(invInvoicesUxgResult, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcInvoices.EndSaveSubmitedXmlGovResult(System.IAsyncResult result) {
            return base.Channel.EndSaveSubmitedXmlGovResult(result);
        }
        
        /// <summary>
        /// The single argument is read from index 0 and cast back to the upload result type before
        /// calling the explicit Begin member.
        /// </summary>
        private System.IAsyncResult OnBeginSaveSubmitedXmlGovResult(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvInvoicesUploadXmlGovResult invInvoicesUxgResult = ((RENVAREX.Entities.INV.InvInvoicesUploadXmlGovResult)(inValues[0]));
            return ((svcInvoices)(this)).BeginSaveSubmitedXmlGovResult(invInvoicesUxgResult, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the save on the channel and places the returned string at index 0 of the results
        /// array.
        /// </summary>
        private object[] OnEndSaveSubmitedXmlGovResult(System.IAsyncResult result) {
            string retVal = ((svcInvoices)(this)).EndSaveSubmitedXmlGovResult(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts ClientBase's completed state into SaveSubmitedXmlGovResultCompletedEventArgs
        /// and raises the event when it has subscribers.
        /// </summary>
        private void OnSaveSubmitedXmlGovResultCompleted(object state) {
            if ((this.SaveSubmitedXmlGovResultCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveSubmitedXmlGovResultCompleted(this, new SaveSubmitedXmlGovResultCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state; the completion will report a null UserState.
        /// </summary>
        public void SaveSubmitedXmlGovResultAsync(RENVAREX.Entities.INV.InvInvoicesUploadXmlGovResult invInvoicesUxgResult) {
            this.SaveSubmitedXmlGovResultAsync(invInvoicesUxgResult, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other operations; the cached delegates are tied to this
        /// operation's OnBegin, OnEnd and completion methods.
        /// </summary>
        public void SaveSubmitedXmlGovResultAsync(RENVAREX.Entities.INV.InvInvoicesUploadXmlGovResult invInvoicesUxgResult, object userState) {
            if ((this.onBeginSaveSubmitedXmlGovResultDelegate == null)) {
                this.onBeginSaveSubmitedXmlGovResultDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginSaveSubmitedXmlGovResult);
            }
            if ((this.onEndSaveSubmitedXmlGovResultDelegate == null)) {
                this.onEndSaveSubmitedXmlGovResultDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndSaveSubmitedXmlGovResult);
            }
            if ((this.onSaveSubmitedXmlGovResultCompletedDelegate == null)) {
                this.onSaveSubmitedXmlGovResultCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSubmitedXmlGovResultCompleted);
            }
            base.InvokeAsync(this.onBeginSaveSubmitedXmlGovResultDelegate, new object[] {
                        invInvoicesUxgResult}, this.onEndSaveSubmitedXmlGovResultDelegate, this.onSaveSubmitedXmlGovResultCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a year as an int and, through the paired End member, yields a decimal from the
        /// service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginGetMaxDraftNum(int vYear, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxDraftNum(vYear, callback, asyncState);
        }
        
        /// <summary>
        /// The channel returns the decimal directly; it is boxed only when OnEndGetMaxDraftNum
        /// places it in the results array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal svcInvoices.EndGetMaxDraftNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxDraftNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxDraftNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing must match the boxed type exactly; GetMaxDraftNumAsync puts an int into the
            // array, so the cast to int succeeds.
            int vYear = ((int)(inValues[0]));
            return ((svcInvoices)(this)).BeginGetMaxDraftNum(vYear, callback, asyncState);
        }
        
        private object[] OnEndGetMaxDraftNum(System.IAsyncResult result) {
            // The decimal result is boxed into a one-element array, because InvokeAsync carries
            // all results as objects.
            decimal retVal = ((svcInvoices)(this)).EndGetMaxDraftNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMaxDraftNumCompleted with typed args; when the call failed, e.Error is set and
        /// the args are still created from the same state.
        /// </summary>
        private void OnGetMaxDraftNumCompleted(object state) {
            if ((this.GetMaxDraftNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxDraftNumCompleted(this, new GetMaxDraftNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the request with a null user state.
        /// </summary>
        public void GetMaxDraftNumAsync(int vYear) {
            this.GetMaxDraftNumAsync(vYear, null);
        }
        
        /// <summary>
        /// Packs the year into the argument array and starts the call; the value is boxed as an
        /// int, which matches the unboxing in OnBeginGetMaxDraftNum.
        /// </summary>
        public void GetMaxDraftNumAsync(int vYear, object userState) {
            if ((this.onBeginGetMaxDraftNumDelegate == null)) {
                this.onBeginGetMaxDraftNumDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginGetMaxDraftNum);
            }
            if ((this.onEndGetMaxDraftNumDelegate == null)) {
                this.onEndGetMaxDraftNumDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndGetMaxDraftNum);
            }
            if ((this.onGetMaxDraftNumCompletedDelegate == null)) {
                this.onGetMaxDraftNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxDraftNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxDraftNumDelegate, new object[] {
                        vYear}, this.onEndGetMaxDraftNumDelegate, this.onGetMaxDraftNumCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards three string arguments to the channel; the paired End member returns a
        /// collection of invoices.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginGetInvGoodsRequest(string vDateFrom, string vDateTo, string vWhere, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvGoodsRequest(vDateFrom, vDateTo, vWhere, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoices> svcInvoices.EndGetInvGoodsRequest(System.IAsyncResult result) {
            return base.Channel.EndGetInvGoodsRequest(result);
        }
        
        /// <summary>
        /// All three arguments are strings, so swapping their order in GetInvGoodsRequestAsync
        /// would not throw here; the values would just reach the service in the wrong parameters,
        /// for example the from-date at index 1 and the to-date at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvGoodsRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vDateFrom = ((string)(inValues[0]));
            string vDateTo = ((string)(inValues[1]));
            string vWhere = ((string)(inValues[2]));
            return ((svcInvoices)(this)).BeginGetInvGoodsRequest(vDateFrom, vDateTo, vWhere, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the request and stores the returned invoice collection at index 0 of the results
        /// array.
        /// </summary>
        private object[] OnEndGetInvGoodsRequest(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoices> retVal = ((svcInvoices)(this)).EndGetInvGoodsRequest(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetInvGoodsRequestCompleted only if a handler is attached; otherwise the returned
        /// collection is dropped.
        /// </summary>
        private void OnGetInvGoodsRequestCompleted(object state) {
            if ((this.GetInvGoodsRequestCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvGoodsRequestCompleted(this, new GetInvGoodsRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state to the four-argument overload.
        /// </summary>
        public void GetInvGoodsRequestAsync(string vDateFrom, string vDateTo, string vWhere) {
            this.GetInvGoodsRequestAsync(vDateFrom, vDateTo, vWhere, null);
        }
        
        public void GetInvGoodsRequestAsync(string vDateFrom, string vDateTo, string vWhere, object userState) {
            if ((this.onBeginGetInvGoodsRequestDelegate == null)) {
                this.onBeginGetInvGoodsRequestDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginGetInvGoodsRequest);
            }
            if ((this.onEndGetInvGoodsRequestDelegate == null)) {
                this.onEndGetInvGoodsRequestDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndGetInvGoodsRequest);
            }
            if ((this.onGetInvGoodsRequestCompletedDelegate == null)) {
                this.onGetInvGoodsRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvGoodsRequestCompleted);
            }
            // Order here must stay from-date, to-date, where-text to match indexes 0, 1 and 2 in
            // OnBeginGetInvGoodsRequest.
            base.InvokeAsync(this.onBeginGetInvGoodsRequestDelegate, new object[] {
                        vDateFrom,
                        vDateTo,
                        vWhere}, this.onEndGetInvGoodsRequestDelegate, this.onGetInvGoodsRequestCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a list, a date string and two dictionaries to the channel in one call; the paired
        /// End member returns a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginSaveRequestToPurchaseorder(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.SaveRequestToPurchaseorder_prcInvoicesArg> lst, string invVchrDate, System.Collections.Generic.Dictionary<string, object> dicOption, System.Collections.Generic.Dictionary<decimal, double> dicRequestQuantity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveRequestToPurchaseorder(lst, invVchrDate, dicOption, dicRequestQuantity, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcInvoices.EndSaveRequestToPurchaseorder(System.IAsyncResult result) {
            return base.Channel.EndSaveRequestToPurchaseorder(result);
        }
        
        /// <summary>
        /// Four arguments are unpacked by index: 0 list, 1 date string, 2 option dictionary, 3
        /// quantity dictionary; each cast must match the type placed at that index.
        /// </summary>
        private System.IAsyncResult OnBeginSaveRequestToPurchaseorder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.SaveRequestToPurchaseorder_prcInvoicesArg> lst = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.SaveRequestToPurchaseorder_prcInvoicesArg>)(inValues[0]));
            string invVchrDate = ((string)(inValues[1]));
            // The two dictionaries have different generic types, so swapping their positions in
            // the argument array would make these casts throw InvalidCastException in the begin
            // step.
            System.Collections.Generic.Dictionary<string, object> dicOption = ((System.Collections.Generic.Dictionary<string, object>)(inValues[2]));
            System.Collections.Generic.Dictionary<decimal, double> dicRequestQuantity = ((System.Collections.Generic.Dictionary<decimal, double>)(inValues[3]));
            return ((svcInvoices)(this)).BeginSaveRequestToPurchaseorder(lst, invVchrDate, dicOption, dicRequestQuantity, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the save on the channel and wraps its string result for the completion callback.
        /// </summary>
        private object[] OnEndSaveRequestToPurchaseorder(System.IAsyncResult result) {
            string retVal = ((svcInvoices)(this)).EndSaveRequestToPurchaseorder(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds SaveRequestToPurchaseorderCompletedEventArgs from ClientBase's completed state
        /// and raises the event when a handler is attached.
        /// </summary>
        private void OnSaveRequestToPurchaseorderCompleted(object state) {
            if ((this.SaveRequestToPurchaseorderCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveRequestToPurchaseorderCompleted(this, new SaveRequestToPurchaseorderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state; it forwards all four arguments unchanged plus a null user
        /// state.
        /// </summary>
        public void SaveRequestToPurchaseorderAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.SaveRequestToPurchaseorder_prcInvoicesArg> lst, string invVchrDate, System.Collections.Generic.Dictionary<string, object> dicOption, System.Collections.Generic.Dictionary<decimal, double> dicRequestQuantity) {
            this.SaveRequestToPurchaseorderAsync(lst, invVchrDate, dicOption, dicRequestQuantity, null);
        }
        
        /// <summary>
        /// Creates and caches this operation's three delegates on first use, then starts the call.
        /// </summary>
        public void SaveRequestToPurchaseorderAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.SaveRequestToPurchaseorder_prcInvoicesArg> lst, string invVchrDate, System.Collections.Generic.Dictionary<string, object> dicOption, System.Collections.Generic.Dictionary<decimal, double> dicRequestQuantity, object userState) {
            if ((this.onBeginSaveRequestToPurchaseorderDelegate == null)) {
                this.onBeginSaveRequestToPurchaseorderDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginSaveRequestToPurchaseorder);
            }
            if ((this.onEndSaveRequestToPurchaseorderDelegate == null)) {
                this.onEndSaveRequestToPurchaseorderDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndSaveRequestToPurchaseorder);
            }
            if ((this.onSaveRequestToPurchaseorderCompletedDelegate == null)) {
                this.onSaveRequestToPurchaseorderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveRequestToPurchaseorderCompleted);
            }
            // This array's order is the contract with OnBeginSaveRequestToPurchaseorder: list,
            // date, options, quantities.
            base.InvokeAsync(this.onBeginSaveRequestToPurchaseorderDelegate, new object[] {
                        lst,
                        invVchrDate,
                        dicOption,
                        dicRequestQuantity}, this.onEndSaveRequestToPurchaseorderDelegate, this.onSaveRequestToPurchaseorderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards one string to the channel; the paired End member returns a collection of
        /// invoices.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginGetListInvoice_Acc(string vStr, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListInvoice_Acc(vStr, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoices> svcInvoices.EndGetListInvoice_Acc(System.IAsyncResult result) {
            return base.Channel.EndGetListInvoice_Acc(result);
        }
        
        /// <summary>
        /// The single string argument is read from index 0 before calling the explicit Begin
        /// member.
        /// </summary>
        private System.IAsyncResult OnBeginGetListInvoice_Acc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vStr = ((string)(inValues[0]));
            return ((svcInvoices)(this)).BeginGetListInvoice_Acc(vStr, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call and places the returned invoice collection as the only element of the
        /// results array.
        /// </summary>
        private object[] OnEndGetListInvoice_Acc(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoices> retVal = ((svcInvoices)(this)).EndGetListInvoice_Acc(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetListInvoice_AccCompleted with typed args only when subscribers exist.
        /// </summary>
        private void OnGetListInvoice_AccCompleted(object state) {
            if ((this.GetListInvoice_AccCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetListInvoice_AccCompleted(this, new GetListInvoice_AccCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the request with a null user state.
        /// </summary>
        public void GetListInvoice_AccAsync(string vStr) {
            this.GetListInvoice_AccAsync(vStr, null);
        }
        
        /// <summary>
        /// Creates the cached delegates on first use and starts the call with the string packed at
        /// index 0.
        /// </summary>
        public void GetListInvoice_AccAsync(string vStr, object userState) {
            if ((this.onBeginGetListInvoice_AccDelegate == null)) {
                this.onBeginGetListInvoice_AccDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginGetListInvoice_Acc);
            }
            if ((this.onEndGetListInvoice_AccDelegate == null)) {
                this.onEndGetListInvoice_AccDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndGetListInvoice_Acc);
            }
            if ((this.onGetListInvoice_AccCompletedDelegate == null)) {
                this.onGetListInvoice_AccCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListInvoice_AccCompleted);
            }
            base.InvokeAsync(this.onBeginGetListInvoice_AccDelegate, new object[] {
                        vStr}, this.onEndGetListInvoice_AccDelegate, this.onGetListInvoice_AccCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a decimal id and, through the paired End member, yields a collection of voucher
        /// records from the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginGetInvPayReceipt(decimal vAccId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvPayReceipt(vAccId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccVoucherVoucherDV> svcInvoices.EndGetInvPayReceipt(System.IAsyncResult result) {
            return base.Channel.EndGetInvPayReceipt(result);
        }
        
        /// <summary>
        /// The id was boxed as a decimal, so unboxing to decimal succeeds; a boxed int at this
        /// index would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvPayReceipt(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vAccId = ((decimal)(inValues[0]));
            return ((svcInvoices)(this)).BeginGetInvPayReceipt(vAccId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call on the channel and wraps the returned voucher collection as element 0 for
        /// the completion callback.
        /// </summary>
        private object[] OnEndGetInvPayReceipt(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccVoucherVoucherDV> retVal = ((svcInvoices)(this)).EndGetInvPayReceipt(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetInvPayReceiptCompleted from ClientBase's completed state; handlers should
        /// check e.Error and e.Cancelled before reading the result.
        /// </summary>
        private void OnGetInvPayReceiptCompleted(object state) {
            if ((this.GetInvPayReceiptCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvPayReceiptCompleted(this, new GetInvPayReceiptCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards the id with a null user state to the overload that takes a user state.
        /// </summary>
        public void GetInvPayReceiptAsync(decimal vAccId) {
            this.GetInvPayReceiptAsync(vAccId, null);
        }
    }
}

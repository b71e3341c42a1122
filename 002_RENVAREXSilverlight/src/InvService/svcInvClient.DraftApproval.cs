/*
 * Wraps the inventory service contract svcInv in client methods that run each operation
 * asynchronously and report back through events. For each operation, a public Async method creates
 * three delegates on first use and hands them to ClientBase.InvokeAsync. The begin delegate
 * unpacks the argument array and calls the explicit Begin implementation, which forwards to
 * base.Channel. The end delegate calls the explicit End implementation and wraps its return value
 * in a one-element array. The completed delegate turns that into a typed event args object and
 * raises the matching Completed event. OpenAsync and CloseAsync follow the same route for the
 * client's lifetime, and CreateChannel supplies the nested svcInvClientChannel, which maps each
 * contract call onto a named BeginInvoke/EndInvoke pair.
 */
namespace RENVAREX.Silverlight.InvService {
    public partial class svcInvClient : System.ServiceModel.ClientBase<svcInv>, svcInv {
        
        /// <summary>
        /// Explicit interface implementation, so it can only be reached through an svcInv
        /// reference, as OnEndGetCurentUserId does. The Advanced browsable state keeps it out of
        /// default IntelliSense lists. It completes the call begun on base.Channel and returns the
        /// dictionary the service sends back. A fault raised by the channel passes straight through
        /// to the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, string> RENVAREX.Silverlight.InvService.svcInv.EndGetCurentUserId(System.IAsyncResult result) {
            return base.Channel.EndGetCurentUserId(result);
        }
        
        /// <summary>
        /// Begin delegate for InvokeAsync. inValues is ignored because the operation takes no
        /// arguments, and GetCurentUserIdAsync passes null for it. The cast to svcInv is needed to
        /// reach the explicitly implemented Begin method, which is not visible on the class type
        /// itself.
        /// </summary>
        private System.IAsyncResult OnBeginGetCurentUserId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.InvService.svcInv)(this)).BeginGetCurentUserId(callback, asyncState);
        }
        
        /// <summary>
        /// End delegate. InvokeAsync stores the returned array as the Results of its completed
        /// args, so the single element here is what GetCurentUserIdCompletedEventArgs receives. If
        /// EndGetCurentUserId throws, no array is returned, and InvokeAsync reports the exception
        /// as the Error of the completed args instead.
        /// </summary>
        private object[] OnEndGetCurentUserId(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, string> retVal = ((RENVAREX.Silverlight.InvService.svcInv)(this)).EndGetCurentUserId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts once the call has finished; state
        /// is the InvokeAsyncCompletedEventArgs it built. With no subscriber to
        /// GetCurentUserIdCompleted, the outcome is dropped silently, including any error.
        /// </summary>
        private void OnGetCurentUserIdCompleted(object state) {
            if ((this.GetCurentUserIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied across unchanged. Results is
                // null when Error is set, because the end delegate did not return.
                this.GetCurentUserIdCompleted(this, new GetCurentUserIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand overload with a null userState, for callers that do not need to match
        /// completions to particular calls.
        /// </summary>
        public void GetCurentUserIdAsync() {
            this.GetCurentUserIdAsync(null);
        }
        
        /// <summary>
        /// Starts the call without blocking. The three delegates are created on first use and kept
        /// in fields, so later calls on this client reuse them. InvokeAsync calls the begin
        /// delegate with a null argument array and runs the end delegate when the channel
        /// completes. It then posts the completed delegate through the synchronization context that
        /// was current when this method was called, so handlers run there, for example on the UI
        /// thread. userState comes back unchanged in the completed args.
        /// </summary>
        public void GetCurentUserIdAsync(object userState) {
            if ((this.onBeginGetCurentUserIdDelegate == null)) {
                this.onBeginGetCurentUserIdDelegate = new BeginOperationDelegate(this.OnBeginGetCurentUserId);
            }
            if ((this.onEndGetCurentUserIdDelegate == null)) {
                this.onEndGetCurentUserIdDelegate = new EndOperationDelegate(this.OnEndGetCurentUserId);
            }
            if ((this.onGetCurentUserIdCompletedDelegate == null)) {
                this.onGetCurentUserIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCurentUserIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetCurentUserIdDelegate, null, this.onEndGetCurentUserIdDelegate, this.onGetCurentUserIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for the approved-draft list. It only forwards arg, callback and
        /// asyncState to base.Channel, the channel object that CreateChannel supplies.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginGetListDraftApproved(RENVAREX.Entities.DtoModels.prcApprovedDraft_GetListDraftApprovedArg arg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListDraftApproved(arg, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's Invoice_Acc rows as an ObservableCollection, whose change
        /// notifications let a bound list update when items are later added or removed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoice_Acc> RENVAREX.Silverlight.InvService.svcInv.EndGetListDraftApproved(System.IAsyncResult result) {
            return base.Channel.EndGetListDraftApproved(result);
        }
        
        /// <summary>
        /// inValues is the one-element array built in GetListDraftApprovedAsync, so index 0 holds
        /// arg. The reference cast also succeeds for null, so a null arg is handed to the channel
        /// as is.
        /// </summary>
        private System.IAsyncResult OnBeginGetListDraftApproved(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.DtoModels.prcApprovedDraft_GetListDraftApprovedArg arg = ((RENVAREX.Entities.DtoModels.prcApprovedDraft_GetListDraftApprovedArg)(inValues[0]));
            return ((RENVAREX.Silverlight.InvService.svcInv)(this)).BeginGetListDraftApproved(arg, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned list in a one-element array; an empty collection from the service
        /// passes through like any other.
        /// </summary>
        private object[] OnEndGetListDraftApproved(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoice_Acc> retVal = ((RENVAREX.Silverlight.InvService.svcInv)(this)).EndGetListDraftApproved(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetListDraftApprovedCompleted with args built from the posted state. A handler
        /// attached after the call started still receives the event, because the event is only read
        /// when this callback runs.
        /// </summary>
        private void OnGetListDraftApprovedCompleted(object state) {
            if ((this.GetListDraftApprovedCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetListDraftApprovedCompleted(this, new GetListDraftApprovedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void GetListDraftApprovedAsync(RENVAREX.Entities.DtoModels.prcApprovedDraft_GetListDraftApprovedArg arg) {
            this.GetListDraftApprovedAsync(arg, null);
        }
        
        /// <summary>
        /// Same flow as GetCurentUserIdAsync, but arg is packed into a one-element array that
        /// OnBeginGetListDraftApproved reads back by position. The packing here and the index read
        /// there must stay in step.
        /// </summary>
        public void GetListDraftApprovedAsync(RENVAREX.Entities.DtoModels.prcApprovedDraft_GetListDraftApprovedArg arg, object userState) {
            if ((this.onBeginGetListDraftApprovedDelegate == null)) {
                this.onBeginGetListDraftApprovedDelegate = new BeginOperationDelegate(this.OnBeginGetListDraftApproved);
            }
            if ((this.onEndGetListDraftApprovedDelegate == null)) {
                this.onEndGetListDraftApprovedDelegate = new EndOperationDelegate(this.OnEndGetListDraftApproved);
            }
            if ((this.onGetListDraftApprovedCompletedDelegate == null)) {
                this.onGetListDraftApprovedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListDraftApprovedCompleted);
            }
            base.InvokeAsync(this.onBeginGetListDraftApprovedDelegate, new object[] {
                        arg}, this.onEndGetListDraftApprovedDelegate, this.onGetListDraftApprovedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for the full approved-draft list. It takes the same argument type as
        /// BeginGetListDraftApproved, but its End returns InvApprovedDraftEntity items rather than
        /// Invoice_Acc.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginGetListDraftApprovedAll(RENVAREX.Entities.DtoModels.prcApprovedDraft_GetListDraftApprovedArg arg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListDraftApprovedAll(arg, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the full-list call; the collection type differs from EndGetListDraftApproved,
        /// so each result has its own completed args class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.DtoModels.InvApprovedDraftEntity> RENVAREX.Silverlight.InvService.svcInv.EndGetListDraftApprovedAll(System.IAsyncResult result) {
            return base.Channel.EndGetListDraftApprovedAll(result);
        }

        /// <summary>
        /// Unpacks the argument exactly like OnBeginGetListDraftApproved; only the Begin method it
        /// calls differs.
        /// </summary>
        private System.IAsyncResult OnBeginGetListDraftApprovedAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.DtoModels.prcApprovedDraft_GetListDraftApprovedArg arg = ((RENVAREX.Entities.DtoModels.prcApprovedDraft_GetListDraftApprovedArg)(inValues[0]));
            return ((RENVAREX.Silverlight.InvService.svcInv)(this)).BeginGetListDraftApprovedAll(arg, callback, asyncState);
        }
        
        /// <summary>
        /// The typed list travels in Results[0] until OnGetListDraftApprovedAllCompleted hands the
        /// whole array to its event args.
        /// </summary>
        private object[] OnEndGetListDraftApprovedAll(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.DtoModels.InvApprovedDraftEntity> retVal = ((RENVAREX.Silverlight.InvService.svcInv)(this)).EndGetListDraftApprovedAll(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds GetListDraftApprovedAllCompletedEventArgs. The cast of state holds because
        /// InvokeAsync posts its own InvokeAsyncCompletedEventArgs to this callback.
        /// </summary>
        private void OnGetListDraftApprovedAllCompleted(object state) {
            if ((this.GetListDraftApprovedAllCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetListDraftApprovedAllCompleted(this, new GetListDraftApprovedAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void GetListDraftApprovedAllAsync(RENVAREX.Entities.DtoModels.prcApprovedDraft_GetListDraftApprovedArg arg) {
            this.GetListDraftApprovedAllAsync(arg, null);
        }
        
        /// <summary>
        /// Each operation keeps its own delegate fields, so this call creates or reuses only the
        /// full-list delegates and leaves those of other operations alone. arg travels at index 0
        /// of the argument array.
        /// </summary>
        public void GetListDraftApprovedAllAsync(RENVAREX.Entities.DtoModels.prcApprovedDraft_GetListDraftApprovedArg arg, object userState) {
            if ((this.onBeginGetListDraftApprovedAllDelegate == null)) {
                this.onBeginGetListDraftApprovedAllDelegate = new BeginOperationDelegate(this.OnBeginGetListDraftApprovedAll);
            }
            if ((this.onEndGetListDraftApprovedAllDelegate == null)) {
                this.onEndGetListDraftApprovedAllDelegate = new EndOperationDelegate(this.OnEndGetListDraftApprovedAll);
            }
            if ((this.onGetListDraftApprovedAllCompletedDelegate == null)) {
                this.onGetListDraftApprovedAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListDraftApprovedAllCompleted);
            }
            base.InvokeAsync(this.onBeginGetListDraftApprovedAllDelegate, new object[] {
                        arg}, this.onEndGetListDraftApprovedAllDelegate, this.onGetListDraftApprovedAllCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The id is a decimal, so DeleteDraftInvoiceAsync boxes it into the argument array and
        /// OnBeginDeleteDraftInvoice unboxes it before it reaches this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginDeleteDraftInvoice(decimal id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDraftInvoice(id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string the service sends back for the delete. This client does not inspect
        /// it; DeleteDraftInvoiceCompleted handlers read it from the completed args.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.InvService.svcInv.EndDeleteDraftInvoice(System.IAsyncResult result) {
            return base.Channel.EndDeleteDraftInvoice(result);
        }
        
        /// <summary>
        /// Unboxing to decimal requires the boxed value to be exactly a decimal.
        /// DeleteDraftInvoiceAsync ensures this through its parameter type; an int boxed at index 0
        /// would throw InvalidCastException here.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteDraftInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal id = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.InvService.svcInv)(this)).BeginDeleteDraftInvoice(id, callback, asyncState);
        }
        
        /// <summary>
        /// The service's string reply becomes the single element of Results.
        /// </summary>
        private object[] OnEndDeleteDraftInvoice(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.InvService.svcInv)(this)).EndDeleteDraftInvoice(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteDraftInvoiceCompleted only when a handler is attached; otherwise the reply
        /// and any error are discarded.
        /// </summary>
        private void OnDeleteDraftInvoiceCompleted(object state) {
            if ((this.DeleteDraftInvoiceCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteDraftInvoiceCompleted(this, new DeleteDraftInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void DeleteDraftInvoiceAsync(decimal id) {
            this.DeleteDraftInvoiceAsync(id, null);
        }
        
        /// <summary>
        /// Boxes id into the argument array. The client makes no range or existence check, so any
        /// decimal, including 0 or a negative value, is sent to the service as is.
        /// </summary>
        public void DeleteDraftInvoiceAsync(decimal id, object userState) {
            if ((this.onBeginDeleteDraftInvoiceDelegate == null)) {
                this.onBeginDeleteDraftInvoiceDelegate = new BeginOperationDelegate(this.OnBeginDeleteDraftInvoice);
            }
            if ((this.onEndDeleteDraftInvoiceDelegate == null)) {
                this.onEndDeleteDraftInvoiceDelegate = new EndOperationDelegate(this.OnEndDeleteDraftInvoice);
            }
            if ((this.onDeleteDraftInvoiceCompletedDelegate == null)) {
                this.onDeleteDraftInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDraftInvoiceCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDraftInvoiceDelegate, new object[] {
                        id}, this.onEndDeleteDraftInvoiceDelegate, this.onDeleteDraftInvoiceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Mirrors BeginDeleteDraftInvoice for vouchers: same decimal id and callback shape,
        /// different channel operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginDeleteDraftVoucher(decimal id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDraftVoucher(id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the voucher delete's string reply, which reaches DeleteDraftVoucherCompleted
        /// handlers through Results.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.InvService.svcInv.EndDeleteDraftVoucher(System.IAsyncResult result) {
            return base.Channel.EndDeleteDraftVoucher(result);
        }
        
        /// <summary>
        /// Unboxes id from index 0, with the same exact-decimal rule as OnBeginDeleteDraftInvoice.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteDraftVoucher(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal id = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.InvService.svcInv)(this)).BeginDeleteDraftVoucher(id, callback, asyncState);
        }

        /// <summary>
        /// The string reply goes into Results[0] for DeleteDraftVoucherCompletedEventArgs.
        /// </summary>
        private object[] OnEndDeleteDraftVoucher(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.InvService.svcInv)(this)).EndDeleteDraftVoucher(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the posted state into DeleteDraftVoucherCompletedEventArgs and raises the event on
        /// the context captured when the call began.
        /// </summary>
        private void OnDeleteDraftVoucherCompleted(object state) {
            if ((this.DeleteDraftVoucherCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteDraftVoucherCompleted(this, new DeleteDraftVoucherCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteDraftVoucherAsync(decimal id) {
            this.DeleteDraftVoucherAsync(id, null);
        }
        
        /// <summary>
        /// Creates the voucher-delete delegates once per client instance. Overlapping deletes share
        /// them, and a caller can tell their completions apart only by the userState passed here.
        /// </summary>
        public void DeleteDraftVoucherAsync(decimal id, object userState) {
            if ((this.onBeginDeleteDraftVoucherDelegate == null)) {
                this.onBeginDeleteDraftVoucherDelegate = new BeginOperationDelegate(this.OnBeginDeleteDraftVoucher);
            }
            if ((this.onEndDeleteDraftVoucherDelegate == null)) {
                this.onEndDeleteDraftVoucherDelegate = new EndOperationDelegate(this.OnEndDeleteDraftVoucher);
            }
            if ((this.onDeleteDraftVoucherCompletedDelegate == null)) {
                this.onDeleteDraftVoucherCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDraftVoucherCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDraftVoucherDelegate, new object[] {
                        id}, this.onEndDeleteDraftVoucherDelegate, this.onDeleteDraftVoucherCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Approving an invoice takes a prcApprovedDraft_ApprovedArg rather than a bare id, and the
        /// service replies with a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginApprovedInvoice(RENVAREX.Entities.DtoModels.prcApprovedDraft_ApprovedArg arg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginApprovedInvoice(arg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.InvService.svcInv.EndApprovedInvoice(System.IAsyncResult result) {
            return base.Channel.EndApprovedInvoice(result);
        }
        
        /// <summary>
        /// Reads the approval argument back from index 0 of the array packed by
        /// ApprovedInvoiceAsync.
        /// </summary>
        private System.IAsyncResult OnBeginApprovedInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.DtoModels.prcApprovedDraft_ApprovedArg arg = ((RENVAREX.Entities.DtoModels.prcApprovedDraft_ApprovedArg)(inValues[0]));
            return ((RENVAREX.Silverlight.InvService.svcInv)(this)).BeginApprovedInvoice(arg, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the approval reply for ApprovedInvoiceCompletedEventArgs.
        /// </summary>
        private object[] OnEndApprovedInvoice(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.InvService.svcInv)(this)).EndApprovedInvoice(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// As with the other completion callbacks, Cancelled and UserState are passed through, so
        /// handlers can tell which approval finished and whether it was cancelled.
        /// </summary>
        private void OnApprovedInvoiceCompleted(object state) {
            if ((this.ApprovedInvoiceCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.ApprovedInvoiceCompleted(this, new ApprovedInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ApprovedInvoiceAsync(RENVAREX.Entities.DtoModels.prcApprovedDraft_ApprovedArg arg) {
            this.ApprovedInvoiceAsync(arg, null);
        }
        
        /// <summary>
        /// Same lazy-delegate setup as the other operations. The arg reference itself is placed in
        /// the array, so changes made to it before the channel serializes the request may be sent.
        /// </summary>
        public void ApprovedInvoiceAsync(RENVAREX.Entities.DtoModels.prcApprovedDraft_ApprovedArg arg, object userState) {
            if ((this.onBeginApprovedInvoiceDelegate == null)) {
                this.onBeginApprovedInvoiceDelegate = new BeginOperationDelegate(this.OnBeginApprovedInvoice);
            }
            if ((this.onEndApprovedInvoiceDelegate == null)) {
                this.onEndApprovedInvoiceDelegate = new EndOperationDelegate(this.OnEndApprovedInvoice);
            }
            if ((this.onApprovedInvoiceCompletedDelegate == null)) {
                this.onApprovedInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnApprovedInvoiceCompleted);
            }
            base.InvokeAsync(this.onBeginApprovedInvoiceDelegate, new object[] {
                        arg}, this.onEndApprovedInvoiceDelegate, this.onApprovedInvoiceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes the same argument type as BeginApprovedInvoice, so one
        /// prcApprovedDraft_ApprovedArg shape serves both invoice and voucher approval; only the
        /// channel operation differs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginApprovedVouchers(RENVAREX.Entities.DtoModels.prcApprovedDraft_ApprovedArg arg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginApprovedVouchers(arg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.InvService.svcInv.EndApprovedVouchers(System.IAsyncResult result) {
            return base.Channel.EndApprovedVouchers(result);
        }
        
        /// <summary>
        /// Unpacks the approval argument from index 0, as OnBeginApprovedInvoice does.
        /// </summary>
        private System.IAsyncResult OnBeginApprovedVouchers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.DtoModels.prcApprovedDraft_ApprovedArg arg = ((RENVAREX.Entities.DtoModels.prcApprovedDraft_ApprovedArg)(inValues[0]));
            return ((RENVAREX.Silverlight.InvService.svcInv)(this)).BeginApprovedVouchers(arg, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the voucher approval reply in a one-element array.
        /// </summary>
        private object[] OnEndApprovedVouchers(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.InvService.svcInv)(this)).EndApprovedVouchers(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ApprovedVouchersCompleted with the typed args when a handler is attached.
        /// </summary>
        private void OnApprovedVouchersCompleted(object state) {
            if ((this.ApprovedVouchersCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.ApprovedVouchersCompleted(this, new ApprovedVouchersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ApprovedVouchersAsync(RENVAREX.Entities.DtoModels.prcApprovedDraft_ApprovedArg arg) {
            this.ApprovedVouchersAsync(arg, null);
        }
        
        /// <summary>
        /// Starts voucher approval with its own three cached delegates; arg sits at index 0.
        /// </summary>
        public void ApprovedVouchersAsync(RENVAREX.Entities.DtoModels.prcApprovedDraft_ApprovedArg arg, object userState) {
            if ((this.onBeginApprovedVouchersDelegate == null)) {
                this.onBeginApprovedVouchersDelegate = new BeginOperationDelegate(this.OnBeginApprovedVouchers);
            }
            if ((this.onEndApprovedVouchersDelegate == null)) {
                this.onEndApprovedVouchersDelegate = new EndOperationDelegate(this.OnEndApprovedVouchers);
            }
            if ((this.onApprovedVouchersCompletedDelegate == null)) {
                this.onApprovedVouchersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnApprovedVouchersCompleted);
            }
            base.InvokeAsync(this.onBeginApprovedVouchersDelegate, new object[] {
                        arg}, this.onEndApprovedVouchersDelegate, this.onApprovedVouchersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin delegate for opening the client. The cast to ICommunicationObject reaches
        /// ClientBase's explicit BeginOpen, which opens the underlying channel. inValues is unused.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because opening yields no value. OnOpenCompleted therefore builds plain
        /// AsyncCompletedEventArgs and never reads Results.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        /// <summary>
        /// Raises OpenCompleted with only Error, Cancelled and UserState. A failed open shows up as
        /// Error here rather than as a thrown exception.
        /// </summary>
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Opening explicitly is optional, since a WCF client opens itself on its first operation
        /// call. This lets a caller open ahead of time and learn about connection failures through
        /// OpenCompleted.
        /// </summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Closing goes through ICommunicationObject.BeginClose, which closes the channel
        /// gracefully rather than aborting it.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// Close has no result either, so null is returned and the completed args carry only
        /// status.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        /// <summary>
        /// Raises CloseCompleted with the status of the close; any error during closing is reported
        /// here.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Closing starts the same way as any operation. Once closed, the client cannot be opened
        /// again, because WCF communication objects do not return to the opened state.
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// ClientBase calls this to build base.Channel. As a result, every explicit Begin/End
        /// method above talks to an svcInvClientChannel instead of the default channel ClientBase
        /// would create.
        /// </summary>
        protected override RENVAREX.Silverlight.InvService.svcInv CreateChannel() {
            return new svcInvClientChannel(this);
        }
        
        private partial class svcInvClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>.ChannelBase<RENVAREX.Silverlight.InvService.svcInv>, RENVAREX.Silverlight.InvService.svcInv {
            
            /// <summary>
            /// Passes the owning client to ChannelBase, which carries out every BeginInvoke and
            /// EndInvoke below through that client.
            /// </summary>
            public svcInvClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv> client) : 
                    base(client) {
            }
            
            /// <summary>
            /// Each Begin method packs its parameters into an object array in contract order and
            /// calls BeginInvoke with the operation name. DoWork has no parameters, so the array is
            /// empty.
            /// </summary>
            public System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("DoWork", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// End methods pass an empty array because none of these operations has out or ref
            /// parameters. The name must be the same one used in BeginDoWork, since it selects the
            /// operation being completed. DoWork returns nothing, so the value from EndInvoke is
            /// not used.
            /// </summary>
            public void EndDoWork(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DoWork", _args, result);
            }
            /// <summary>
            /// Invoke the Service
            /// </summary>
            /// <returns>Invoke result</returns>
            public System.IAsyncResult BeginFillComboesItemStorePricesAll(System.AsyncCallback callback, object asyncState) {
                // No arguments are sent; the reply is read back by
                // EndFillComboesItemStorePricesAll with the same operation name.
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FillComboesItemStorePricesAll", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Invoke the Service
            /// </summary>
            /// <returns>Invoke result</returns>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesItemStorePricesAll(System.IAsyncResult result) {
                // EndInvoke returns object, so the cast fixes the result type. A reply of any
                // other type would make the cast throw InvalidCastException, while null passes
                // through as a null collection.
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboesItemStorePricesAll", _args, result)));
                return _result;
            }
            /// <summary>
            /// Invoke the Service
            /// </summary>
            /// <param name="obsInvItemStorePrices">invoke parameter [obsInvItemStorePrices]</param>
            /// <returns>Invoke result</returns>
            public System.IAsyncResult BeginSaveItemStorePricesEntity(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemStorePrices> obsInvItemStorePrices, System.AsyncCallback callback, object asyncState) {
                // The whole collection is sent as the single argument at index 0.
                object[] _args = new object[1];
                _args[0] = obsInvItemStorePrices;
                System.IAsyncResult _result = base.BeginInvoke("SaveItemStorePricesEntity", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Invoke the Service
            /// </summary>
            /// <returns>Invoke result</returns>
            public RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>> EndSaveItemStorePricesEntity(System.IAsyncResult result) {
                // The save reply is an OperationReVal over a nullable decimal, the same result
                // type used by SaveInvOfferSettingsAll and DeleteInvOfferSettingsAll.
                object[] _args = new object[0];
                RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>> _result = ((RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>>)(base.EndInvoke("SaveItemStorePricesEntity", _args, result)));
                return _result;
            }
            /// <summary>
            /// Invoke the Service
            /// </summary>
            /// <param name="dic">invoke parameter [dic]</param>
            /// <param name="obsExceptionMainId">invoke parameter [obsExceptionMainId]</param>
            /// <returns>Invoke result</returns>
            public System.IAsyncResult BeginGetInvItemStorePricesAllEntity(System.Collections.Generic.Dictionary<string, string> dic, System.Collections.ObjectModel.ObservableCollection<string> obsExceptionMainId, System.AsyncCallback callback, object asyncState) {
                // Two arguments: dic at index 0 and obsExceptionMainId at index 1. This order must
                // match the operation's parameter order, because BeginInvoke maps the array to
                // parameters by position.
                object[] _args = new object[2];
                _args[0] = dic;
                _args[1] = obsExceptionMainId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvItemStorePricesAllEntity", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Invoke the Service
            /// </summary>
            /// <returns>Invoke result</returns>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemStorePricesAllEntity> EndGetInvItemStorePricesAllEntity(System.IAsyncResult result) {
                // Casts the reply to a collection of InvItemStorePricesAllEntity; a null reply
                // yields a null collection.
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemStorePricesAllEntity> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemStorePricesAllEntity>)(base.EndInvoke("GetInvItemStorePricesAllEntity", _args, result)));
                return _result;
            }
            /// <summary>
            /// Invoke the Service
            /// </summary>
            /// <param name="invOfferSettingsAll">invoke parameter [invOfferSettingsAll]</param>
            /// <param name="obsInvOfferSettingsAllD">invoke parameter [obsInvOfferSettingsAllD]</param>
            /// <param name="obsDeletedEntityInfo">invoke parameter [obsDeletedEntityInfo]</param>
            /// <returns>Invoke result</returns>
            public System.IAsyncResult BeginSaveInvOfferSettingsAll(RENVAREX.Entities.INV.InvOfferSettingsAll invOfferSettingsAll, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettingsAllD> obsInvOfferSettingsAllD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                // Three arguments in contract order, with invOfferSettingsAll,
                // obsInvOfferSettingsAllD and obsDeletedEntityInfo at indices 0, 1 and 2. Swapping
                // any two would send values under the wrong parameters.
                object[] _args = new object[3];
                _args[0] = invOfferSettingsAll;
                _args[1] = obsInvOfferSettingsAllD;
                _args[2] = obsDeletedEntityInfo;
                System.IAsyncResult _result = base.BeginInvoke("SaveInvOfferSettingsAll", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Invoke the Service
            /// </summary>
            /// <returns>Invoke result</returns>
            public RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>> EndSaveInvOfferSettingsAll(System.IAsyncResult result) {
                // Reads the save result for the offer settings with the same operation name used
                // in BeginSaveInvOfferSettingsAll.
                object[] _args = new object[0];
                RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>> _result = ((RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>>)(base.EndInvoke("SaveInvOfferSettingsAll", _args, result)));
                return _result;
            }
            /// <summary>
            /// Invoke the Service
            /// </summary>
            /// <param name="dic">invoke parameter [dic]</param>
            /// <returns>Invoke result</returns>
            public System.IAsyncResult BeginGetInvOfferSettingsAllEntity(System.Collections.Generic.Dictionary<string, string> dic, System.AsyncCallback callback, object asyncState) {
                // Sends only the dictionary at index 0; an empty dictionary is sent like any
                // other.
                object[] _args = new object[1];
                _args[0] = dic;
                System.IAsyncResult _result = base.BeginInvoke("GetInvOfferSettingsAllEntity", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Invoke the Service
            /// </summary>
            /// <returns>Invoke result</returns>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvOfferSettingsAllEntity> EndGetInvOfferSettingsAllEntity(System.IAsyncResult result) {
                // Casts the reply to a collection of InvOfferSettingsAllEntity.
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvOfferSettingsAllEntity> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvOfferSettingsAllEntity>)(base.EndInvoke("GetInvOfferSettingsAllEntity", _args, result)));
                return _result;
            }
            /// <summary>
            /// Invoke the Service
            /// </summary>
            /// <param name="deletedEntitiesInfo">invoke parameter [deletedEntitiesInfo]</param>
            /// <returns>Invoke result</returns>
            public System.IAsyncResult BeginDeleteInvOfferSettingsAll(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                // The deleted-entity list is the single argument at index 0.
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteInvOfferSettingsAll", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Invoke the Service
            /// </summary>
            /// <returns>Invoke result</returns>
            public RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>> EndDeleteInvOfferSettingsAll(System.IAsyncResult result) {
                // Returns the delete result in the same OperationReVal shape as the save
                // operations.
                object[] _args = new object[0];
                RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>> _result = ((RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>>)(base.EndInvoke("DeleteInvOfferSettingsAll", _args, result)));
                return _result;
            }
            /// <summary>
            /// Invoke the Service
            /// </summary>
            /// <param name="invEmpId">invoke parameter [invEmpId]</param>
            /// <returns>Invoke result</returns>
            public System.IAsyncResult BeginGetInvEmployees(System.Nullable<decimal> invEmpId, System.AsyncCallback callback, object asyncState) {
                // invEmpId is a nullable decimal. When it has no value, index 0 holds a null
                // reference, because boxing an empty Nullable yields null.
                object[] _args = new object[1];
                _args[0] = invEmpId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvEmployees", _args, callback, asyncState);
                return _result;
            }
            /// <summary>
            /// Invoke the Service
            /// </summary>
            /// <returns>Invoke result</returns>
            public RENVAREX.Entities.INV.InvEmployees EndGetInvEmployees(System.IAsyncResult result) {
                // Casts the reply to InvEmployees; a null reply gives a null result.
                object[] _args = new object[0];
                RENVAREX.Entities.INV.InvEmployees _result = ((RENVAREX.Entities.INV.InvEmployees)(base.EndInvoke("GetInvEmployees", _args, result)));
                return _result;
            }
            /// <summary>
            /// Invoke the Service
            /// </summary>
            /// <param name="invEmployees">invoke parameter [invEmployees]</param>
            /// <returns>Invoke result</returns>
            public System.IAsyncResult BeginSaveInvEmployees(RENVAREX.Entities.INV.InvEmployees invEmployees, System.AsyncCallback callback, object asyncState) {
                // Sends the employee entity as the single argument. The returned IAsyncResult must
                // later be passed to EndInvoke under the name SaveInvEmployees to read the reply.
                object[] _args = new object[1];
                _args[0] = invEmployees;
                System.IAsyncResult _result = base.BeginInvoke("SaveInvEmployees", _args, callback, asyncState);
                return _result;
            }
        }
    }
}

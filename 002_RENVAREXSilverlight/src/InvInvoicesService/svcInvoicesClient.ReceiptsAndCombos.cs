/*
 * Wraps the svcInvoices service contract so that callers can start remote invoice, receipt and
 * combo-list operations asynchronously and get the results back through Completed events. For most
 * operations here the code has the same parts: explicit interface Begin/End methods that forward
 * to the channel, private OnBegin/OnEnd adapters that convert between typed parameters and object
 * arrays, a private completed handler, and public ...Async overloads. An ...Async call lazily
 * caches three delegates in fields and passes them, with the arguments packed in a positional
 * array, to ClientBase.InvokeAsync. That base method drives OnBegin, then OnEnd, then posts the
 * completed handler, which raises the typed event. The order used to pack arguments must match the
 * indexes used to unpack them.
 */
namespace RENVAREX.Silverlight.InvInvoicesService {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    public partial class svcInvoicesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>, RENVAREX.Silverlight.InvInvoicesService.svcInvoices {

        /// <summary>
        /// Starts the receipt lookup for one account. The three delegate fields are created on the
        /// first call only and reused afterwards, so repeated calls allocate no new delegates. The
        /// account id travels boxed at index 0 of the argument array, where OnBeginGetInvPayReceipt
        /// reads it.
        /// </summary>
        public void GetInvPayReceiptAsync(decimal vAccId, object userState) {
            // Each null check fills its field once. Two calls that arrive together could both
            // assign, but they would store equivalent delegates bound to the same instance
            // methods.
            if ((this.onBeginGetInvPayReceiptDelegate == null)) {
                this.onBeginGetInvPayReceiptDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginGetInvPayReceipt);
            }
            if ((this.onEndGetInvPayReceiptDelegate == null)) {
                this.onEndGetInvPayReceiptDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndGetInvPayReceipt);
            }
            if ((this.onGetInvPayReceiptCompletedDelegate == null)) {
                this.onGetInvPayReceiptCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvPayReceiptCompleted);
            }
            // InvokeAsync calls the begin delegate with the array, calls the end delegate when the
            // channel completes, and then posts the completed callback through the synchronization
            // context that was current at this call. userState comes back unchanged in the
            // completed event, so a caller can tell overlapping calls apart.
            base.InvokeAsync(this.onBeginGetInvPayReceiptDelegate, new object[] {
                        vAccId}, this.onEndGetInvPayReceiptDelegate, this.onGetInvPayReceiptCompletedDelegate, userState);
        }

        /// <summary>
        /// The EditorBrowsable Advanced attribute hides this explicit interface member from
        /// IntelliSense. Callers are steered to the event-based ...Async methods, while the APM
        /// pair stays reachable through an svcInvoices reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginListInvPayBillsByReceipts(decimal vId, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel proxy. The callback and asyncState are passed
            // through untouched, so whatever InvokeAsync supplied is what the channel later
            // reports completion to.
            return base.Channel.BeginListInvPayBillsByReceipts(vId, callback, asyncState);
        }

        /// <summary>
        /// Must be called with the IAsyncResult returned by the matching Begin. It returns the
        /// deserialized collection, or rethrows the fault or communication error raised by the
        /// remote call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPayBillsByReceipts> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndListInvPayBillsByReceipts(System.IAsyncResult result) {
            return base.Channel.EndListInvPayBillsByReceipts(result);
        }

        /// <summary>
        /// Adapts InvokeAsync's untyped signature to the typed Begin method. inValues is the array
        /// built in ListInvPayBillsByReceiptsAsync, so position 0 holds the id.
        /// </summary>
        private System.IAsyncResult OnBeginListInvPayBillsByReceipts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type. The value was boxed from a decimal parameter,
            // so this works. A boxed int at that slot would throw InvalidCastException rather than
            // convert.
            decimal vId = ((decimal)(inValues[0]));
            // The cast to the interface is needed because the Begin method is an explicit
            // implementation and cannot be called through this directly.
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginListInvPayBillsByReceipts(vId, callback, asyncState);
        }

        /// <summary>
        /// Runs when the channel signals completion. If EndListInvPayBillsByReceipts throws,
        /// InvokeAsync catches the exception and reports it as the Error of the completed args
        /// instead of letting it escape here.
        /// </summary>
        private object[] OnEndListInvPayBillsByReceipts(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPayBillsByReceipts> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndListInvPayBillsByReceipts(result);
            // Wraps the single typed result in a one-element array, because InvokeAsync carries
            // results as object[]. That array later arrives as e.Results in the completed handler.
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Receives the InvokeAsyncCompletedEventArgs that InvokeAsync posted as state, and
        /// re-raises it as the operation-specific event args type.
        /// </summary>
        private void OnListInvPayBillsByReceiptsCompleted(object state) {
            // With no subscribers the results, including any error, are dropped without notice.
            // Subscribe before calling ListInvPayBillsByReceiptsAsync to observe them.
            if ((this.ListInvPayBillsByReceiptsCompleted != null)) {
                // The cast holds because InvokeAsync always posts this args type to the
                // SendOrPostCallback it was given.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListInvPayBillsByReceiptsCompleted(this, new ListInvPayBillsByReceiptsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes a null userState. Completed handlers then cannot tell
        /// concurrent calls of this operation apart by state.
        /// </summary>
        public void ListInvPayBillsByReceiptsAsync(decimal vId) {
            this.ListInvPayBillsByReceiptsAsync(vId, null);
        }

        /// <summary>
        /// The delegates cached here are shared by all calls of this operation on this client
        /// instance. Per-call identity comes only from userState.
        /// </summary>
        public void ListInvPayBillsByReceiptsAsync(decimal vId, object userState) {
            if ((this.onBeginListInvPayBillsByReceiptsDelegate == null)) {
                this.onBeginListInvPayBillsByReceiptsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginListInvPayBillsByReceipts);
            }
            if ((this.onEndListInvPayBillsByReceiptsDelegate == null)) {
                this.onEndListInvPayBillsByReceiptsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndListInvPayBillsByReceipts);
            }
            if ((this.onListInvPayBillsByReceiptsCompletedDelegate == null)) {
                this.onListInvPayBillsByReceiptsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListInvPayBillsByReceiptsCompleted);
            }
            // The id is boxed into a one-element array. Its position must stay 0 to match
            // OnBeginListInvPayBillsByReceipts.
            base.InvokeAsync(this.onBeginListInvPayBillsByReceiptsDelegate, new object[] {
                        vId}, this.onEndListInvPayBillsByReceiptsDelegate, this.onListInvPayBillsByReceiptsCompletedDelegate, userState);
        }

        /// <summary>
        /// Passes the whole collection to the channel, which serializes it when the request is
        /// sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginSaveListInvPayBillsByReceipts(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPayBillsByReceipts> vListInvPayBillsByReceipts, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveListInvPayBillsByReceipts(vListInvPayBillsByReceipts, callback, asyncState);
        }

        /// <summary>
        /// The outcome of this save is returned as a string. This code does not interpret it; it is
        /// handed through to the completed event unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndSaveListInvPayBillsByReceipts(System.IAsyncResult result) {
            return base.Channel.EndSaveListInvPayBillsByReceipts(result);
        }

        /// <summary>
        /// Reads the collection back from slot 0. A null collection passes through the reference
        /// cast as null and goes to the channel as is.
        /// </summary>
        private System.IAsyncResult OnBeginSaveListInvPayBillsByReceipts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPayBillsByReceipts> vListInvPayBillsByReceipts = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPayBillsByReceipts>)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginSaveListInvPayBillsByReceipts(vListInvPayBillsByReceipts, callback, asyncState);
        }

        /// <summary>
        /// Same one-element wrapping as the other End adapters, here with a string result.
        /// </summary>
        private object[] OnEndSaveListInvPayBillsByReceipts(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndSaveListInvPayBillsByReceipts(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SaveListInvPayBillsByReceiptsCompleted only when a handler is attached. The error
        /// or cancellation state from InvokeAsync is copied into the new args unchanged.
        /// </summary>
        private void OnSaveListInvPayBillsByReceiptsCompleted(object state) {
            if ((this.SaveListInvPayBillsByReceiptsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveListInvPayBillsByReceiptsCompleted(this, new SaveListInvPayBillsByReceiptsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Delegates to the userState overload with null.
        /// </summary>
        public void SaveListInvPayBillsByReceiptsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPayBillsByReceipts> vListInvPayBillsByReceipts) {
            this.SaveListInvPayBillsByReceiptsAsync(vListInvPayBillsByReceipts, null);
        }

        /// <summary>
        /// Packs the collection reference rather than a copy. Changes made to the collection after
        /// this call and before serialization may affect what is sent.
        /// </summary>
        public void SaveListInvPayBillsByReceiptsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPayBillsByReceipts> vListInvPayBillsByReceipts, object userState) {
            if ((this.onBeginSaveListInvPayBillsByReceiptsDelegate == null)) {
                this.onBeginSaveListInvPayBillsByReceiptsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginSaveListInvPayBillsByReceipts);
            }
            if ((this.onEndSaveListInvPayBillsByReceiptsDelegate == null)) {
                this.onEndSaveListInvPayBillsByReceiptsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndSaveListInvPayBillsByReceipts);
            }
            if ((this.onSaveListInvPayBillsByReceiptsCompletedDelegate == null)) {
                this.onSaveListInvPayBillsByReceiptsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveListInvPayBillsByReceiptsCompleted);
            }
            // The array has exactly one element, matching the single index read by
            // OnBeginSaveListInvPayBillsByReceipts.
            base.InvokeAsync(this.onBeginSaveListInvPayBillsByReceiptsDelegate, new object[] {
                        vListInvPayBillsByReceipts}, this.onEndSaveListInvPayBillsByReceiptsDelegate, this.onSaveListInvPayBillsByReceiptsCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes an account id and returns rows as string-keyed dictionaries rather than typed
        /// entities.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginListReceiptInvoice(decimal vAccId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListReceiptInvoice(vAccId, callback, asyncState);
        }

        /// <summary>
        /// The result is a collection of Dictionary&lt;string, string&gt;. The keys are set by the
        /// service and are not checked here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndListReceiptInvoice(System.IAsyncResult result) {
            return base.Channel.EndListReceiptInvoice(result);
        }

        /// <summary>
        /// Unboxes the account id from slot 0, which ListReceiptInvoiceAsync fills from its decimal
        /// parameter.
        /// </summary>
        private System.IAsyncResult OnBeginListReceiptInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vAccId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginListReceiptInvoice(vAccId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the dictionary collection so InvokeAsync can carry it as e.Results.
        /// </summary>
        private object[] OnEndListReceiptInvoice(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndListReceiptInvoice(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Converts the generic completion args into ListReceiptInvoiceCompletedEventArgs, keeping
        /// Results, Error, Cancelled and UserState in that order.
        /// </summary>
        private void OnListReceiptInvoiceCompleted(object state) {
            if ((this.ListReceiptInvoiceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListReceiptInvoiceCompleted(this, new ListReceiptInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ListReceiptInvoiceAsync(decimal vAccId) {
            this.ListReceiptInvoiceAsync(vAccId, null);
        }

        /// <summary>
        /// Lazily fills the three ListReceiptInvoice delegate fields, then starts the call.
        /// </summary>
        public void ListReceiptInvoiceAsync(decimal vAccId, object userState) {
            if ((this.onBeginListReceiptInvoiceDelegate == null)) {
                this.onBeginListReceiptInvoiceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginListReceiptInvoice);
            }
            if ((this.onEndListReceiptInvoiceDelegate == null)) {
                this.onEndListReceiptInvoiceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndListReceiptInvoice);
            }
            if ((this.onListReceiptInvoiceCompletedDelegate == null)) {
                this.onListReceiptInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListReceiptInvoiceCompleted);
            }
            // One boxed decimal goes in slot 0.
            base.InvokeAsync(this.onBeginListReceiptInvoiceDelegate, new object[] {
                        vAccId}, this.onEndListReceiptInvoiceDelegate, this.onListReceiptInvoiceCompletedDelegate, userState);
        }

        /// <summary>
        /// This operation takes no service parameters, so only the callback and state are
        /// forwarded.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginFillComboesCostCalt(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboesCostCalt(callback, asyncState);
        }

        /// <summary>
        /// Returns ListOfCombo entries, the same element type as the other FillComboes operations.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndFillComboesCostCalt(System.IAsyncResult result) {
            return base.Channel.EndFillComboesCostCalt(result);
        }

        /// <summary>
        /// inValues is ignored here. FillComboesCostCaltAsync passes null instead of an array, and
        /// this method never indexes it, so no NullReferenceException arises.
        /// </summary>
        private System.IAsyncResult OnBeginFillComboesCostCalt(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginFillComboesCostCalt(callback, asyncState);
        }

        /// <summary>
        /// The single collection result goes into a one-element array.
        /// </summary>
        private object[] OnEndFillComboesCostCalt(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndFillComboesCostCalt(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FillComboesCostCaltCompleted if subscribed. If no handler is attached, the
        /// fetched lists are discarded.
        /// </summary>
        private void OnFillComboesCostCaltCompleted(object state) {
            if ((this.FillComboesCostCaltCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCostCaltCompleted(this, new FillComboesCostCaltCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the parameterless fetch with null userState.
        /// </summary>
        public void FillComboesCostCaltAsync() {
            this.FillComboesCostCaltAsync(null);
        }

        /// <summary>
        /// Caches the delegates on first use, as the other ...Async methods do.
        /// </summary>
        public void FillComboesCostCaltAsync(object userState) {
            if ((this.onBeginFillComboesCostCaltDelegate == null)) {
                this.onBeginFillComboesCostCaltDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginFillComboesCostCalt);
            }
            if ((this.onEndFillComboesCostCaltDelegate == null)) {
                this.onEndFillComboesCostCaltDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndFillComboesCostCalt);
            }
            if ((this.onFillComboesCostCaltCompletedDelegate == null)) {
                this.onFillComboesCostCaltCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCostCaltCompleted);
            }
            // Passes null as the argument array because the operation has no inputs. Any future
            // parameter would need both a packed array here and matching reads in
            // OnBeginFillComboesCostCalt.
            base.InvokeAsync(this.onBeginFillComboesCostCaltDelegate, null, this.onEndFillComboesCostCaltDelegate, this.onFillComboesCostCaltCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends an int selector and a string-to-decimal dictionary. Both reach the service in the
        /// same order as declared.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginFillComboes(int vVoucherTypes, System.Collections.Generic.Dictionary<string, decimal> vDicFlags, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(vVoucherTypes, vDicFlags, callback, asyncState);
        }

        /// <summary>
        /// Returns the filled combo lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }

        /// <summary>
        /// Unpacks two positional values. Swapping their order in FillComboesAsync would make the
        /// casts fail at run time, not at compile time.
        /// </summary>
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 must hold a boxed int. For example, voucher type 3 boxed as int unboxes here
            // to 3.
            int vVoucherTypes = ((int)(inValues[0]));
            // Slot 1 is cast as a reference. A null dictionary stays null and is forwarded to the
            // channel as is.
            System.Collections.Generic.Dictionary<string, decimal> vDicFlags = ((System.Collections.Generic.Dictionary<string, decimal>)(inValues[1]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginFillComboes(vVoucherTypes, vDicFlags, callback, asyncState);
        }

        /// <summary>
        /// Wraps the ListOfCombo collection for InvokeAsync.
        /// </summary>
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FillComboesCompleted when a handler is attached.
        /// </summary>
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null userState overload that keeps the two parameters in the same order.
        /// </summary>
        public void FillComboesAsync(int vVoucherTypes, System.Collections.Generic.Dictionary<string, decimal> vDicFlags) {
            this.FillComboesAsync(vVoucherTypes, vDicFlags, null);
        }

        /// <summary>
        /// Builds the FillComboes delegates on demand and starts the call.
        /// </summary>
        public void FillComboesAsync(int vVoucherTypes, System.Collections.Generic.Dictionary<string, decimal> vDicFlags, object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            // The array order is vVoucherTypes then vDicFlags. OnBeginFillComboes reads them from
            // indexes 0 and 1.
            base.InvokeAsync(this.onBeginFillComboesDelegate, new object[] {
                        vVoucherTypes,
                        vDicFlags}, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }

        /// <summary>
        /// Another parameterless fetch. Only the callback and state go to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginFillComboesOrderStatus(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboesOrderStatus(callback, asyncState);
        }

        /// <summary>
        /// Returns ListOfCombo entries for this operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndFillComboesOrderStatus(System.IAsyncResult result) {
            return base.Channel.EndFillComboesOrderStatus(result);
        }

        /// <summary>
        /// Ignores inValues, which is null for this call, as in the cost-calculation variant.
        /// </summary>
        private System.IAsyncResult OnBeginFillComboesOrderStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginFillComboesOrderStatus(callback, asyncState);
        }

        /// <summary>
        /// One-element result array.
        /// </summary>
        private object[] OnEndFillComboesOrderStatus(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndFillComboesOrderStatus(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FillComboesOrderStatusCompleted only when it has subscribers.
        /// </summary>
        private void OnFillComboesOrderStatusCompleted(object state) {
            if ((this.FillComboesOrderStatusCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesOrderStatusCompleted(this, new FillComboesOrderStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the fetch with null userState.
        /// </summary>
        public void FillComboesOrderStatusAsync() {
            this.FillComboesOrderStatusAsync(null);
        }

        /// <summary>
        /// Caches the three delegates on first call.
        /// </summary>
        public void FillComboesOrderStatusAsync(object userState) {
            if ((this.onBeginFillComboesOrderStatusDelegate == null)) {
                this.onBeginFillComboesOrderStatusDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginFillComboesOrderStatus);
            }
            if ((this.onEndFillComboesOrderStatusDelegate == null)) {
                this.onEndFillComboesOrderStatusDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndFillComboesOrderStatus);
            }
            if ((this.onFillComboesOrderStatusCompletedDelegate == null)) {
                this.onFillComboesOrderStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesOrderStatusCompleted);
            }
            // Null argument array, consistent with the parameterless Begin.
            base.InvokeAsync(this.onBeginFillComboesOrderStatusDelegate, null, this.onEndFillComboesOrderStatusDelegate, this.onFillComboesOrderStatusCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards fifteen service parameters plus callback and state in declaration order. The
        /// channel serializes all of them into one request, so a large detail collection makes one
        /// large message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginSaveM(RENVAREX.Entities.INV.InvInvoices vInvInvoicesRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvInvoicesD_Serial> vObsInvInvoicesDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement> vObsInvoiceQuantityMovement, int vCostCalculatFlag, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vObsAccVouchersD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoiceHousekeeper> vObsInvInvoiceHousekeeper, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, decimal vStorIdDetails, decimal vStorIdDetails2, int vStorEffect, int vCheckQuantity, System.Collections.Generic.Dictionary<string, object> vDicOption, int vInOutInWordAutoFillPrice, string vMode, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement> vObsInvoiceQuantityMovement176, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveM(vInvInvoicesRecord, vObsInvInvoicesDRecords, vObsInvoiceQuantityMovement, vCostCalculatFlag, vObsAccVouchersD, vObsInvInvoiceHousekeeper, vDeletedEntitiesInfo, vStorIdDetails, vStorIdDetails2, vStorEffect, vCheckQuantity, vDicOption, vInOutInWordAutoFillPrice, vMode, vObsInvoiceQuantityMovement176, callback, asyncState);
        }

        /// <summary>
        /// The save result comes back as a string-to-object dictionary. Its keys and value types
        /// are defined by the service, and callers must cast each value themselves.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndSaveM(System.IAsyncResult result) {
            return base.Channel.EndSaveM(result);
        }

        /// <summary>
        /// Unpacks fifteen positional values. Each index here must match the position used in the
        /// array built by SaveMAsync; the two Invoice_Quantity_Movement collections sit at 2 and 14
        /// and share a type, so swapping them would not raise a cast error.
        /// </summary>
        private System.IAsyncResult OnBeginSaveM(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reference casts such as this one let null through. Only the value-type slots (3, 7,
            // 8, 9, 10, 12) would throw on null, because a null cannot be unboxed.
            RENVAREX.Entities.INV.InvInvoices vInvInvoicesRecord = ((RENVAREX.Entities.INV.InvInvoices)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvInvoicesD_Serial> vObsInvInvoicesDRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvInvoicesD_Serial>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement> vObsInvoiceQuantityMovement = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement>)(inValues[2]));
            // vCostCalculatFlag is unboxed as int and must have been boxed from an int.
            int vCostCalculatFlag = ((int)(inValues[3]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vObsAccVouchersD = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD>)(inValues[4]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoiceHousekeeper> vObsInvInvoiceHousekeeper = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoiceHousekeeper>)(inValues[5]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[6]));
            // Slots 7 and 8 hold decimals. A boxed int placed there would throw
            // InvalidCastException, since unboxing does not convert.
            decimal vStorIdDetails = ((decimal)(inValues[7]));
            decimal vStorIdDetails2 = ((decimal)(inValues[8]));
            int vStorEffect = ((int)(inValues[9]));
            int vCheckQuantity = ((int)(inValues[10]));
            // The options dictionary holds object values. Each value must be a type the service's
            // serializer knows, or the send will fail.
            System.Collections.Generic.Dictionary<string, object> vDicOption = ((System.Collections.Generic.Dictionary<string, object>)(inValues[11]));
            int vInOutInWordAutoFillPrice = ((int)(inValues[12]));
            // The string cast accepts null, which is forwarded unchanged.
            string vMode = ((string)(inValues[13]));
            // The last slot, 14, holds the second movement collection, read from the final array
            // element built by SaveMAsync.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement> vObsInvoiceQuantityMovement176 = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement>)(inValues[14]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginSaveM(vInvInvoicesRecord, vObsInvInvoicesDRecords, vObsInvoiceQuantityMovement, vCostCalculatFlag, vObsAccVouchersD, vObsInvInvoiceHousekeeper, vDeletedEntitiesInfo, vStorIdDetails, vStorIdDetails2, vStorEffect, vCheckQuantity, vDicOption, vInOutInWordAutoFillPrice, vMode, vObsInvoiceQuantityMovement176, callback, asyncState);
        }

        /// <summary>
        /// Wraps the result dictionary in a one-element array for the completed event.
        /// </summary>
        private object[] OnEndSaveM(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndSaveM(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SaveMCompleted with the dictionary result or the error, if any handler is
        /// attached.
        /// </summary>
        private void OnSaveMCompleted(object state) {
            if ((this.SaveMCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveMCompleted(this, new SaveMCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards every parameter in order and adds a null userState.
        /// </summary>
        public void SaveMAsync(RENVAREX.Entities.INV.InvInvoices vInvInvoicesRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvInvoicesD_Serial> vObsInvInvoicesDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement> vObsInvoiceQuantityMovement, int vCostCalculatFlag, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vObsAccVouchersD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoiceHousekeeper> vObsInvInvoiceHousekeeper, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, decimal vStorIdDetails, decimal vStorIdDetails2, int vStorEffect, int vCheckQuantity, System.Collections.Generic.Dictionary<string, object> vDicOption, int vInOutInWordAutoFillPrice, string vMode, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement> vObsInvoiceQuantityMovement176) {
            this.SaveMAsync(vInvInvoicesRecord, vObsInvInvoicesDRecords, vObsInvoiceQuantityMovement, vCostCalculatFlag, vObsAccVouchersD, vObsInvInvoiceHousekeeper, vDeletedEntitiesInfo, vStorIdDetails, vStorIdDetails2, vStorEffect, vCheckQuantity, vDicOption, vInOutInWordAutoFillPrice, vMode, vObsInvoiceQuantityMovement176, null);
        }

        /// <summary>
        /// Full overload. The delegate caching and dispatch follow the same pattern as the smaller
        /// operations.
        /// </summary>
        public void SaveMAsync(RENVAREX.Entities.INV.InvInvoices vInvInvoicesRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvInvoicesD_Serial> vObsInvInvoicesDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement> vObsInvoiceQuantityMovement, int vCostCalculatFlag, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vObsAccVouchersD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoiceHousekeeper> vObsInvInvoiceHousekeeper, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, decimal vStorIdDetails, decimal vStorIdDetails2, int vStorEffect, int vCheckQuantity, System.Collections.Generic.Dictionary<string, object> vDicOption, int vInOutInWordAutoFillPrice, string vMode, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement> vObsInvoiceQuantityMovement176, object userState) {
            // Delegates are created only when their field is still null.
            if ((this.onBeginSaveMDelegate == null)) {
                this.onBeginSaveMDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginSaveM);
            }
            if ((this.onEndSaveMDelegate == null)) {
                this.onEndSaveMDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndSaveM);
            }
            if ((this.onSaveMCompletedDelegate == null)) {
                this.onSaveMCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMCompleted);
            }
            // The order here, from vInvInvoicesRecord at 0 through vObsInvoiceQuantityMovement176
            // at 14, is the contract OnBeginSaveM reads by index. Insert any new parameter at the
            // same position in both places.
            base.InvokeAsync(this.onBeginSaveMDelegate, new object[] {
                        vInvInvoicesRecord,
                        vObsInvInvoicesDRecords,
                        vObsInvoiceQuantityMovement,
                        vCostCalculatFlag,
                        vObsAccVouchersD,
                        vObsInvInvoiceHousekeeper,
                        vDeletedEntitiesInfo,
                        vStorIdDetails,
                        vStorIdDetails2,
                        vStorEffect,
                        vCheckQuantity,
                        vDicOption,
                        vInOutInWordAutoFillPrice,
                        vMode,
                        vObsInvoiceQuantityMovement176}, this.onEndSaveMDelegate, this.onSaveMCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes an invoice id and forwards it to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetInvHousekeeper_Acc(decimal invId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvHousekeeper_Acc(invId, callback, asyncState);
        }

        /// <summary>
        /// Returns InvHousekeeper_Acc entries for the invoice.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvHousekeeper_Acc> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetInvHousekeeper_Acc(System.IAsyncResult result) {
            return base.Channel.EndGetInvHousekeeper_Acc(result);
        }

        /// <summary>
        /// Reads the invoice id from slot 0 as a boxed decimal.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvHousekeeper_Acc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal invId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetInvHousekeeper_Acc(invId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the result collection as the single element of the results array.
        /// </summary>
        private object[] OnEndGetInvHousekeeper_Acc(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvHousekeeper_Acc> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetInvHousekeeper_Acc(result);
            return new object[] {
                    retVal};
        }
    }
}

/*
 * Wraps the Begin/End pairs of the svcInvoices contract in event-based calls for invoice detail
 * items (InvoicesD_Items), the remaining-quantity dictionary, InvCustomeValues and
 * InvItemsSerials. Every operation takes the same path. The public XAsync method packs its
 * arguments into an object array and hands three delegates to ClientBase.InvokeAsync. The begin
 * delegate unpacks that array by position and calls the explicit Begin method, which forwards to
 * the channel, and the end delegate wraps the channel's result in a one-element array. The
 * completion callback then turns the base event arguments into a typed Completed event. The only
 * shared state is the per-operation delegate fields, which are created on first use and reused
 * afterwards.
 */
namespace RENVAREX.Silverlight.InvInvoicesService {
    
    
    public partial class svcInvoicesClient : System.ServiceModel.ClientBase<svcInvoices>, svcInvoices {
        
        /// <summary>
        /// Starts the three-value lookup; the array order invVchrNum, vchrTypeId, dicOption is the
        /// only link between these values and the begin delegate, and because the first two are
        /// both strings, swapping them on either side would cast without error and quietly send
        /// each value in the other's place.
        /// </summary>
        public void GetInvoiceDFromInvVchrNumAsync(string invVchrNum, string vchrTypeId, System.Collections.Generic.Dictionary<string, object> dicOption, object userState) {
            // Each of the three delegates is built on the first call and kept in its field, so
            // later calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginGetInvoiceDFromInvVchrNumDelegate == null)) {
                this.onBeginGetInvoiceDFromInvVchrNumDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginGetInvoiceDFromInvVchrNum);
            }
            if ((this.onEndGetInvoiceDFromInvVchrNumDelegate == null)) {
                this.onEndGetInvoiceDFromInvVchrNumDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndGetInvoiceDFromInvVchrNum);
            }
            // The completion handler is a SendOrPostCallback because InvokeAsync posts it back
            // through the synchronization context captured when the call started, so Completed
            // handlers run in the caller's context rather than on the channel's callback thread.
            if ((this.onGetInvoiceDFromInvVchrNumCompletedDelegate == null)) {
                this.onGetInvoiceDFromInvVchrNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceDFromInvVchrNumCompleted);
            }
            // Returns immediately; the result arrives later only through the matching Completed
            // event, and userState is carried unchanged to that event so a handler can tell
            // overlapping calls apart.
            base.InvokeAsync(this.onBeginGetInvoiceDFromInvVchrNumDelegate, new object[] {
                        invVchrNum,
                        vchrTypeId,
                        dicOption}, this.onEndGetInvoiceDFromInvVchrNumDelegate, this.onGetInvoiceDFromInvVchrNumCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation hidden from the editor; it can be reached only through
        /// an svcInvoices reference, which is why OnBeginGetInvoiceDReturnFromInvId casts this
        /// before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetInvoiceDReturnFromInvId(RENVAREX.Entities.DtoModels.prcInvoices_GetInvoiceDReturnFromInvIdArg arg, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel; no argument is checked here, so a null arg is
            // handed to the channel as it is.
            return base.Channel.BeginGetInvoiceDReturnFromInvId(arg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetInvoiceDReturnFromInvId(System.IAsyncResult result) {
            // Must receive the IAsyncResult returned by the matching Begin call; a fault or
            // transport error surfaces as an exception thrown here, which InvokeAsync catches and
            // reports through the Error of the completion arguments instead of throwing to the
            // caller.
            return base.Channel.EndGetInvoiceDReturnFromInvId(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoiceDReturnFromInvId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unpacks by position: index 0 holds the arg that GetInvoiceDReturnFromInvIdAsync
            // placed there, and a null entry casts to a null arg without throwing.
            RENVAREX.Entities.DtoModels.prcInvoices_GetInvoiceDReturnFromInvIdArg arg = ((RENVAREX.Entities.DtoModels.prcInvoices_GetInvoiceDReturnFromInvIdArg)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetInvoiceDReturnFromInvId(arg, callback, asyncState);
        }
        
        private object[] OnEndGetInvoiceDReturnFromInvId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetInvoiceDReturnFromInvId(result);
            // Wrapping the collection in a one-element array gives InvokeAsync the object[] it
            // expects; this array later appears as e.Results in the completion callback.
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoiceDReturnFromInvIdCompleted(object state) {
            // When no handler is subscribed, the result, including any error, is dropped without
            // notice.
            if ((this.GetInvoiceDReturnFromInvIdCompleted != null)) {
                // InvokeAsync posts its own InvokeAsyncCompletedEventArgs as the state, which is
                // what this cast relies on.
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState pass unchanged into the typed arguments,
                // with this client as sender.
                this.GetInvoiceDReturnFromInvIdCompleted(this, new GetInvoiceDReturnFromInvIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null user state; use the two-argument form when several calls may be in
        /// flight and handlers must match results to requests.
        /// </summary>
        public void GetInvoiceDReturnFromInvIdAsync(RENVAREX.Entities.DtoModels.prcInvoices_GetInvoiceDReturnFromInvIdArg arg) {
            this.GetInvoiceDReturnFromInvIdAsync(arg, null);
        }
        
        public void GetInvoiceDReturnFromInvIdAsync(RENVAREX.Entities.DtoModels.prcInvoices_GetInvoiceDReturnFromInvIdArg arg, object userState) {
            // Same lazy creation of cached delegates as the other operations; the three fields
            // belong to this operation only, so calls to different operations never share them.
            if ((this.onBeginGetInvoiceDReturnFromInvIdDelegate == null)) {
                this.onBeginGetInvoiceDReturnFromInvIdDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginGetInvoiceDReturnFromInvId);
            }
            if ((this.onEndGetInvoiceDReturnFromInvIdDelegate == null)) {
                this.onEndGetInvoiceDReturnFromInvIdDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndGetInvoiceDReturnFromInvId);
            }
            if ((this.onGetInvoiceDReturnFromInvIdCompletedDelegate == null)) {
                this.onGetInvoiceDReturnFromInvIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceDReturnFromInvIdCompleted);
            }
            // A single-element array: the begin delegate reads index 0, so any extra value added
            // here must also be unpacked there in the same position.
            base.InvokeAsync(this.onBeginGetInvoiceDReturnFromInvIdDelegate, new object[] {
                        arg}, this.onEndGetInvoiceDReturnFromInvIdDelegate, this.onGetInvoiceDReturnFromInvIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Hidden explicit Begin for the barcode lookup, reached by
        /// OnBeginGetnvoiceDReturnFromBarcode through a cast to svcInvoices.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetnvoiceDReturnFromBarcode(RENVAREX.Silverlight.InvInvoicesService.prcInvoices_GetnvoiceDReturnFromBarcodeArg arg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetnvoiceDReturnFromBarcode(arg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.InvoicesD_Items RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetnvoiceDReturnFromBarcode(System.IAsyncResult result) {
            return base.Channel.EndGetnvoiceDReturnFromBarcode(result);
        }
        
        private System.IAsyncResult OnBeginGetnvoiceDReturnFromBarcode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The arg type comes from the service namespace rather than Entities.DtoModels, so the
            // cast at index 0 must name exactly this type or the unbox throws
            // InvalidCastException.
            RENVAREX.Silverlight.InvInvoicesService.prcInvoices_GetnvoiceDReturnFromBarcodeArg arg = ((RENVAREX.Silverlight.InvInvoicesService.prcInvoices_GetnvoiceDReturnFromBarcodeArg)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetnvoiceDReturnFromBarcode(arg, callback, asyncState);
        }
        
        private object[] OnEndGetnvoiceDReturnFromBarcode(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.InvoicesD_Items retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetnvoiceDReturnFromBarcode(result);
            // If the service returns no item, the array still has one element, and that element is
            // null; handlers must check the result before using it.
            return new object[] {
                    retVal};
        }
        
        private void OnGetnvoiceDReturnFromBarcodeCompleted(object state) {
            // Skips all work, including building the typed arguments, when nothing listens to
            // GetnvoiceDReturnFromBarcodeCompleted.
            if ((this.GetnvoiceDReturnFromBarcodeCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetnvoiceDReturnFromBarcodeCompleted(this, new GetnvoiceDReturnFromBarcodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void GetnvoiceDReturnFromBarcodeAsync(RENVAREX.Silverlight.InvInvoicesService.prcInvoices_GetnvoiceDReturnFromBarcodeArg arg) {
            this.GetnvoiceDReturnFromBarcodeAsync(arg, null);
        }
        
        public void GetnvoiceDReturnFromBarcodeAsync(RENVAREX.Silverlight.InvInvoicesService.prcInvoices_GetnvoiceDReturnFromBarcodeArg arg, object userState) {
            if ((this.onBeginGetnvoiceDReturnFromBarcodeDelegate == null)) {
                this.onBeginGetnvoiceDReturnFromBarcodeDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginGetnvoiceDReturnFromBarcode);
            }
            if ((this.onEndGetnvoiceDReturnFromBarcodeDelegate == null)) {
                this.onEndGetnvoiceDReturnFromBarcodeDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndGetnvoiceDReturnFromBarcode);
            }
            if ((this.onGetnvoiceDReturnFromBarcodeCompletedDelegate == null)) {
                this.onGetnvoiceDReturnFromBarcodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetnvoiceDReturnFromBarcodeCompleted);
            }
            // Only arg travels in the array; callback and asyncState are supplied later by
            // InvokeAsync when it calls the begin delegate.
            base.InvokeAsync(this.onBeginGetnvoiceDReturnFromBarcodeDelegate, new object[] {
                        arg}, this.onEndGetnvoiceDReturnFromBarcodeDelegate, this.onGetnvoiceDReturnFromBarcodeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetInvoiceDLeftQty(RENVAREX.Entities.DtoModels.prcInvoices_GetInvoiceDLeftQtyArg arg, System.AsyncCallback callback, object asyncState) {
            // Forwards the left-quantity request to the channel unchanged.
            return base.Channel.BeginGetInvoiceDLeftQty(arg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, double> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetInvoiceDLeftQty(System.IAsyncResult result) {
            return base.Channel.EndGetInvoiceDLeftQty(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoiceDLeftQty(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the only input; a null arg casts through to the Begin call as null.
            RENVAREX.Entities.DtoModels.prcInvoices_GetInvoiceDLeftQtyArg arg = ((RENVAREX.Entities.DtoModels.prcInvoices_GetInvoiceDLeftQtyArg)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetInvoiceDLeftQty(arg, callback, asyncState);
        }
        
        private object[] OnEndGetInvoiceDLeftQty(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, double> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetInvoiceDLeftQty(result);
            // The dictionary is boxed as a single object element, which
            // GetInvoiceDLeftQtyCompletedEventArgs receives inside e.Results.
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoiceDLeftQtyCompleted(object state) {
            // Unsubscribed completions are discarded here, so a failed call with no handler leaves
            // no trace.
            if ((this.GetInvoiceDLeftQtyCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceDLeftQtyCompleted(this, new GetInvoiceDLeftQtyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null user state.
        /// </summary>
        public void GetInvoiceDLeftQtyAsync(RENVAREX.Entities.DtoModels.prcInvoices_GetInvoiceDLeftQtyArg arg) {
            this.GetInvoiceDLeftQtyAsync(arg, null);
        }
        
        public void GetInvoiceDLeftQtyAsync(RENVAREX.Entities.DtoModels.prcInvoices_GetInvoiceDLeftQtyArg arg, object userState) {
            if ((this.onBeginGetInvoiceDLeftQtyDelegate == null)) {
                this.onBeginGetInvoiceDLeftQtyDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginGetInvoiceDLeftQty);
            }
            if ((this.onEndGetInvoiceDLeftQtyDelegate == null)) {
                this.onEndGetInvoiceDLeftQtyDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndGetInvoiceDLeftQty);
            }
            if ((this.onGetInvoiceDLeftQtyCompletedDelegate == null)) {
                this.onGetInvoiceDLeftQtyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceDLeftQtyCompleted);
            }
            // Hands the cached begin, end and completion delegates to InvokeAsync together with
            // the packed arg.
            base.InvokeAsync(this.onBeginGetInvoiceDLeftQtyDelegate, new object[] {
                        arg}, this.onEndGetInvoiceDLeftQtyDelegate, this.onGetInvoiceDLeftQtyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetAllDCustomesDetails(System.Nullable<decimal> vInvId, System.AsyncCallback callback, object asyncState) {
            // The invoice id is nullable and is passed to the channel as is, null included.
            return base.Channel.BeginGetAllDCustomesDetails(vInvId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvCustomeValues> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetAllDCustomesDetails(System.IAsyncResult result) {
            return base.Channel.EndGetAllDCustomesDetails(result);
        }
        
        private System.IAsyncResult OnBeginGetAllDCustomesDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // An object holding null casts back to a null decimal?, and a boxed decimal such as 12
            // unboxes to 12, so a missing invoice id passes through without an exception.
            System.Nullable<decimal> vInvId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetAllDCustomesDetails(vInvId, callback, asyncState);
        }
        
        private object[] OnEndGetAllDCustomesDetails(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvCustomeValues> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetAllDCustomesDetails(result);
            // Wraps the collection for InvokeAsync; a null collection becomes a single null
            // element rather than an empty array.
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllDCustomesDetailsCompleted(object state) {
            // Raises GetAllDCustomesDetailsCompleted only when it has subscribers.
            if ((this.GetAllDCustomesDetailsCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDCustomesDetailsCompleted(this, new GetAllDCustomesDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that supplies a null user state.
        /// </summary>
        public void GetAllDCustomesDetailsAsync(System.Nullable<decimal> vInvId) {
            this.GetAllDCustomesDetailsAsync(vInvId, null);
        }
        
        public void GetAllDCustomesDetailsAsync(System.Nullable<decimal> vInvId, object userState) {
            if ((this.onBeginGetAllDCustomesDetailsDelegate == null)) {
                this.onBeginGetAllDCustomesDetailsDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginGetAllDCustomesDetails);
            }
            if ((this.onEndGetAllDCustomesDetailsDelegate == null)) {
                this.onEndGetAllDCustomesDetailsDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndGetAllDCustomesDetails);
            }
            if ((this.onGetAllDCustomesDetailsCompletedDelegate == null)) {
                this.onGetAllDCustomesDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDCustomesDetailsCompleted);
            }
            // vInvId is boxed into the array: a value of 12 becomes a boxed decimal 12, and a null
            // value becomes a null reference.
            base.InvokeAsync(this.onBeginGetAllDCustomesDetailsDelegate, new object[] {
                        vInvId}, this.onEndGetAllDCustomesDetailsDelegate, this.onGetAllDCustomesDetailsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginDeleteCustomesDetails(System.Nullable<decimal> vInvId, System.AsyncCallback callback, object asyncState) {
            // Forwards the delete request for the given nullable invoice id to the channel.
            return base.Channel.BeginDeleteCustomesDetails(vInvId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndDeleteCustomesDetails(System.IAsyncResult result) {
            return base.Channel.EndDeleteCustomesDetails(result);
        }
        
        private System.IAsyncResult OnBeginDeleteCustomesDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes index 0 back to decimal?, giving null when the caller passed null.
            System.Nullable<decimal> vInvId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginDeleteCustomesDetails(vInvId, callback, asyncState);
        }
        
        private object[] OnEndDeleteCustomesDetails(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndDeleteCustomesDetails(result);
            // A null result boxes to a null element, so e.Results still has length one and its
            // single entry is null.
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCustomesDetailsCompleted(object state) {
            // With no DeleteCustomesDetailsCompleted handler, the outcome of the delete is not
            // reported anywhere.
            if ((this.DeleteCustomesDetailsCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCustomesDetailsCompleted(this, new DeleteCustomesDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Supplies a null user state to the full overload.
        /// </summary>
        public void DeleteCustomesDetailsAsync(System.Nullable<decimal> vInvId) {
            this.DeleteCustomesDetailsAsync(vInvId, null);
        }
        
        public void DeleteCustomesDetailsAsync(System.Nullable<decimal> vInvId, object userState) {
            if ((this.onBeginDeleteCustomesDetailsDelegate == null)) {
                this.onBeginDeleteCustomesDetailsDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginDeleteCustomesDetails);
            }
            if ((this.onEndDeleteCustomesDetailsDelegate == null)) {
                this.onEndDeleteCustomesDetailsDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndDeleteCustomesDetails);
            }
            if ((this.onDeleteCustomesDetailsCompletedDelegate == null)) {
                this.onDeleteCustomesDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCustomesDetailsCompleted);
            }
            // The delete is only started here; it has not finished when this method returns, and
            // its outcome is known only in the Completed handler.
            base.InvokeAsync(this.onBeginDeleteCustomesDetailsDelegate, new object[] {
                        vInvId}, this.onEndDeleteCustomesDetailsDelegate, this.onDeleteCustomesDetailsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginSaveDObsCustomesDetails(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvCustomeValues> vObsInvCustomeValues, System.Nullable<decimal> vInvId, System.AsyncCallback callback, object asyncState) {
            // Sends the InvCustomeValues collection and the invoice id to the channel in one call.
            return base.Channel.BeginSaveDObsCustomesDetails(vObsInvCustomeValues, vInvId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvCustomeValues> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndSaveDObsCustomesDetails(System.IAsyncResult result) {
            return base.Channel.EndSaveDObsCustomesDetails(result);
        }
        
        private System.IAsyncResult OnBeginSaveDObsCustomesDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the collection and index 1 the invoice id, matching the order in which
            // SaveDObsCustomesDetailsAsync packs them.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvCustomeValues> vObsInvCustomeValues = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvCustomeValues>)(inValues[0]));
            // A null invoice id unboxes to a null decimal? without throwing.
            System.Nullable<decimal> vInvId = ((System.Nullable<decimal>)(inValues[1]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginSaveDObsCustomesDetails(vObsInvCustomeValues, vInvId, callback, asyncState);
        }
        
        private object[] OnEndSaveDObsCustomesDetails(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvCustomeValues> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndSaveDObsCustomesDetails(result);
            // The returned collection is wrapped as the single element of the results array.
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDObsCustomesDetailsCompleted(object state) {
            // Raises SaveDObsCustomesDetailsCompleted only when it has subscribers.
            if ((this.SaveDObsCustomesDetailsCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDObsCustomesDetailsCompleted(this, new SaveDObsCustomesDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Supplies a null user state to the full overload.
        /// </summary>
        public void SaveDObsCustomesDetailsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvCustomeValues> vObsInvCustomeValues, System.Nullable<decimal> vInvId) {
            this.SaveDObsCustomesDetailsAsync(vObsInvCustomeValues, vInvId, null);
        }
        
        public void SaveDObsCustomesDetailsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvCustomeValues> vObsInvCustomeValues, System.Nullable<decimal> vInvId, object userState) {
            if ((this.onBeginSaveDObsCustomesDetailsDelegate == null)) {
                this.onBeginSaveDObsCustomesDetailsDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginSaveDObsCustomesDetails);
            }
            if ((this.onEndSaveDObsCustomesDetailsDelegate == null)) {
                this.onEndSaveDObsCustomesDetailsDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndSaveDObsCustomesDetails);
            }
            if ((this.onSaveDObsCustomesDetailsCompletedDelegate == null)) {
                this.onSaveDObsCustomesDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDObsCustomesDetailsCompleted);
            }
            // Packs the collection first and the invoice id second; these positions must match the
            // indexes that OnBeginSaveDObsCustomesDetails reads.
            base.InvokeAsync(this.onBeginSaveDObsCustomesDetailsDelegate, new object[] {
                        vObsInvCustomeValues,
                        vInvId}, this.onEndSaveDObsCustomesDetailsDelegate, this.onSaveDObsCustomesDetailsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginSaveDObsItemsSerials(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSerials> vObsInvItemsSerials, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.Nullable<decimal> vInvdId, System.Nullable<double> vInvdQuantity, System.AsyncCallback callback, object asyncState) {
            // Sends the serials, the deleted-entity information, the detail id and the quantity to
            // the channel in one call, in the order the contract declares them.
            return base.Channel.BeginSaveDObsItemsSerials(vObsInvItemsSerials, vDeletedEntitiesInfo, vInvdId, vInvdQuantity, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSerials> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndSaveDObsItemsSerials(System.IAsyncResult result) {
            return base.Channel.EndSaveDObsItemsSerials(result);
        }
        
        private System.IAsyncResult OnBeginSaveDObsItemsSerials(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Indexes 0 and 1 hold collections of different element types, so swapping their order
            // in the packing array would throw InvalidCastException here instead of passing wrong
            // data silently.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSerials> vObsInvItemsSerials = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSerials>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[1]));
            // Index 2 is the detail id (vInvdId), not the invoice id used by the customs
            // operations.
            System.Nullable<decimal> vInvdId = ((System.Nullable<decimal>)(inValues[2]));
            // Index 3 must hold a boxed double or null; a quantity of 2.5 boxes as double 2.5 and
            // unboxes to 2.5. Only the typed public overload fills the array, so this cast holds
            // as long as both sides keep the same order.
            System.Nullable<double> vInvdQuantity = ((System.Nullable<double>)(inValues[3]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginSaveDObsItemsSerials(vObsInvItemsSerials, vDeletedEntitiesInfo, vInvdId, vInvdQuantity, callback, asyncState);
        }
        
        private object[] OnEndSaveDObsItemsSerials(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSerials> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndSaveDObsItemsSerials(result);
            // Wraps the returned serials for InvokeAsync as a one-element array.
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDObsItemsSerialsCompleted(object state) {
            // With no SaveDObsItemsSerialsCompleted handler, the saved serials and any error are
            // discarded.
            if ((this.SaveDObsItemsSerialsCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDObsItemsSerialsCompleted(this, new SaveDObsItemsSerialsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Supplies a null user state to the full overload.
        /// </summary>
        public void SaveDObsItemsSerialsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSerials> vObsInvItemsSerials, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.Nullable<decimal> vInvdId, System.Nullable<double> vInvdQuantity) {
            this.SaveDObsItemsSerialsAsync(vObsInvItemsSerials, vDeletedEntitiesInfo, vInvdId, vInvdQuantity, null);
        }
        
        public void SaveDObsItemsSerialsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSerials> vObsInvItemsSerials, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.Nullable<decimal> vInvdId, System.Nullable<double> vInvdQuantity, object userState) {
            if ((this.onBeginSaveDObsItemsSerialsDelegate == null)) {
                this.onBeginSaveDObsItemsSerialsDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginSaveDObsItemsSerials);
            }
            if ((this.onEndSaveDObsItemsSerialsDelegate == null)) {
                this.onEndSaveDObsItemsSerialsDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndSaveDObsItemsSerials);
            }
            if ((this.onSaveDObsItemsSerialsCompletedDelegate == null)) {
                this.onSaveDObsItemsSerialsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDObsItemsSerialsCompleted);
            }
            // Packs four values in a fixed order: serials, deleted-entity information, detail id,
            // quantity; OnBeginSaveDObsItemsSerials reads them at indexes 0 to 3.
            base.InvokeAsync(this.onBeginSaveDObsItemsSerialsDelegate, new object[] {
                        vObsInvItemsSerials,
                        vDeletedEntitiesInfo,
                        vInvdId,
                        vInvdQuantity}, this.onEndSaveDObsItemsSerialsDelegate, this.onSaveDObsItemsSerialsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetAllDItemsSerials(System.Nullable<decimal> vInvdId, System.AsyncCallback callback, object asyncState) {
            // Requests the serials for one detail id from the channel.
            return base.Channel.BeginGetAllDItemsSerials(vInvdId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSerials> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetAllDItemsSerials(System.IAsyncResult result) {
            return base.Channel.EndGetAllDItemsSerials(result);
        }
        
        private System.IAsyncResult OnBeginGetAllDItemsSerials(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes the detail id from index 0; null passes through as a null decimal?.
            System.Nullable<decimal> vInvdId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetAllDItemsSerials(vInvdId, callback, asyncState);
        }
        
        private object[] OnEndGetAllDItemsSerials(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsSerials> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetAllDItemsSerials(result);
            // Wraps the serials collection as the single element of the results array.
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllDItemsSerialsCompleted(object state) {
            // Raises GetAllDItemsSerialsCompleted only when it has subscribers.
            if ((this.GetAllDItemsSerialsCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDItemsSerialsCompleted(this, new GetAllDItemsSerialsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state to the two-argument overload, which starts the call.
        /// </summary>
        public void GetAllDItemsSerialsAsync(System.Nullable<decimal> vInvdId) {
            this.GetAllDItemsSerialsAsync(vInvdId, null);
        }
    }
}

/*
 * Gives callers an event-based asynchronous way to run nine invoice service operations over WCF's
 * Begin/End channel calls. For each operation, a public ...Async method creates three delegates on
 * first use and boxes its arguments into an object array in a fixed order. It then passes
 * everything to ClientBase.InvokeAsync. InvokeAsync calls the OnBegin method, which unboxes the
 * array in that same order and starts the explicit Begin call on the channel, and on completion
 * calls the OnEnd method to wrap the End result in an array. The OnCompleted method, posted to the
 * caller's synchronization context, then raises the operation's Completed event with the results,
 * error, cancellation flag and user state.
 */
namespace RENVAREX.Silverlight.InvInvoicesService {
    
    
    public partial class svcInvoicesClient : System.ServiceModel.ClientBase<svcInvoices>, svcInvoices {
        
        /// <summary>
        /// Explicit interface implementation, so Begin/End can only be reached through an
        /// svcInvoices reference; the OnBegin/OnEnd helpers below cast this to svcInvoices for
        /// exactly that reason.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginUpdateInvoiceFollow(decimal invId, decimal comOrderStatus, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel proxy. callback and asyncState pass through
            // untouched, which lets InvokeAsync match the completion with the pending operation it
            // started.
            return base.Channel.BeginUpdateInvoiceFollow(invId, comOrderStatus, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcInvoices.EndUpdateInvoiceFollow(System.IAsyncResult result) {
            // Returns decimal?, so a null from the service reaches the caller unchanged. Any fault
            // or communication error from the call is raised here when End is called, not at
            // Begin.
            return base.Channel.EndUpdateInvoiceFollow(result);
        }
        
        /// <summary>
        /// Unpacks the array built in UpdateInvoiceFollowAsync; index 0 must be invId and index 1
        /// comOrderStatus, matching the packing order there.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateInvoiceFollow(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type: a decimal boxed by the typed parameter works,
            // but an int placed at this index would throw InvalidCastException.
            decimal invId = ((decimal)(inValues[0]));
            decimal comOrderStatus = ((decimal)(inValues[1]));
            return ((svcInvoices)(this)).BeginUpdateInvoiceFollow(invId, comOrderStatus, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single decimal? result in a one-element array; InvokeAsync stores this array
        /// and later hands it to the completed callback as e.Results.
        /// </summary>
        private object[] OnEndUpdateInvoiceFollow(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcInvoices)(this)).EndUpdateInvoiceFollow(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this to the synchronization context captured when the call started, so
        /// handlers run there. With no subscriber the result, and any error it carries, is simply
        /// dropped.
        /// </summary>
        private void OnUpdateInvoiceFollowCompleted(object state) {
            if ((this.UpdateInvoiceFollowCompleted != null)) {
                // The state object is always the InvokeAsyncCompletedEventArgs built by
                // InvokeAsync, so the cast holds for every call routed through
                // UpdateInvoiceFollowAsync.
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateInvoiceFollowCompleted(this, new UpdateInvoiceFollowCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState; callers that start several concurrent calls
        /// need the other overload to tell their completions apart.
        /// </summary>
        public void UpdateInvoiceFollowAsync(decimal invId, decimal comOrderStatus) {
            this.UpdateInvoiceFollowAsync(invId, comOrderStatus, null);
        }
        
        /// <summary>
        /// userState travels unchanged to the Completed event, letting one handler tell apart
        /// several overlapping calls of this operation.
        /// </summary>
        public void UpdateInvoiceFollowAsync(decimal invId, decimal comOrderStatus, object userState) {
            // Each of the three delegates is created once, on first call, and reused by every
            // later call, so repeated calls reuse the same delegate instances.
            if ((this.onBeginUpdateInvoiceFollowDelegate == null)) {
                this.onBeginUpdateInvoiceFollowDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginUpdateInvoiceFollow);
            }
            if ((this.onEndUpdateInvoiceFollowDelegate == null)) {
                this.onEndUpdateInvoiceFollowDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndUpdateInvoiceFollow);
            }
            if ((this.onUpdateInvoiceFollowCompletedDelegate == null)) {
                this.onUpdateInvoiceFollowCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateInvoiceFollowCompleted);
            }
            // Argument order in this array is the contract with OnBeginUpdateInvoiceFollow: invId
            // at 0, comOrderStatus at 1. Reordering one side without the other breaks unboxing.
            base.InvokeAsync(this.onBeginUpdateInvoiceFollowDelegate, new object[] {
                        invId,
                        comOrderStatus}, this.onEndUpdateInvoiceFollowDelegate, this.onUpdateInvoiceFollowCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes eight operation arguments plus callback and state; none is checked or changed on
        /// the client, so any validation happens on the service side.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginReadExcelFileForInv(System.Collections.Generic.Dictionary<string, string> getExcelOption, int newInvNum, int invIsTaxIncludedFlag, int deletetInvoices, int deletetInvoicesJustInExcel, decimal storId, decimal accGuideIdInv, decimal accSalesReturns, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReadExcelFileForInv(getExcelOption, newInvNum, invIsTaxIncludedFlag, deletetInvoices, deletetInvoicesJustInExcel, storId, accGuideIdInv, accSalesReturns, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcInvoices.EndReadExcelFileForInv(System.IAsyncResult result) {
            return base.Channel.EndReadExcelFileForInv(result);
        }
        
        /// <summary>
        /// Unpacks eight values whose indices must match the array built in the nine-argument
        /// ReadExcelFileForInvAsync overload.
        /// </summary>
        private System.IAsyncResult OnBeginReadExcelFileForInv(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<string, string> getExcelOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[0]));
            // Indices 1 to 4 hold ints and 5 to 7 hold decimals. For example, swapping newInvNum
            // and storId in the packing array would put a boxed decimal at index 1, and this int
            // unboxing would throw InvalidCastException.
            int newInvNum = ((int)(inValues[1]));
            int invIsTaxIncludedFlag = ((int)(inValues[2]));
            int deletetInvoices = ((int)(inValues[3]));
            int deletetInvoicesJustInExcel = ((int)(inValues[4]));
            decimal storId = ((decimal)(inValues[5]));
            decimal accGuideIdInv = ((decimal)(inValues[6]));
            decimal accSalesReturns = ((decimal)(inValues[7]));
            return ((svcInvoices)(this)).BeginReadExcelFileForInv(getExcelOption, newInvNum, invIsTaxIncludedFlag, deletetInvoices, deletetInvoicesJustInExcel, storId, accGuideIdInv, accSalesReturns, callback, asyncState);
        }
        
        private object[] OnEndReadExcelFileForInv(System.IAsyncResult result) {
            // A null string from the service is wrapped as is; the array always has exactly one
            // element, even when the value is null.
            string retVal = ((svcInvoices)(this)).EndReadExcelFileForInv(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ReadExcelFileForInvCompleted only when a handler is attached; otherwise the
        /// returned string and any error are discarded.
        /// </summary>
        private void OnReadExcelFileForInvCompleted(object state) {
            if ((this.ReadExcelFileForInvCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.ReadExcelFileForInvCompleted(this, new ReadExcelFileForInvCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState through to the full overload.
        /// </summary>
        public void ReadExcelFileForInvAsync(System.Collections.Generic.Dictionary<string, string> getExcelOption, int newInvNum, int invIsTaxIncludedFlag, int deletetInvoices, int deletetInvoicesJustInExcel, decimal storId, decimal accGuideIdInv, decimal accSalesReturns) {
            this.ReadExcelFileForInvAsync(getExcelOption, newInvNum, invIsTaxIncludedFlag, deletetInvoices, deletetInvoicesJustInExcel, storId, accGuideIdInv, accSalesReturns, null);
        }

        /// <summary>
        /// Same flow as the other operations: create the three delegates once, box the eight
        /// arguments in signature order, then hand off to InvokeAsync, which returns at once.
        /// </summary>
        public void ReadExcelFileForInvAsync(System.Collections.Generic.Dictionary<string, string> getExcelOption, int newInvNum, int invIsTaxIncludedFlag, int deletetInvoices, int deletetInvoicesJustInExcel, decimal storId, decimal accGuideIdInv, decimal accSalesReturns, object userState) {
            if ((this.onBeginReadExcelFileForInvDelegate == null))
            {
                this.onBeginReadExcelFileForInvDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginReadExcelFileForInv);
            }
            if ((this.onEndReadExcelFileForInvDelegate == null))
            {
                this.onEndReadExcelFileForInvDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndReadExcelFileForInv);
            }
            if ((this.onReadExcelFileForInvCompletedDelegate == null))
            {
                this.onReadExcelFileForInvCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReadExcelFileForInvCompleted);
            }
            // The eight values are boxed in signature order; the ints stay boxed ints and the
            // decimals boxed decimals, which is what the casts in OnBeginReadExcelFileForInv
            // expect.
            base.InvokeAsync(this.onBeginReadExcelFileForInvDelegate, new object[] {
                        getExcelOption,
                        newInvNum,
                        invIsTaxIncludedFlag,
                        deletetInvoices,
                        deletetInvoicesJustInExcel,
                        storId,
                        accGuideIdInv,
                        accSalesReturns}, this.onEndReadExcelFileForInvDelegate, this.onReadExcelFileForInvCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginGetInvoiceInfoFromVchrNum(string invVchrNum, string vchrTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoiceInfoFromVchrNum(invVchrNum, vchrTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> svcInvoices.EndGetInvoiceInfoFromVchrNum(System.IAsyncResult result) {
            return base.Channel.EndGetInvoiceInfoFromVchrNum(result);
        }
        
        /// <summary>
        /// Index 0 is invVchrNum and index 1 vchrTypeId; both are strings, so swapping them in the
        /// packing array would not fail here but would send the values to the wrong parameters.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvoiceInfoFromVchrNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null element casts to a null string without error, unlike unboxing into a value
            // type.
            string invVchrNum = ((string)(inValues[0]));
            string vchrTypeId = ((string)(inValues[1]));
            return ((svcInvoices)(this)).BeginGetInvoiceInfoFromVchrNum(invVchrNum, vchrTypeId, callback, asyncState);
        }
        
        private object[] OnEndGetInvoiceInfoFromVchrNum(System.IAsyncResult result) {
            // The dictionary is placed as the only element of the results array handed to the
            // Completed event.
            System.Collections.Generic.Dictionary<string, object> retVal = ((svcInvoices)(this)).EndGetInvoiceInfoFromVchrNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured synchronization context; if no handler is attached nothing is
        /// raised.
        /// </summary>
        private void OnGetInvoiceInfoFromVchrNumCompleted(object state) {
            if ((this.GetInvoiceInfoFromVchrNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceInfoFromVchrNumCompleted(this, new GetInvoiceInfoFromVchrNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoiceInfoFromVchrNumAsync(string invVchrNum, string vchrTypeId) {
            this.GetInvoiceInfoFromVchrNumAsync(invVchrNum, vchrTypeId, null);
        }
        
        /// <summary>
        /// userState is passed on to the Completed event without being read here.
        /// </summary>
        public void GetInvoiceInfoFromVchrNumAsync(string invVchrNum, string vchrTypeId, object userState) {
            if ((this.onBeginGetInvoiceInfoFromVchrNumDelegate == null)) {
                this.onBeginGetInvoiceInfoFromVchrNumDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginGetInvoiceInfoFromVchrNum);
            }
            if ((this.onEndGetInvoiceInfoFromVchrNumDelegate == null)) {
                this.onEndGetInvoiceInfoFromVchrNumDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndGetInvoiceInfoFromVchrNum);
            }
            if ((this.onGetInvoiceInfoFromVchrNumCompletedDelegate == null)) {
                this.onGetInvoiceInfoFromVchrNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceInfoFromVchrNumCompleted);
            }
            // Packing order invVchrNum, vchrTypeId must stay in step with the unpacking in
            // OnBeginGetInvoiceInfoFromVchrNum.
            base.InvokeAsync(this.onBeginGetInvoiceInfoFromVchrNumDelegate, new object[] {
                        invVchrNum,
                        vchrTypeId}, this.onEndGetInvoiceInfoFromVchrNumDelegate, this.onGetInvoiceInfoFromVchrNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginSaveTotalInvoice(System.Collections.Generic.Dictionary<string, string> data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTotalInvoice(data, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcInvoices.EndSaveTotalInvoice(System.IAsyncResult result) {
            return base.Channel.EndSaveTotalInvoice(result);
        }
        
        /// <summary>
        /// The only input is the dictionary at index 0; a null dictionary casts to null and is
        /// passed to the channel as null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveTotalInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<string, string> data = ((System.Collections.Generic.Dictionary<string, string>)(inValues[0]));
            return ((svcInvoices)(this)).BeginSaveTotalInvoice(data, callback, asyncState);
        }
        
        private object[] OnEndSaveTotalInvoice(System.IAsyncResult result) {
            // A value such as 42 is boxed as decimal 42 in the array, and a null result becomes a
            // null element.
            System.Nullable<decimal> retVal = ((svcInvoices)(this)).EndSaveTotalInvoice(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveTotalInvoiceCompleted with the wrapped result; errors reach handlers through
        /// the event's error rather than as an exception here.
        /// </summary>
        private void OnSaveTotalInvoiceCompleted(object state) {
            if ((this.SaveTotalInvoiceCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveTotalInvoiceCompleted(this, new SaveTotalInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveTotalInvoiceAsync(System.Collections.Generic.Dictionary<string, string> data) {
            this.SaveTotalInvoiceAsync(data, null);
        }
        
        /// <summary>
        /// Creates the delegates on first use, then starts the call; the method returns before the
        /// service answers.
        /// </summary>
        public void SaveTotalInvoiceAsync(System.Collections.Generic.Dictionary<string, string> data, object userState) {
            if ((this.onBeginSaveTotalInvoiceDelegate == null)) {
                this.onBeginSaveTotalInvoiceDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginSaveTotalInvoice);
            }
            if ((this.onEndSaveTotalInvoiceDelegate == null)) {
                this.onEndSaveTotalInvoiceDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndSaveTotalInvoice);
            }
            if ((this.onSaveTotalInvoiceCompletedDelegate == null)) {
                this.onSaveTotalInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTotalInvoiceCompleted);
            }
            base.InvokeAsync(this.onBeginSaveTotalInvoiceDelegate, new object[] {
                        data}, this.onEndSaveTotalInvoiceDelegate, this.onSaveTotalInvoiceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginGetTotalInvoice(string invVchrDate, decimal storId, decimal brnchId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTotalInvoice(invVchrDate, storId, brnchId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TotalInvoices> svcInvoices.EndGetTotalInvoice(System.IAsyncResult result) {
            return base.Channel.EndGetTotalInvoice(result);
        }
        
        /// <summary>
        /// Unpacks invVchrDate, storId and brnchId from indices 0, 1 and 2 in the order packed by
        /// GetTotalInvoiceAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetTotalInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string invVchrDate = ((string)(inValues[0]));
            decimal storId = ((decimal)(inValues[1]));
            decimal brnchId = ((decimal)(inValues[2]));
            return ((svcInvoices)(this)).BeginGetTotalInvoice(invVchrDate, storId, brnchId, callback, asyncState);
        }
        
        private object[] OnEndGetTotalInvoice(System.IAsyncResult result) {
            // The collection is wrapped as the single element of the results array.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TotalInvoices> retVal = ((svcInvoices)(this)).EndGetTotalInvoice(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber to GetTotalInvoiceCompleted, the returned collection is discarded.
        /// </summary>
        private void OnGetTotalInvoiceCompleted(object state) {
            if ((this.GetTotalInvoiceCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTotalInvoiceCompleted(this, new GetTotalInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTotalInvoiceAsync(string invVchrDate, decimal storId, decimal brnchId) {
            this.GetTotalInvoiceAsync(invVchrDate, storId, brnchId, null);
        }
        
        /// <summary>
        /// Three arguments are boxed in signature order; storId and brnchId are boxed as decimal to
        /// match the unboxing casts.
        /// </summary>
        public void GetTotalInvoiceAsync(string invVchrDate, decimal storId, decimal brnchId, object userState) {
            if ((this.onBeginGetTotalInvoiceDelegate == null)) {
                this.onBeginGetTotalInvoiceDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginGetTotalInvoice);
            }
            if ((this.onEndGetTotalInvoiceDelegate == null)) {
                this.onEndGetTotalInvoiceDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndGetTotalInvoice);
            }
            if ((this.onGetTotalInvoiceCompletedDelegate == null)) {
                this.onGetTotalInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTotalInvoiceCompleted);
            }
            base.InvokeAsync(this.onBeginGetTotalInvoiceDelegate, new object[] {
                        invVchrDate,
                        storId,
                        brnchId}, this.onEndGetTotalInvoiceDelegate, this.onGetTotalInvoiceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginGetInvoiceDPOS(decimal invId, System.Collections.Generic.Dictionary<string, object> dicOption, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoiceDPOS(invId, dicOption, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> svcInvoices.EndGetInvoiceDPOS(System.IAsyncResult result) {
            return base.Channel.EndGetInvoiceDPOS(result);
        }
        
        /// <summary>
        /// Index 0 must be a boxed decimal invId and index 1 the option dictionary, matching the
        /// order in GetInvoiceDPOSAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvoiceDPOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal invId = ((decimal)(inValues[0]));
            System.Collections.Generic.Dictionary<string, object> dicOption = ((System.Collections.Generic.Dictionary<string, object>)(inValues[1]));
            return ((svcInvoices)(this)).BeginGetInvoiceDPOS(invId, dicOption, callback, asyncState);
        }
        
        private object[] OnEndGetInvoiceDPOS(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> retVal = ((svcInvoices)(this)).EndGetInvoiceDPOS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands results, error, cancellation flag and userState to
        /// GetInvoiceDPOSCompletedEventArgs.
        /// </summary>
        private void OnGetInvoiceDPOSCompleted(object state) {
            if ((this.GetInvoiceDPOSCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceDPOSCompleted(this, new GetInvoiceDPOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoiceDPOSAsync(decimal invId, System.Collections.Generic.Dictionary<string, object> dicOption) {
            this.GetInvoiceDPOSAsync(invId, dicOption, null);
        }
         
        /// <summary>
        /// Each of the three cached delegates is built at most once per client instance.
        /// </summary>
        public void GetInvoiceDPOSAsync(decimal invId, System.Collections.Generic.Dictionary<string, object> dicOption, object userState) {
            if ((this.onBeginGetInvoiceDPOSDelegate == null)) {
                this.onBeginGetInvoiceDPOSDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginGetInvoiceDPOS);
            }
            if ((this.onEndGetInvoiceDPOSDelegate == null)) {
                this.onEndGetInvoiceDPOSDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndGetInvoiceDPOS);
            }
            if ((this.onGetInvoiceDPOSCompletedDelegate == null)) {
                this.onGetInvoiceDPOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceDPOSCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvoiceDPOSDelegate, new object[] {
                        invId,
                        dicOption}, this.onEndGetInvoiceDPOSDelegate, this.onGetInvoiceDPOSCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginRecoveryInvDFromInvdPOS(string invVchrDate, decimal storId, decimal brnchId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRecoveryInvDFromInvdPOS(invVchrDate, storId, brnchId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcInvoices.EndRecoveryInvDFromInvdPOS(System.IAsyncResult result) {
            return base.Channel.EndRecoveryInvDFromInvdPOS(result);
        }
        
        /// <summary>
        /// Same index layout as OnBeginGetTotalInvoice: date string, then storId, then brnchId.
        /// </summary>
        private System.IAsyncResult OnBeginRecoveryInvDFromInvdPOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string invVchrDate = ((string)(inValues[0]));
            decimal storId = ((decimal)(inValues[1]));
            decimal brnchId = ((decimal)(inValues[2]));
            return ((svcInvoices)(this)).BeginRecoveryInvDFromInvdPOS(invVchrDate, storId, brnchId, callback, asyncState);
        }
        
        private object[] OnEndRecoveryInvDFromInvdPOS(System.IAsyncResult result) {
            // The int is boxed into the one-element results array; a handler that unboxes it must
            // use int, not decimal.
            int retVal = ((svcInvoices)(this)).EndRecoveryInvDFromInvdPOS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Only raises the event when a handler exists; otherwise the count and any error are
        /// dropped.
        /// </summary>
        private void OnRecoveryInvDFromInvdPOSCompleted(object state) {
            if ((this.RecoveryInvDFromInvdPOSCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.RecoveryInvDFromInvdPOSCompleted(this, new RecoveryInvDFromInvdPOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RecoveryInvDFromInvdPOSAsync(string invVchrDate, decimal storId, decimal brnchId) {
            this.RecoveryInvDFromInvdPOSAsync(invVchrDate, storId, brnchId, null);
        }
        
        /// <summary>
        /// Boxes the three arguments in signature order and starts the call through InvokeAsync.
        /// </summary>
        public void RecoveryInvDFromInvdPOSAsync(string invVchrDate, decimal storId, decimal brnchId, object userState) {
            if ((this.onBeginRecoveryInvDFromInvdPOSDelegate == null)) {
                this.onBeginRecoveryInvDFromInvdPOSDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginRecoveryInvDFromInvdPOS);
            }
            if ((this.onEndRecoveryInvDFromInvdPOSDelegate == null)) {
                this.onEndRecoveryInvDFromInvdPOSDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndRecoveryInvDFromInvdPOS);
            }
            if ((this.onRecoveryInvDFromInvdPOSCompletedDelegate == null)) {
                this.onRecoveryInvDFromInvdPOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRecoveryInvDFromInvdPOSCompleted);
            }
            base.InvokeAsync(this.onBeginRecoveryInvDFromInvdPOSDelegate, new object[] {
                        invVchrDate,
                        storId,
                        brnchId}, this.onEndRecoveryInvDFromInvdPOSDelegate, this.onRecoveryInvDFromInvdPOSCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginGetHistoryInv(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHistoryInv(vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.Invoice_Acc svcInvoices.EndGetHistoryInv(System.IAsyncResult result) {
            return base.Channel.EndGetHistoryInv(result);
        }
        
        private System.IAsyncResult OnBeginGetHistoryInv(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null element unboxes to a decimal? without a value. For example,
            // GetHistoryInvAsync(null) packs {null}, and here vId.HasValue is false, so null is
            // sent to the service.
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcInvoices)(this)).BeginGetHistoryInv(vId, callback, asyncState);
        }
        
        private object[] OnEndGetHistoryInv(System.IAsyncResult result) {
            // The Invoice_Acc result is placed alone in the results array.
            RENVAREX.Entities.OtherEntities.Invoice_Acc retVal = ((svcInvoices)(this)).EndGetHistoryInv(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Wraps the state in GetHistoryInvCompletedEventArgs only when GetHistoryInvCompleted has
        /// a subscriber.
        /// </summary>
        private void OnGetHistoryInvCompleted(object state) {
            if ((this.GetHistoryInvCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetHistoryInvCompleted(this, new GetHistoryInvCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetHistoryInvAsync(System.Nullable<decimal> vId) {
            this.GetHistoryInvAsync(vId, null);
        }
        
        /// <summary>
        /// A nullable vId is boxed either as a decimal or as null; both cases unbox correctly in
        /// OnBeginGetHistoryInv.
        /// </summary>
        public void GetHistoryInvAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBeginGetHistoryInvDelegate == null)) {
                this.onBeginGetHistoryInvDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginGetHistoryInv);
            }
            if ((this.onEndGetHistoryInvDelegate == null)) {
                this.onEndGetHistoryInvDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndGetHistoryInv);
            }
            if ((this.onGetHistoryInvCompletedDelegate == null)) {
                this.onGetHistoryInvCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHistoryInvCompleted);
            }
            base.InvokeAsync(this.onBeginGetHistoryInvDelegate, new object[] {
                        vId}, this.onEndGetHistoryInvDelegate, this.onGetHistoryInvCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginGetHistoryInvD(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHistoryInvD(vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> svcInvoices.EndGetHistoryInvD(System.IAsyncResult result) {
            return base.Channel.EndGetHistoryInvD(result);
        }
        
        /// <summary>
        /// Index 0 holds vId, either a boxed decimal or null; any other boxed type would make this
        /// cast throw.
        /// </summary>
        private System.IAsyncResult OnBeginGetHistoryInvD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcInvoices)(this)).BeginGetHistoryInvD(vId, callback, asyncState);
        }
        
        private object[] OnEndGetHistoryInvD(System.IAsyncResult result) {
            // The item collection is wrapped as the single element of the results array.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> retVal = ((svcInvoices)(this)).EndGetHistoryInvD(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured synchronization context; nothing happens if no handler is
        /// attached.
        /// </summary>
        private void OnGetHistoryInvDCompleted(object state) {
            if ((this.GetHistoryInvDCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetHistoryInvDCompleted(this, new GetHistoryInvDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetHistoryInvDAsync(System.Nullable<decimal> vId) {
            this.GetHistoryInvDAsync(vId, null);
        }
        
        /// <summary>
        /// Builds the three delegates on first use and starts the call with vId as the only
        /// argument.
        /// </summary>
        public void GetHistoryInvDAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBeginGetHistoryInvDDelegate == null)) {
                this.onBeginGetHistoryInvDDelegate = new System.ServiceModel.ClientBase<svcInvoices>.BeginOperationDelegate(this.OnBeginGetHistoryInvD);
            }
            if ((this.onEndGetHistoryInvDDelegate == null)) {
                this.onEndGetHistoryInvDDelegate = new System.ServiceModel.ClientBase<svcInvoices>.EndOperationDelegate(this.OnEndGetHistoryInvD);
            }
            if ((this.onGetHistoryInvDCompletedDelegate == null)) {
                this.onGetHistoryInvDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHistoryInvDCompleted);
            }
            base.InvokeAsync(this.onBeginGetHistoryInvDDelegate, new object[] {
                        vId}, this.onEndGetHistoryInvDDelegate, this.onGetHistoryInvDCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginGetHistoryInvDVoidLastDay(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHistoryInvDVoidLastDay(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Void> svcInvoices.EndGetHistoryInvDVoidLastDay(System.IAsyncResult result) {
            return base.Channel.EndGetHistoryInvDVoidLastDay(result);
        }
    }
}

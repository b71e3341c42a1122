/*
 * Exposes inventory and cashier-report service operations to Silverlight callers through the
 * event-based asynchronous pattern, built on ClientBase<svcInv>. Each operation has five parts. An
 * explicit svcInv Begin/End pair forwards to base.Channel. A private OnBegin helper unpacks an
 * object[] into typed arguments, and a private OnEnd helper packs the typed result into a
 * one-element object[]. A private OnCompleted helper raises the public Completed event, and public
 * Async overloads start the call. Control runs from the Async method through base.InvokeAsync to
 * OnBegin, then to OnEnd when the channel finishes, then to OnCompleted on the synchronization
 * context captured at the start. The only shared state is the per-operation delegate fields,
 * created on first use and reused, and the Completed events they feed.
 */
namespace RENVAREX.Silverlight.InvService {
    
    
    /// <summary>
    /// This class was generated automatically by the software.
    /// </summary>
    public partial class svcInvClient : System.ServiceModel.ClientBase<svcInv>, svcInv {
        
        /// <summary>
        /// Finishes a FillComboesPOSToSales call on the channel and returns the combo list. This is
        /// an explicit svcInv implementation, so it can only be called through an svcInv reference;
        /// the private helpers cast this to svcInv for that reason.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcInv.EndFillComboesPOSToSales(System.IAsyncResult result) {
            return base.Channel.EndFillComboesPOSToSales(result);
        }
        
        /// <summary>
        /// Ignores inValues because the operation takes no arguments; FillComboesPOSToSalesAsync
        /// passes null for them. The callback and asyncState come from InvokeAsync and must reach
        /// the channel unchanged so that completion comes back to ClientBase.
        /// </summary>
        private System.IAsyncResult OnBeginFillComboesPOSToSales(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcInv)(this)).BeginFillComboesPOSToSales(callback, asyncState);
        }
        
        /// <summary>
        /// Called by ClientBase when the channel completes. The one-element array becomes
        /// e.Results, and the event args read the collection at index 0. If
        /// EndFillComboesPOSToSales throws, the exception arrives as e.Error instead of a result.
        /// </summary>
        private object[] OnEndFillComboesPOSToSales(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcInv)(this)).EndFillComboesPOSToSales(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Receives the InvokeAsyncCompletedEventArgs that ClientBase posts through the
        /// synchronization context captured when InvokeAsync was called, so handlers run on the
        /// caller's context, for example the UI thread. With no subscriber the result is silently
        /// dropped.
        /// </summary>
        private void OnFillComboesPOSToSalesCompleted(object state) {
            if ((this.FillComboesPOSToSalesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the typed args, so a
                // handler must check Error before it reads the result.
                this.FillComboesPOSToSalesCompleted(this, new FillComboesPOSToSalesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState. Handlers then cannot tell overlapping FillComboesPOSToSales
        /// calls apart, so use the other overload when several may be in flight.
        /// </summary>
        public void FillComboesPOSToSalesAsync() {
            this.FillComboesPOSToSalesAsync(null);
        }
        
        /// <summary>
        /// Each delegate field is built once per client instance and reused by every later call, so
        /// repeated requests do not allocate new delegates.
        /// </summary>
        public void FillComboesPOSToSalesAsync(object userState) {
            if ((this.onBeginFillComboesPOSToSalesDelegate == null)) {
                this.onBeginFillComboesPOSToSalesDelegate = new BeginOperationDelegate(this.OnBeginFillComboesPOSToSales);
            }
            if ((this.onEndFillComboesPOSToSalesDelegate == null)) {
                this.onEndFillComboesPOSToSalesDelegate = new EndOperationDelegate(this.OnEndFillComboesPOSToSales);
            }
            if ((this.onFillComboesPOSToSalesCompletedDelegate == null)) {
                this.onFillComboesPOSToSalesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesPOSToSalesCompleted);
            }
            // Argument order is begin delegate, inValues, end delegate, completion callback,
            // userState. The inValues array is null because OnBeginFillComboesPOSToSales reads
            // nothing from it.
            base.InvokeAsync(this.onBeginFillComboesPOSToSalesDelegate, null, this.onEndFillComboesPOSToSalesDelegate, this.onFillComboesPOSToSalesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts SaveRoundPrice on the channel with the date strings and branch id exactly as
        /// given. The strings go through unparsed, so their format is whatever the service expects.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInv.BeginSaveRoundPrice(string fromDate, string toDate, decimal brnchId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveRoundPrice(fromDate, toDate, brnchId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a nullable decimal, so the service may answer with no value as well as with a
        /// number.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcInv.EndSaveRoundPrice(System.IAsyncResult result) {
            return base.Channel.EndSaveRoundPrice(result);
        }
        
        /// <summary>
        /// Rebuilds the typed arguments by position from the array SaveRoundPriceAsync built. For
        /// example, ["a", "b", 3m] gives fromDate "a", toDate "b" and brnchId 3.
        /// </summary>
        private System.IAsyncResult OnBeginSaveRoundPrice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string fromDate = ((string)(inValues[0]));
            string toDate = ((string)(inValues[1]));
            decimal brnchId = ((decimal)(inValues[2]));
            return ((svcInv)(this)).BeginSaveRoundPrice(fromDate, toDate, brnchId, callback, asyncState);
        }
        
        /// <summary>
        /// Boxing a Nullable&lt;decimal&gt; that has no value produces a null reference, so
        /// Results[0] can be null when the service returns no value.
        /// </summary>
        private object[] OnEndSaveRoundPrice(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcInv)(this)).EndSaveRoundPrice(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveRoundPriceCompleted on the captured context with the boxed nullable result,
        /// or with the error if the End call threw.
        /// </summary>
        private void OnSaveRoundPriceCompleted(object state) {
            if ((this.SaveRoundPriceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveRoundPriceCompleted(this, new SaveRoundPriceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void SaveRoundPriceAsync(string fromDate, string toDate, decimal brnchId) {
            this.SaveRoundPriceAsync(fromDate, toDate, brnchId, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the three SaveRoundPrice delegates, then queues the call. The
        /// method returns at once, and the outcome arrives only through SaveRoundPriceCompleted.
        /// </summary>
        public void SaveRoundPriceAsync(string fromDate, string toDate, decimal brnchId, object userState) {
            if ((this.onBeginSaveRoundPriceDelegate == null)) {
                this.onBeginSaveRoundPriceDelegate = new BeginOperationDelegate(this.OnBeginSaveRoundPrice);
            }
            if ((this.onEndSaveRoundPriceDelegate == null)) {
                this.onEndSaveRoundPriceDelegate = new EndOperationDelegate(this.OnEndSaveRoundPrice);
            }
            if ((this.onSaveRoundPriceCompletedDelegate == null)) {
                this.onSaveRoundPriceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveRoundPriceCompleted);
            }
            // The array order must match the indexes read in OnBeginSaveRoundPrice (fromDate 0,
            // toDate 1, brnchId 2). Reordering one side without the other swaps the two dates or
            // breaks the unboxing.
            base.InvokeAsync(this.onBeginSaveRoundPriceDelegate, new object[] {
                        fromDate,
                        toDate,
                        brnchId}, this.onEndSaveRoundPriceDelegate, this.onSaveRoundPriceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts FillComboesCashierReport, which takes no arguments, on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInv.BeginFillComboesCashierReport(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboesCashierReport(callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call and returns the combo collection that the service sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcInv.EndFillComboesCashierReport(System.IAsyncResult result) {
            return base.Channel.EndFillComboesCashierReport(result);
        }
        
        /// <summary>
        /// No arguments to unpack, since FillComboesCashierReportAsync passes null inValues.
        /// </summary>
        private System.IAsyncResult OnBeginFillComboesCashierReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcInv)(this)).BeginFillComboesCashierReport(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the collection so that ClientBase can hand it to the completion callback as
        /// e.Results[0].
        /// </summary>
        private object[] OnEndFillComboesCashierReport(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcInv)(this)).EndFillComboesCashierReport(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FillComboesCashierReportCompleted only when a handler is attached; otherwise the
        /// collection is discarded.
        /// </summary>
        private void OnFillComboesCashierReportCompleted(object state) {
            if ((this.FillComboesCashierReportCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCashierReportCompleted(this, new FillComboesCashierReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void FillComboesCashierReportAsync() {
            this.FillComboesCashierReportAsync(null);
        }
        
        /// <summary>
        /// Same lazy delegate caching as the other operations; each operation keeps its own three
        /// fields, so operations never share delegates.
        /// </summary>
        public void FillComboesCashierReportAsync(object userState) {
            if ((this.onBeginFillComboesCashierReportDelegate == null)) {
                this.onBeginFillComboesCashierReportDelegate = new BeginOperationDelegate(this.OnBeginFillComboesCashierReport);
            }
            if ((this.onEndFillComboesCashierReportDelegate == null)) {
                this.onEndFillComboesCashierReportDelegate = new EndOperationDelegate(this.OnEndFillComboesCashierReport);
            }
            if ((this.onFillComboesCashierReportCompletedDelegate == null)) {
                this.onFillComboesCashierReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCashierReportCompleted);
            }
            // Starts the call with null inValues and the supplied userState, which comes back
            // unchanged in the event args.
            base.InvokeAsync(this.onBeginFillComboesCashierReportDelegate, null, this.onEndFillComboesCashierReportDelegate, this.onFillComboesCashierReportCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Asks the channel for the report header settings of one repSetId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInv.BeginGetCashierReportHeader(decimal repSetId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCashierReportHeader(repSetId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a collection of ReportSetting rather than a single item, so callers should
        /// handle an empty result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReportSetting> svcInv.EndGetCashierReportHeader(System.IAsyncResult result) {
            return base.Channel.EndGetCashierReportHeader(result);
        }
        
        /// <summary>
        /// Unboxes the single repSetId that GetCashierReportHeaderAsync placed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetCashierReportHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal repSetId = ((decimal)(inValues[0]));
            return ((svcInv)(this)).BeginGetCashierReportHeader(repSetId, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the ReportSetting collection as the only element of the results array.
        /// </summary>
        private object[] OnEndGetCashierReportHeader(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReportSetting> retVal = ((svcInv)(this)).EndGetCashierReportHeader(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetCashierReportHeaderCompleted on the captured context.
        /// </summary>
        private void OnGetCashierReportHeaderCompleted(object state) {
            if ((this.GetCashierReportHeaderCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCashierReportHeaderCompleted(this, new GetCashierReportHeaderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetCashierReportHeaderAsync(decimal repSetId) {
            this.GetCashierReportHeaderAsync(repSetId, null);
        }
        
        /// <summary>
        /// Builds and caches the delegates for this operation on first use.
        /// </summary>
        public void GetCashierReportHeaderAsync(decimal repSetId, object userState) {
            if ((this.onBeginGetCashierReportHeaderDelegate == null)) {
                this.onBeginGetCashierReportHeaderDelegate = new BeginOperationDelegate(this.OnBeginGetCashierReportHeader);
            }
            if ((this.onEndGetCashierReportHeaderDelegate == null)) {
                this.onEndGetCashierReportHeaderDelegate = new EndOperationDelegate(this.OnEndGetCashierReportHeader);
            }
            if ((this.onGetCashierReportHeaderCompletedDelegate == null)) {
                this.onGetCashierReportHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCashierReportHeaderCompleted);
            }
            // The one-element array holds the boxed repSetId read back at index 0 by
            // OnBeginGetCashierReportHeader.
            base.InvokeAsync(this.onBeginGetCashierReportHeaderDelegate, new object[] {
                        repSetId}, this.onEndGetCashierReportHeaderDelegate, this.onGetCashierReportHeaderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards all six report filters unchanged. Here cshBoxId is a string, while
        /// GetReceiptFromCashierD and InsertAccVoucherCshrRprt take it as a decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInv.BeginBuildCashierReportPg(string type, string fromDate, string toDate, decimal storId, int invType, string cshBoxId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginBuildCashierReportPg(type, fromDate, toDate, storId, invType, cshBoxId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a single RepDictionary rather than a collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.RepDictionary svcInv.EndBuildCashierReportPg(System.IAsyncResult result) {
            return base.Channel.EndBuildCashierReportPg(result);
        }
        
        /// <summary>
        /// Unpacks six positional values. For example, ["t", "d1", "d2", 5m, 2, "7"] gives type
        /// "t", the two dates, storId 5, invType 2 and cshBoxId "7".
        /// </summary>
        private System.IAsyncResult OnBeginBuildCashierReportPg(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string type = ((string)(inValues[0]));
            string fromDate = ((string)(inValues[1]));
            string toDate = ((string)(inValues[2]));
            decimal storId = ((decimal)(inValues[3]));
            // invType must be a boxed int and storId a boxed decimal; BuildCashierReportPgAsync
            // guarantees both by boxing its typed parameters.
            int invType = ((int)(inValues[4]));
            string cshBoxId = ((string)(inValues[5]));
            return ((svcInv)(this)).BeginBuildCashierReportPg(type, fromDate, toDate, storId, invType, cshBoxId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the RepDictionary so the completion args can expose it.
        /// </summary>
        private object[] OnEndBuildCashierReportPg(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.RepDictionary retVal = ((svcInv)(this)).EndBuildCashierReportPg(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises BuildCashierReportPgCompleted; with no subscriber, the built report is dropped.
        /// </summary>
        private void OnBuildCashierReportPgCompleted(object state) {
            if ((this.BuildCashierReportPgCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.BuildCashierReportPgCompleted(this, new BuildCashierReportPgCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload taking the same six filters.
        /// </summary>
        public void BuildCashierReportPgAsync(string type, string fromDate, string toDate, decimal storId, int invType, string cshBoxId) {
            this.BuildCashierReportPgAsync(type, fromDate, toDate, storId, invType, cshBoxId, null);
        }
        
        /// <summary>
        /// Caches the three delegates and then queues the request without blocking the caller.
        /// </summary>
        public void BuildCashierReportPgAsync(string type, string fromDate, string toDate, decimal storId, int invType, string cshBoxId, object userState) {
            if ((this.onBeginBuildCashierReportPgDelegate == null)) {
                this.onBeginBuildCashierReportPgDelegate = new BeginOperationDelegate(this.OnBeginBuildCashierReportPg);
            }
            if ((this.onEndBuildCashierReportPgDelegate == null)) {
                this.onEndBuildCashierReportPgDelegate = new EndOperationDelegate(this.OnEndBuildCashierReportPg);
            }
            if ((this.onBuildCashierReportPgCompletedDelegate == null)) {
                this.onBuildCashierReportPgCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnBuildCashierReportPgCompleted);
            }
            // The element order here defines the indexes used in OnBeginBuildCashierReportPg, so
            // any new parameter must be added at the same position on both sides.
            base.InvokeAsync(this.onBeginBuildCashierReportPgDelegate, new object[] {
                        type,
                        fromDate,
                        toDate,
                        storId,
                        invType,
                        cshBoxId}, this.onEndBuildCashierReportPgDelegate, this.onBuildCashierReportPgCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Requests the ReceiptFromCashierD rows for one cshBoxId, passed here as a decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInv.BeginGetReceiptFromCashierD(decimal cshBoxId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetReceiptFromCashierD(cshBoxId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the rows as an ObservableCollection that can be bound directly in the UI.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReceiptFromCashierD> svcInv.EndGetReceiptFromCashierD(System.IAsyncResult result) {
            return base.Channel.EndGetReceiptFromCashierD(result);
        }
        
        /// <summary>
        /// Unboxes the decimal cshBoxId placed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetReceiptFromCashierD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal cshBoxId = ((decimal)(inValues[0]));
            return ((svcInv)(this)).BeginGetReceiptFromCashierD(cshBoxId, callback, asyncState);
        }
        
        /// <summary>
        /// The rows become the only entry of e.Results.
        /// </summary>
        private object[] OnEndGetReceiptFromCashierD(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReceiptFromCashierD> retVal = ((svcInv)(this)).EndGetReceiptFromCashierD(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetReceiptFromCashierDCompleted with the rows or the error.
        /// </summary>
        private void OnGetReceiptFromCashierDCompleted(object state) {
            if ((this.GetReceiptFromCashierDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetReceiptFromCashierDCompleted(this, new GetReceiptFromCashierDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetReceiptFromCashierDAsync(decimal cshBoxId) {
            this.GetReceiptFromCashierDAsync(cshBoxId, null);
        }
        
        /// <summary>
        /// Lazy delegate setup followed by an InvokeAsync that passes the boxed cshBoxId.
        /// </summary>
        public void GetReceiptFromCashierDAsync(decimal cshBoxId, object userState) {
            if ((this.onBeginGetReceiptFromCashierDDelegate == null)) {
                this.onBeginGetReceiptFromCashierDDelegate = new BeginOperationDelegate(this.OnBeginGetReceiptFromCashierD);
            }
            if ((this.onEndGetReceiptFromCashierDDelegate == null)) {
                this.onEndGetReceiptFromCashierDDelegate = new EndOperationDelegate(this.OnEndGetReceiptFromCashierD);
            }
            if ((this.onGetReceiptFromCashierDCompletedDelegate == null)) {
                this.onGetReceiptFromCashierDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetReceiptFromCashierDCompleted);
            }
            base.InvokeAsync(this.onBeginGetReceiptFromCashierDDelegate, new object[] {
                        cshBoxId}, this.onEndGetReceiptFromCashierDDelegate, this.onGetReceiptFromCashierDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts DeleteNotRelatedCash with no arguments, so the caller cannot narrow which records
        /// it affects.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInv.BeginDeleteNotRelatedCash(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteNotRelatedCash(callback, asyncState);
        }
        
        /// <summary>
        /// The nullable decimal it returns can be absent, and it then reaches the handler as a null
        /// object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcInv.EndDeleteNotRelatedCash(System.IAsyncResult result) {
            return base.Channel.EndDeleteNotRelatedCash(result);
        }
        
        /// <summary>
        /// inValues is null for this call and is never read.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteNotRelatedCash(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcInv)(this)).BeginDeleteNotRelatedCash(callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the nullable result; a result with no value becomes a null entry.
        /// </summary>
        private object[] OnEndDeleteNotRelatedCash(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcInv)(this)).EndDeleteNotRelatedCash(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteNotRelatedCashCompleted; a handler should check Error before it trusts the
        /// returned number.
        /// </summary>
        private void OnDeleteNotRelatedCashCompleted(object state) {
            if ((this.DeleteNotRelatedCashCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteNotRelatedCashCompleted(this, new DeleteNotRelatedCashCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void DeleteNotRelatedCashAsync() {
            this.DeleteNotRelatedCashAsync(null);
        }
        
        /// <summary>
        /// Caches the delegates and starts the call; nothing here guards against two overlapping
        /// calls.
        /// </summary>
        public void DeleteNotRelatedCashAsync(object userState) {
            if ((this.onBeginDeleteNotRelatedCashDelegate == null)) {
                this.onBeginDeleteNotRelatedCashDelegate = new BeginOperationDelegate(this.OnBeginDeleteNotRelatedCash);
            }
            if ((this.onEndDeleteNotRelatedCashDelegate == null)) {
                this.onEndDeleteNotRelatedCashDelegate = new EndOperationDelegate(this.OnEndDeleteNotRelatedCash);
            }
            if ((this.onDeleteNotRelatedCashCompletedDelegate == null)) {
                this.onDeleteNotRelatedCashCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteNotRelatedCashCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteNotRelatedCashDelegate, null, this.onEndDeleteNotRelatedCashDelegate, this.onDeleteNotRelatedCashCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the cshBoxId, type, accId and costCenterId for the voucher insert straight to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInv.BeginInsertAccVoucherCshrRprt(decimal cshBoxId, string type, decimal accId, decimal costCenterId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInsertAccVoucherCshrRprt(cshBoxId, type, accId, costCenterId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a nullable decimal result of the insert.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcInv.EndInsertAccVoucherCshrRprt(System.IAsyncResult result) {
            return base.Channel.EndInsertAccVoucherCshrRprt(result);
        }
        
        /// <summary>
        /// Reads four positional values. For example, [9m, "x", 100m, 4m] gives cshBoxId 9, type
        /// "x", accId 100 and costCenterId 4; three of the four must be boxed decimals.
        /// </summary>
        private System.IAsyncResult OnBeginInsertAccVoucherCshrRprt(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal cshBoxId = ((decimal)(inValues[0]));
            string type = ((string)(inValues[1]));
            decimal accId = ((decimal)(inValues[2]));
            decimal costCenterId = ((decimal)(inValues[3]));
            return ((svcInv)(this)).BeginInsertAccVoucherCshrRprt(cshBoxId, type, accId, costCenterId, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the nullable result into a one-element array; a result with no value becomes null.
        /// </summary>
        private object[] OnEndInsertAccVoucherCshrRprt(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcInv)(this)).EndInsertAccVoucherCshrRprt(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises InsertAccVoucherCshrRprtCompleted on the captured context.
        /// </summary>
        private void OnInsertAccVoucherCshrRprtCompleted(object state) {
            if ((this.InsertAccVoucherCshrRprtCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.InsertAccVoucherCshrRprtCompleted(this, new InsertAccVoucherCshrRprtCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void InsertAccVoucherCshrRprtAsync(decimal cshBoxId, string type, decimal accId, decimal costCenterId) {
            this.InsertAccVoucherCshrRprtAsync(cshBoxId, type, accId, costCenterId, null);
        }
        
        /// <summary>
        /// Same lazy creation and caching of the begin, end and completion delegates.
        /// </summary>
        public void InsertAccVoucherCshrRprtAsync(decimal cshBoxId, string type, decimal accId, decimal costCenterId, object userState) {
            if ((this.onBeginInsertAccVoucherCshrRprtDelegate == null)) {
                this.onBeginInsertAccVoucherCshrRprtDelegate = new BeginOperationDelegate(this.OnBeginInsertAccVoucherCshrRprt);
            }
            if ((this.onEndInsertAccVoucherCshrRprtDelegate == null)) {
                this.onEndInsertAccVoucherCshrRprtDelegate = new EndOperationDelegate(this.OnEndInsertAccVoucherCshrRprt);
            }
            if ((this.onInsertAccVoucherCshrRprtCompletedDelegate == null)) {
                this.onInsertAccVoucherCshrRprtCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInsertAccVoucherCshrRprtCompleted);
            }
            // Order cshBoxId, type, accId, costCenterId must stay in step with the indexes read in
            // OnBeginInsertAccVoucherCshrRprt.
            base.InvokeAsync(this.onBeginInsertAccVoucherCshrRprtDelegate, new object[] {
                        cshBoxId,
                        type,
                        accId,
                        costCenterId}, this.onEndInsertAccVoucherCshrRprtDelegate, this.onInsertAccVoucherCshrRprtCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes the whole list of UpdateInvPosCashBoxEntity items to the channel in one call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInv.BeginUpdateInvPosCashBox(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.UpdateInvPosCashBoxEntity> lstUpdateInvPosCashBoxEntity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateInvPosCashBox(lstUpdateInvPosCashBoxEntity, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a plain int, so unlike the nullable operations the result is never absent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcInv.EndUpdateInvPosCashBox(System.IAsyncResult result) {
            return base.Channel.EndUpdateInvPosCashBox(result);
        }
        
        /// <summary>
        /// Casts index 0 back to the exact ObservableCollection type that UpdateInvPosCashBoxAsync
        /// stored there.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateInvPosCashBox(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.UpdateInvPosCashBoxEntity> lstUpdateInvPosCashBoxEntity = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.UpdateInvPosCashBoxEntity>)(inValues[0]));
            return ((svcInv)(this)).BeginUpdateInvPosCashBox(lstUpdateInvPosCashBoxEntity, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the int result, so Results[0] is never null when there is no error.
        /// </summary>
        private object[] OnEndUpdateInvPosCashBox(System.IAsyncResult result) {
            int retVal = ((svcInv)(this)).EndUpdateInvPosCashBox(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises UpdateInvPosCashBoxCompleted with the int result or the captured exception.
        /// </summary>
        private void OnUpdateInvPosCashBoxCompleted(object state) {
            if ((this.UpdateInvPosCashBoxCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateInvPosCashBoxCompleted(this, new UpdateInvPosCashBoxCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void UpdateInvPosCashBoxAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.UpdateInvPosCashBoxEntity> lstUpdateInvPosCashBoxEntity) {
            this.UpdateInvPosCashBoxAsync(lstUpdateInvPosCashBoxEntity, null);
        }
        
        /// <summary>
        /// Caches the delegates and queues the update with the caller's collection as the only
        /// input value.
        /// </summary>
        public void UpdateInvPosCashBoxAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.UpdateInvPosCashBoxEntity> lstUpdateInvPosCashBoxEntity, object userState) {
            if ((this.onBeginUpdateInvPosCashBoxDelegate == null)) {
                this.onBeginUpdateInvPosCashBoxDelegate = new BeginOperationDelegate(this.OnBeginUpdateInvPosCashBox);
            }
            if ((this.onEndUpdateInvPosCashBoxDelegate == null)) {
                this.onEndUpdateInvPosCashBoxDelegate = new EndOperationDelegate(this.OnEndUpdateInvPosCashBox);
            }
            if ((this.onUpdateInvPosCashBoxCompletedDelegate == null)) {
                this.onUpdateInvPosCashBoxCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateInvPosCashBoxCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateInvPosCashBoxDelegate, new object[] {
                        lstUpdateInvPosCashBoxEntity}, this.onEndUpdateInvPosCashBoxDelegate, this.onUpdateInvPosCashBoxCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the report filters for one salesManId; unlike BuildCashierReportPg, it takes no
        /// store or cash box arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInv.BeginGetSalesmanCashierReportEntity(string type, string fromDate, string toDate, decimal salesManId, int invType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSalesmanCashierReportEntity(type, fromDate, toDate, salesManId, invType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a collection of SalesmanCashierReportEntity rows.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.SalesmanCashierReportEntity> svcInv.EndGetSalesmanCashierReportEntity(System.IAsyncResult result) {
            return base.Channel.EndGetSalesmanCashierReportEntity(result);
        }
        
        /// <summary>
        /// Unpacks five positional values. salesManId must be a boxed decimal and invType a boxed
        /// int, matching the order the Async method uses when it builds the array.
        /// </summary>
        private System.IAsyncResult OnBeginGetSalesmanCashierReportEntity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string type = ((string)(inValues[0]));
            string fromDate = ((string)(inValues[1]));
            string toDate = ((string)(inValues[2]));
            decimal salesManId = ((decimal)(inValues[3]));
            int invType = ((int)(inValues[4]));
            return ((svcInv)(this)).BeginGetSalesmanCashierReportEntity(type, fromDate, toDate, salesManId, invType, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the row collection as the single result element.
        /// </summary>
        private object[] OnEndGetSalesmanCashierReportEntity(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.SalesmanCashierReportEntity> retVal = ((svcInv)(this)).EndGetSalesmanCashierReportEntity(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetSalesmanCashierReportEntityCompleted only if a handler is attached.
        /// </summary>
        private void OnGetSalesmanCashierReportEntityCompleted(object state) {
            if ((this.GetSalesmanCashierReportEntityCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSalesmanCashierReportEntityCompleted(this, new GetSalesmanCashierReportEntityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards the five filters with a null userState, so handlers cannot tell overlapping
        /// requests apart by state.
        /// </summary>
        public void GetSalesmanCashierReportEntityAsync(string type, string fromDate, string toDate, decimal salesManId, int invType) {
            this.GetSalesmanCashierReportEntityAsync(type, fromDate, toDate, salesManId, invType, null);
        }
    }
}
